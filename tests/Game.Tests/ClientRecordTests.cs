/*
 * Checks the client record types that copy their fields out of FlatBuffers messages. Receive
 * builds a message, copies only the finished bytes and reads the root back, so each record's Set
 * method or constructor sees the same kind of buffer a received packet gives. Fixed-size char
 * arrays are compared through Text, which drops trailing '\0' padding. Several records are also
 * checked for copying from each other into arrays of their own. The equipment test loads the text
 * file and data tables first, because its names, carving rule and material lookups read them.
 */
using System;
using System.IO;
using System.Text;
using BaseTable;
using FlatBuffers;
using NLibCs;
using PROTOCOL.COMMON;
using Xunit;
using FB = PROTOCOL.FLATBUFFERS;

namespace Game.Tests
{
	[Collection("Game")]
	public class ClientRecordTests
	{
		/// <summary>
		/// Builds one message table as its root, puts it on the wire and reads it back as the
		/// receiver does.
		/// </summary>
		static T Receive<T>(Func<FlatBufferBuilder, int> build, Func<ByteBuffer, T> root)
		{
			// 16 is only the starting size; the builder grows its buffer as the message needs.
			var fbb = new FlatBufferBuilder(16);
			fbb.Finish(build(fbb));
			// The builder fills its buffer from the end, so the finished message is the last
			// Offset bytes, starting at DataBuffer.Position. Copying them gives a buffer whose
			// position 0 is the message start, which GetRootAs expects.
			byte[] bytes = new byte[fbb.Offset];
			Array.Copy(fbb.DataBuffer.Data, fbb.DataBuffer.Position, bytes, 0, fbb.Offset);
			return root(new ByteBuffer(bytes));
		}

		/// <summary>
		/// Names go in as UTF-8 bytes, so names with letters such as 'ö' check that the records
		/// decode UTF-8.
		/// </summary>
		static byte[] Utf8(string s) { return Encoding.UTF8.GetBytes(s); }

		/// <summary>
		/// TrimEnd removes only trailing '\0'. A name that fills its array comes back whole, and an
		/// all-zero array gives the empty string.
		/// </summary>
		static string Text(char[] chars) { return new string(chars).TrimEnd('\0'); }

		/// <summary>
		/// Both loads fill shared singletons; the test stops here if the text file fails to load.
		/// </summary>
		static void LoadGame()
		{
			string assets = Path.Combine(TestPaths.Data, "StreamingAssets");
			Assert.True(NTextManager.Instance.Load(Path.Combine(assets, "text.txt")));
			GameTables.LoadAll(Path.Combine(assets, "ndt"));
		}

		[Fact]
		public void Records_SetFromMessages()
		{
			var ship = new SHIP_INFO();
			// The positional arguments follow the generated Create method's field order. The last
			// three here, 8001, 4 and 1, become SkinEquipKind, UpgradeMaxIncPoint and IsSink.
			ship.Set(Receive(fbb => FB.SHIP_BASE.CreateSHIP_BASE(fbb, 11L, 101, 850, 21L, FB.SHIP_BASE.CreateShipNameVector(fbb, Utf8("Möwe")), 31L, 32L, 8001, 4, 1).Value, FB.SHIP_BASE.GetRootAsSHIP_BASE));
			Assert.Equal((11L, 101, 850, 21L, "Möwe", 31L, 32L, 8001, (byte)4, true),
				(ship.shipUID, ship.ShipKind, ship.ShipDuarbility, ship.ShipGroupID, ship.ShipName, ship.EquipID, ship.SkinEquipID, ship.SkinEquipKind, ship.UpgradeMaxIncPoint, ship.IsSink));
			// A message without a name keeps the name; only 1 counts as sunk.
			ship.Set(Receive(fbb => FB.SHIP_BASE.CreateSHIP_BASE(fbb, 12L, IsSink: 2).Value, FB.SHIP_BASE.GetRootAsSHIP_BASE));
			Assert.Equal((12L, "Möwe", false), (ship.shipUID, ship.ShipName, ship.IsSink));

			// 'ö' takes two bytes in UTF-8 but is one char, and "Admiral Björnsson-Li" is exactly
			// 20 chars, so the cut counts chars, not bytes.
			var lord = new LORD_INFO(Receive(fbb => FB.LORD_INFO.CreateLORD_INFO(fbb, 7L, 15, 1234, 60, 3,
				FB.LORD_INFO.CreateNameVector(fbb, Utf8("Admiral Björnsson-Lindqvist")), FB.LORD_INFO.CreateSkillPointVector(fbb, new short[] { 1, 2, 3, 4, 5, 6 })).Value, FB.LORD_INFO.GetRootAsLORD_INFO));
			Assert.Equal((7L, (short)15, 1234, 60, (short)3), (lord.UID, lord.Level, lord.Exp, lord.Stamina, lord.ImageID));
			// The name fills at most 20 of the 21 slots; the last stays '\0'.
			Assert.Equal("Admiral Björnsson-Li", Text(lord.Name));
			Assert.Equal('\0', lord.Name[20]);
			Assert.Equal(new short[] { 1, 2, 3, 4, 5, 6 }, lord.SkillPoint);

			var territory = new TERRITORY_INFO(Receive(fbb => FB.TERRITORY.CreateTERRITORY(fbb, 5L, 1700000000L, 120, -40, 3, 2, 9, 77,
				FB.TERRITORY.CreateIDVector(fbb, Utf8("Sven")), 2, 3600L).Value, FB.TERRITORY.GetRootAsTERRITORY));
			// Pos_Y -40 comes back as -40, so the signed short is read as signed.
			Assert.Equal((5L, 1700000000L, (short)120, (short)-40, (short)3, (byte)2, (short)9, 77, "Sven", 2, 3600L),
				(territory.i64UID, territory.i64LogoutTime, territory.i16Pos_X, territory.i16Pos_Y, territory.i16IsleLevel, territory.i8IsleStatus,
				territory.i16ImageID, territory.i32ServerID, Text(territory.CharName), territory.i32CombinationCount, territory.MaintenanceLeftTime));
			// This Set takes another record rather than a message.
			var copy = new TERRITORY_INFO();
			copy.Set(territory);
			Assert.Equal((5L, (short)-40, 3600L, "Sven"), (copy.i64UID, copy.i16Pos_Y, copy.MaintenanceLeftTime, Text(copy.CharName)));
			// The copy's name is its own array.
			copy.CharName[0] = 'X';
			Assert.Equal("Sven", Text(territory.CharName));

			// The dart board is copied into its own array; Init zeroes every play counter but keeps the board.
			var gamble = new GAMBLE_DATA { DartGoldPlayCount = 4 };
			// Writing index 0 works on a fresh GAMBLE_DATA, so the board array already exists
			// after construction.
			gamble.DartAllot_ItemKind[0] = 7;
			var gambleCopy = new GAMBLE_DATA();
			gambleCopy.Set(gamble);
			gambleCopy.DartAllot_ItemKind[0] = 9;
			// The source keeps 7 after the copy's slot is set to 9, which shows the two boards are
			// separate arrays.
			Assert.Equal(((short)4, 7, 9), (gambleCopy.DartGoldPlayCount, gamble.DartAllot_ItemKind[0], gambleCopy.DartAllot_ItemKind[0]));
			gamble.Init();
			Assert.Equal(((short)0, 7), (gamble.DartGoldPlayCount, gamble.DartAllot_ItemKind[0]));

			// SkillCategory is not in the message, so Set leaves the 4 set beforehand.
			var skill = new SKILL_INFO { SkillCategory = 4 };
			skill.Set(Receive(fbb => FB.COMMON_SKILL.CreateCOMMON_SKILL(fbb, 41L, 3001, 7).Value, FB.COMMON_SKILL.GetRootAsCOMMON_SKILL));
			Assert.Equal((41L, 3001, (short)7, 4), (skill.UID, skill.SkillKind, skill.SkillLevel, skill.SkillCategory));

			var dragon = new DRAGON_UPGRADEINFO();
			dragon.Set(Receive(fbb => FB.DRAGON_UPGRADE.CreateDRAGON_UPGRADE(fbb, 51L, 601, 3).Value, FB.DRAGON_UPGRADE.GetRootAsDRAGON_UPGRADE));
			Assert.Equal((51L, 601, 3), (dragon.DragonUID, dragon.UpgradeKind, dragon.UpgradeLevel));
			var hatching = new Dragon_Hatching();
			hatching.Set(Receive(fbb => FB.DRAGON_HATCHING.CreateDRAGON_HATCHING(fbb, 52L, 701, 702, 2, 1800L).Value, FB.DRAGON_HATCHING.GetRootAsDRAGON_HATCHING));
			Assert.Equal((52L, 701, 702, 2, 1800L), (hatching.maleDragonID, hatching.maleDragonKind, hatching.eggKind, hatching.eggNum, hatching.hatchingTime));

			var limit = new USER_LIMIT_COUNT();
			limit.Set(Receive(fbb => FB.USER_LIMITCOUNT.CreateUSER_LIMITCOUNT(fbb, 3, 1000L, 2, 5, 2000L).Value, FB.USER_LIMITCOUNT.GetRootAsUSER_LIMITCOUNT));
			Assert.Equal((3, 1000L, 2, 5, 2000L), (limit.CountType, limit.RefreshTime, limit.CurCount, limit.MaxCount, limit.InitTime));

			var member = new GUILDMEMBER_INFO();
			// The zeros in the argument list are fields the assertions don't read. The checked
			// values 101 to 110 sit around them, so a shift in field order would show up as a
			// wrong number.
			member.Set(Receive(fbb => FB.GUILDMEMBER.CreateGUILDMEMBER(fbb, 61L, 62L, 30, 2, 1000L, 5, FB.GUILDMEMBER.CreateCharNameVector(fbb, Utf8("Ingrid")), 9,
				101L, 102L, 103L, 104L, 105L, 0, 0, 106L, 0L, 0L, 107L, 108L, 1, 109L, 110L).Value, FB.GUILDMEMBER.GetRootAsGUILDMEMBER));
			Assert.Equal((61L, 62L, (short)30, (byte)2, 1000L, 5, "Ingrid", 9), (member.PersonID, member.GuildID, member.Level, member.Rank, member.LoginDate, member.FaceCharKind, Text(member.CharName), member.LordTitle));
			Assert.Equal((101L, 102L, 103L, 104L, 105L, 106L, 107L, 108L, (byte)1, 109L, 110L),
				(member.BuildCoolTime, member.BuildLastCoolTime, member.SkillCoolTime, member.SkillLastCoolTime, member.Contribution, member.BattlePower,
				member.LastFundsReceiveTime, member.LastFunds, member.IsOnline, member.BuffSkillCoolTime, member.BuffSkillLastCoomTime));

			var applicant = new GUILDMEMBER_APPLICANT_INFO();
			// The -1 for the online flag comes back as byte 255, because the record keeps it as a
			// byte. The 3 after the name ends up in _lordTitle.
			applicant.Set(Receive(fbb => FB.GUILDMEMBER_APPLICANT.CreateGUILDMEMBER_APPLICANT(fbb, 71L, 12, 2000L, 6, FB.GUILDMEMBER_APPLICANT.CreateCharNameVector(fbb, Utf8("Olaf")), 3, -1, 999L).Value,
				FB.GUILDMEMBER_APPLICANT.GetRootAsGUILDMEMBER_APPLICANT));
			Assert.Equal((71L, (short)12, 2000L, 6, "Olaf", (byte)255, 999L, 3), (applicant.PersonID, applicant.Level, applicant.ApplicantDate, applicant.FaceCharKind, Text(applicant.CharName), applicant.IsOnline, applicant.BattlePower, applicant._lordTitle));

			var work = new GUILD_WORK();
			work.Set(Receive(fbb => FB.GUILD_WORK.CreateGUILD_WORK(fbb, 81L, 4, 10, 11, 901, 2, 3000L, 4000L).Value, FB.GUILD_WORK.GetRootAsGUILD_WORK));
			Assert.Equal((81L, (byte)4, (short)10, (short)11, 901, 2, 3000L, 4000L), (work.GuildID, work.CommandType, work.CellX, work.CellY, work.Kind, work.Level, work.StartTime, work.CompleteTime));

			// Guild nicknames keep 3 characters in their 4 slots; an absent nickname leaves them empty.
			var plunder = new PLUNDER_EQUIP_INFO(Receive(fbb => FB.PLUNDER_EQUIP_INFO.CreatePLUNDER_EQUIP_INFO(fbb, FB.PLUNDER_EQUIP_INFO.CreateAttackerGuildNicknameVector(fbb, Utf8("WOLF")), default(VectorOffset),
				FB.PLUNDER_EQUIP_INFO.CreateAttackerUserNameVector(fbb, Utf8("Erik")), FB.PLUNDER_EQUIP_INFO.CreateDefenderUserNameVector(fbb, Utf8("Knut")), 3, 5, 6, 91L, 92L, 93L, 94L, 2, 95L, 96L, 97L, 98L,
				FB.EQUIPMENT.CreateEQUIPMENT(fbb, 99L, Type: 2, Grade: 3, AbilityOffset: FB.ABILITY.CreateABILITY(fbb, 1, 2))).Value, FB.PLUNDER_EQUIP_INFO.GetRootAsPLUNDER_EQUIP_INFO));
			// default(VectorOffset) is offset 0, which FlatBuffers treats as an absent field.
			// DefenderGuildNick therefore stays all '\0' and Text gives "".
			Assert.Equal(("WOL", "", "Erik", "Knut"), (Text(plunder.AttackerGuildNick), Text(plunder.DefenderGuildNick), Text(plunder.AttackerUserName), Text(plunder.DefenderUserName)));
			Assert.Equal(((byte)3, (short)5, (short)6, 91L, 92L, 93L, 94L, (byte)2, 95L, 96L, 97L, 98L),
				(plunder.Tier, plunder.CellX, plunder.CellY, plunder.WorkID, plunder.UserID, plunder.BuildID, plunder.ShipID, plunder.COMMANDTYPE, plunder.STARTTIME, plunder.COMPLETETIME, plunder.VALUE0, plunder.VALUE1));
			// The nested EQUIPMENT table is read into _EquipItem, ability included; of the
			// ability's arguments, only Kind 1 is checked.
			Assert.Equal((99L, (short)2, (short)3, 1), (plunder._EquipItem._id, plunder._EquipItem._type, plunder._EquipItem._grade, plunder._EquipItem._ability.Kind));
		}

		/// <summary>
		/// The vectors and the ability are created before CreateEQUIPMENT starts the equipment
		/// table, because FlatBuffers does not allow building one table inside another. The owner
		/// value 5000000000 is beyond int range, which checks that it is kept as a long.
		/// </summary>
		static FB.EQUIPMENT Equipment(short type, short grade, short image, int[] kinds, float[] values, float[] percents, long start = 0L, long expire = 0L)
		{
			return Receive(fbb =>
			{
				var kindVector = FB.EQUIPMENT.CreateOptKindVector(fbb, kinds);
				var valueVector = FB.EQUIPMENT.CreateOptValueVector(fbb, values);
				var percentVector = FB.EQUIPMENT.CreateOptPercentageVector(fbb, percents);
				var ability = FB.ABILITY.CreateABILITY(fbb, 11, 4, 2, 5000000000L);
				return FB.EQUIPMENT.CreateEQUIPMENT(fbb, 1001L, 3, type, grade, image, kindVector, valueVector, percentVector, 8000, 2, start, expire, ability).Value;
			}, FB.EQUIPMENT.GetRootAsEQUIPMENT);
		}

		[Fact]
		public void Equipment_SetDisplayAndRules()
		{
			// The names, icons, carving rule and material lookups below read the singletons that
			// LoadGame fills.
			LoadGame();
			// With the loaded data, CanCarve is true for (1, 3) and false for (1, 2) and (3, 1).
			// This matches the sail below, made with 1 and 2, which cannot be carved, and the
			// parsed item from "1&3&...", which can.
			Assert.True(TableEquipAbilityCostInfo.Instance.CanCarve(1, 3));
			Assert.False(TableEquipAbilityCostInfo.Instance.CanCarve(1, 2));
			Assert.False(TableEquipAbilityCostInfo.Instance.CanCarve(3, 1));

			var sail = new EQUIPMENT_INFO();
			sail.Set(Equipment(1, 2, 202, new[] { 0, 301, 0, 0, 0, 0 }, new float[6], new float[] { 0, 1250, 0, 0, 0, 0 }, 100L, 200L));
			Assert.Equal((1001L, (byte)3, (short)1, (short)2, (short)202, 8000, 2, 100L, 200L), (sail._id, sail._state, sail._type, sail._grade, sail._image, sail._disassembleItemKind, sail._disassembleItemCount, sail._startGameTime, sail._expireGameTime));
			Assert.Equal((11, 4, (byte)2, 5000000000L), (sail._ability.Kind, sail._ability.Level, sail._ability.OwnerType, sail._ability.OwnerValue));
			// SlotCount is 1 because one material kind, 301, is nonzero. The parsed item further
			// on has two nonzero kinds and a count of 2.
			Assert.Equal((1, 301, false, true), (sail.SlotCount(), sail.GetMaterialKind(), sail.CanCarve(), sail.IsNormalTermEquipment()));
			// A message without an ability gives an item without one.
			var plain = sail.Clone();
			plain.Set(Receive(fbb => FB.EQUIPMENT.CreateEQUIPMENT(fbb, 1002L).Value, FB.EQUIPMENT.GetRootAsEQUIPMENT));
			Assert.Equal((1002L, 0, 0, 0L), (plain._id, plain._ability.Kind, plain._ability.Level, plain._ability.OwnerValue));

			// Buff 101 is a percentage on a locked target (printed with its sign turned).
			sail.RefreshDisplayInfo();
			EQUIPMENT_INFO.DISPLAY_INFO display = sail.GetDisplayInfo();
			Assert.Equal(("Storm Sail", "icon_sail", "Atlas_Equip"), (display.Name, display.IconName, display.AtlasName));
			Assert.False(display.Options[0].IsValid());
			// The stored percentage 1250 prints as 12.5%, a hundredth of it, and is shown with its
			// sign turned.
			Assert.Equal(("Armor", "-12.5%"), (display.Options[1].Name, display.Options[1].Value));
			// With the first argument true, the option shows a range; passing 1 and 2 moves the
			// low end from -2 to -1 while -3 stays. The display was fetched before these refreshes
			// yet shows them, so a refresh updates what GetDisplayInfo handed out rather than
			// replacing it.
			sail.RefreshDisplayInfo(true);
			Assert.Equal("-2~-3%", display.Options[1].Value);
			sail.RefreshDisplayInfo(true, 1, 2);
			Assert.Equal("-1~-3%", display.Options[1].Value);

			// Companion equipment (type 7) names itself by its slot count; a missing look changes nothing.
			var hat = EQUIPMENT_INFO.FromString("7&3&201&302&2.5&0&x");
			Assert.Equal((0, 0), (hat._ability.Kind, hat._ability.Level));
			hat.RefreshDisplayInfo();
			Assert.Equal(("Captain's Hat", "Critical", "2.5"), (hat.GetDisplayInfo().Name, hat.GetDisplayInfo().Options[0].Name, hat.GetDisplayInfo().Options[0].Value));
			// With image 999 the refresh keeps the earlier display: the option still reads 2.5
			// even though the value is now 4.
			hat._image = 999;
			hat._optValue[0] = 4f;
			hat.RefreshDisplayInfo();
			Assert.Equal("2.5", hat.GetDisplayInfo().Options[0].Value);

			// The GM notice replaces identity and options only.
			var nfy = Receive(fbb => FB.GS_GM_EQUIPMENT_NFY.CreateGS_GM_EQUIPMENT_NFY(fbb, 2002L, -1, 8, 1, 202,
				FB.GS_GM_EQUIPMENT_NFY.CreateOptKindVector(fbb, new[] { 302, 0, 0, 0, 0, 0 }), FB.GS_GM_EQUIPMENT_NFY.CreateOptValueVector(fbb, new float[] { 7, 0, 0, 0, 0, 0 }),
				FB.GS_GM_EQUIPMENT_NFY.CreateOptPercentageVector(fbb, new float[6])).Value, FB.GS_GM_EQUIPMENT_NFY.GetRootAsGS_GM_EQUIPMENT_NFY);
			// The notice's state -1 arrives as byte 255.
			EQUIPMENT_INFO skin = sail.Clone();
			skin.Set(nfy);
			Assert.Equal((2002L, (byte)255, (short)8, 302, 7f, 0f), (skin._id, skin._state, skin._type, skin._optMaterialKind[0], skin._optValue[0], skin._optPercentage[1]));
			Assert.Equal((8000, 100L, 200L, 11), (skin._disassembleItemKind, skin._startGameTime, skin._expireGameTime, skin._ability.Kind));
			// The source sail still holds its own option values after the clone was changed, so
			// Clone gives the copy separate option arrays.
			Assert.Equal((301, 1250f), (sail._optMaterialKind[1], sail._optPercentage[1]));
			// With type 8 and expiry 200 the clone counts as a ship skin; setting its expiry to 0
			// is enough to make it stop counting.
			Assert.True(skin.IsShipSkin());
			Assert.False(skin.IsNormalTermEquipment());
			skin._expireGameTime = 0L;
			Assert.False(skin.IsShipSkin());
			// The clone has an ability of its own: it keeps all four values, and clearing it leaves the source's.
			Assert.Equal(((byte)2, 5000000000L), (skin._ability.OwnerType, skin._ability.OwnerValue));
			skin.Clear();
			// Clear zeroes both game times.
			Assert.Equal((0L, 0L), (skin._startGameTime, skin._expireGameTime));
			Assert.Equal((11, 4, (byte)2, 5000000000L), (sail._ability.Kind, sail._ability.Level, sail._ability.OwnerType, sail._ability.OwnerValue));

			// FromString: kinds, values and percentages by ':', the ability after them; short strings give null.
			var parsed = EQUIPMENT_INFO.FromString("1&3&202&0:301:302&0:0:5&0:1250:0&12&3");
			Assert.Equal(new[] { 0, 301, 302, 0, 0, 0 }, parsed._optMaterialKind);
			Assert.Equal(new float[] { 0, 1250, 0, 0, 0, 0 }, parsed._optPercentage);
			Assert.Equal((2, 301, 12, 3, true), (parsed.SlotCount(), parsed.GetMaterialKind(), parsed._ability.Kind, parsed._ability.Level, parsed.CanCarve()));
			// The hat's seven fields were enough to parse, but five are not.
			Assert.Null(EQUIPMENT_INFO.FromString("1&3&202&0&0"));
			Assert.Null(EQUIPMENT_INFO.FromString(""));
			// A new item has no material kinds, so GetMaterialKind gives 0.
			Assert.Equal(0, new EQUIPMENT_INFO().GetMaterialKind());

			// A fixed option is a slot whose material is of equipment type 44.
			var mats = TableCraftEquipmentMaterialInfo.Instance;
			// The parsed item's kinds 301 and 302 do not count as fixed.
			Assert.False(parsed.IsFixOption());
			try
			{
				var fixedRow = new NrCraftEquipmentMaterialnfo();
				// The row is read from tab-separated text as an ndt line would be. Its first cell,
				// 304, is the kind the item's slot uses below, and 44 is the type the shared
				// comment above names.
				fixedRow.SetData(new NDataReader.Row("304\t44\t202\t102\t\t\t\t\t\tMATERIAL_DESC_302\t-\t0\t1"));
				mats.Add(fixedRow);
				parsed._optMaterialKind[5] = 304;
				Assert.True(parsed.IsFixOption());
			}
			finally
			{
				// The finally loads the material table again from craftmaterial.ndt into the same
				// instance, whether or not the asserts passed.
				NDataGenericLoader.Load<NrCraftEquipmentMaterialnfo>(Path.Combine(TestPaths.Data, "StreamingAssets", "ndt", "craftmaterial.ndt"), mats);
			}
		}

		[Fact]
		public void Mail_GuildObjectAndCannon()
		{
			var obj = new MAIL_GUILD_OBJECT(Receive(fbb => FB.MAIL_GUILD_OBJECT.CreateMAIL_GUILD_OBJECT(fbb, 1L, true, 10, 20, 2L, 3L, 901, 400, 600, 1000, 55, 30, 4, 20, 1700000000L,
				FB.MAIL_GUILD_OBJECT.CreateGuildNickNameVector(fbb, Utf8("Sjö"))).Value, FB.MAIL_GUILD_OBJECT.GetRootAsMAIL_GUILD_OBJECT));
			// IsDestroy and the durability values come back in the order they were passed.
			Assert.Equal((1L, true, 10, 20, 2L, 3L, 901, 400, 600, 1000), (obj.MailID, obj.IsDestroy, obj.CellX, obj.CellY, obj.BattleID, obj.GuildID, obj.BuildKind, obj.LostDurability, obj.CurrentDurability, obj.MaxDurability));
			Assert.Equal((55, 30, 4, 20, 1700000000L, "Sjö"), (obj.LostBattlePower, obj.TotalUnitCount, obj.InjuredUnitCount, obj.SurvivedUnitCount, obj.SendTime, obj.GuildNickname));

			// No nickname vector is passed, so the field is absent from this message.
			var cannon = new MAILCONTENTS_GUILD_CANNON(Receive(fbb => FB.MAILCONTENTS_GUILD_CANNON.CreateMAILCONTENTS_GUILD_CANNON(fbb, 5L, true, 11, 21, 6L, 7L, 66, 40, 5, 35, 1700000001L).Value,
				FB.MAILCONTENTS_GUILD_CANNON.GetRootAsMAILCONTENTS_GUILD_CANNON));
			Assert.Equal((5L, true, 11, 21, 6L, 7L, 66, 40, 5, 35, 1700000001L), (cannon.MailID, cannon.IsRead, cannon.CellX, cannon.CellY, cannon.BattleID, cannon.GuildID,
				cannon.LostBattlePower, cannon.TotalUnitCount, cannon.InjuredUnitCount, cannon.SurvivedUnitCount, cannon.SendTime));
			// Without nickname bytes the nickname stays empty.
			Assert.Equal(string.Empty, cannon.GuildNickname);
		}
	}
}
