/*
 * Packs one map cell's state into a single 32-bit value. Bit 0 tells land from water, bits 1–4
 * hold an occupancy code, bits 5–6 hold a boundary direction, bits 7–15 are single flags, and the
 * top 16 bits hold an instance id. Each property reads or writes only its own mask and leaves the
 * other bits as they are, so a cell can be built from a raw value and then edited field by field.
 */
using System.Runtime.InteropServices;
using Occupancy = GameLogic.Field.Field.Occupancy;

namespace GameLogic.Field
{
    /// <summary>
    /// 32bits
    /// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct FieldCell
	{
        /// <summary>
        /// Values are already shifted into bits 5–6, so SetDirOrigin can OR them in directly; Orgin
        /// leaves both bits clear, which isOrigin reports as true.
        /// </summary>
        public enum Bound
        {
            Orgin = 0,
            Left = 32,
            Down = 64,
            LeftDown = 96
        }

        public uint bitFields { get; private set; }
        /// <summary>
        /// A cleared bit 0 means water; isEmptyWater also needs occupancy code 0.
        /// </summary>
        public bool isWater { get { return 0 == (bitFields & MASK_PROP_MAP); } }
        public bool isEmptyWater { get { return !isOccupying && isWater; } }
        public bool isOccupying { get { return 0 != (bitFields & MASK_PROP_OCC); } }
        public bool slowZone
        {
            get { return 0 != (bitFields & MASK_SLOWZONE); }
            set
            {
                if (value) bitFields |= MASK_SLOWZONE;
                else bitFields &= ~MASK_SLOWZONE;
            }
        }
        public bool careZone
        {
            get { return 0 != (bitFields & MASK_CAREZONE); }
            set
            {
                if (value) bitFields |= MASK_CAREZONE;
                else bitFields &= ~MASK_CAREZONE;
            }
        }
        public bool instantiate
        {
            get { return 0 != (bitFields & MASK_INSTANCE); }
            set
            {
                if (value) bitFields |= MASK_INSTANCE;
                else bitFields &=~MASK_INSTANCE;
            }
        }
        /// <summary>
        /// Keeps the low 16 flag bits and replaces the top 16; for example, bitFields 0x00010081
        /// with instanceId set to 5 becomes 0x00050081.
        /// </summary>
        public ushort instanceId { get { return (ushort)(bitFields >> 16); } set { bitFields = (bitFields & 0xffff) | ((uint)value << 16); } }
        #region property
        /// <summary>
        /// The value is ORed in after clearing bit 0, so it must be 0 or 1 to leave the other bits
        /// untouched.
        /// </summary>
        public Property property { get { return (Property)(bitFields & MASK_PROP_MAP); } set { bitFields = (bitFields & ~MASK_PROP_MAP) | (uint)value; } }

        /// <summary>
        /// Stored one bit up, so occupancy 3 becomes 0x6; values above 15 would reach the boundary
        /// bits, so codes must stay within 0–15.
        /// </summary>
        public Occupancy occupancy { get { return (Occupancy)((bitFields & MASK_PROP_OCC) >> 1); } set { bitFields = (bitFields & ~MASK_PROP_OCC) | ((uint)value << 1); } }
        #endregion

        #region Assault
        public bool jumpoint { get { return 0 != (bitFields & MASK_JPCORNER); } set { if (value) { bitFields |= MASK_JPCORNER; } else { bitFields &= (~MASK_JPCORNER); } } }
        public bool boundary { get { return 0 != (bitFields & MASK_JPBOUNDS); } set { if (value) { bitFields |= MASK_JPBOUNDS; } else { bitFields &= (~MASK_JPBOUNDS); } } }
        public bool fire { get { return 0 != (bitFields & MASK_FIRE_ISL); } set { if (value) { bitFields |= MASK_FIRE_ISL; } else { bitFields &= (~MASK_FIRE_ISL); } } }

        public bool shield { get { return 0 != (bitFields & MASK_SHIELDED); } set { if (value) { bitFields |= MASK_SHIELDED; } else { bitFields &= (~MASK_SHIELDED); } } }
        public bool assault { get { return 0 != (bitFields & MASK_ASSAULT); } set { if (value) { bitFields |= MASK_ASSAULT; } else { bitFields &= (~MASK_ASSAULT); } } }
        public bool isOrigin { get { return 0 == (bitFields & MASK_BOUNDARY); } }
        /// <summary>
        /// Returns the masked bits unshifted, so they compare directly with Bound values.
        /// </summary>
        public uint flagOriginDir { get { return bitFields & MASK_BOUNDARY; } }
        public void SetDirOrigin(Bound bound) { bitFields = (bitFields & ~MASK_BOUNDARY) | (uint)bound; }
        public bool jptunnel { get { return 0 != (bitFields & MASK_JPTUNNEL); } set { if (value) { bitFields |= MASK_JPTUNNEL; } else { bitFields &= (~MASK_JPTUNNEL); } } }
        #endregion
        #region Mask
        const uint MASK_PROP_MAP = 0x1;
		const uint MASK_PROP_OCC = 0x1E; //0b11110;
        const uint MASK_BOUNDARY = 0x60;
        const uint MASK_INSTANCE = 0x80; //0b10000000;
        const uint MASK_FIRE_ISL = 0x100;   //0b100000000;
        const uint MASK_SHIELDED = 0x200;   //0b1000000000; //512
        const uint MASK_ASSAULT = 0x400; //0b10000000000; //1024
        const uint MASK_JPBOUNDS = 0x800;   //0b100000000000; 
        const uint MASK_JPCORNER = 0x1000; //0b1000000000000; 
        const uint MASK_JPTUNNEL = 0x2000; //0b10000000000000; 
        const uint MASK_CAREZONE = 0x4000; //0b100000000000000;
        const uint MASK_SLOWZONE = 0x8000; //0b1000000000000000;

        const uint MASK_PROP_IID = 0xffff0000;
        #endregion
        /// <summary>
        /// Takes a whole packed value, such as one read back from stored map data, without any
        /// checks.
        /// </summary>
        public FieldCell(uint val)
		{
			bitFields = val;
		}

		public override string ToString ()
		{
			// Shows the raw packed number alongside the decoded map property and occupancy.
			return string.Format ("{0} : {1} {2}", bitFields, property, occupancy);
		}
	}
}
