namespace Flocking
{
	public enum LeaderMode
	{
		  /// <summary>
		  /// MAX comes after every real mode, so its value equals the count of modes placed before
		  /// it.
		  /// </summary>
		  FollowBoss	// 리더 함선에 follow 되는 것.
		, ArroundBoss	// 리더 함선 주위를 맴도는 것.
		, None
		, Autonomouse	// 홀로 돌아다님
		, MAX
	}	
}
