/*
 * Checks the item, craft material and appearance, term equipment, inventory filter, tier colour
 * and booty tables against small data files and hand-built rows. It covers lookups by kind and by
 * secondary keys, values derived from cells, parsing of compound cells, and what each table does
 * with a repeated kind. The tables are shared singletons, so a test that needs a clean table
 * clears it first. Tests that read buff elements call LoadBuffs before loading items or materials.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using DEFINE;
using NLibCs;
using Recycler;
using UnityEngine;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	/// <summary>
	/// Tests in the "Game" collection do not run in parallel with each other, which matters because
	/// they all fill and clear the same singleton tables.
	/// </summary>
	[Collection("Game")]
	public class ItemTableTests
	{
		/// <summary>
		/// Asserting the row counts makes a changed buff or stat data file fail here, before any
		/// later lookup returns a confusing null.
		/// </summary>
		static void LoadBuffs()
		{
			Assert.Equal(3, Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance));
			Assert.Equal(3, Load<NrStatDefineDataInfo>("statdefine.ndt", TableStatDefineInfo.Instance));
		}

		/// <summary>
		/// Only kind, type, use type, value1, tier and start skill vary; every other cell is fixed.
		/// value1 is an object so a test can pass either a number or an empty string.
		/// </summary>
		static NrItemDataInfo Item(int kind, int type, int useType, object value1, int tier = 0, string startSkill = "")
		{
			return Row<NrItemDataInfo>(kind, "ITEM", 0, type, useType, value1, 0, 0, 0, 0, 0, tier, startSkill);
		}

		[Fact]
		public void Items_LoadAndLookUp()
		{
			LoadBuffs();
			var items = TableItemInfo.Instance;
			Assert.Equal(6, Load<NrItemDataInfo>("item.ndt", items));
			// With two arguments, Get reads group 5000 by index: index 1 is item 5000 and index 2
			// is item 5001. A missing index or group gives null and does not throw.
			Assert.Equal(5000, items.Get(5000, 1).itemKind);
			Assert.Equal(5001, items.Get(5000, 2).itemKind);
			Assert.Null(items.Get(5000, 3));
			Assert.Null(items.Get(4000, 1));
			// Items can also be found by craft material kind, ticket type and item type. Material
			// kind 300 has no item and gives null.
			Assert.Equal(8000, items.GetFromCraftMaterialKind(301).itemKind);
			Assert.Null(items.GetFromCraftMaterialKind(300));
			Assert.Equal(7000, items.GetFromItemTicketType(GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM).itemKind);
			Assert.Equal(9000, items.GetFromItemType(GameDefine.eITEM_TYPE.ITEM_TYPE_LORDTITLE).itemKind);
			// Buff items hold their buff list in the value1 column and keep itemvalue1 at 0.
			Assert.Null(items.GetFromBuffStatKind(3));
			// Any value below every type-2 limit gives kind 0, not null.
			Assert.Equal(5000, items.GetItemByAddingTypeAndLimitValue(2, 15));
			Assert.Equal(0, items.GetItemByAddingTypeAndLimitValue(2, 5));

			var accel = items.Get(5000);
			// A single tuple compare checks the volume text, the atlas path and the tier together.
			Assert.Equal(("5m", "UI/Atlas/Atlas_Icon_Item", 1), (accel.GetItemVolumnText(), accel.GetAtlasName_DelegationShop(), accel.GetItemTier()));
			Assert.False(accel.CanUseInInventory() || accel.CanMultiUseInInventory());
			// The accel time comes back negated. The patched row below has value1 7200 and gives
			// -7200.
			Assert.Equal(-300f, accel.GetAccelSecond());
			Assert.True(accel.visibletooltip);

			var buff = items.Get(6000);
			// A buff item's skill kind and level are set while itemvalue1 stays 0, so
			// GetFromBuffStatKind finds nothing for it.
			Assert.Equal((0, 12, 3), (buff.itemvalue1, buff.skillkind, buff.skilllevel));
			Assert.Equal(new[] { 101, 102 }, buff.buffElems.Select(e => e.uid));
			Assert.True(buff.CanUseInInventory() && !buff.CanMultiUseInInventory() && buff.IsDefaultOneInventory());
			Assert.Equal(0f, buff.GetAccelSecond());
			var elems = new List<NrBuffElemInfo>();
			// GetBuffElems fills the list passed by ref and reports success. Item 9000 has a buff
			// element of its own, yet the call returns false for it, so the result does not follow
			// from buffElems alone.
			Assert.True(items.GetBuffElems(6000, ref elems));
			Assert.Equal(2, elems.Count);
			Assert.False(items.GetBuffElems(9000, ref elems));
			Assert.Equal(new[] { 103 }, items.Get(9000).buffElems.Select(e => e.uid));

			var ticket = items.Get(7000);
			Assert.True(ticket.IsTicketType() && ticket.IsTerm() && ticket.CanUseInInventory());
			Assert.False(ticket.CanMultiUseInInventory());
			var material = items.Get(8000);
			Assert.True(material.CanUseInInventory() && material.CanMultiUseInInventory());
			Assert.Equal("UI/Atlas/Atlas_Icon_Material", material.GetAtlasName_DelegationShop());
			// For item 9000 the expiry test flips between 9 and 10.
			Assert.False(items.Get(9000).IsExpiredBuff(9));
			Assert.True(items.Get(9000).IsExpiredBuff(10));

			// Run-time patch: a known kind is replaced, a new one added; Add keeps the first row.
			ITableRtPatch patch = items;
			// Update on a kind that is already loaded swaps in the new row in place, so Get(5000,
			// 2) now reads the new value1.
			patch.Update(Item(5001, 1, 6, 7200, 2));
			Assert.Equal(-7200f, items.Get(5000, 2).GetAccelSecond());
			// Update on an unknown kind adds it as the next index, 3, of group 5000.
			patch.Update(Item(5002, 1, 6, 60, 3));
			Assert.Equal(5002, items.Get(5000, 3).itemKind);
			items.Add(Item(5000, 1, 6, 1, 1));
			// Add with a kind that is already present leaves the first object in place;
			// Assert.Same checks it is the same object.
			Assert.Same(accel, items.Get(5000));
			// The adding type picks the highest limit at or below the value, whatever the order of adding.
			items.Add(Row<NrItemDataInfo>(4999, "ACCEL_1M", 1, 1, 6, 60, 5, 0, 0, 0, 0, 1, "", "icon_accel", "1m", "ITEM_INST_4999", "", "Atlas_Icon_Item", 1, 1, 1, 0, "-", "-", 2, 0));
			// The answer stays 5000 after 4999 is added later, so the adding order does not change
			// which item is chosen.
			Assert.Equal(5000, items.GetItemByAddingTypeAndLimitValue(2, 15));
		}

		/// <summary>
		/// These rows are built directly and never added to a table, so the use rules here come
		/// from each row's own cells.
		/// </summary>
		[Fact]
		public void Items_UseRulesAndStartSkill()
		{
			var eventTicket = (int)GameDefine.eITEM_USE_TYPE.EVENT_TICKET_USE;
			var package = Item((int)GameDefine.eITEM_TICKET_TYPE.ITEM_PACKAGE_TYPE1_1, 4, eventTicket, 0);
			Assert.True(package.CanUseInInventory() && package.CanMultiUseInInventory());
			// With use type EVENT_TICKET_USE, a value1 of 0 cannot be used but the
			// FACILITY_POLICTICAL ticket type can, so value1 decides this case.
			Assert.False(Item(7100, 4, eventTicket, 0).CanUseInInventory());
			Assert.True(Item(7101, 4, eventTicket, (int)GameDefine.eTICKET_TYPE.TICKET_TYPE_FACILITY_POLICTICAL).CanUseInInventory());
			var orderBox = Item(7102, 4, 0, (int)GameDefine.eTICKET_TYPE.TICKET_TYPE_FACILITY_ORDERBOX);
			// The order box cannot be used singly but can be multi-used, so the two checks are
			// independent.
			Assert.True(!orderBox.CanUseInInventory() && orderBox.CanMultiUseInInventory());
			Assert.True(Item(5100, 1, 6, (int)GameDefine.eTICKET_TYPE.TICKET_TYPE_CASH_HERORECRUIT).CanMultiUseInInventory());
			// A row with BENEFIT_TICKET_USE has no accel time even though its value1 is 300.
			Assert.Equal(0f, Item(5101, 1, (int)GameDefine.eITEM_USE_TYPE.BENEFIT_TICKET_USE, 300).GetAccelSecond());

			var title = Item(9100, 9, 0, "");
			// A type-9 row with an empty value1 counts as expired at 0, while a type-1 row does
			// not.
			Assert.True(title.IsExpiredBuff(0));
			Assert.False(Item(9101, 1, 0, 0).IsExpiredBuff(0));
			// With value1 3, IsSelfConsumable(3) is true and IsSelfConsumable(2) is false.
			Assert.True(Item(9102, 7, 0, 3).IsSelfConsumable(3));
			Assert.False(Item(9102, 7, 0, 3).IsSelfConsumable(2));

			// A start skill of "12:3" on this otherwise minimal row throws while the row is built,
			// so no row is returned.
			Assert.Throws<IndexOutOfRangeException>(() => Item(1, 1, 0, 0, 0, "12:3"));
		}

		[Fact]
		public void CraftTables_LoadAndLookUp()
		{
			LoadBuffs();
			var looks = TableCraftEquipmentAppearanceInfo.Instance;
			Assert.Equal(2, Load<NrCraftEquipmentAppearanceInfo>("craftappearance.ndt", looks));
			// The name key depends on both arguments. With the second argument at 5, a first
			// argument of 7 gives EQUIP_HAT5 and 1 gives EQUIP_HAT3.
			Assert.Equal("EQUIP_HAT5", looks.Get(201).GetNameKey(7, 5));
			Assert.Equal("EQUIP_HAT3", looks.Get(201).GetNameKey(1, 5));
			Assert.Equal(("icon_sail", "Atlas_Equip"), (looks.Get(202)._iconName, looks.Get(202)._atlasName));
			// An unknown appearance kind gives 0, not an exception.
			Assert.Equal(12, looks.GetShipEquipKind(202));
			Assert.Equal(0, looks.GetShipEquipKind(999));

			var mats = TableCraftEquipmentMaterialInfo.Instance;
			Assert.Equal(3, Load<NrCraftEquipmentMaterialnfo>("craftmaterial.ndt", mats));
			// The kinds are sorted before comparing because the order of GetAllByType is not
			// asserted. An unknown type gives an empty sequence, not null.
			Assert.Equal(new[] { 301, 302 }, mats.GetAllByType(1).Select(m => m._materialKind).OrderBy(k => k));
			Assert.Empty(mats.GetAllByType(9));
			// The check holds in both directions between 301 and 303. It is false for the same
			// kind, for an unknown kind and for kind 0.
			Assert.True(mats.IsSameBuffMaterial(302, 301));
			Assert.True(mats.IsSameBuffMaterial(303, 301));
			Assert.True(mats.IsSameBuffMaterial(301, 303));
			Assert.False(mats.IsSameBuffMaterial(301, 301));
			Assert.False(mats.IsSameBuffMaterial(301, 999));
			Assert.False(mats.IsSameBuffMaterial(0, 301));

			// Material 301: slot 1 "101", slot 2 empty, slot 3 "101:x:102:999:0".
			var m301 = mats.Get(301);
			Assert.Equal((short)201, m301._appearanceKind);
			Assert.Equal(("MATERIAL_DESC_301", 302, 1), (m301._desc, m301._nextCombineMaterialKind, m301._grade));
			// Six slots always exist even when only some cells are filled. GetBuffInfo numbers
			// them from 1, so 0 and 7 give null.
			Assert.Equal(6, m301.buffElemPerSlots.Count);
			Assert.Equal(101, m301.GetBuffInfo(1).uid);
			Assert.Null(m301.GetBuffInfo(2));
			// Slot 3 holds several ids. The min lookup gives 101 and the max lookup gives 102.
			Assert.Equal(101, m301.GetMinBuffInfo(3).uid);
			Assert.Equal(102, m301.GetMaxBuffInfo(3).uid);
			Assert.Null(m301.GetBuffInfo(7));
			Assert.Null(m301.GetBuffInfo(0));

			// The list starts with a null entry. After the call it holds exactly 101 and 102, so
			// the list is replaced, not appended to. Slot index 2 here reads the same ids as
			// GetBuffInfo(3), so this method counts slots from 0.
			var elems = new List<NrBuffElemInfo> { null };
			Assert.True(mats.GetBuffElems(301, 2, ref elems));
			Assert.Equal(new[] { 101, 102 }, elems.Select(e => e.uid));
			// Failing calls, for slot 6 or an unknown material, return false and leave the list as
			// the last successful call filled it.
			Assert.False(mats.GetBuffElems(301, 6, ref elems));
			Assert.False(mats.GetBuffElems(999, 0, ref elems));
			Assert.Equal(2, elems.Count);

			// 101 is a percentage of stat 3 for target type 1 (sign flipped), levels 100, 200~300.
			m301.GetBuffValueAndUnit(3, 2, true, out var value, out var unit);
			// Following the comment above, level 2 spans 200~300. Passing true gives the 300 end
			// as -3 %, and false gives the 200 end as -2 %.
			Assert.Equal((-3.0, "%"), (value, unit));
			m301.GetBuffValueAndUnit(3, 2, false, out value, out unit);
			Assert.Equal((-2.0, "%"), (value, unit));
			m301.GetMinBuffValueAndUnit(1, out value, out unit);
			Assert.Equal((-1.0, "%"), (value, unit));
			// 102 is a basis-point value of stat 7.
			mats.Get(302).GetMinBuffValueAndUnit(2, out value, out unit);
			Assert.Equal((0.1, ""), (value, unit));
			// Slot 2 of material 301 is empty, so the min lookup dereferences null.
			Assert.Throws<NullReferenceException>(() => m301.GetMinBuffValueAndUnit(2, out value, out unit));
		}

		[Fact]
		public void EquipmentTables_LoadAndLookUp()
		{
			// This test loads no buff tables; none of these tables needs them.
			var terms = TableTermEquipmentInfo.Instance;
			Assert.Equal(2, Load<NrTermEquipmentInfoData>("termequipment.ndt", terms));
			var t = terms.Get(401);
			Assert.Equal((1, 3, 2, 86400, "TERM_DESC_401", "icon_term401"), (t.Part, t.Tier, t.Slot, t.Time, t.DescKey, t.Icon));
			// FixOption is read from a colon-separated cell. Row 402 has no options, an empty
			// array.
			Assert.Equal(new[] { 301, 302 }, t.FixOption);
			Assert.True(t.UseChat);
			Assert.Empty(terms.Get(402).FixOption);
			Assert.False(terms.Get(402).UseChat);
			// An unknown term kind gives skin kind 0.
			Assert.Equal(11, terms.GetSkinKind(401));
			Assert.Equal(0, terms.GetSkinKind(999));

			var filters = TableInventoryFilterInfo.Instance;
			Assert.Equal(4, Load<NrInventoryFilterData>("inventoryfilter.ndt", filters));
			// Filters come back in index order. A missing index gives the text "" and a missing
			// filter gives the value 0, with no exception in either case.
			Assert.Equal(new[] { 0, 1, 2 }, filters.GetFilters(1).Select(f => f.Index));
			Assert.Equal("FILTER_ALL", filters.GetFilterText(1, 0));
			Assert.Equal("FILTER_ITEM_2", filters.GetFilterText(1, 2));
			Assert.Equal(5, filters.GetFilterValue(1, 1));
			Assert.Equal(10, filters.GetFilterValue(3, 0));
			Assert.Equal("", filters.GetFilterText(1, 3));
			Assert.Equal(0, filters.GetFilterValue(2, 0));

			var tiers = TableTierColorInfo.Instance;
			Assert.Equal(2, Load<NrTierColorInfo>("tiercolor.ndt", tiers));
			var tier1 = tiers.Get(1);
			// The colour cells hold 0–255 components scaled to 0–1, so 128 becomes 128/255.
			Assert.Equal(new Color(1f, 128 / 255f, 0f), tier1.ColorValue);
			Assert.Equal(new Color(0f, 1f, 0f), tier1.TextColorValue);
			Assert.Equal(KIND_OBJ.FX_UI_Equipment_Grade8, tier1.EffectValue);
			// The boolean picks the territory effect when true and the field effect when false.
			Assert.Equal(KIND_OBJ.FX_Field_ShipFigurehead_08, tier1.GetFigureheadEffectKind(false));
			Assert.Equal(KIND_OBJ.FX_Territory_ShipFigurehead_08, tier1.GetFigureheadEffectKind(true));
			// Tier 2: empty colour (white), unknown effect names, empty field effect.
			var tier2 = tiers.Get(2);
			Assert.Equal(Color.white, tier2.ColorValue);
			Assert.Equal(new Color(0f, 0f, 1f), tier2.TextColorValue);
			Assert.Equal(KIND_OBJ.Empty, tier2.EffectValue);
			Assert.Equal(KIND_OBJ.Empty, tier2.GetFigureheadEffectKind(false));
			Assert.Equal(KIND_OBJ.Empty, tier2.GetFigureheadEffectKind(true));
			Assert.Null(tiers.Get(3));

			var booty = TableBootyInfo.Instance;
			Assert.Equal(2, Load<NrBootyInfoData>("booty.ndt", booty));
			var b1 = booty.Get(1);
			Assert.Equal((3600, 50), (b1.GetNeedTime, b1.GetPer));
			// Gold is listed per step: step 1 needs 100 and step 2 needs 250. A step past the end
			// gives -1.
			Assert.Equal(100, b1.GetNeedGold(1));
			Assert.Equal(250, b1.GetNeedGold(2));
			Assert.Equal(-1, b1.GetNeedGold(3));
			Assert.Equal(300, booty.Get(2).GetNeedGold(1));
			Assert.Null(booty.Get(3));
		}

		[Fact]
		public void Rows_CompoundCellsAndDuplicateKeys()
		{
			LoadBuffs();
			// An empty slot keeps its place: slot 2 is read as slot 2, not moved to slot 1.
			var mat = Row<NrCraftEquipmentMaterialnfo>(310, 1, 201, "", "102", "", "", "", "", "d", "m", 0, 1);
			Assert.Null(mat.GetBuffInfo(1));
			Assert.Equal(102, mat.GetBuffInfo(2).uid);
			Assert.Equal(0, mat._nextCombineMaterialKind);

			// An empty part between colons is skipped, so "1::2" gives {1, 2}. A non-number such
			// as "x" throws.
			Assert.Equal(new[] { 1, 2 }, Row<NrTermEquipmentInfoData>(1, 0, 0, 0, "1::2").FixOption);
			Assert.ThrowsAny<FormatException>(() => Row<NrTermEquipmentInfoData>(1, 0, 0, 0, "1:x"));
			// A booty cell that repeats its first value throws ArgumentException, and an empty
			// cell throws ArgumentOutOfRangeException.
			Assert.Throws<ArgumentException>(() => Row<NrBootyInfoData>(1, "(1:10);(1:20)"));
			Assert.Throws<ArgumentOutOfRangeException>(() => Row<NrBootyInfoData>(1, ""));

			// Appearance: the last row of a kind wins. Booty: the first one. Term equipment refuses it.
			var looks = TableCraftEquipmentAppearanceInfo.Instance;
			// Each singleton is cleared because earlier tests may have loaded rows of the same
			// kind.
			looks.Clear();
			looks.Add(Row<NrCraftEquipmentAppearanceInfo>(201, 7, 1, "a", "OLD1"));
			looks.Add(Row<NrCraftEquipmentAppearanceInfo>(201, 7, 1, "b", "NEW1"));
			Assert.Equal(1, looks.Count());
			Assert.Equal("NEW1", looks.Get(201).GetNameKey(0, 0));
			var booty = TableBootyInfo.Instance;
			booty.Clear();
			booty.Add(Row<NrBootyInfoData>(1, "(1:10)"));
			booty.Add(Row<NrBootyInfoData>(1, "(1:20)"));
			// Booty keeps the first row of kind 1, so the gold stays 10.
			Assert.Equal(10, booty.Get(1).GetNeedGold(1));
			var terms = TableTermEquipmentInfo.Instance;
			terms.Clear();
			terms.Add(Row<NrTermEquipmentInfoData>(5, 0, 0, 0, ""));
			// Term equipment throws on the second Add of kind 5 instead of keeping either row.
			Assert.Throws<ArgumentException>(() => terms.Add(Row<NrTermEquipmentInfoData>(5, 0, 0, 0, "")));
		}
	}
}
