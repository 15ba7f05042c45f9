/*
 * Stat buff lookups keyed by an integer kind, with decorator chaining through another IStatBuff.
 */
namespace GameLogic.Buff
{
    public interface IStatBuff
    {
        double GetValue(int kind);
        float GetPercentage(int kind);
        double GetTotal(int kind);
        double GetDeclineTotal(int kind);
        void Clear();
        BuffDecorator GetDecorator(IStatBuff deco);
        void ReleaseDecorator();
    }
}
