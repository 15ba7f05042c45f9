/*
 * Checks the buff and stat tables against small .ndt fixtures read with Load, and against rows
 * built cell by cell with Row: lookups by key, derived flags, per-level quantities, buff units,
 * printed stat strings and how repeated keys are kept. Every table is a shared static Instance, so
 * the class sits in the "Game" collection, whose tests xUnit runs one at a time, and each test
 * loads what it reads instead of relying on another test's state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BaseTable;
using DEFINE;
using GameLogic.BuffEx;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class BuffTableTests
	{
		/// <summary>
		/// Requires three rows; elements 101, 102 and 103 are what the tests below pick apart, and
		/// other tables' rows are compared against these same objects.
		/// </summary>
		static TableBuffElemInfo LoadElems()
		{
			Assert.Equal(3, Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance));
			return TableBuffElemInfo.Instance;
		}

		[Fact]
		public void BuffElements_LoadAndMakeBuffUnits()
		{
			var table = LoadElems();
			var pct = table.Get(101);
			Assert.Equal(1, pct.targetType);
			Assert.Equal((int)GameDefine.eBUFF_OWNER_TYPE.BUFF_ITEM_EQUIPMENT, pct.owner);
			Assert.Equal(new[] { 3, 5 }, pct.statKinds);
			Assert.True(pct.isPercentage && !pct.isBPValue && pct.isRangedData && pct.isMultiKind);
			Assert.Equal(3, pct.statDefineId);
			Assert.Equal(3, pct.levelDataCount);
			// Level 1 gives 100, and passing true scales it by 1/10000 to 0.01; the level 2
			// maximum of 300 equals that level's quantity 200 plus its range 100. Levels are
			// 1-based: level 4 yields 0 and level 0 has no data.
			Assert.Equal(100, pct.MakeQuantity(1));
			Assert.Equal(0.01, pct.MakeQuantity(1, true), 10);
			Assert.Equal(300, pct.MakeQuantity_Max(2));
			Assert.Equal(0, pct.MakeQuantity(4));
			Assert.False(pct.GetLevelData(0, out _));
			Assert.True(pct.GetLevelData(2, out var lv2));
			Assert.Equal((200.0, 100.0, 100), (lv2.quantity, lv2.range, lv2.rangeSnap));

			// One unit per stat kind, in order, each sharing the element's buffProperty; a
			// percentage element puts the quantity into percentage and leaves value at 0.
			var units = new BuffRef.BUFFS();
			pct.MakeBuffUnits(2, ref units);
			Assert.Equal(new[] { 3, 5 }, units.Select(u => u.kind));
			Assert.All(units, u => Assert.Same(pct.buffProperty, u.property));
			Assert.All(units, u => Assert.Equal((200.0, 0.0), (u.percentage, u.value)));
			Assert.Equal(101, pct.buffProperty.uid);

			// Element 102 is the reverse of 101: its level 3 unit carries 0.25 in value and
			// nothing in percentage.
			var bp = table.Get(102);
			Assert.Equal(0, bp.targetType);
			Assert.Equal((int)GameDefine.eBUFF_OWNER_TYPE.BUFF_ARSENAL, bp.owner);
			Assert.True(bp.isBPValue && !bp.isPercentage && !bp.isRangedData);
			Assert.True(table.MAKE_BUFF_UNIT(102, 3, out var unit));
			Assert.Equal((7, 0.0), (unit.kind, unit.percentage));
			Assert.Equal(0.25, unit.value, 10);

			// Element 103's minimum is 0 at level 1 and 50 at level 2, and the minimum without a
			// level matches level 2.
			var flat = table.Get(103);
			Assert.Equal(0, flat.owner);
			Assert.Equal(new[] { 0 }, flat.statKinds);
			Assert.Equal(2, flat.levelDataCount);
			Assert.Equal(50, flat.GetMinimumQuantity());
			Assert.Equal(0, flat.GetMinimumQuantityByLevel(1));
			Assert.Equal(50, flat.GetMinimumQuantityByLevel(2));

			// These take stat kinds, not uids: 7 is element 102's unit kind, 5 one of element
			// 101's kinds, and 99 matches none.
			Assert.True(table.IsBpValue(7));
			Assert.False(table.IsBpValue(3));
			Assert.True(table.IsPercent(5));
			Assert.False(table.IsPercent(7));
			Assert.False(table.IsPercent(99));
			// A missing uid still hands back a non-null unit, and the failed MAKE_BUFF_UNITS
			// empties a list that held the two units made above.
			Assert.False(table.MAKE_BUFF_UNIT(999, 1, out var none));
			Assert.NotNull(none);
			Assert.False(table.MAKE_BUFF_UNITS(999, 1, ref units));
			Assert.Empty(units);
		}

		[Fact]
		public void BuffElement_LevelCellsAndSnapSuffix()
		{
			// Level cells read "quantity@snap" or "low~high@snap": range is high minus low and the
			// snap is 100 without "@", so "30~40" gives (30, 10, 100). The empty cell between
			// levels is skipped, so only three levels exist; "SYSTEM" maps to the cheat owner.
			var cells = new List<string> { "5", "1", "0", "0", "SYSTEM", "-", "9", "PERCENT", "10@1000", "10~20@1000", "", "30~40" };
			cells.AddRange(Enumerable.Repeat("", 32 - 4));
			cells.Add("9");
			var info = Row<NrBuffElemInfo>(cells.ToArray());

			Assert.Equal((int)GameDefine.eBUFF_OWNER_TYPE.BUFF_SYSTEM_CHEAT, info.owner);
			Assert.Equal(9, info.statDefineId);
			Assert.Equal(3, info.levelDataCount);
			var want = new[] { (10.0, 0.0, 1000), (10.0, 10.0, 1000), (30.0, 10.0, 100) };
			for (int level = 1; level <= 3; ++level)
			{
				Assert.True(info.GetLevelData(level, out var d));
				Assert.Equal(want[level - 1], (d.quantity, d.range, d.rangeSnap));
			}
		}

		[Fact]
		public void BuffTables_LoadAndLookUp()
		{
			// Elements load first, since package 2's element must be the very object held by
			// TableBuffElemInfo.
			LoadElems();
			Assert.Equal(2, Load<NrTableBuffNameInfo>("buffname.ndt", TableBuffName.Instance));
			Assert.Equal("BUFF_DESC_102", TableBuffName.Instance.Get(102).desc);
			Assert.Null(TableBuffName.Instance.Get(999));

			Assert.Equal(2, Load<NrBuffPackageDataInfo>("buffpackage.ndt", TableBuffPackageInfo.Instance));
			var pkg = TableBuffPackageInfo.Instance.Get(1);
			Assert.Equal((2, 3, 60), (pkg.contentType, pkg.operationType, pkg.activeOperationMin));
			Assert.Equal(new[] { 101, 102 }, pkg.buffElems.Select(e => e.uid));
			// Starting with one null shows that a missing package returns false and leaves the
			// list untouched, while a found one replaces its contents.
			var elems = new List<NrBuffElemInfo> { null };
			Assert.False(TableBuffPackageInfo.Instance.GetBuffElems(9, ref elems));
			Assert.Single(elems);
			Assert.True(TableBuffPackageInfo.Instance.GetBuffElems(2, ref elems));
			Assert.Same(TableBuffElemInfo.Instance.Get(103), Assert.Single(elems));

			Assert.Equal(2, Load<NrBuffPaymentInfo>("buffpayment.ndt", TableBuffPaymentInfo.Instance));
			Assert.Equal(5002, TableBuffPaymentInfo.Instance.Get(102).itemKind);
			Assert.Equal(2, Load<NrBuffBlessInfo>("buffbless.ndt", TableBuffBlessInfo.Instance));
			Assert.Equal(new[] { 11, 12 }, TableBuffBlessInfo.Instance.Get(1).itemkinds);

			Assert.Equal(2, Load<NrCityBuffInfo>("citybuff.ndt", TableCityBuffInfo.Instance));
			var city = TableCityBuffInfo.Instance;
			// Item kind 6002 is among kind 1's positions and maps back to kind 1; 6003 maps to
			// kind 2 and 0 to none.
			Assert.Equal(new[] { 6001, 6002 }, city.GetByKind(1).City_Buff_Position);
			Assert.Equal("atlas_city", city.GetByKind(1).City_Buff_Atlasname);
			Assert.Equal(1, city.GetCityBuffKindByItemKind(6002).City_Buff_Kind);
			Assert.Equal(2, city.GetCityBuffKindByItemKind(6003).City_Buff_Kind);
			Assert.Null(city.GetCityBuffKindByItemKind(0));
			Assert.True(city.GetHasCityBuffPosition(1, 6001));
			Assert.False(city.GetHasCityBuffPosition(2, 6001));

			// Duplicate keys: the keyed-first tables keep the first row, the others refuse it.
			var first = TableBuffElemInfo.Instance.Get(101);
			TableBuffElemInfo.Instance.Add(101, new NrBuffElemInfo());
			Assert.Same(first, TableBuffElemInfo.Instance.Get(101));
			Assert.Throws<ArgumentException>(() => TableBuffPaymentInfo.Instance.Add(101, new NrBuffPaymentInfo()));
			Assert.Throws<ArgumentException>(() => city.Add(1, new NrCityBuffInfo()));
		}

		[Fact]
		public void StatTables_LoadAndPrintValues()
		{
			// Pins the culture so the group and decimal separators read "1,234.5" on any machine.
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal(3, Load<NrStatDataInfo>("stat.ndt", TableStatInfo.Instance));
			Assert.Equal("STAT_COOLDOWN", TableStatInfo.Instance.Get(5).statName);
			Assert.Null(TableStatInfo.Instance.Get(4));
			Assert.Equal(3, Load<NrStatDefineDataInfo>("statdefine.ndt", TableStatDefineInfo.Instance));
			var attack = TableStatDefineInfo.Instance.Get(3);
			var cooldown = TableStatDefineInfo.Instance.Get(5);
			Assert.Equal(5001, TableStatDefineInfo.Instance.Get(7).connect_item_kind);

			// Attack is negated only when the second argument is 1; cooldown is negated by
			// default.
			Assert.Equal(10, attack.GetPrintedValue(10));
			Assert.Equal(-10, attack.GetPrintedValue(10, 1));
			Assert.Equal(-10, cooldown.GetPrintedValue(10));

			// With the third argument true, 12345 shows as 1.23 (divided by 10000); with the
			// fourth true, 123450 shows as 1,234.5% (divided by 100).
			Assert.Equal("1.23", attack.GetPrintedString(12345, 0, true));
			Assert.Equal("1,234.5%", attack.GetPrintedString(123450, 0, false, true));
			Assert.Equal("-5", cooldown.GetPrintedString(5));

			// The munition form also divides by 100 but drops trailing zeros, and unlike
			// GetPrintedString it leaves cooldown positive.
			Assert.Equal("12%", attack.GetPrintedStringForMunition(1200, 0, false, true));
			Assert.Equal("12.5%", attack.GetPrintedStringForMunition(1250, 0, false, true));
			Assert.Equal("12.34%", cooldown.GetPrintedStringForMunition(1234, 0, false, true));
			Assert.Equal("1.23", cooldown.GetPrintedStringForMunition(12345, 0, true));
		}

		[Fact]
		public void CommonSkills_OneEntryPerLevel()
		{
			var elems = LoadElems();
			const int kind = 9101;
			var table = TableCommonSkillInfo.Instance;
			table.Add(new NrCommonSkillDataInfo { skillKind = kind, skillLevel = 1, buffUnits = { elems.Get(101) } });
			table.Add(new NrCommonSkillDataInfo { skillKind = kind, skillLevel = 2 });
			table.Add(new NrCommonSkillDataInfo { skillKind = kind, skillLevel = 1, buffUnits = { elems.Get(102) } });

			// Reflection reads the stored per-kind list itself: the repeated level 1 replaced the
			// first in place, so two entries remain in level order and level 1 carries 102.
			var dic = (Dictionary<int, List<NrCommonSkillDataInfo>>)typeof(TableCommonSkillInfo)
				.GetField("_dicCSInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(table);
			var list = dic[kind];
			Assert.Equal(new short[] { 1, 2 }, list.Select(i => i.skillLevel));
			Assert.Equal(new[] { 102 }, list[0].buffUnits.Select(e => e.uid));
		}
	}
}
