namespace GameLogic.BuffEx
{
    /// <summary>
    /// One stat change: the stat kind and either a percentage or a flat value, with the property
    /// of the buff element it was made from.
    /// </summary>
    public class BuffUnit
    {
        public BuffProperty property;
        public object holder;                   // who carries the unit; the table makes units without one
        public int kind;
        public double percentage;
        public double value;

        public BuffUnit()
        {
        }

        public BuffUnit(BuffProperty property, object holder, int kind, double percentage, double value)
        {
            this.property = property;
            this.holder = holder;
            this.kind = kind;
            this.percentage = percentage;
            this.value = value;
        }
    }
}
