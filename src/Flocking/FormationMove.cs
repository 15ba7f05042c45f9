namespace Flocking
{
	/// <summary>
	/// 진형 방향.
	/// </summary>
	public enum FormationMove
	{
		  /// <summary>
		  /// The Vee note about boss.forward applies only to the Vee member. Default follows the
		  /// ship's own direction of movement.
		  /// </summary>
		  Default		// 함선 자신이 이동한 방향
		, Vee			// Rotation = boss.forward	
		, FollowTargetOffset
		, MAX
	}	
}
