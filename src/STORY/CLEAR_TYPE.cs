namespace STORY
{
	public enum CLEAR_TYPE
	{
		/// <summary>
		/// Values are explicit and not contiguous.
		/// </summary>
		AUTO = 1, //! 전투 자체의 스킵. 
		VICTORY = 2, //! 승리 자체를 얻어냄
		DEFEAT = 3, //! 패배 자체를 얻어냄
		ASSEMBLE = 10, //! 라인 일부를 조합
		/// <summary>
		/// No explicit value, so it becomes 11, one past ASSEMBLE.
		/// </summary>
		ASSEMBLE_SUPPORT, //! 원정대 이동 스킬
		ATTACK = 15, //! 라인 일부 장비 및 성능 반영
		DELAYTIME = 99,
	}
}
