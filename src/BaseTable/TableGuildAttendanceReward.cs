using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	/// <summary>
	/// Reward tier with an id, an attendance count and exactly five kind/count pairs.
	/// </summary>
	public class NrGuildAttendanceReward : NLibCs.ISetRow
	{
		public int _id;
		public int _attendanceMemberNum;

		public struct RewardItem
		{
			public int Kind;
			public int Count;
		}

		public List<RewardItem> _listRewardItem = new List<RewardItem>();

		public void SetData(NLibCs.NDataReader.Row row)
		{			
			int iReadIndex = 0;

			row.GetColumn(iReadIndex++, out _id);
			row.GetColumn(iReadIndex++, out _attendanceMemberNum);

			RewardItem item;

			// Always reads five pairs, 10 columns after the first two; empty slots still become
			// entries.
			for (int i = 0; i < 5; ++i )
			{
				item = new RewardItem();

				int kind = 0;
				int count = 0;

				row.GetColumn( iReadIndex++, out kind );
				row.GetColumn( iReadIndex++, out count );

				item.Kind = kind;
				item.Count = count;

				_listRewardItem.Add( item );
			}
		}
	}

	/// <summary>
	/// Singleton of attendance rewards keyed by _id.
	/// </summary>
	public class TableGuildAttendanceReward : NrTSingleton<TableGuildAttendanceReward>, NLibCs.ITable
	{
		public Dictionary< int, NrGuildAttendanceReward > _dictInfo = new Dictionary<int, NrGuildAttendanceReward>();

		TableGuildAttendanceReward()
		{ }

		/// <summary>
		/// 초기화 함수다 명시적으로 필드 정보를 가지고 올 필요가 있을 경우엔 여기서 하자
		/// 틀수 있고 아니면 개별로 따로 만들어도 됨..
		/// </summary>
		public bool Initialize()
		{
			return true;
		}

		/// <summary>
		/// 데이타 정보를 클리어합니다.
		/// </summary>
		public void Clear()
		{
			_dictInfo.Clear();
		}

		/// <summary>
		/// 해당 정보를 갖고 있는 곳에 추가를 한다.
		/// </summary>
		public void Add(NLibCs.ISetRow data)
		{
			NrGuildAttendanceReward info = data as NrGuildAttendanceReward;
			if (info != null)
			{
				this.Add(info);
			}
			else
			{
				NDebug.LogError("TableGuildAttendanceReward case failed");
			}
		}

		/// <summary>
		/// 해당 아이디에 따른 정보를 얻어온다.
		/// </summary>
		public NrGuildAttendanceReward Get( int kind )
		{
			NrGuildAttendanceReward info = null;

			if (!_dictInfo.ContainsKey(kind))
				return info;

			return _dictInfo[kind];
		}

		/// <summary>
		/// 해당 인포의 종류가 어떤 것인지에 따라서 추가를 한다.
		/// </summary>
		private void Add( NrGuildAttendanceReward info)
		{
			// A later row with the same _id replaces the earlier one.
			if (_dictInfo.ContainsKey(info._id))
				_dictInfo[info._id] = info;
			else
				_dictInfo.Add(info._id, info);
		}
	}	
}
