using System;

namespace PROTOCOL
{
	/// <summary>
	/// The packet encoding: a keyed, reversible transform of the packet body. The header stays
	/// readable; its Checksum byte carries a sum of the plain packet (id, param, flag and body)
	/// that Decode checks. With keyFixed false both keys move on after each packet, so the two
	/// sides stay in step as long as they handle the same packets in the same order. A new encoder
	/// whose key was never set works with keys 0, 0, fixed, so each connection starts in step.
	/// </summary>
	public class ITZEncrypt
	{
		// Header layout (NetFB.PacketHeader, Pack = 1): Size 0..3, Checksum 4, PacketId 5..8,
		// Param 9..10, IsFlatBuffer 11.
		public const int HEADER_SIZE = 12;
		const int CHECKSUM_POS = 4;

		private byte m_key1;
		private byte m_key2;
		private bool m_bKeyFixed = true;

		public void SetKey(byte key1, byte key2, bool keyFixed)
		{
			m_key1 = key1;
			m_key2 = key2;
			m_bKeyFixed = keyFixed;
		}

		/// <summary>
		/// Encodes in place the packet at the start of buffer: a header, then Size body bytes (the
		/// length comes from the header). Writes the checksum into the header.
		/// </summary>
		public void Encode(byte[] buffer)
		{
			int size = BitConverter.ToInt32(buffer, 0);
			byte sum = Transform(BitConverter.ToInt32(buffer, 5), BitConverter.ToInt16(buffer, 9), buffer[11], buffer, HEADER_SIZE, size, true);
			buffer[CHECKSUM_POS] = sum;
			NextKey();
		}

		/// <summary>
		/// Decodes in place a received body of header.Size bytes at the start of body. Returns false
		/// when the checksum does not match (wrong key, or a changed byte).
		/// </summary>
		public bool Decode(NetFB.PacketHeader header, byte[] body)
		{
			byte sum = Transform(header.PacketId, header.Param, header.IsFlatBuffer, body, 0, header.Size, false);
			NextKey();
			return sum == header.Checksum;
		}

		/// <summary>
		/// XORs the body with a stream drawn from the keys and returns the checksum of the plain
		/// packet, seeded with the second key.
		/// </summary>
		private byte Transform(int packetId, short param, byte isFlatBuffer, byte[] data, int offset, int size, bool encode)
		{
			int sum = m_key2;
			for (int i = 0; i < 4; ++i)
				sum += (packetId >> (i * 8)) & 0xFF;
			sum += (param & 0xFF) + ((param >> 8) & 0xFF) + isFlatBuffer;

			int state = (m_key1 << 8) | m_key2;
			for (int i = offset; i < offset + size; ++i)
			{
				state = (state * 25173 + 13849) & 0xFFFF;
				byte stream = (byte)(state >> 8);
				if (encode)
					sum += data[i];
				data[i] ^= stream;
				if (!encode)
					sum += data[i];
			}
			return (byte)sum;
		}

		private void NextKey()
		{
			if (m_bKeyFixed)
				return;
			m_key1 = (byte)(m_key1 + m_key2 + 1);
			m_key2 = (byte)(m_key2 * 5 + 3);
		}
	}
}
