using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Frees the strings that the native library hands to the caller to own.
    /// </summary>
    public static class ProductLine
    {
        [DllImport("dorroro.dll")]
        internal static extern void String_release(IntPtr str);
    }
}
