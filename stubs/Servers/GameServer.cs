// Stand-in for the game server (not its code): a TCP server on the build settings' ServerIP and
// ServerPort. For each client it reads packets (a NetFB header, then Size body bytes), decodes
// each with ITZEncrypt and the client's send key, prints its id and size, and answers with the same
// id and body, encoded with the key the client decodes with.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PROTOCOL;
using PROTOCOL.GAME.ID;

namespace Servers
{
	public class GameServer
	{
		// The client's receive key, as NetFB's constructor sets it.
		const byte CLIENT_RECV_KEY1 = 102;
		const byte CLIENT_RECV_KEY2 = 136;

		readonly TcpListener listener;
		readonly List<TcpClient> clients = new List<TcpClient>();

		public GameServer(string ip, int port)
		{
			listener = new TcpListener(IPAddress.Parse(ip), port);
		}

		public void Start()
		{
			listener.Start();
			Console.WriteLine("GameServer: listening on {0}", listener.LocalEndpoint);
			new Thread(Accept) { IsBackground = true }.Start();
		}

		/// <summary>Stops listening and closes every client's connection.</summary>
		public void Stop()
		{
			listener.Stop();
			lock (clients)
			{
				foreach (TcpClient client in clients)
					client.Close();
				clients.Clear();
			}
			Console.WriteLine("GameServer: stopped");
		}

		void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					lock (clients)
						clients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Serve(TcpClient client)
		{
			string peer = client.Client.RemoteEndPoint.ToString();
			Console.WriteLine("GameServer: client {0} connected", peer);

			// The client never sets its send key, so its packets come with a new encoder's keys.
			ITZEncrypt fromClient = new ITZEncrypt();
			ITZEncrypt toClient = new ITZEncrypt();
			toClient.SetKey(CLIENT_RECV_KEY1, CLIENT_RECV_KEY2, true);

			try
			{
				NetworkStream stream = client.GetStream();
				byte[] head = new byte[ITZEncrypt.HEADER_SIZE];
				while (true)
				{
					stream.ReadExactly(head, 0, head.Length);
					NetFB.PacketHeader header = new NetFB.PacketHeader(BitConverter.ToInt32(head, 5));
					header.Size = BitConverter.ToInt32(head, 0);
					header.Checksum = head[4];
					header.Param = BitConverter.ToInt16(head, 9);
					header.IsFlatBuffer = head[11];
					byte[] body = new byte[header.Size];
					stream.ReadExactly(body, 0, body.Length);

					bool ok = fromClient.Decode(header, body);
					Console.WriteLine("GameServer: packet {0} ({1}), size {2}, checksum {3}", (ePACKET_ID)header.PacketId, header.PacketId, header.Size, ok ? "ok" : "mismatch");
					if (!ok)
						continue;

					byte[] reply = new byte[ITZEncrypt.HEADER_SIZE + body.Length];
					Array.Copy(head, reply, ITZEncrypt.HEADER_SIZE);
					Array.Copy(body, 0, reply, ITZEncrypt.HEADER_SIZE, body.Length);
					toClient.Encode(reply);
					stream.Write(reply, 0, reply.Length);
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			catch (InvalidOperationException) { }
			lock (clients)
				clients.Remove(client);
			client.Close();
			Console.WriteLine("GameServer: client {0} gone", peer);
		}
	}
}
