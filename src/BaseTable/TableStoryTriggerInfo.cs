/*
 * Indexes story trigger steps and spawn positions. Each added row is stored under Kind, then Step.
 * When its spawn data was parsed, its position and guild are also stored under Kind, then spawn
 * ID, as an NrStoryPosDataInfo. Get and GetPos return null for any missing key.
 */
using System.Collections.Generic;
using UnityEngine;
using NDataGenericLoader = NLibCs.NDataGenericLoader;
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;

namespace BaseTable
{
	/// <summary>
	/// Spawn position and guild copied from a StorySpawn for GetPos lookups.
	/// </summary>
	public class NrStoryPosDataInfo
	{
		public int PosX;
		public int PosY;
		public int GuildID;

		public NrStoryPosDataInfo(int x, int y, int guild)
		{
			PosX = x;
			PosY = y;
			GuildID = guild;
		}
	}

	public class TableStoryTriggerInfo : NrTSingleton<TableStoryTriggerInfo>, NTable
	{
		private Dictionary<int, Dictionary<int, NrStoryTriggerDataInfo>> _storyData = new Dictionary<int, Dictionary<int, NrStoryTriggerDataInfo>>();
		private Dictionary<int, Dictionary<long, NrStoryPosDataInfo>> _storyPos = new Dictionary<int, Dictionary<long, NrStoryPosDataInfo>>();

		private TableStoryTriggerInfo()
		{ }

		public void Clear()
		{
			_storyData.Clear();
			_storyPos.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrStoryTriggerDataInfo;
			if (info == null)
			{
				NDebug.LogError("NrStoryTriggerDataInfo cast failed");
				return;
			}

			Add(info);
		}

		public NrStoryTriggerDataInfo Get(int kind, int step)
		{
			if (_storyData.ContainsKey(kind) && _storyData[kind].ContainsKey(step))
				return _storyData[kind][step];

			return null;
		}

		public NrStoryPosDataInfo GetPos(int kind, long id)
		{
			if (_storyPos.ContainsKey(kind) && _storyPos[kind].ContainsKey(id))
				return _storyPos[kind][id];

			return null;
		}

		private void Add(NrStoryTriggerDataInfo data)
		{
			if (!_storyData.ContainsKey(data.Kind))
				_storyData.Add(data.Kind, new Dictionary<int, NrStoryTriggerDataInfo>());

			// A repeated Kind and Step replaces the earlier row, so the last loaded row wins.
			if (!_storyData[data.Kind].ContainsKey(data.Step))
				_storyData[data.Kind].Add(data.Step, data);
			else
				_storyData[data.Kind][data.Step] = data;

			// Rows whose spawn cell had fewer than five tokens have no StorySpawn and add no
			// position.
			if (data.StorySpawn != null)
			{
				if (!_storyPos.ContainsKey(data.Kind))
					_storyPos.Add(data.Kind, new Dictionary<long, NrStoryPosDataInfo>());

				// Unlike steps, the first position for a spawn ID is kept and later ones are
				// ignored.
				if (!_storyPos[data.Kind].ContainsKey(data.StorySpawn.ID))
					_storyPos[data.Kind].Add(data.StorySpawn.ID, new NrStoryPosDataInfo(data.StorySpawn.X, data.StorySpawn.Y, data.StorySpawn.Guild));
			}
		}
	}
}
