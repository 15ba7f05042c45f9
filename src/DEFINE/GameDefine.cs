namespace DEFINE
{
	public class GameDefine
	{
		public enum eBATTLE_TYPE
		{
		}

		public enum eBUFF_OWNER_TYPE
		{
		}

		public enum eBUFF_STAT_KIND
		{
		}

		public enum eCHAT_CATEGORY
		{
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
