namespace PROTOCOL.COMMON
{
	/// <summary>
	/// The client's chat record, built from the FlatBuffers CHAT_INFO_BASE message; the field types
	/// follow that message. The chat database stores these fields.
	/// </summary>
	public class CHAT_INFO
	{
		public long ChatID;
		public int ServerID;
		public long GuildID;

		public long UserIDSender;
		public long userIDReceiver;
		public long SendTime;

		public string LordNameSender;
		public string GuildNameSender;
		public string LordNameReceiver;
		public string GuildNameReceiver;

		// The text and its extra parameter.
		public string Message;
		public string Param;

		// The SQL writes it as a number.
		public byte ChatType;
		public short LordLevel;
		public short LordImage;
	}
}
