namespace SERVER_DATA
{
	/// <summary>
	/// Where a guild gift stands: received and still closed, or opened (its reward items handed
	/// out). A new gift starts as RECEIVE.
	/// </summary>
	public enum GUILDPRESENT_OPEN_STATE
	{
		RECEIVE = 0,
		OPEN = 1,
	}
}
