/*
 * Wraps a native composition record behind an integer handle and exposes its fields as properties
 * that call into dorroro.dll on every read, so nothing is cached on the managed side. Text fields
 * are copied from native ANSI strings, and numeric and enum fields are returned as the native side
 * gives them. Fields that are native objects come back as new Molecule or PosologyUnit wrappers,
 * or null when the native handle is zero. The record's own handle is released once, by Dispose or
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Composition : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Composition_getExcipientType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Composition_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Composition_getMolecule(int instance);

        [DllImport("dorroro.dll")]
        internal static extern float Composition_getPerVolume(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Composition_getPerVolumePosologyUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Composition_getPerVolumeUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Composition_getRanking(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Composition_getSubstituentMolecule(int instance);

        [DllImport("dorroro.dll")]
        internal static extern float Composition_getSubstituentPerVolume(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Composition_getSubstituentPerVolumePosologyUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Composition_getSubstituentPerVolumeUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern SubstanceType Composition_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Composition_release(int list);

        internal Composition(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~Composition()
        {
            if (_pointer != 0) {
                Composition_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, so a second Dispose passes nothing to the native
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                Composition_release(_pointer);
            }
            _pointer = 0;
        }

        public String ExcipientType
        {
            // PtrToStringAnsi copies the characters up to the first null byte and returns null for
            // a zero pointer; the native string itself is not freed here.
            get { return Marshal.PtrToStringAnsi(Composition_getExcipientType(_pointer)); }
        }

        public int Id
        {
            get { return Composition_getId(_pointer); }
        }

        public Molecule Molecule
        {
            get
            {
                // Each read builds a fresh Molecule around the returned handle, so two reads give
                // two distinct wrappers even for the same native object; a zero handle becomes
                // null.
                int p = Composition_getMolecule(_pointer);
                return (p != 0) ? new Molecule(p) : null;
            }
        }

        public float PerVolume
        {
            get { return Composition_getPerVolume(_pointer); }
        }

        public PosologyUnit PerVolumePosologyUnit
        {
            get
            {
                // Same zero-to-null rule as Molecule: zero gives null, and any other handle is
                // wrapped in a new PosologyUnit.
                int p = Composition_getPerVolumePosologyUnit(_pointer);
                return (p != 0) ? new PosologyUnit(p) : null;
            }
        }

        public String PerVolumeUnit
        {
            get { return Marshal.PtrToStringAnsi(Composition_getPerVolumeUnit(_pointer)); }
        }

        public String Ranking
        {
            get { return Marshal.PtrToStringAnsi(Composition_getRanking(_pointer)); }
        }

        public Molecule SubstituentMolecule
        {
            get
            {
                // The substituent fields mirror the main ones, and this handle is mapped the same
                // way, with zero giving null.
                int p = Composition_getSubstituentMolecule(_pointer);
                return (p != 0) ? new Molecule(p) : null;
            }
        }

        public float SubstituentPerVolume
        {
            get { return Composition_getSubstituentPerVolume(_pointer); }
        }

        public PosologyUnit SubstituentPerVolumePosologyUnit
        {
            get
            {
                int p = Composition_getSubstituentPerVolumePosologyUnit(_pointer);
                return (p != 0) ? new PosologyUnit(p) : null;
            }
        }

        public String SubstituentPerVolumeUnit
        {
            get { return Marshal.PtrToStringAnsi(Composition_getSubstituentPerVolumeUnit(_pointer)); }
        }

        public SubstanceType Type
        {
            // The native enum value is returned as is, so a value outside SubstanceType's named
            // members passes through as a plain number.
            get { return Composition_getType(_pointer); }
        }
    }
}
