/*
 * Exposes a native list of PosologyDescriptors containers as a typed list. It gives the base list
 * class the native item, count and release functions and wraps each item handle in a
 * PosologyDescriptors.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of posology descriptor.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologyDescriptors}" />
    public class PosologyDescriptorsList : AbstractDalverexList<PosologyDescriptors>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorsList_getItem")]
        internal static extern Int32 PosologyDescriptorsList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorsList_getCount")]
        internal static extern Int32 PosologyDescriptorsList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorsList_release")]
        internal static extern void PosologyDescriptorsList_release(Int32 list);

        internal PosologyDescriptorsList(Int32 pointer)
            : base(pointer, PosologyDescriptorsList_getItem, PosologyDescriptorsList_getCount, PosologyDescriptorsList_release)
        { }

        /// <summary>
        /// A handle of 0 is wrapped as it is, and the resulting PosologyDescriptors then skips its
        /// native release in both Dispose and the finalizer.
        /// </summary>
        internal override PosologyDescriptors GetInstance(Int32 value)
        {
            return new PosologyDescriptors(value);
        }
    }
}
