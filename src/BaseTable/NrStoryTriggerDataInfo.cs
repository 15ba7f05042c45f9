/*
 * Parses one step of a story trigger sequence. SetData reads Kind and Step and skips a column. It
 * then pulls tokens out of the spawn, command and clear cells with one regex, building each STORY
 * object only when enough tokens exist; otherwise that field stays null. After another skipped
 * column, the two dialog cells become arrays of StoryDialog built from token triples.
 */
using UnityEngine;
using NDataGenericLoader = NLibCs.NDataGenericLoader;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace BaseTable
{
	public class NrStoryTriggerDataInfo : NLibCs.ISetRow
	{
		public int Kind;										// 트리거 스토리 종류
		public int Step;
		public STORY.StorySpawn StorySpawn;						// 소환 명령
		public STORY.StoryCommand StoryCommand;					// 진행 명령
		public STORY.StoryClear StoryClear;						// 클리어 조건
		public STORY.StoryDialog[] InitDialog;					// 시작 명령
		public STORY.StoryDialog[] MiddleDialog;				// 중간 명령
		public List<NrStoryTriggerDataInfo> listStepData;		// 스텝 데이터

		public NrStoryTriggerDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			var strTemp = string.Empty;
			MatchCollection mc = null;

			var idx = 0;
			row.GetColumn(idx++, out Kind);
			row.GetColumn(idx++, out Step);
			// This column is not read; the increment only keeps the indexes of later columns
			// aligned.
			idx++;
			row.GetColumn(idx++, out strTemp);						// NPC Spawn
			// Tokens are signed numbers or runs of letters, digits, slashes and underscores. Any
			// other character, including a space, only separates tokens.
			mc = Regex.Matches(strTemp, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			// Spawn needs five tokens: the first is parsed as long and the rest as int. Extra
			// tokens are ignored.
			if(mc.Count >= 5)
			{
				StorySpawn = new STORY.StorySpawn(
					long.Parse(mc[0].Value),
					int.Parse(mc[1].Value),
					int.Parse(mc[2].Value),
					int.Parse(mc[3].Value),
					int.Parse(mc[4].Value));
			}

			row.GetColumn(idx++, out strTemp);						// NPC Command
			mc = Regex.Matches(strTemp, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if(mc.Count >= 3)
			{
				StoryCommand = new STORY.StoryCommand(int.Parse(mc[0].Value), int.Parse(mc[1].Value), int.Parse(mc[2].Value));
			}

			row.GetColumn(idx++, out strTemp);						// NPC Clear
			mc = Regex.Matches(strTemp, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if(mc.Count >= 3)
			{
				StoryClear = new STORY.StoryClear(int.Parse(mc[0].Value), int.Parse(mc[1].Value), int.Parse(mc[2].Value));
			}

			idx++;

			// InitDialog
			strTemp = string.Empty;
			row.GetColumn(idx++, out strTemp);						// Init Dialog
			mc = Regex.Matches(strTemp, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			// Tokens must come in complete triples of number, word and word. Six tokens give two
			// dialogs, while four tokens leave InitDialog null.
			if (mc.Count >= 3 && mc.Count % 3 == 0)
			{
				InitDialog = new STORY.StoryDialog[ mc.Count / 3 ];
				for(int inc = 0; inc < mc.Count; inc += 3)
				{
					InitDialog[inc/3] = new STORY.StoryDialog(int.Parse(mc[inc].Value), mc[inc+1].Value, mc[inc+2].Value);
				}
			}

			// MiddleDialog
			strTemp = string.Empty;
			row.GetColumn(idx++, out strTemp);						// Middle Dialog
			mc = Regex.Matches(strTemp, @"(\-)*\d+(\.\d+)*|[\/\\_a-zA-Z0-9]+");
			if (mc.Count >= 3 && mc.Count % 3 == 0)
			{
				MiddleDialog = new STORY.StoryDialog[ mc.Count / 3 ];
				for(int inc = 0; inc < mc.Count; inc += 3)
				{
					MiddleDialog[inc/3] = new STORY.StoryDialog(int.Parse(mc[inc].Value), mc[inc+1].Value, mc[inc+2].Value);
				}
			}

            idx++;
		}
	}
}
