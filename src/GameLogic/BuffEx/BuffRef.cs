using System.Collections.Generic;

namespace GameLogic.BuffEx
{
    /// <summary>
    /// The list types that buff elements and units are handed around in.
    /// </summary>
    public static class BuffRef
    {
        /// <summary>
        /// Stat kinds (BUFF_STAT_KIND values) a buff element acts on, in table order.
        /// </summary>
        public class STATKINDS : List<int>
        {
            public STATKINDS(int capacity) : base(capacity)
            {
            }
        }

        /// <summary>
        /// Buff units made from one buff element, one per stat kind.
        /// </summary>
        public class BUFFS : List<BuffUnit>
        {
        }
    }
}
