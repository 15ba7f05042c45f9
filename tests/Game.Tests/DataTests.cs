/*
 * Checks the loaders for tab-separated data files under the test StreamingAssets: build settings,
 * the constant table, the text table and the NDataReader beneath them. A file is split into
 * sections named in square brackets; BeginSection selects one, and the reader then enumerates its
 * rows, whose cells GetColumn reads as typed values. Each test also loads partial or bad input to
 * show which values a load or patch leaves unchanged, since every loader here is a shared
 * singleton.
 */
using System.IO;
using System.Linq;
using NLibCs;
using Xunit;

namespace Game.Tests
{
	[Collection("Game")]
	public class DataTests
	{
		/// <summary>
		/// Joins the data root, "StreamingAssets" and the given parts, in that order.
		/// </summary>
		static string Streaming(params string[] parts)
		{
			return Path.Combine(new[] { TestPaths.Data, "StreamingAssets" }.Concat(parts).ToArray());
		}

		[Fact]
		public void BuildSettings_LoadFourSections_AndKeepValuesOfAbsentOnes()
		{
			var bs = NBuildSettings.Instance;
			Assert.True(bs.Load(Streaming(NBuildSettings.FILE_NAME)));
			Assert.Equal(("StandaloneLinux64", "game", "build/out", true), (bs.buildTarget, bs.binaryName, bs.OutPath, bs.DebugBuild));
			Assert.Equal(("Naval", "LandscapeLeft", 103, 1), (bs.playerSettings.productName, bs.playerSettings._UIOrientation,
				bs.playerSettings.android.bundleVersionCode, bs.playerSettings.android.splitBinary));
			var cof = bs.projectCOF;
			Assert.Equal(("127.0.0.1", 7001, "127.0.0.1", 7080, false, 103, "r103"),
				(cof.ServerIP, cof.ServerPort, cof.StorageServerIP, cof.StorageServerPort, cof.External, cof.Version, cof.Revision));
			Assert.Equal(new[] { "Editor", "Temp" }, bs.excludeAtDataPath.excludeAtDataPath);
			Assert.Contains("ServerPort : 7001", cof.ToString());
			Assert.Contains("buildTarget : StandaloneLinux64", bs.build.ToString());

			// A file without [Project:COF]: its values stay; keys absent from a present section
			// take the reader's default; comment lines are skipped; the exclude list is rebuilt.
			var dr = new NDataReader();
			Assert.True(dr.LoadFrom("[Build]\r\n// binaryName\tcommented\r\nbinaryName\tother\r\n[ExcludeAtDataPath]\r\nLogs\\old dir\r\n"));
			// BeginSection returns false for a section the text lacks, and the reader then yields
			// no rows.
			Assert.False(dr.BeginSection("[Project:COF]"));
			Assert.Empty(dr);
			// Each item loads its own section from the same reader and still returns true when
			// that section is absent, as [Project:COF] is here.
			foreach (var item in bs.Items)
				Assert.True(item.Load(dr));
			// buildTarget and DebugBuild are absent from [Build], so they take "" and false rather
			// than keeping StandaloneLinux64 and true.
			Assert.Equal(("other", string.Empty, false), (bs.binaryName, bs.buildTarget, bs.DebugBuild));
			Assert.Equal(("127.0.0.1", 7001), (cof.ServerIP, cof.ServerPort));
			Assert.Equal("Naval", bs.playerSettings.productName);
			Assert.Equal(new[] { "Logs\\old dir" }, bs.excludeAtDataPath.excludeAtDataPath);

			// A file that cannot be found makes Load return false.
			Assert.False(bs.Load(Streaming("no_such_settings.txt")));
		}

		[Fact]
		public void ConstData_LoadFileAndPatch_KeepOtherValues()
		{
			var cd = TableConstData.Instance;
			cd.Load(Streaming("ndt", "const_data.ndt"));
			Assert.Equal((3600, 43200, 259200L, (short)30, 8), (cd.CONST_LIGHTHOUSE_REWARD_FIXEDTIME, cd.CONST_GUILD_NEWS_EXPIRY_DATE,
				cd.CONST_GUILDMASTER_OUT_TIME, cd.CONST_CHAOPOINT_MAXLV, cd.CONST_SPEED_SAIL));
			Assert.Equal((100, 172800L, 0), (cd.CONST_GUILD_NEWS_REWARD_MAX, cd.CONST_CONSTRUCTION_QUEUE_TIME, cd.CONST_GUILD_BUILD_COUNT_BUOY));

			// A patch changes only its keys; a value that is no number, too big for its field,
			// or an unknown key changes nothing; text without a section is ignored.
			cd.RTPatch("[Table]\nCONST_SPEED_SAIL\t9\nCONST_GUILD_NEWS_EXPIRY_DATE\tsoon\nCONST_CHAOPOINT_MAXLV\t70000\nCONST_NO_SUCH\t1\n");
			// 70000 exceeds short's maximum of 32767, so CONST_CHAOPOINT_MAXLV keeps 30, and
			// "soon" is not a number, so 43200 stays.
			Assert.Equal((9, 43200, (short)30, 3600), (cd.CONST_SPEED_SAIL, cd.CONST_GUILD_NEWS_EXPIRY_DATE, cd.CONST_CHAOPOINT_MAXLV,
				cd.CONST_LIGHTHOUSE_REWARD_FIXEDTIME));
			cd.RTPatch("CONST_SPEED_SAIL\t1");
			// A null patch is accepted without an exception and changes nothing.
			cd.RTPatch(null);
			Assert.Equal(9, cd.CONST_SPEED_SAIL);

			// Loading a file that does not exist leaves every value already loaded, 9 included.
			cd.Load(Streaming("ndt", "no_such_const.ndt"));
			Assert.Equal(9, cd.CONST_SPEED_SAIL);
		}

		[Fact]
		public void Texts_LoadFile_UnknownKeyGivesNoTextGroup()
		{
			var texts = NTextManager.Instance;
			Assert.True(texts.Load(Streaming("text.txt")));
			Assert.Equal("Legendary Captain", texts.GetText("NPC_LEGEND_TITLE"));
			// An unknown key and a null key both give a text containing "noTextGroup" instead of
			// null.
			Assert.Contains("noTextGroup", texts.GetText("NPC_LEGEND_NOBODY"));
			Assert.Contains("noTextGroup", texts.GetText(null));

			// A file without [Table] loads nothing.
			Assert.False(texts.LoadFrom("[Texts]\nTEXT_TEST_OTHER\tx\n"));
			Assert.Contains("noTextGroup", texts.GetText("TEXT_TEST_OTHER"));
		}

		[Fact]
		public void Reader_RowCells_NullStringAndZeroNumbers()
		{
			var dr = new NDataReader();
			Assert.True(dr.LoadFrom("[Table]\n7\t 2.5 \tname\tx\n"));
			Assert.True(dr.BeginSection("[Table]"));
			var row = dr.Single();
			Assert.Equal(4, row.ColumnCount);
			Assert.True(row.GetColumn(0, out int i));
			// The cell " 2.5 " has spaces around it and still parses as 2.5.
			Assert.True(row.GetColumn(1, out float f));
			Assert.True(row.GetColumn(2, out string s));
			Assert.Equal((7, 2.5f, "name"), (i, f, s));
			// Column 4 is one past the last of the four cells, so GetColumn returns false and
			// gives the text "(null)" rather than null.
			Assert.False(row.GetColumn(4, out string past));
			Assert.Equal("(null)", past);
			// Cell "x" is not a number, so reading it as long fails and gives 0, as reading a byte
			// from the absent column 9 does.
			Assert.False(row.GetColumn(3, out long bad));
			Assert.False(row.GetColumn(9, out byte absent));
			Assert.Equal((0L, (byte)0), (bad, absent));
			// ToDataString joins the cells back with tabs, spaces kept.
			Assert.Equal("7\t 2.5 \tname\tx", row.ToDataString());
			// Text without any section header loads nothing and returns false.
			Assert.False(dr.LoadFrom("just text\n"));
		}
	}
}
