/*
 * Enums for assault target kind, field type, fleet state and island status.
 */
namespace GameLogic.Field
{
    public enum AssalutState
    {
          None
        , MainIsle
        , AssalutIsle
        , Monster_Mine
        , Monster_Enemy
    }

    public enum FieldType
    {
          PVP
        , STORY
    }

    /// <summary>
    /// FleetState uses gapped explicit numbers: None is 0 and GoTo is 1, then steps of 25 up to
    /// ForceReturn at 125.
    /// </summary>
    public enum FleetState
    {
          None = 0
        , GoTo = 1
        , Combat = 25
        , Return = 50
        , Occupancy = 75
        , Collect = 100
        , ForceReturn = 125
    }

    public enum IsleStatus
    {
          Empty
        , Burning
        , Shield
        , Max
    }
}
