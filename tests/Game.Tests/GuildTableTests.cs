/*
 * Loads the guild research, skill, authority, attendance, flag and symbol tables, along with the
 * GD_Guild and GD_Monster data sets and ad-hoc NDataReader rows. It asserts parsed fields, level
 * and parent lookups, and how each table treats repeated keys and short rows. The facts that read
 * buff elements call LoadElems first, because research and skill rows are asserted to carry
 * NrBuffElemInfo rows by uid. Reader builds an in-memory table with its section already begun, so
 * a table's LoadFrom can read it directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using NLibCs;
using Skill.Tree;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class GuildTableTests
	{
		static string Assets => Path.Combine(TestPaths.Data, "StreamingAssets");

		/// <summary>
		/// Loads the three buff element rows that the research and skill rows below expect to find.
		/// </summary>
		static void LoadElems()
		{
			Assert.Equal(3, Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance));
		}

		static (int, short)[] Parents(List<ReqParent> parents)
		{
			return parents.Select(p => (p.kind, p.level)).ToArray();
		}

		/// <summary>
		/// Prepends the [Table] header, joins the rows with newlines and begins that section.
		/// LoadFrom then starts at the first row.
		/// </summary>
		static NDataReader Reader(params string[] rows)
		{
			var dr = new NDataReader();
			Assert.True(dr.LoadFrom("[Table]\n" + string.Join("\n", rows)));
			Assert.True(dr.BeginSection("[Table]"));
			return dr;
		}

		[Fact]
		public void GuildTables_LoadAndLookUp()
		{
			LoadElems();
			var or = INode.Operation.OR;
			var and = INode.Operation.AND;

			Assert.Equal(5, Load<NrGuildResearchInfo>("guildresearch.ndt", TableGuildResearchInfo.Instance));
			var research = TableGuildResearchInfo.Instance;
			// Kind 1001 has levels 0 to 2, so its max is 2. Kind 1002 has only level 0. An unknown
			// kind also gives 0 instead of throwing, unlike GetByKind.
			Assert.Equal(2, research.GetMaxLevel(1001));
			Assert.Equal(0, research.GetMaxLevel(1002));
			Assert.Equal(0, research.GetMaxLevel(999));
			Assert.Equal(new short[] { 0, 1, 2 }, research.GetByKind(1001).Select(r => r.lsLevel));
			Assert.Throws<KeyNotFoundException>(() => research.GetByKind(999));
			// A level past the last one gives null.
			Assert.Null(research.Get(1001, 3));
			var r0 = research.Get(1001, 0);
			Assert.Equal((1, 1, 60, 101), (r0._researchCount, r0._fortressLevel, r0._reqSecond, r0._category));
			Assert.Equal(new[] { (1000, 10, 5), (500, 5, 2) }, r0._requirements.Select(q => (q._max, q._unit, q._honor)));
			Assert.Equal((2000, 20, 10), research.Get(1001, 1)._requirements.Select(q => (q._max, q._unit, q._honor)).Single());
			var elems = new List<NrBuffElemInfo>();
			// GetBuffElems fills the list and returns true for an existing level. It returns false
			// for level 3, which does not exist.
			Assert.True(research.GetBuffElems(1001, 2, ref elems));
			Assert.Equal(new[] { 102 }, elems.Select(e => e.uid));
			Assert.False(research.GetBuffElems(1001, 3, ref elems));
			// Level 2 has one parent, 1001 at level 1, and therefore no operations.
			Assert.Equal(new[] { (1001, (short)1) }, Parents(research.Get(1001, 2).reqParents));
			Assert.Empty(research.Get(1001, 2).operations);
			var r1002 = research.Get(1002, 0);
			// Three parents come with two operations between them. In every row here, there is one
			// operation fewer than there are parents.
			Assert.Equal(new[] { (101, (short)20), (3, (short)1), (5, (short)1) }, Parents(r1002.reqParents));
			Assert.Equal(new[] { or, and }, r1002.operations);
			Assert.Equal(new[] { (1001, (short)10), (2, (short)1) }, Parents(research.Get(1003, 0).reqParents));
			Assert.Equal(new[] { or }, research.Get(1003, 0).operations);

			Assert.Equal(3, Load<NrGuildResearchUIInfo>("guildresearchui.ndt", TableGuildResearchUIInfo.Instance));
			var researchUI = TableGuildResearchUIInfo.Instance;
			// GetFirstInfo returns the research row object itself, not a copy.
			Assert.Same(r1002, researchUI.GetFirstInfo(102));
			Assert.Null(researchUI.GetFirstInfo(999));
			var drill = researchUI.Get(1003);
			Assert.Equal(NrGuildResearchUIInfo.Group.FLEET, drill._group);
			// The branch positions, read as (x, y) pairs, are (0,0) and (1,0).
			Assert.Equal(new short[] { 0, 0, 1, 0 }, drill._branchList.SelectMany(b => new[] { b._positionX, b._positionY }));
			Assert.Equal(("Fleet Drill", "sec"), (drill._name, drill._measure));

			Assert.Equal(3, Load<NrGuildSkillInfo>("guildskill.ndt", TableGuildSkillInfo.Instance));
			var skill = TableGuildSkillInfo.Instance;
			Assert.Equal(1, skill.GetMaxLevel(2001));
			Assert.Equal(2, skill.GetByKind(2001).Count);
			// buffElems keep cell order, 103 before 101, rather than being sorted by uid.
			Assert.Equal(new[] { 103, 101 }, skill.Get(2001, 1).buffElems.Select(e => e.uid));
			var s2002 = skill.Get(2002, 0);
			Assert.Equal(new[] { (2001, (short)1), (1002, (short)0), (1003, (short)0) }, Parents(s2002.reqParents));
			Assert.Equal(new[] { and, or }, s2002.operations);

			Assert.Equal(2, Load<NrGuildSkillUIInfo>("guildskillui.ndt", TableGuildSkillUIInfo.Instance));
			// UI id 302 leads to skill 2002 at level 0. Id 101 matches nothing and gives null.
			Assert.Same(s2002, TableGuildSkillUIInfo.Instance.GetFirstInfo(302));
			Assert.Null(TableGuildSkillUIInfo.Instance.GetFirstInfo(101));
			Assert.Equal((short)2, TableGuildSkillUIInfo.Instance.Get(2002)._valueType);

			Assert.Equal(2, Load<NrGuildAuthDataInfo>("guildauth.ndt", TableGuildAuthInfo.Instance));
			var auth = TableGuildAuthInfo.Instance.Get(2);
			// GetRankAuthLevel is read for ranks 0 to 6.
			Assert.Equal(new short[] { 0, 1, 1, 1, 1, 0, 0 }, Enumerable.Range(0, 7).Select(auth.GetRankAuthLevel));

			Assert.Equal(2, Load<NrGuildRankAuthorityInfo>("guildrankauthority.ndt", TableGuildRankAuthorityInfo.Instance));
			var rank = TableGuildRankAuthorityInfo.Instance.Get(2);
			Assert.Equal(new byte[] { 1, 0, 0, 0, 0 }, rank.GUILD_RANK);
			Assert.Equal(("Disband the guild", 1), (rank.AUTHORITY_DESC, rank.LIST_ARRAY));

			Assert.Equal(2, Load<NrGuildAttendanceReward>("guildattendancereward.ndt", TableGuildAttendanceReward.Instance));
			var reward = TableGuildAttendanceReward.Instance.Get(1);
			Assert.Equal(5, reward._attendanceMemberNum);
			// The reward list is always padded to five entries, with empty slots as (0, 0).
			Assert.Equal(new[] { (50001, 1), (50002, 2), (0, 0), (0, 0), (0, 0) }, reward._listRewardItem.Select(i => (i.Kind, i.Count)));
			Assert.Null(TableGuildAttendanceReward.Instance.Get(3));

			Assert.Equal(2, Load<NrGuildActiveSkillDataInfo>("guildactiveskill.ndt", TableGuildActiveSkillInfo.Instance));
			var buff = TableGuildActiveSkillInfo.Instance.Get(502);
			Assert.Equal((259200, 43200, 150, 2, (byte)1), (buff.guildbuff_cooltime, buff.guildbuff_duration, buff.guildbuff_usepoint, buff.guildbuff_order, buff.guildbuff_Type));

			Assert.Equal(3, Load<NrGuildNationalFlagInfo>("guildnationalflag.ndt", TableGuildNationalFlagInfo.Instance));
			// Get with no arguments returns every flag in load order.
			Assert.Equal(new[] { 1, 2, 3 }, TableGuildNationalFlagInfo.Instance.Get().Select(f => f._kind));
			Assert.Null(TableGuildNationalFlagInfo.Instance.Get(4));

			Assert.Equal(2, Load<NrGuildSymbolDataInfo>("guildsymbol.ndt", TableGuildSymbolInfo.Instance));
			Assert.Equal("sym_kraken", TableGuildSymbolInfo.Instance.Get(2).SprName);

			// Duplicate keys: the UI tables and active skills keep the first row, attendance
			// rewards take the later one, the other keyed tables throw.
			researchUI.Add(new NrGuildResearchUIInfo { _kind = 1003 });
			Assert.Same(drill, researchUI.Get(1003));
			TableGuildActiveSkillInfo.Instance.Add(502, new NrGuildActiveSkillDataInfo());
			Assert.Same(buff, TableGuildActiveSkillInfo.Instance.Get(502));
			var later = new NrGuildAttendanceReward { _id = 1 };
			TableGuildAttendanceReward.Instance.Add(later);
			Assert.Same(later, TableGuildAttendanceReward.Instance.Get(1));
			Assert.Throws<ArgumentException>(() => TableGuildSymbolInfo.Instance.Add(2, new NrGuildSymbolDataInfo()));
			Assert.Throws<ArgumentException>(() => TableGuildNationalFlagInfo.Instance.Add(new NrGuildNationalFlagInfo { _kind = 1 }));
		}

		[Fact]
		public void GuildData_LoadsItsFourFiles()
		{
			LoadElems();
			var guild = GD_Guild.Instance;
			Assert.True(guild.Load(Assets));
			// Load reads four tables, whose row counts are 3, 2, 2 and 5 in Tables order.
			Assert.Equal(new[] { 3, 2, 2, 5 }, guild.Tables.Select(t => t.Value.Count));

			var hall = guild.GetBuild(101);
			Assert.Equal(("Guild Hall", 1, 3, 3), (hall.NAME_KO, hall.LEVEL, hall.SIZE_X, hall.SIZE_Y));
			// Unused resource slots keep zeros.
			Assert.Equal(new[] { (1000, 100, 5), (500, 50, 2), (0, 0, 0) }, hall.sRESOURCE.Take(3).Select(r => (r.TOTALRESOURCE, r.DONATION_AMOUNT, r.HONOR_POINT)));
			Assert.Equal((50001, 20, 2), (hall.sRESOURCE_ITEM[0].KIND, hall.sRESOURCE_ITEM[0].TOTLAITEMCNT, hall.sRESOURCE_ITEM[0].DONATION_AMOUNT));
			Assert.Equal((10, 3600, 10, 1000, 5000), (hall.RESOURCE_SOLDIER, hall.BUILD_TIME, hall.CONDITION_POPULATION, hall.CONDITION_POWER, hall.DURABILITY));
			Assert.Equal((101, 10), (hall.sBUFF[0].BUFF_KIND, hall.sBUFF[0].VALUE));
			var v = hall.sVALUE1;
			Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new[] { v[0].PARAM1, v[0].PARAM2, v[0].PARAM3, v[0].PARAM4, v[0].PARAM5, v[0].PARAM6, v[1].PARAM1, v[1].PARAM2, v[2].PARAM1 });
			Assert.Equal((100, "icon_hall", 3, 500), (hall.RELOCATIONPOINT, hall.ICONNAME, hall.REPAIR_COUNT, hall.REPAIR_HP));

			var hall2 = guild.GetBuild(102);
			Assert.Equal((101, 1), (hall2.sCONDITION_BUILD[0].GUILDBUILD_KIND, hall2.sCONDITION_BUILD[0].GUILDBUILD_LEVEL));
			Assert.Equal((1001, 1), (hall2.sCONDITION_RESEARCH[0].RESEARCH_KIND, hall2.sCONDITION_RESEARCH[0].RESEARCH_LEVEL));
			Assert.Equal(new[] { (101, 20), (102, 5) }, hall2.sBUFF.Take(2).Select(b => (b.BUFF_KIND, b.VALUE)));
			// Building conditions keep cell order, 102 before 101.
			Assert.Equal(new[] { (102, 1), (101, 1) }, guild.GetBuild(201).sCONDITION_BUILD.Take(2).Select(c => (c.GUILDBUILD_KIND, c.GUILDBUILD_LEVEL)));
			Assert.Null(guild.GetBuild(1));

			var dock = guild.GetBuildCondition(2);
			Assert.Equal((2, 15, 2000), (dock.ORDER, dock.CONDITION_POPULATION, dock.CONDITION_POWER));
			Assert.Equal((1, 2), (dock.sCONDITION_BUILD[0].GUILDBUILD_KIND, dock.sCONDITION_BUILD[0].GUILDBUILD_LEVEL));
			Assert.Equal((1002, 0), (dock.sCONDITION_RESEARCH[0].RESEARCH_KIND, dock.sCONDITION_RESEARCH[0].RESEARCH_LEVEL));

			Assert.Equal(new byte[] { 1, 1, 0, 0, 0 }, guild.GetRankAuthority(1).GUILD_RANK);
			Assert.Null(guild.GetRankAuthority(3));

			// GD_Guild's research lookups return the same parsed data that TableGuildResearchInfo
			// gives above.
			Assert.Equal(new[] { 102 }, guild.GetResearch(1001, 2).buffElems.Select(e => e.uid));
			Assert.Equal(new[] { (1000, 10, 5), (500, 5, 2) }, guild.GetResearch(1001, 0)._requirements.Select(q => (q._max, q._unit, q._honor)));
			var watch = guild.GetResearch(1002, 0);
			Assert.Equal(new[] { (101, (short)20), (3, (short)1), (5, (short)1) }, Parents(watch.reqParents));
			Assert.Equal(new[] { INode.Operation.OR, INode.Operation.AND }, watch.operations);
			Assert.Equal(new[] { INode.Operation.OR }, guild.GetResearch(1003, 0).operations);
			Assert.Null(guild.GetResearch(1001, 3));
		}

		[Fact]
		public void PirateMonsters_LoadAndLookUpByKind()
		{
			Assert.True(GD_Monster.Instance.Load(Assets));
			var pirates = GD_Monster.Instance.m_table_pirate;
			Assert.Equal(2, pirates.Count);
			var galleon = pirates.GetTableData(9002);
			Assert.Equal(("Black Galleon", 2, 20, 900), (galleon.MonsterName, galleon.MonsterType, galleon.MonsterLevel, galleon.MonsterExp));
			// The drop item columns keep their order, and the unused ones are 0.
			Assert.Equal(new[] { 50003, 50001, 50002, 0, 0 }, new[] { galleon.MonsterDropItem1, galleon.MonsterDropItem2, galleon.MonsterDropItem3, galleon.MonsterDropItem4, galleon.MonsterDropItem5 });
			Assert.Equal((4, "Flagship of the pirate fleet"), (galleon.MonsterRecyclerKind, galleon.MonsterInstruction));
			Assert.Null(pirates.GetTableData(9003));
		}

		[Fact]
		public void TableT_RejectsDuplicatesAndKeepsTokenRules()
		{
			// A repeated key rejects the row and fails the table's load.
			var pirates = new T_MonsterPirateInfo();
			// The third row repeats key 1, so LoadFrom returns false, and the first row's "A" is
			// the one kept.
			Assert.False(pirates.LoadFrom(Reader("1\tA", "2\tB", "1\tC")));
			Assert.Equal("A", pirates.GetTableData(1).MonsterName);

			// Through GameDataT: a missing file or a file without "[Table]" fails the load.
			string root = Path.Combine(Path.GetTempPath(), "guildtables-" + Guid.NewGuid().ToString("N"));
			try
			{
				Assert.False(GD_Monster.Instance.Load(root));
				// GD_Monster reads ndt/common/common_monster_pirate_info.txt under the root it is
				// given.
				string file = Path.Combine(root, "ndt", "common", "common_monster_pirate_info.txt");
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllText(file, "[Other]\n1\tA\n");
				Assert.False(GD_Monster.Instance.Load(root));
				File.WriteAllText(file, "[Table]\n1\tA\n2\tB\n2\tC\n");
				Assert.False(GD_Monster.Instance.Load(root));
			}
			finally
			{
				Directory.Delete(root, true);
			}

			// A token count that doesn't fill its groups leaves those fields at their defaults and
			// keeps the row; tokens are split on anything but numbers and names.
			var build = new T_Guild_BuildInfo();
			// Only the final cell, 5;2, fills a whole group, giving research kind 5 at level 2.
			// LoadFrom still returns true.
			Assert.True(build.LoadFrom(Reader("7\tX\tX\t1\t3\t10,1,2,3\t0\t\t0\t0\t0\t1\t5;2")));
			var row = build.GetTableData(7);
			Assert.Equal((0, 0, 0, 0), (row.SIZE_X, row.SIZE_Y, row.sRESOURCE[0].TOTALRESOURCE, row.sCONDITION_BUILD[0].GUILDBUILD_KIND));
			Assert.Equal((5, 2), (row.sCONDITION_RESEARCH[0].RESEARCH_KIND, row.sCONDITION_RESEARCH[0].RESEARCH_LEVEL));
		}
	}
}
