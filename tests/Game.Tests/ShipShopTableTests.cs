/*
 * Tests that load shipped ndt files through the shared loader into singleton tables, then check
 * lookups, null results for unknown keys, parsing of compound cells and how each table treats a
 * duplicate key. The Load and Row helpers come from TestPaths. Buff elements are loaded before
 * ship upgrades because upgrade lookups are compared by reference with the buff table's own
 * entries. The tables are process-wide singletons, so each test loads what it reads. The Game
 * collection keeps these tests from running in parallel with others that share those instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using DEFINE;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	[Collection("Game")]
	public class ShipShopTableTests
	{
		/// <summary>
		/// Pairs each stat-kind accessor with the suffix its enum name must end in. The ship test
		/// builds the expected name from this suffix and the ship class, so kind 3 with
		/// GetArmorStatKind must give BATTLE_SHIP_GUNSHIP_ARMOR.
		/// </summary>
		static readonly (Func<NrShipDataInfo, GameDefine.eBUFF_STAT_KIND> get, string stat)[] StatKinds =
		{
			(s => s.GetUpgradePointStatKind(), "UPGRADE_POINT"),
			(s => s.GetGunPowerShipStatKind(), "GUNPOWER_SHIP"),
			(s => s.GetGunPowerTroopStatKind(), "GUNPOWER_TROOP"),
			(s => s.GetFireSpeedStatKind(), "FIRESPEED"),
			(s => s.GetArmorStatKind(), "ARMOR"),
			(s => s.GetMaxDuranceStatKind(), "MAX_ENDURANCE"),
			(s => s.GetCabinStatKind(), "CABIN"),
			(s => s.GetTurningAbilityStatKind(), "TURNINGABILITY"),
			(s => s.GetCaptivityStatKind(), "CAPACITY"),
			(s => s.GetCaptivityGunPowderStatKind(), "CAPACITY_GUNPOWDER"),
		};

		[Fact]
		public void Ships_LoadUpgradesResetAndStatKinds()
		{
			// Each Load returns the number of rows read.
			Assert.Equal(3, Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance));
			Assert.Equal(3, Load<NrShipDataInfo>("ship.ndt", TableShipInfo.Instance));
			var ships = TableShipInfo.Instance;
			var armor = ships.Get(1);
			Assert.Equal(("SHIP_NAME_1", "SHIP_A1", 2.5f), (armor.strName, armor.shipCode, armor.turningRadius));
			// upgradeKindGroup has 12 slots, and unused slots stay 0.
			Assert.Equal(new[] { 3, 0, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, armor.upgradeKindGroup);
			Assert.Equal((1001, (short)2), (armor.skillKind, armor.skillLevel));
			Assert.Equal((30, 3600L, 100, 3), (armor.recoveryGold, armor.autorecovery_time, armor.figurehead_unequip_gold, armor.shipUpgradeItemMaxLevel));
			// Ship 2 has no skill, so both its kind and its level read as zero.
			Assert.Equal((0, (short)0), (ships.Get(2).skillKind, ships.Get(2).skillLevel));
			Assert.Equal(4, ships.Get(2).upgradeKindGroup[0]);
			// An unknown id gives null rather than throwing.
			Assert.Null(ships.Get(99));

			// Ship kinds 1 to 3 map to the three classes, and every accessor must name its class.
			// For example, kind 2 with GetCabinStatKind gives BATTLE_SHIP_TRANSPORTSHIP_CABIN.
			var classes = new[] { (1, "ARMORSHIP"), (2, "TRANSPORTSHIP"), (3, "GUNSHIP") };
			foreach (var (kind, cls) in classes)
				foreach (var (get, stat) in StatKinds)
					Assert.Equal("BATTLE_SHIP_" + cls + "_" + stat, get(ships.Get(kind)).ToString());
			// With no row data set, every accessor returns ZERO.
			Assert.All(StatKinds, k => Assert.Equal(GameDefine.eBUFF_STAT_KIND.ZERO, k.get(new NrShipDataInfo())));

			Assert.Equal(4, Load<NrShipUpgradeDataInfo>("shipupgrade.ndt", TableShipUpgradeInfo.Instance));
			var up = TableShipUpgradeInfo.Instance;
			// Get with only a kind returns the same instance as level 1. A level past those loaded
			// (3 for kind 3) gives null, and so does a level a kind lacks (2 for kind 7).
			Assert.Equal(1, up.Get(3).level);
			Assert.Same(up.Get(3), up.Get(3, 1));
			Assert.Equal(2, up.Get(3, 2).level);
			Assert.Null(up.Get(3, 3));
			Assert.Null(up.Get(7, 2));
			Assert.Null(up.Get(99, 1));
			// GetGroup yields kinds 3 then 7 for group 1, and an empty sequence, not null, for an
			// unknown group.
			Assert.Equal(new[] { 3, 7 }, up.GetGroup(1).Select(u => u.kind));
			Assert.Empty(up.GetGroup(9));

			// The list is seeded with a null entry to show that a failed lookup leaves it
			// untouched. Each successful call replaces its contents rather than appending, so the
			// null is gone after the next call.
			var elems = new List<NrBuffElemInfo> { null };
			Assert.False(up.GetBuffElems(99, ref elems));
			Assert.Single(elems);
			Assert.True(up.GetBuffElems(3, 2, ref elems));
			Assert.Equal(new[] { 101, 102 }, elems.Select(e => e.uid));
			Assert.True(up.GetBuffElems(7, ref elems));
			Assert.Same(TableBuffElemInfo.Instance.Get(103), Assert.Single(elems));
			// Kind 4 exists but lists no buff elements. The call still returns true and empties
			// the list.
			Assert.True(up.GetBuffElems(4, ref elems));
			Assert.Empty(elems);

			Assert.Equal(2, Load<NrShipResetEnchantPointInfo>("shipresetenchantpoint.ndt", TableShipResetEnchantPointInfo.Instance));
			var reset = TableShipResetEnchantPointInfo.Instance;
			// Keys 0 and 1 both give 100 and key 2 gives 250. Key 5 has no row and gives 0 instead
			// of throwing.
			Assert.Equal((100, 100, 250, 0), (reset.Get(0), reset.Get(1), reset.Get(2), reset.Get(5)));
		}

		[Fact]
		public void Shops_LoadAndLookUp()
		{
			// An empty BuyLimited cell reads as an empty string, not null.
			Assert.Equal(2, Load<NrShopPackageInfo>("shoppackage.ndt", TableShopPackageInfo.Instance));
			var pkg = TableShopPackageInfo.Instance.GetByKind(501);
			Assert.Equal(("PKG_TITLE_501", 300, "1/day", 20, 240), (pkg.Title, pkg.In_Gold, pkg.BuyLimited, pkg.Discount, pkg.DiscountPrice));
			Assert.Equal("", TableShopPackageInfo.Instance.GetByKind(502).BuyLimited);
			Assert.Null(TableShopPackageInfo.Instance.GetByKind(1));

			Assert.Equal(2, Load<NrShopResourceDataInfo>("shopresource.ndt", TableShopResourceInfo.Instance));
			Assert.Equal((25, 3), (TableShopResourceInfo.Instance.Get(2002).itemPrice, TableShopResourceInfo.Instance.Get(2002).requireDepotLevel));
			Assert.Null(TableShopResourceInfo.Instance.Get(1));

			Assert.Equal(2, Load<NrShopStaminaDataInfo>("shopstamina.ndt", TableShopStaminaInfo.Instance));
			var stamina = TableShopStaminaInfo.Instance;
			// The stamina table answers two different keys. Get uses the shop item id (1, 2) and
			// GetByItemKind uses the item kind (3001, 3002). Passing an item kind to Get therefore
			// gives null.
			Assert.Equal((2, 5, 200), (stamina.GetByItemKind(3002).shopItemId, stamina.GetByItemKind(3002).itemCount, stamina.GetByItemKind(3002).itemPrice));
			Assert.Equal(3001, stamina.Get(1).itemKind);
			Assert.Null(stamina.GetByItemKind(2));
			Assert.Null(stamina.Get(3001));

			Assert.Equal(3, Load<NrGoldShopItemInfo>("goldshopitem.ndt", TableGoldShopItemInfo.Instance));
			var gold = TableGoldShopItemInfo.Instance;
			// GetKeyArray yields keys 1 and 2 in that order. Key 1 holds three items across small
			// classes 0 and 1, kept in file order with their tips, while key 2 has a small-class
			// count of 0.
			Assert.Equal(new[] { 1, 2 }, gold.GetKeyArray());
			Assert.Equal(1, gold.Get(1)._SmallClassCount);
			Assert.Equal(new[] { (0, 101, "GOLD_TIP_1"), (0, 102, "GOLD_TIP_1"), (1, 103, "GOLD_TIP_2") },
				gold.Get(1)._listGoldShopItemInfo.Select(i => ((int)i._smallClassItemID, i._ItemKind, i._ItemTip)));
			Assert.Equal(0, gold.Get(2)._SmallClassCount);
			Assert.Null(gold.Get(3));

			Assert.Equal(3, Load<NrTablePvpShopItemInfo>("pvpshopitem.ndt", TablePvpShopItemInfo.Instance));
			var pvp = TablePvpShopItemInfo.Instance;
			// Get with one key returns that key's items in ItemIndex order. Get with two keys
			// picks a single item, and one item can list several kinds.
			Assert.Equal(new[] { 1, 2 }, pvp.Get(1).Select(i => i.ItemIndex));
			Assert.Equal(new[] { 4001, 4002 }, pvp.Get(1, 1).ItemKind);
			Assert.Equal(("PVP_TIP_3", 4004), (pvp.Get(2, 1).ItemTip, pvp.Get(2, 1).ItemKind.Single()));
			Assert.Null(pvp.Get(2, 2));
			Assert.Null(pvp.Get(3, 1));
			Assert.Equal(2, Load<NrTablePvpShopItemPriceInfo>("pvpshopitemprice.ndt", TablePvpShopItemPriceInfo.Instance));
			// Prices are keyed by item kind. Kind 4002 has no price row, so its lookup gives null
			// and keeps its place in the flattened sequence.
			Assert.Equal(new int?[] { 100, null, 300 },
				pvp.Get(1).SelectMany(i => i.ItemKind).Select(k => TablePvpShopItemPriceInfo.Instance.Get(k)?.ItemPrice));
		}

		[Fact]
		public void Packages_LoadRewardsAndLabels()
		{
			Assert.Equal(2, Load<NrPackageInfoData>("package.ndt", TablePackageInfo.Instance));
			Assert.Equal(2, Load<NrPackageItemLabelInfo>("packageitemlabel.ndt", TablePackageItemLabel.Instance));
			var pkg = TablePackageInfo.Instance.Get(501);
			Assert.Equal(1, pkg.DisplayOption);
			// Item lists keep file order. Labels are a separate table keyed by item kind, so 1002,
			// which has no label, maps to null.
			Assert.Equal(new[] { (1001, 5), (1002, 1) }, pkg.ItemInfoList.Select(i => (i.ItemKind, i.ItemCount)));
			Assert.Equal(new int?[] { 3, null }, pkg.ItemInfoList.Select(i => TablePackageItemLabel.Instance.GetByKind(i.ItemKind)?.CastleLevel));
			Assert.Equal((1003, 2), (TablePackageInfo.Instance.Get(502).ItemInfoList.Single().ItemKind, TablePackageInfo.Instance.Get(502).ItemInfoList.Single().ItemCount));
			Assert.Null(TablePackageInfo.Instance.Get(9));
			Assert.Null(TablePackageItemLabel.Instance.GetByKind(9));
		}

		[Fact]
		public void CompoundCellsAndDuplicateKeys()
		{
			// Package items: a bad token or an empty rate drops only that item.
			var pkg = Row<NrPackageInfoData>("9\t0\t(1001:5:100);(x:1:5);(1004:1:);junk;(1005:2:7)");
			// (x:1:5) fails on its kind, (1004:1:) has an empty rate and junk is not a token, so
			// only 1001 and 1005 remain.
			Assert.Equal(new[] { (1001, 5), (1005, 2) }, pkg.ItemInfoList.Select(i => (i.ItemKind, i.ItemCount)));
			// A row with no item cell gives an empty list, not null.
			Assert.Empty(Row<NrPackageInfoData>("9\t0").ItemInfoList);

			// Ship: a missing upgrade list or skill leaves zeros; a list past 12 slots or a skill
			// without "(kind:level)" throws.
			var cells = Enumerable.Repeat("0", 40).ToArray();
			// Cell 35 holds the skill. It is blanked so that this row loads with a zero skill.
			cells[35] = "";
			var bare = Row<NrShipDataInfo>(cells);
			Assert.Equal((0, 0), (bare.upgradeKindGroup.Sum(), bare.skillKind));
			// Thirteen kinds in the upgrade cell overflow the 12-slot upgradeKindGroup.
			cells[29] = string.Join(";", Enumerable.Range(1, 13));
			Assert.Throws<IndexOutOfRangeException>(() => Row<NrShipDataInfo>(cells));
			cells[29] = "";
			// The upgrade cell is cleared so that only the skill cell is at fault. 1001 alone is
			// not in (kind:level) form.
			cells[35] = "1001";
			Assert.Throws<IndexOutOfRangeException>(() => Row<NrShipDataInfo>(cells));
			// In a gold shop row, a non-numeric part after the colon raises FormatException
			// instead of dropping the item.
			Assert.Throws<FormatException>(() => Row<NrGoldShopItemInfo>("1\t1\t101:x\ttip"));

			// Duplicate keys, as each table handles them.
			Load<NrShipDataInfo>("ship.ndt", TableShipInfo.Instance);
			// Each table is loaded again first, so the duplicate is checked against the shipped
			// rows. The ship table throws ArgumentException when a loaded id is added a second
			// time.
			Assert.Throws<ArgumentException>(() => TableShipInfo.Instance.Add(1, new NrShipDataInfo()));
			Load<NrShipResetEnchantPointInfo>("shipresetenchantpoint.ndt", TableShipResetEnchantPointInfo.Instance);
			// Reset points are replaced: key 2 goes from 250 to 900.
			TableShipResetEnchantPointInfo.Instance.Add(2, 900);
			Assert.Equal(900, TableShipResetEnchantPointInfo.Instance.Get(2));
			Load<NrPackageInfoData>("package.ndt", TablePackageInfo.Instance);
			// Packages are replaced too: the later row for 501 wins, with DisplayOption 7.
			TablePackageInfo.Instance.Add(Row<NrPackageInfoData>("501\t7"));
			Assert.Equal(7, TablePackageInfo.Instance.Get(501).DisplayOption);
			Load<NrPackageItemLabelInfo>("packageitemlabel.ndt", TablePackageItemLabel.Instance);
			// Labels keep the first row: kind 1001 still reads CastleLevel 3, not 9.
			TablePackageItemLabel.Instance.Add(Row<NrPackageItemLabelInfo>("1001\t9"));
			Assert.Equal(3, TablePackageItemLabel.Instance.GetByKind(1001).CastleLevel);
			Load<NrShopStaminaDataInfo>("shopstamina.ndt", TableShopStaminaInfo.Instance);
			// Stamina keeps the first row for shop id 1, so its item kind stays 3001.
			TableShopStaminaInfo.Instance.Add(Row<NrShopStaminaDataInfo>("1\t9999"));
			Assert.Equal(3001, TableShopStaminaInfo.Instance.Get(1).itemKind);
			Load<NrShopPackageInfo>("shoppackage.ndt", TableShopPackageInfo.Instance);
			// Shop packages, like ships, throw on a repeated key.
			Assert.Throws<ArgumentException>(() => TableShopPackageInfo.Instance.Add(501, new NrShopPackageInfo()));
		}
	}
}
