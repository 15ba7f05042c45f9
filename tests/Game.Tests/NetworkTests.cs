/*
 * Runs a local game server on a free loopback port using a temporary copy of the streaming assets.
 * It then checks the launcher's packet exchange, GameNetFB's connect, reconnect and disconnect
 * handling, and ITZEncrypt's packet coding. Captured reads what the code logs to the console, and
 * Pump drives the update processor until a condition holds. StartServer loads the copied settings
 * into the NBuildSettings singleton, and both network tests read the server address from there.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using FlatBuffers;
using PROTOCOL;
using PROTOCOL.FLATBUFFERS;
using PROTOCOL.GAME.ID;
using Servers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Game")]
	public class NetworkTests
	{
		/// <summary>
		/// A copy of the shipped streaming assets whose settings name a free loopback port, loaded
		/// into the build settings, and the game server stand-in started on it as its program does.
		/// </summary>
		static GameServer StartServer(out string streaming)
		{
			// Binding to port 0 lets the system choose a free port. The listener is stopped again
			// so the game server can bind that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			// The folder name includes the port, which keeps copies made for different servers
			// apart.
			streaming = Path.Combine(Path.GetTempPath(), "game-tests-network-" + port);
			string shipped = Path.Combine(TestPaths.Data, "StreamingAssets");
			foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
			{
				string copy = Path.Combine(streaming, Path.GetRelativePath(shipped, file));
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy, true);
			}
			string settings = Path.Combine(streaming, NBuildSettings.FILE_NAME);
			// Only the exact text "ServerPort\t7001" is replaced. If the shipped settings differ,
			// the port stays unchanged and the assert below fails.
			File.WriteAllText(settings, File.ReadAllText(settings).Replace("ServerPort\t7001", "ServerPort\t" + port));

			Assert.True(NBuildSettings.Instance.Load(settings));
			BS_ProjectCOF cof = NBuildSettings.Instance.projectCOF;
			Assert.Equal(port, cof.ServerPort);
			GameServer server = new GameServer(cof.ServerIP, cof.ServerPort);
			server.Start();
			return server;
		}

		/// <summary>
		/// The writer is synchronized because the frame loop runs on another thread. The console is
		/// restored in finally even when run throws.
		/// </summary>
		internal static string Captured(Action run)
		{
			StringWriter text = new StringWriter();
			TextWriter was = Console.Out;
			Console.SetOut(TextWriter.Synchronized(text));
			try
			{
				run();
			}
			finally
			{
				Console.SetOut(was);
			}
			return text.ToString();
		}

		/// <summary>
		/// The condition is checked once more after the loop, so a 10-second timeout fails with
		/// "timed out" instead of passing silently.
		/// </summary>
		internal static void Pump(Func<bool> until)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!until() && clock.Elapsed < TimeSpan.FromSeconds(10))
			{
				NrTSingleton<NrUpdateProcessor>.Instance.Update();
				Thread.Sleep(5);
			}
			Assert.True(until(), "timed out");
		}

		[Fact]
		public void Start_ExchangesAPacketWithTheGameServer()
		{
			GameServer server = StartServer(out string streaming);
			string log = Captured(() =>
			{
				// The engine paths point at the temporary copy before the launcher is created.
				// This happens inside Captured so that the launcher's log lines are collected.
				Application.streamingAssetsPath = streaming;
				Application.persistentDataPath = Path.Combine(streaming, "persistent");
				Directory.CreateDirectory(Application.persistentDataPath);
				new GameObject("Launcher").AddComponent<Launcher>();
				// The frame loop runs on a task with a 60-second limit, so a launcher that never
				// ends fails the test instead of hanging it.
				Assert.True(Task.Run(FrameLoop.Run).Wait(TimeSpan.FromSeconds(60)), "the frame loop did not end");
			});
			server.Stop();
			Directory.Delete(streaming, true);

			// One line comes from each side: the server checked the packet, and the launcher read
			// the answer.
			Assert.Contains("GameServer: packet GS_RELOGIN_QA_TEST_NFY (2), size 20, checksum ok", log);
			Assert.Contains("Launcher: game server answered packet GS_RELOGIN_QA_TEST_NFY (2), size 20, Type 7", log);
			Assert.False(NetFB.Instance.isConnected);
		}

		[Fact]
		public void Connection_ReconnectsThenServerClosingCallsDisconnectAndRefusesSending()
		{
			GameServer server = StartServer(out string streaming);
			// The folder can go right away because the settings are already loaded into memory.
			Directory.Delete(streaming, true);
			BS_ProjectCOF cof = NBuildSettings.Instance.projectCOF;
			GameNetFB net = new GameNetFB();
			// Constructing GameNetFB makes it NetFB.Instance, the connection that SendBytes sends
			// through.
			Assert.Same(net, NetFB.Instance);
			int answers = 0, disconnects = 0;
			net.CbPacketProc = (data, header) => { answers++; return header.Size; };
			net.CbDisconnectProc = () => disconnects++;
			Func<object> nfy = () => GS_RELOGIN_QA_TEST_NFY.CreateGS_RELOGIN_QA_TEST_NFY(NFlatBufferBuilder.FBB, 3);

			// The first connection, then Connect and ReConnectServer after Quit: each is answered.
			Func<bool> connect = () => net.Connect(cof.ServerIP, cof.ServerPort);
			// Each round calls Quit first, even before the first connect, and then expects exactly
			// one more answer after a single send.
			foreach (Func<bool> next in new[] { connect, connect, net.ReConnectServer })
			{
				net.Quit();
				int before = answers;
				Assert.True(next());
				NFlatBufferBuilder.SendBytes<GS_RELOGIN_QA_TEST_NFY>(ePACKET_ID.GS_RELOGIN_QA_TEST_NFY, nfy);
				Pump(() => answers == before + 1);
			}

			server.Stop();
			// Stopping the server must reach the disconnect callback once through the update
			// processor.
			Pump(() => disconnects == 1);
			Assert.False(net.isConnected);

			string log = Captured(() => NFlatBufferBuilder.SendBytes<GS_RELOGIN_QA_TEST_NFY>(ePACKET_ID.GS_RELOGIN_QA_TEST_NFY, nfy));
			Assert.Contains("Fail Send Packet. Socket is not ready!", log);
			// The refused send adds no answer, and there was only one disconnect.
			Assert.Equal((3, 1), (answers, disconnects));
		}

		static byte[] Packet(int id, byte[] body)
		{
			// The size goes at offset 0, the id at offset 5 and 1 at byte 11, which Decode reads
			// as IsFlatBuffer. The checksum byte 4 and the param bytes 9–10 are left at 0.
			byte[] packet = new byte[ITZEncrypt.HEADER_SIZE + body.Length];
			BitConverter.GetBytes(body.Length).CopyTo(packet, 0);
			BitConverter.GetBytes(id).CopyTo(packet, 5);
			packet[11] = 1;
			body.CopyTo(packet, ITZEncrypt.HEADER_SIZE);
			return packet;
		}

		/// <summary>Splits a packet as NetFB receives it: the header, and the body from index 0.</summary>
		static bool Decode(ITZEncrypt decryptor, byte[] packet, out byte[] body)
		{
			// The header is read at the same offsets Packet writes: size at 0, checksum at 4, id
			// at 5, param at 9 and the flag at 11.
			NetFB.PacketHeader header = new NetFB.PacketHeader(BitConverter.ToInt32(packet, 5));
			header.Size = BitConverter.ToInt32(packet, 0);
			header.Checksum = packet[4];
			header.Param = BitConverter.ToInt16(packet, 9);
			header.IsFlatBuffer = packet[11];
			body = packet.Skip(ITZEncrypt.HEADER_SIZE).ToArray();
			return decryptor.Decode(header, body);
		}

		static ITZEncrypt Keyed(byte key1, byte key2, bool keyFixed)
		{
			ITZEncrypt e = new ITZEncrypt();
			e.SetKey(key1, key2, keyFixed);
			return e;
		}

		[Fact]
		public void Encryption_RoundTripsChecksumsAndRollsKeysInStep()
		{
			// i * 7 is truncated to a byte, giving 40 varied values.
			byte[] plain = Enumerable.Range(0, 40).Select(i => (byte)(i * 7)).ToArray();

			// decode(encode(packet)) restores it; the size stays readable, the body does not.
			byte[] packet = Packet(2, plain);
			Keyed(102, 136, true).Encode(packet);
			// The size field stays readable after Encode, so a receiver can frame the packet
			// before decoding it.
			Assert.Equal(40, BitConverter.ToInt32(packet, 0));
			Assert.NotEqual(plain, packet.Skip(ITZEncrypt.HEADER_SIZE));
			Assert.True(Decode(Keyed(102, 136, true), packet, out byte[] body));
			Assert.Equal(plain, body);

			// A changed body byte, a changed packet id, or the wrong key fails the checksum.
			foreach (int at in new[] { ITZEncrypt.HEADER_SIZE + 17, 5 })
			{
				byte[] changed = Packet(2, plain);
				Keyed(102, 136, true).Encode(changed);
				changed[at] ^= 0x10;
				Assert.False(Decode(Keyed(102, 136, true), changed, out _));
			}
			Assert.False(Decode(Keyed(102, 137, true), packet, out _));

			// Rolling keys: both sides move on after each packet, so every packet decodes and the
			// same body is sent differently each time; a side that missed a packet is out of step.
			ITZEncrypt sender = Keyed(9, 200, false), receiver = Keyed(9, 200, false);
			byte[] previous = null;
			for (int n = 0; n < 5; ++n)
			{
				byte[] next = Packet(2, plain);
				sender.Encode(next);
				// previous is null in the first round, so that comparison always passes.
				Assert.NotEqual(previous, next);
				Assert.True(Decode(receiver, next, out body));
				Assert.Equal(plain, body);
				previous = next;
			}
			// This packet is encoded but never decoded, which leaves the sender one step ahead of
			// the receiver.
			sender.Encode(Packet(2, plain));
			byte[] late = Packet(2, plain);
			sender.Encode(late);
			Assert.False(Decode(receiver, late, out _));
		}
	}
}
