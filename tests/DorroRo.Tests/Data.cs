using System;
using System.IO;
using DorroRo;

namespace DorroRo.Tests
{
    /// <summary>Opens the provider on a data file under Data/, as a caller would.</summary>
    internal static class Data
    {
        internal static IDorroRoProvider Open(string file)
        {
            return new DorroRoProvider(Path.Combine(AppContext.BaseDirectory, "Data", file));
        }
    }
}
