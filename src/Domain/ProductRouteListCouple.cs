/*
 * Wraps a native dorroro.dll object that pairs a product with a route list, along with a native
 * list of such pairs. The couple reads both members through native getters on its stored handle. A
 * zero product handle gives null, but the route list handle is always wrapped. Dispose or the
 * finalizer releases the couple's handle once. The list class passes its native item, count and
 * release functions to the generic base, and GetInstance wraps each item handle in a couple.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
  /// <summary>
  /// Bean associating a product and a route list.
  ///
  /// Implementation notes:-
  /// - object instances are stored in a object structure internally maintained by DorroRo,
  ///   this structure is not exposed to language for avoiding object duplications between languages.
  /// </summary>
  public class ProductRouteListCouple : DalverexBean
  {
    /// <summary>
    /// Receives a native handle, for example from the list's GetInstance; the members below pass it
    /// to the native functions as _pointer.
    /// </summary>
    internal ProductRouteListCouple(int pointer):base(pointer)
    {
    }
    
    /// <summary>
    /// Releases the native object on collection, but only while the handle is still nonzero.
    /// </summary>
    ~ProductRouteListCouple()
    {
      if (this._pointer != 0) {
        ProductRouteListCouple_release(_pointer);
      }
    }
    
    public void Dispose()
    {
        // The handle is set to zero afterwards, so a later finalizer run or a second Dispose call
        // does not release it again.
        if (this._pointer != 0) {
          ProductRouteListCouple_release(_pointer);
        }
        _pointer = 0;
    }

    ///<returns> the product </returns>
    [DllImport("dorroro.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto)]
    internal static extern int ProductRouteListCouple_getProduct(int instance);
    public Product Product
    {
      get
      {
        // A zero handle means there is no product, so null is returned; otherwise each read builds
        // a new Product.
        int ptr = ProductRouteListCouple_getProduct(_pointer);
        if (ptr != 0)
        {
          return  new Product(ptr);
        }
        return null;
      }
    }
        
    ///<returns> the route list related to the product </returns>
    [DllImport("dorroro.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto)]
    internal static extern int ProductRouteListCouple_getRouteList(int instance);
    public RouteList RouteList
    {
      get
      {
        // This getter has no zero check, so a RouteList is built even when the native getter
        // returns zero.
        return  new RouteList(ProductRouteListCouple_getRouteList(_pointer));
      }
    }
    
    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static void ProductRouteListCouple_release(int list);
  }

  public class ProductRouteListCoupleList : AbstractDalverexList<ProductRouteListCouple>
  {
    /// <summary>
    /// Hands this list's handle and its native getItem, getCount and release functions to the base
    /// list.
    /// </summary>
    internal ProductRouteListCoupleList(int pointer)
	:base(pointer, ProductRouteListCoupleList_getItem, ProductRouteListCoupleList_getCount, ProductRouteListCoupleList_release)
    {
    }

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static int ProductRouteListCoupleList_getItem(int list, int index);

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static int ProductRouteListCoupleList_getCount(int list);

    [DllImport("dorroro.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
    internal extern static void ProductRouteListCoupleList_release(int list);

    internal override ProductRouteListCouple GetInstance(int value)
    {
      // Wraps an item handle from getItem in a new couple, which releases it through its own
      // release function.
      return new ProductRouteListCouple(value);
    }
  }
}
