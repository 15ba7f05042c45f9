namespace GameLogic.BuffEx
{
    /// <summary>
    /// The member comments describe who grants the buff and who holds it. SYSTEM is the first
    /// member, so it is the default value, 0.
    /// </summary>
    public enum eBUFF_HOLDER
    {
          SYSTEM	// 버프 제공자가 게임자체(NPC, 시스템) > CarrierParent => Only BRC holder
        , GUILD		// 버프 제공자가 길드 // 유빅 > 전체 길드원이 가지고 있다. > Guild별로 Holder가 생성된다. 
        , USER		// 버프 제공자가 개인 // 고유 스킬 > 플레이어 캐릭터가 들고 있다.
        , SHIP		// 버프 제공자가 함선 // UI 표시 등. 
        , EQUIPMENT	// 버프 제공자가 장비
        , DRAGON	// 두구와 같은 스킬. 
    };
}
