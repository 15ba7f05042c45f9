/*
 * Situations in which a buff applies; NONE is the default zero value.
 */
namespace GameLogic.BuffEx
{
    public enum eBUFF_SITUATION
    {
          NONE
        , ATTACKING_TERRITORY        
        , DEFENDING_TERRITORY
        , ATTACKING_RESOURCES 
        , HUNTING
        , TRADING
        , PVP_ARENA
    };
}
