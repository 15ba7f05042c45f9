using System.Collections.Generic;

namespace GameLogic.BuffEx
{
    /// <summary>
    /// Buff units gathered from one source (active items, unperiodic items, equipment). A buff
    /// element added by its property gives one unit per stat kind it acts on, carrying the
    /// percentage and the flat value; deleting by the property takes one unit per stat kind out
    /// again, so a delete undoes one add and the units that other sources added for the same
    /// element stay. An unassigned table tests false.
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
            if (property == null)
                return;

            for (int i = 0; i < property.statKinds.Count; ++i)
            {
                int kind = property.statKinds[i];
                int index = _units.FindIndex(unit => unit.property == property && unit.kind == kind);
                if (index >= 0)
                    _units.RemoveAt(index);
            }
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
