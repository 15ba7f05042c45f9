namespace PROTOCOL
{
	/// <summary>
	/// The game's connection to the game server: the NetFB that NetFB.Instance hands out. Each
	/// received packet is decoded and handed to CbPacketProc; a disconnect calls CbDisconnectProc.
	/// </summary>
	public class GameNetFB : NetFB
	{
		public GameNetFB()
		{
			_instance = this;
		}

		public bool Connect(string strIP, int port)
		{
			return ConnectServer(strIP, port);
		}

		protected override int ReceiveBuffer(byte[] btBuffer, PacketHeader header)
		{
			if (!_decryptor.Decode(header, btBuffer))
			{
				NDebug.LogWarning("GAMEerr: Socket - Checksum mismatch! id = {0}", header.PacketId);
				return 0;
			}
			return CbPacketProc(btBuffer, header);
		}

		protected override void OnDisconnected()
		{
			CbDisconnectProc();
		}
	}
}
