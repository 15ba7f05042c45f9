namespace DEFINE
{
	public class GameDefine
	{
		public enum eBATTLE_TYPE
		{
		}

		public enum eBUFF_OWNER_TYPE
		{
			BUFF_LORD_SKILL_PASSIVE,
			BUFF_RESEARCH,
			BUFF_ITEM_EQUIPMENT,
			BUFF_ITEM_PERIOD_CONSUMABLE,
			BUFF_ITEM_UNPERIOD_CONSUMABLE,
			BUFF_SHIP_UPGRADE,
			BUFF_TREASURE_SKILL_ACTIVE,
			BUFF_GUILD_RESEARCH,
			BUFF_GUILD_TERRITORY,
			BUFF_GUILD_SKILL_ACTIVE,
			BUFF_CITY,
			BUFF_VIP,
			BUFF_SUBSCRIBER,
			BUFF_EQUIPMENT_ENCHANT,
			BUFF_SYSTEM_CHEAT,
			BUFF_ARSENAL,
			BUFF_BLESS,
			BUFF_LORDTITLE,
			ABILITY_ENCHANT,
			BUFF_PAYMENT,
			BUFF_HERO,
		}

		public enum eBUFF_STAT_KIND
		{
		}

		public enum eCHAT_CATEGORY
		{
			GENERAL,
			GUILD,
			PERSONAL,
			GROUP,
			GLOBAL,
		}

		public enum eFIELD_COMMAND_TYPE
		{
		}

		public enum eFIELD_MOVE_GOTO
		{
		}

		public enum eFIELD_OBJECT_STATUS
		{
		}

		public enum eITEM_TICKET_TYPE
		{
		}

		public enum eITEM_TYPE
		{
		}

		public enum eITEM_USE_TYPE
		{
		}

		public enum eRESOURCE_ISLE_TYPE
		{
		}

		public enum eRESOURCE_TYPE
		{
		}

		public enum eSHIP_CLASS_TYPE
		{
		}

		public enum eTICKET_TYPE
		{
		}
	}
}
