namespace BaseTable
{
	/// <summary>
	/// One resource a guild building needs: the total, the amount one donation gives and the
	/// honor point it earns.
	/// </summary>
	public struct GuildBuildResource
	{
		public int TOTALRESOURCE;
		public int DONATION_AMOUNT;
		public int HONOR_POINT;
	}

	/// <summary>
	/// One item a guild building needs: its kind, the total count and the amount of one donation.
	/// </summary>
	public struct GuildBuildResourceItem
	{
		public int KIND;
		public int TOTLAITEMCNT;
		public int DONATION_AMOUNT;
	}

	/// <summary>
	/// A guild building that must stand at a level first.
	/// </summary>
	public struct GuildBuildCondition
	{
		public int GUILDBUILD_KIND;
		public int GUILDBUILD_LEVEL;
	}

	/// <summary>
	/// A guild research that must be done to a level first.
	/// </summary>
	public struct GuildResearchCondition
	{
		public int RESEARCH_KIND;
		public int RESEARCH_LEVEL;
	}

	/// <summary>
	/// A buff a guild building gives, with its value.
	/// </summary>
	public struct GuildBuildBuff
	{
		public int BUFF_KIND;
		public int VALUE;
	}

	/// <summary>
	/// A building's own parameters, up to six.
	/// </summary>
	public struct GuildBuildValue
	{
		public long PARAM1;
		public long PARAM2;
		public long PARAM3;
		public long PARAM4;
		public long PARAM5;
		public long PARAM6;
	}

	/// <summary>
	/// A guild building at one level (row of T_Guild_BuildInfo). The slot arrays are fixed in size;
	/// the loader fills them from the front.
	/// </summary>
	public class NrGuildBuildinglnfo
	{
		public int KIND;
		public string NAME = string.Empty;
		public string NAME_KO = string.Empty;
		public int LEVEL;
		public int SIZE_X;
		public int SIZE_Y;
		public GuildBuildResource[] sRESOURCE = new GuildBuildResource[5];
		public int RESOURCE_SOLDIER;
		public GuildBuildResourceItem[] sRESOURCE_ITEM = new GuildBuildResourceItem[5];
		public int BUILD_TIME;
		public int CONDITION_POPULATION;
		public int CONDITION_POWER;
		public GuildBuildCondition[] sCONDITION_BUILD = new GuildBuildCondition[5];
		public GuildResearchCondition[] sCONDITION_RESEARCH = new GuildResearchCondition[5];
		public int DURABILITY;
		public GuildBuildBuff[] sBUFF = new GuildBuildBuff[5];
		public GuildBuildValue[] sVALUE1 = new GuildBuildValue[3];
		public int RELOCATIONPOINT;
		public string DISCIPTION = string.Empty;
		public string ICONNAME = string.Empty;
		public int RESEARCH_KIND;
		public int REPAIR_COUNT;
		public int REPAIR_HP;
	}

	/// <summary>
	/// What a guild building kind needs before it can be built (row of
	/// T_Guild_Building_ConditionInfo).
	/// </summary>
	public class NrGuildBuildingConditionlnfo
	{
		public int KIND;
		public string NAME = string.Empty;
		public string NAME_KO = string.Empty;
		public int ORDER;
		public int CONDITION_POPULATION;
		public int CONDITION_POWER;
		public GuildBuildCondition[] sCONDITION_BUILD = new GuildBuildCondition[5];
		public GuildResearchCondition[] sCONDITION_RESEARCH = new GuildResearchCondition[5];
	}
}
