/*
 * Enums for the buff gathering mode, the target side, and buff versus debuff type.
 */
namespace GameLogic.BuffEx
{
    public enum eBUFF_GATHER
    {
          NONE
        , ASSAMBLE
        , SUPPORT
    };

    public enum eBUFF_TARGET
    {
          OWNER
        , ENEMY
        , ALLIENCE
    };

    public enum eBUFF_TYPE
    {
          BUFF
        , DEBUFF
        , TOTAL
        , __COUNT__
    };
}
