namespace GameLogic.Buff
{
    /// <summary>
    /// The stat values a ship upgrade starts from; each upgrade row makes an empty one
    /// (NrShipUpgradeDataInfo._baseTable). Nothing in this code fills or reads it.
    /// </summary>
    public class StatTable
    {
    }
}
