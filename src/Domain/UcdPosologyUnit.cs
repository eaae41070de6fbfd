using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Bean holding association between posology unit and dispensing unit
    /// </summary>
    public class UcdPosologyUnit: DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnit_getDispensingUnit(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnit_getPosologyUnit(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Single UcdPosologyUnit_getRatioOfPosologyUnitOverDispensingUnit(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Single UcdPosologyUnit_getUcdItemQuantity(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnit_getUcdItemQuantityUnit(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Single UcdPosologyUnit_getUcdItemVolume(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnit_getUcdItemVolumeUnit(int instance);

        [DllImport("dorroro.dll")]
        internal extern static void UcdPosologyUnit_release(int list);

        internal UcdPosologyUnit(int pointer) : base(pointer)
        {
        }

        ~UcdPosologyUnit()
        {
            // A zero handle means Dispose already ran, so the finalizer must not release again.
            if (this._pointer != 0)
            {
                UcdPosologyUnit_release(this._pointer);
            }
        }

        public void Dispose()
        {
            // Dispose releases after a zero check and without suppressing finalization, so
            // calling it twice skips the native release.
            if (this._pointer != 0)
            {
                UcdPosologyUnit_release(this._pointer);
            }
            // Zeroing here keeps the finalizer from freeing the native object a second time.
            this._pointer = 0;
        }

        /// <summary>
        /// The dispensing unit associated with posology unit.
        ///(i.e: vial)
        /// </summary>
        /// <returns>the dispensing unit associated with posology unit.
        ///(i.e: vial) or null if not present</returns>
        public PosologyUnit DispensingUnit
        {
            get
            {
                var pointer = UcdPosologyUnit_getDispensingUnit(this._pointer);
                // A zero handle from the native side means the unit is absent, so null is returned
                // instead of a wrapper around nothing.
                if (pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The posology unit.
        ///(i.e: mg)
        /// </summary>
        /// <returns>the posology unit.
        ///(i.e: mg) or null if not present</returns>
        public PosologyUnit PosologyUnit
        {
            get
            {
                var pointer = UcdPosologyUnit_getPosologyUnit(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The ratio of posology unit over dispensing unit.
        /// </summary>
        /// <returns>the ratio of posology unit over dispensing unit or 0 if not present</returns>
        public Single RatioOfPosologyUnitOverDispensingUnit
        {
            get
            {
                // A missing ratio reads as 0, so divide by it only after checking it is non-zero.
                return UcdPosologyUnit_getRatioOfPosologyUnitOverDispensingUnit(this._pointer);
            }
        }

        /// <summary>
        /// Quantity of ucd item per dispensing unit.
        ///(i.e: '6' if the dispensing unit is packet of 6 compressed)
        /// </summary>
        /// <returns>quantity of ucd item per dispensing unit.
        ///(i.e: '6' if the dispensing unit is packet of 6 compressed) or 0 if not present</returns>
        public Single UcdItemQuantity
        {
            get
            {
                // Example: a dispensing unit that is a packet of 6 tablets gives 6; 0 means not
                // present.
                return UcdPosologyUnit_getUcdItemQuantity(this._pointer);
            }
        }

        /// <summary>
        /// The unit of ucd item quantity.
        ///(i.e: 'comprimé')
        /// </summary>
        /// <returns>the unit of ucd item quantity.
        ///(i.e: 'comprimé') or null if not present</returns>
        public PosologyUnit UcdItemQuantityUnit
        {
            get
            {
                var pointer = UcdPosologyUnit_getUcdItemQuantityUnit(this._pointer);
                // Zero means no quantity unit is attached, so null is returned.
                if (pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Volume of ucd item per dispensing unit.
        ///(i.e: '2' if the dispensing unit is packet of 2 bags of 50mL)
        /// </summary>
        /// <returns>volume of ucd item per dispensing unit.
        ///(i.e: '2' if the dispensing unit is packet of 2 bags of 50mL) or 0 if not present</returns>
        public Single UcdItemVolume
        {
            get
            {
                // Example: a packet of 2 bags of 50mL gives 2 here; the unit comes from
                // UcdItemVolumeUnit, and 0 means not present.
                return UcdPosologyUnit_getUcdItemVolume(this._pointer);
            }
        }

        /// <summary>
        /// The unit of ucd item volume.
        ///(i.e: 'bag/flask')
        /// </summary>
        /// <returns>the unit of ucd item volume.
        ///(i.e: 'bag/flask') or null if not present</returns>
        public PosologyUnit UcdItemVolumeUnit
        {
            get
            {
                var pointer = UcdPosologyUnit_getUcdItemVolumeUnit(this._pointer);
                // Zero means no volume unit is attached, so null is returned.
                if (pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }
    }

	/// <summary>
	/// List of <see cref="UcdPosologyUnit"/>
	/// </summary>
    public class UcdPosologyUnitList : AbstractDalverexList<UcdPosologyUnit>
    {
        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal extern static void UcdPosologyUnitList_release(int list);

        internal UcdPosologyUnitList(int pointer) : base(pointer, UcdPosologyUnitList_getItem, UcdPosologyUnitList_getCount, UcdPosologyUnitList_release)
        {
        }

        /// <summary>
        /// Called by the base list for each item handle so each item owns and releases its own
        /// native object.
        /// </summary>
        internal override UcdPosologyUnit GetInstance(int value)
        {
            return new UcdPosologyUnit(value);
        }
    }
}
