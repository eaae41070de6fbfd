/*
 * Exposes a native list of posology descriptors as a typed list. The constructor hands the base
 * class the native item lookup, count and release functions, and GetInstance turns each raw item
 * handle into a PosologyDescriptor.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of posology descriptors.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologyDescriptor}" />
    public class PosologyDescriptorList : AbstractDalverexList<PosologyDescriptor>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorList_getItem")]
        internal static extern Int32 PosologyDescriptorList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorList_getCount")]
        internal static extern Int32 PosologyDescriptorList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptorList_release")]
        internal static extern void PosologyDescriptorList_release(Int32 list);

        internal PosologyDescriptorList(Int32 pointer)
            : base(pointer, PosologyDescriptorList_getItem, PosologyDescriptorList_getCount, PosologyDescriptorList_release)
        { }

        /// <summary>
        /// The wrapper is created without checking the handle, so a handle of 0 gives a
        /// PosologyDescriptor whose release steps are skipped.
        /// </summary>
        internal override PosologyDescriptor GetInstance(Int32 value)
        {
            return new PosologyDescriptor(value);
        }
    }
}
