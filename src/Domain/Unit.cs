/*
 * Wraps a native unit handle whose only exposed data is its list of posology units. The handle is
 * released through Unit_release from Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Unit : DalverexBean
    {
        internal Unit(int pointer) : base(pointer)
        {

        }

        ~Unit()
        {
            if (_pointer != 0)
            {
                Unit_release(_pointer);
            }
        }

        public void Dispose()
        {
            // Release runs after a zero check, so the reset below guards every later Dispose call.
            if (_pointer != 0)
            {
                Unit_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Each read makes a new native call and a new list wrapper, so callers that read it twice
        /// hold two separate list handles.
        /// </summary>
        public PosologyUnitList PosologyUnits => new PosologyUnitList(Unit_getPosologyUnits(_pointer));

        [DllImport("dorroro.dll")]
        internal static extern int Unit_getPosologyUnits(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Unit_release(int list);
    }
}
