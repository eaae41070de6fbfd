/*
 * Wraps a native dorroro.dll object that pairs a product range with a ucd, along with a native
 * list of such pairs. The couple passes its stored handle to native getters and wraps each nonzero
 * result in a ProductRange or Ucd, returning null for zero. Its handle is released by Dispose, or
 * by the finalizer if Dispose has not zeroed it. The list class hands its native item, count and
 * release functions to the generic base and turns each item handle into a couple.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
  /// <summary>
  /// Bean associating a product range and a ucd.
  /// </summary>
  public class ProductRangeUcdCouple : DalverexBean
  {
    /// <summary>
    /// Receives a native handle, for example from the list's GetInstance; every member below passes
    /// it to the native functions as _pointer.
    /// </summary>
    internal ProductRangeUcdCouple(int pointer):base(pointer)
    {
    }
    
    /// <summary>
    /// Runs when the wrapper is collected and releases the native object, unless Dispose has
    /// already zeroed the handle.
    /// </summary>
    ~ProductRangeUcdCouple()
    {
      if (this._pointer != 0) {
        ProductRangeUcdCouple_release(_pointer);
      }
    }
    
    /// <summary>
    /// The handle is zeroed after release so the finalizer skips it. A second Dispose call skips
    /// the release function too.
    /// </summary>
    public void Dispose()
    {
        if (this._pointer != 0) {
          ProductRangeUcdCouple_release(_pointer);
        }
        _pointer = 0;
    }

    ///<returns> the related product range </returns>
    [DllImport("dorroro.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto)]
    internal static extern int ProductRangeUcdCouple_getProductRange(int instance);
    public ProductRange ProductRange
    {
      get
      {
        // Every read calls the native getter again and builds a new wrapper; a zero handle means
        // there is no range, so null is returned.
        int ptr = ProductRangeUcdCouple_getProductRange(_pointer);
        if (ptr != 0)
        {
          return  new ProductRange(ptr);
        }
        return null;
      }
    }
        
    ///<returns> the related ucd </returns>
    [DllImport("dorroro.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto)]
    internal static extern int ProductRangeUcdCouple_getUcd(int instance);
    public Ucd Ucd
    {
      get
      {
        // Same pattern as ProductRange: a zero handle gives null, and any other handle is wrapped
        // in a fresh Ucd.
        int ptr = ProductRangeUcdCouple_getUcd(_pointer);
        if (ptr != 0)
        {
          return  new Ucd(ptr);
        }
        return null;
      }
    }
    
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static void ProductRangeUcdCouple_release(int list);
  }

  public class ProductRangeUcdCoupleList : AbstractDalverexList<ProductRangeUcdCouple>
  {
    /// <summary>
    /// The base list is given this list's handle together with the native getItem, getCount and
    /// release functions.
    /// </summary>
    internal ProductRangeUcdCoupleList(int pointer)
	:base(pointer, ProductRangeUcdCoupleList_getItem, ProductRangeUcdCoupleList_getCount, ProductRangeUcdCoupleList_release)
    {
    }

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static int ProductRangeUcdCoupleList_getItem(int list, int index);

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static int ProductRangeUcdCoupleList_getCount(int list);

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static void ProductRangeUcdCoupleList_release(int list);

    internal override ProductRangeUcdCouple GetInstance(int value)
    {
      // Each item handle from getItem gets its own couple, which frees that handle through its own
      // release function when disposed or finalized.
      return new ProductRangeUcdCouple(value);
    }
  }
}
