namespace Flocking
{
	// FlockShip 구동 방식.
	public enum Mode
	{
		  /// <summary>
		  /// Only Default has an explicit value of 0. Every later member takes the next value in
		  /// order, so inserting a member shifts the values of all members after it.
		  /// </summary>
		  Default = 0
		, FollowLeader	// 지정된 함선 따라가기(OBC는 아전 주위)
		, AroundLeader	// interest의 일정범위 안에서 무작위 이동.
		, FollowPath	// 일정 포인트 따라가기
		, FollowLeaderPath	// 리더함선 따라 하되 지정된 Path에 근접시 Path 따라간다.
		, Anotonomouse	// 자율형. 이동방향이 바라보는 방향. 이동후 OldDir을 구해 회전 속도에 적용.
		, VeeFormation	// Vee 진영은 자율형이다.
		, MAX
	}
}
