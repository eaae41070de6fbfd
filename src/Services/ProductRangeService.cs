using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{ 
  /// <summary>
  /// Service to provide product range informations.
  /// 
  /// Implementation notes:-
  /// - product ranges are grouping of pack   
  /// - object instances are stored in a object structure internally maintained by DorroRo,
  ///   this structure is not exposed to language for avoiding object duplications between languages.
  /// </summary>
  public class ProductRangeService : AbstractDalverexService<ProductRangeService>
  {
   
    /// <summary>
    /// Each call returns a new service bound to the given handle, so a service already handed
    /// out keeps serving the handle it was given.
    /// </summary>
    internal override ProductRangeService GetInstance(int vapi)
    {
        return new ProductRangeService { vapi = vapi };
    }
    /// <summary>
    /// Get all product ranges.
    /// 
    /// Implementation notes:-
    /// - result is ordered by product range name, 
    ///    the order throughout the pages is maintained
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar case: {@code searchProductRangesAllNoPaging}
    /// </summary>
    ///
    /// <param name="pageNumber"> the number in line of dalverex result pages (VALUE>=0) </param>
    /// <param name="pageSize">   the maximum number of elements for a returned page (VALUE>0) </param>
    /// <returns> Results can be empty iff pageNumber > total result pages count </returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_getAllProductRanges(int vapi,int pageNumber,int pageSize);
    /// <summary>
    /// Page numbers start at zero and size must be positive; the native library enforces these
    /// ranges, nothing is checked here.
    /// </summary>
    public PagedResultProductRange GetAllProductRanges(int pageNumber,int pageSize)
    {
      // A zero handle from the native side is the only failure signal, so null is returned rather
      // than an empty page; callers must check for null.
      int ptr = ProductRangeService_getAllProductRanges(vapi,pageNumber,pageSize);
      if (ptr != 0)
      {
        return new PagedResultProductRange(ptr);
      }
      return null;
    }
    
    /// <summary>
    /// Search by product range ids.
    /// 
    /// Implementation notes:-
    /// - result is not ordered as in the original list
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar cases: {@code searchProductRangesAllValid}, {@code searchProductRangesAll},
    ///                   {@code searchProductRangesAllNoPaging}
    /// </summary>
    /// <param name="productRangeIds"> product range ids </param>
    /// <returns> Results can be empty iff productRangeIds contains only non existing ids for the data set </returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_searchByIds(int vapi,int[] productRangeIds,int nproductRangeIds);
    /// <summary>
    /// A null sequence throws ArgumentNullException from the List constructor before any native
    /// call is made.
    /// </summary>
    public ProductRangeList SearchByIds(IEnumerable<int> productRangeIds)
    {
      int ptr;
      // The sequence is copied into an array because the native call needs contiguous ints plus an
      // explicit count; the sequence is enumerated exactly once here.
      int[] productRangeIds_arr = (new List<int>(productRangeIds)).ToArray();
      // The length is passed separately because the native side cannot see the managed array
      // bounds; an empty input passes a count of zero.
      ptr = ProductRangeService_searchByIds(vapi,productRangeIds_arr,productRangeIds_arr.Length);
      if (ptr != 0)
      {
        return new ProductRangeList(ptr);
      }
      return null;
    }
    
    /// <summary>
    /// Search product ranges by name.
    /// 
    /// Implementation notes:-
    /// - only product ranges having productRangeName occurrences in their "name" are returned
    /// - result is ordered by name, order throughout the pages is maintained
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar cases: {@code searchProductRangesAllValid}, {@code searchProductRangesAll},
    ///                   {@code searchProductRangesAllNoPaging}
    /// </summary>
    /// <param name="productRangeName"> the name of the product range (VALUE != null) </param>
    /// <returns> Results can be empty iff productRangeName is empty, 
    /// 			or iff either no product range exists matching with productRangeName 
    /// 			or, given products returning productRangeName occurrences still exists into the data set</returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_searchByName(int vapi,[MarshalAs(UnmanagedType.LPStr)] string productRangeName);
    /// <summary>
    /// A zero handle yields null, which is distinct from a list that simply holds no matches.
    /// </summary>
    public ProductRangeList SearchByName(string productRangeName)
    {
      // The name is marshalled as an ANSI string, so characters outside the current code page may
      // be replaced before matching.
      int ptr = ProductRangeService_searchByName(vapi,productRangeName);
      if (ptr != 0)
      {
        return new ProductRangeList(ptr);
      }
      return null;
    }
    
    /// <summary>
    /// Search by pack ids.
    /// 
    /// Implementation notes:-
    /// - result can include products not being a direct pack child of the product range
    /// - result is not ordered as in the original list
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar cases: {@code searchProductRangesAllValid}, {@code searchProductRangesAll}
    /// </summary>
    ///
    /// <param name="packIds"> pack ids </param>
    /// <returns> Results can be empty iff packIds contains only non existing ids for the data set </returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_searchByPackIds(int vapi,int[] packIds,int npackIds);
    /// <summary>
    /// Each couple pairs a range with a pack, so the result can include products that are not
    /// direct pack children of that range.
    /// </summary>
    public ProductRangePackCoupleList SearchByPackIds(IEnumerable<int> packIds)
    {
      int ptr;
      // Duplicate ids are passed through unchanged; any merging of duplicates happens on the
      // native side.
      int[] packIds_arr = (new List<int>(packIds)).ToArray();
      ptr = ProductRangeService_searchByPackIds(vapi,packIds_arr,packIds_arr.Length);
      if (ptr != 0)
      {
        return new ProductRangePackCoupleList(ptr);
      }
      return null;
    }
    
    /// <summary>
    /// Search by product ids.
    /// 
    /// Implementation notes:-
    /// - result is not ordered as in the original list
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar cases: {@code searchProductRangesAllValid}, {@code searchProductRangesAll}
    /// </summary>
    /// <param name="productIds"> product ids </param>
    /// <returns> Results can be empty iff productIds contains only non existing ids for the data set </returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_searchByProductIds(int vapi,int[] productIds,int nproductIds);
    public ProductRangeProductCoupleList SearchByProductIds(IEnumerable<int> productIds)
    {
      int ptr;
      // The same copy-then-count pattern is used so the native call gets a fixed-length buffer.
      int[] productIds_arr = (new List<int>(productIds)).ToArray();
      ptr = ProductRangeService_searchByProductIds(vapi,productIds_arr,productIds_arr.Length);
      if (ptr != 0)
      {
        return new ProductRangeProductCoupleList(ptr);
      }
      return null;
    }
    
    /// <summary>
    /// Search by ucd ids.
    /// 
    /// Implementation notes:-
    /// - result is not ordered as in the original list
    /// - object returned is not anyway part of the structured maintained internally
    ///   and could be safely used in an other context
    ///   (expl: created with the current version of DALVEREX data set, it could be safely used 
    ///    after injection of a new version of data set)
    /// - peculiar cases: {@code searchProductRangesAllValid}, {@code searchProductRangesAll}
    /// </summary>
    /// <param name="ucdIds"> ucd ids </param>
    /// <returns> Results can be empty iff ucdIds contains only non existing ids for the data set </returns>
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    private static extern int ProductRangeService_searchByUcdIds(int vapi,int[] ucdIds,int nucdIds);
    public ProductRangeUcdCoupleList SearchByUcdIds(IEnumerable<int> ucdIds)
    {
      int ptr;
      // The same copy-then-count pattern is used; null input throws before reaching native code.
      int[] ucdIds_arr = (new List<int>(ucdIds)).ToArray();
      ptr = ProductRangeService_searchByUcdIds(vapi,ucdIds_arr,ucdIds_arr.Length);
      if (ptr != 0)
      {
        return new ProductRangeUcdCoupleList(ptr);
      }
      return null;
    }

    /// <summary>
    /// This is the native service handle set by GetInstance; it is zero until then.
    /// </summary>
    private int vapi;
  }
}
