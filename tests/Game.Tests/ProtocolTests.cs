/*
 * Builds FlatBuffers messages with the generated protocol types, copies the finished bytes as they
 * would be sent, and reads them back with the generated accessors. One test checks nested tables,
 * vectors, strings and wide numbers; the other checks that omitted fields read their defaults.
 */
using System;
using System.Text;
using FlatBuffers;
using PROTOCOL.FLATBUFFERS;
using Xunit;

namespace Game.Tests
{
	public class ProtocolTests
	{
		/// <summary>
		/// The bytes a finished message puts on the wire (as NFlatBufferBuilder.SendBytes takes them),
		/// wrapped again as the receiver does.
		/// </summary>
		static ByteBuffer Received(FlatBufferBuilder fbb)
		{
			// FlatBuffers builds from the back of its buffer, so the finished message starts at
			// DataBuffer.Position and is Offset bytes long. Copying it out gives a buffer that
			// starts at 0, as the receiver's does.
			byte[] bytes = new byte[fbb.Offset];
			Array.Copy(fbb.DataBuffer.Data, fbb.DataBuffer.Position, bytes, 0, fbb.Offset);
			return new ByteBuffer(bytes);
		}

		[Fact]
		public void MessageBuiltIsReadBack()
		{
			// A small start size makes the builder grow its buffer while building.
			var fbb = new FlatBufferBuilder(16);
			// "Björn" is longer in UTF-8 bytes than in characters, which checks that
			// CharNameLength counts bytes.
			string[] names = { "Anna", "Björn" };
			var applicants = new Offset<GUILDMEMBER_APPLICANT>[names.Length];
			for (int i = 0; i < names.Length; ++i)
			{
				// Each name vector is built before the applicant that references it, because
				// FlatBuffers cannot create a vector while a table is being built.
				VectorOffset name = GUILDMEMBER_APPLICANT.CreateCharNameVector(fbb, Encoding.UTF8.GetBytes(names[i]));
				// 5000000000L * (i + 1) is outside the int range, so the battle power must
				// round-trip as a 64-bit value.
				applicants[i] = GUILDMEMBER_APPLICANT.CreateGUILDMEMBER_APPLICANT(fbb, 1000L + i, (short)(20 + i), 1700000000000L, 3 + i, name, 2, (sbyte)-1, 5000000000L * (i + 1));
			}
			VectorOffset list = GS_GUILD_MEMBER_APPLYLIST_GET_ACK.CreateGuildMemberApplicantVector(fbb, applicants);
			var root = GS_GUILD_MEMBER_APPLYLIST_GET_ACK.CreateGS_GUILD_MEMBER_APPLYLIST_GET_ACK(fbb, 77L, (short)2, list);
			GS_GUILD_MEMBER_APPLYLIST_GET_ACK.FinishGS_GUILD_MEMBER_APPLYLIST_GET_ACKBuffer(fbb, root);

			var ack = GS_GUILD_MEMBER_APPLYLIST_GET_ACK.GetRootAsGS_GUILD_MEMBER_APPLYLIST_GET_ACK(Received(fbb));

			Assert.Equal(77L, ack.GuildID);
			Assert.Equal((short)2, ack.NumGuildApplicants);
			Assert.Equal(2, ack.GuildMemberApplicantLength);
			for (int i = 0; i < names.Length; ++i)
			{
				GUILDMEMBER_APPLICANT a = ack.GetGuildMemberApplicant(i);
				Assert.Equal(1000L + i, a.PersonID);
				Assert.Equal((short)(20 + i), a.Level);
				Assert.Equal(1700000000000L, a.ApplicantDate);
				Assert.Equal(3 + i, a.FaceCharKind);
				Assert.Equal(2, a.LordTitle);
				Assert.Equal((sbyte)-1, a.IsOnline);
				Assert.Equal(5000000000L * (i + 1), a.BattlePower);
				// The name bytes are a segment of the shared buffer, so Offset and Count must be
				// used instead of the whole array.
				ArraySegment<byte> name = a.GetCharNameBytes().Value;
				Assert.Equal(names[i], Encoding.UTF8.GetString(name.Array, name.Offset, name.Count));
				Assert.Equal(name.Count, a.CharNameLength);
			}
		}

		[Fact]
		public void FieldsLeftOutReadTheirDefaults()
		{
			var fbb = new FlatBufferBuilder(64);
			GS_ITEM_USE_ACK.StartGS_ITEM_USE_ACK(fbb);
			GS_ITEM_USE_ACK.AddResult(fbb, 5);
			// A value equal to its default is not written either.
			GS_ITEM_USE_ACK.AddBuffStartTime(fbb, 0L);
			GS_ITEM_USE_ACK.FinishGS_ITEM_USE_ACKBuffer(fbb, GS_ITEM_USE_ACK.EndGS_ITEM_USE_ACK(fbb));
			int withResultOnly = fbb.Offset;

			var ack = GS_ITEM_USE_ACK.GetRootAsGS_ITEM_USE_ACK(Received(fbb));

			Assert.Equal(5, ack.Result);
			Assert.Equal(0L, ack.BuffStartTime);
			Assert.Equal(0L, ack.BuffEndTime);
			Assert.False(ack.UseEffect);
			// Fields never written read as null, and vectors read with length 0.
			Assert.Null(ack.UseItem);
			Assert.Null(ack.CurAsset);
			Assert.Equal(0, ack.CurGiveItemLength);

			// The same message with the long set is bigger: the zero above was left out.
			fbb.Clear();
			GS_ITEM_USE_ACK.FinishGS_ITEM_USE_ACKBuffer(fbb, GS_ITEM_USE_ACK.CreateGS_ITEM_USE_ACK(fbb, 5, BuffStartTime: 9L));
			Assert.True(fbb.Offset > withResultOnly);
			Assert.Equal(9L, GS_ITEM_USE_ACK.GetRootAsGS_ITEM_USE_ACK(Received(fbb)).BuffStartTime);
		}
	}
}
