/*
 * Maps external identifiers to composite ids through dorroro.dll using the stored API handle. One
 * method sends a batch of strings as an ANSI string array with its length and wraps the returned
 * map. The other sends a single string and wraps the returned id list. Both return null when
 * native code gives a zero handle.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class UtilitiesService : AbstractDalverexService<UtilitiesService>
    {
        /// <summary>
        /// Native API handle set once by GetInstance and passed first in both calls.
        /// </summary>
        private int vapi;

        internal override UtilitiesService GetInstance(int vapi)
        {
            return new UtilitiesService { vapi = vapi };
        }

        public Domain.StringAndCompositeIdMap GetCompositeIdFromHMK(IEnumerable<string> hmkIds)
        {
            int p;
            // Copies the sequence into an array so its length can be sent along; a null sequence
            // throws in the List constructor.
            string[] hmkIdsArray = (new List<string>(hmkIds)).ToArray();
            // An empty input sends a zero-length array with a count of 0.
            p = UtilitiesService_getCompositeIdFromHMK(vapi, hmkIdsArray, hmkIdsArray.Length);

            if (p != 0)
            {
                return new Domain.StringAndCompositeIdMap(p);
            }
            return null;
        }

        public Domain.CompositeIdList GetCompositeIdsFromHMKContraIndication(string hmkCiId)
        {
            // The id goes out as a null-terminated ANSI string, and a zero result handle gives
            // null.
            var p = UtilitiesService_getCompositeIdsFromHMKContraIndication(vapi, hmkCiId);
            if (p != 0)
            {
                return new Domain.CompositeIdList(p);
            }
            return null;
        }

        [DllImport("dorroro.dll")]
        private static extern int UtilitiesService_getCompositeIdFromHMK(int vapi, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] hmkIds, int nhmkIds);

        [DllImport("dorroro.dll")]
        private static extern int UtilitiesService_getCompositeIdsFromHMKContraIndication(int vapi, [MarshalAs(UnmanagedType.LPStr)] string hmkCiId);
    }
}
