/*
 * Loads the hero tables from data files into shared singleton tables and checks how rows are read
 * back and looked up. Inline tab-separated text fed through LoadText covers short rows, empty
 * cells and repeated kinds. Because that text replaces the shipped rows, the last test reruns the
 * two loading tests so later tests find the file data again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseTable;
using NLibCs;
using Xunit;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	/// <summary>
	/// xUnit runs the classes of one collection one after another, so tests here and in
	/// InventoryTests do not touch the shared table instances at the same time.
	/// </summary>
	[Collection("Game")]
	public class HeroTableTests
	{
		/// <summary>
		/// The body is put under a "[Table]" header line before parsing. The table is cleared first
		/// so only the given rows remain, and the factory lambda builds a fresh TRow for each row.
		/// </summary>
		static void LoadText<TRow>(string text, ITable table) where TRow : ISetRow, new()
		{
			NDataReader dr = new NDataReader();
			Assert.True(dr.LoadFrom("[Table]\n" + text));
			table.Clear();
			Assert.True(NDataGenericLoader.UserParse(dr, table, () => new TRow()));
		}

		[Fact]
		public void Heroes_LoadAndLookUp()
		{
			// Hero 1001 fills two of its five buff slots, and the rest read 0. A kind missing from
			// the file makes Get return null.
			Assert.Equal(2, Load<NrTableHeroInfoData>("hero.ndt", TableHeroInfo.Instance));
			var heroes = TableHeroInfo.Instance;
			var hero = heroes.Get(1001);
			Assert.Equal(("HERO_NAME_1001", "HERO_NICK_1001", "HERO_DESC_1001"), (hero.name, hero.nickName, hero.desc));
			Assert.Equal(new[] { 101, 102, 0, 0, 0 }, hero.buffIDs);
			Assert.Equal(2, hero.sortNum);
			Assert.Equal(1, heroes.Get(1002).sortNum);
			Assert.Null(heroes.Get(999));

			// The level table holds one row, read through a parameterless Get. MaxHeroLevelOnData
			// returns 5 for a four-entry experience list, one more than its length.
			Assert.Equal(1, Load<NrTableHeroLevelInfoData>("herolevel.ndt", TableHeroLevelInfo.Instance));
			Assert.Equal(new long[] { 100, 250, 500, 1000 }, TableHeroLevelInfo.Instance.Get().expList);
			Assert.Equal(5, TableHeroLevelInfo.Instance.MaxHeroLevelOnData());

			Assert.Equal(2, Load<NrTableHeroAdditionalBuffInfoData>("heroadditionalbuff.ndt", TableHeroAdditionalBuffInfo.Instance));
			var buffs = TableHeroAdditionalBuffInfo.Instance;
			// Values are read as doubles, and each list is as long as its row: 1001 gives three
			// values and 1002 gives one.
			Assert.Equal(new[] { 0.5, 1.25, 3 }, buffs.Get(1001).valueList);
			Assert.Equal(new[] { 2.0 }, buffs.Get(1002).valueList);
			Assert.Null(buffs.Get(999));
		}

		[Fact]
		public void Recipes_LoadAndLookUp()
		{
			// Enumeration yields kinds 1001 and then 1002. The assertion on Get(1002) shows that
			// Get returns the same instance the enumeration gave.
			Assert.Equal(2, Load<NrTableHeroPieceRecipeData>("heropiecerecipe.ndt", TableHeroPieceRecipe.Instance));
			var pieces = new List<NrTableHeroPieceRecipeData>();
			var it = TableHeroPieceRecipe.Instance.GetEnum();
			while (it.MoveNext())
				pieces.Add(it.Current.Value);
			Assert.Equal(new[] { (1001, 7101), (1002, 7102) }, pieces.Select(p => (p.heroKind, p.pieceItemKind)));
			Assert.Equal(new[] { 10, 20, 30, 40, 50 }, pieces[0].needItemCounts);
			Assert.Equal(new[] { 3600, 7200, 10800, 14400, 18000 }, pieces[0].needTime);
			Assert.Equal((byte)1, pieces[0].dropInfo);
			Assert.Equal(new[] { 5, 10, 15, 0, 0 }, pieces[1].needItemCounts);
			Assert.Equal(new[] { 600, 1200, 2400, 0, 0 }, pieces[1].needTime);
			Assert.Same(pieces[1], TableHeroPieceRecipe.Instance.Get(1002));

			Assert.Equal(3, Load<NrTableHeroPromotionRecipeData>("heropromotionrecipe.ndt", TableHeroPromotionRecipe.Instance));
			var promotion = TableHeroPromotionRecipe.Instance;
			// Promotion rows are keyed by hero kind and rank: 1001 has ranks 1 and 2 and 1002 has
			// rank 1, which makes three rows. An unknown rank or hero gives null.
			var rank2 = promotion.Get(1001, 2);
			Assert.Equal(new[] { 8000, 8000, 8000, 8000, 0, 0 }, rank2.slots);
			Assert.Equal(1800, rank2.needTime);
			Assert.Equal(600, promotion.Get(1001, 1).needTime);
			Assert.Equal(300, promotion.Get(1002, 1).needTime);
			Assert.Null(promotion.Get(1001, 3));
			Assert.Null(promotion.Get(999, 1));
		}

		[Fact]
		public void HeroRows_VariableColumnsOddCellsAndDuplicates()
		{
			// Level: one experience per column (an empty cell reads 0); the last row loaded is kept.
			var level = TableHeroLevelInfo.Instance;
			// The rows differ in length, two cells and then three, and the kept list takes the
			// length of the later row.
			LoadText<NrTableHeroLevelInfoData>("10\t20\n30\t\t50", level);
			Assert.Equal(new long[] { 30, 0, 50 }, level.Get().expList);

			// Additional buffs: kind alone gives no values; the first row of a kind is kept.
			var buffs = TableHeroAdditionalBuffInfo.Instance;
			// The second row for kind 7 is ignored, so 7 keeps its empty list, and the empty cell
			// in the kind 8 row becomes 0.
			LoadText<NrTableHeroAdditionalBuffInfoData>("7\n8\t1\t\t2.5\n7\t4", buffs);
			Assert.Empty(buffs.Get(7).valueList);
			Assert.Equal(new[] { 1, 0, 2.5 }, buffs.Get(8).valueList);

			// Piece cells without "count:time" stay 0; a bad time keeps the count it parsed before;
			// missing cells (the row ends early) leave the rest and the drop info at 0.
			var piece = new NrTableHeroPieceRecipeData();
			// The slots are traced in order. "5:600" fills slot 0. "-" has no colon and the empty
			// cell is blank, so both read 0. "15:x" keeps count 15 but its time fails and stays 0.
			// Only four cells follow "7003", so slot 4 and the drop info stay 0.
			piece.SetData(new NDataReader.Row("3\t7003\t5:600\t-\t\t15:x"));
			Assert.Equal(new[] { 5, 0, 0, 15, 0 }, piece.needItemCounts);
			Assert.Equal(new[] { 600, 0, 0, 0, 0 }, piece.needTime);
			Assert.Equal((byte)0, piece.dropInfo);

			// Hero info and piece recipes keep the first row of a kind.
			LoadText<NrTableHeroInfoData>("5\tA\t\t\t1\t2\t3\t4\t5\t6\n5\tB", TableHeroInfo.Instance);
			// After kind 5 come name "A", two empty text cells and five numbers, and the sixth
			// number, 6, ends up as sortNum. The later row named "B" is dropped.
			Assert.Equal(("A", 6), (TableHeroInfo.Instance.Get(5).name, TableHeroInfo.Instance.Get(5).sortNum));
			LoadText<NrTableHeroPieceRecipeData>("5\t1\n5\t2", TableHeroPieceRecipe.Instance);
			Assert.Equal(1, TableHeroPieceRecipe.Instance.Get(5).pieceItemKind);

			// Promotion keeps every row; a duplicate rank is never returned.
			LoadText<NrTableHeroPromotionRecipeData>("5\t1\t1\t0\t0\t0\t0\t0\t10\n5\t1\t2\t0\t0\t0\t0\t0\t20", TableHeroPromotionRecipe.Instance);
			Assert.Equal(10, TableHeroPromotionRecipe.Instance.Get(5, 1).needTime);
			// Enumeration gives one entry per hero whose Value is a list, so both rank-1 rows of
			// hero 5 are stored under it even though Get returns only the first.
			var all = TableHeroPromotionRecipe.Instance.GetEnum();
			Assert.True(all.MoveNext());
			Assert.Equal(2, all.Current.Value.Count);

			// Put the shipped rows back for the other tests.
			Heroes_LoadAndLookUp();
			Recipes_LoadAndLookUp();
		}
	}
}
