using System.Collections.Generic;

namespace GameLogic.BuffEx
{
    /// <summary>
    /// Buff units gathered from one source (active items, unperiodic items, equipment). A buff
    /// element added by its property gives one unit per stat kind it acts on, carrying the
    /// percentage and the flat value; deleting by the property takes all of that element's units
    /// out again. An unassigned table tests false.
    /// </summary>
    public class BuffTable
    {
        List<BuffUnit> _units = new List<BuffUnit>();

        public void AddBuffByProperty(BuffProperty property, double percentage, double value)
        {
            if (property == null)
                return;

            for (int i = 0; i < property.statKinds.Count; ++i)
                _units.Add(new BuffUnit(property, null, property.statKinds[i], percentage, value));
        }

        public void DeleteBuff(BuffProperty property)
        {
            _units.RemoveAll(unit => unit.property == property);
        }

        public bool Contains(int kind)
        {
            return _units.Exists(unit => unit.kind == kind);
        }

        public static implicit operator bool(BuffTable table)
        {
            return (object)table != null;
        }
    }
}
