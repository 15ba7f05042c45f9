/*
 * Holds free reward rows keyed by id and answers which icon value a castle level earns. Each
 * NrFreeRewardData reads an id, a minimum castle level, an icon name and an icon value, then
 * splits a reward text into a kind and a count. GetCount scans the dictionary in enumeration order
 * and keeps the last row whose minimum level the castle reaches. It stops at the first row the
 * castle does not reach.
 */
using System;
using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
	//field	no	castle_level_min	reward_icon	reward_icon_value	reward_value
	//type	int	int	string	int	string
	//code	0	ReserveInt0	ReserveStr0	ReserveInt1	ReserveStr1
	//desc	값	1	보상가능최소제한영지레벨	보상아이콘프리팹이름	보상아이콘숫자표시	보상수치{종류:숫자}

	public class NrFreeRewardData : NLibCs.ISetRow
	{
		public int _id;
		public int _castleLevelMin;
		public string _rewardIcon;
		public int _rewardIconValue;
		public int _kind;
		public int _count;

		public void SetData(NLibCs.NDataReader.Row row)
		{
			int iReadIndex = 0;
			string tempReward = string.Empty;

			row.GetColumn(iReadIndex++, out _id);
			row.GetColumn(iReadIndex++, out _castleLevelMin);

			row.GetColumn(iReadIndex++, out _rewardIcon);
			row.GetColumn(iReadIndex++, out _rewardIconValue);

			row.GetColumn(iReadIndex++, out tempReward);

			// The reward column is read as "{kind:count}". For "{7:100}" the split gives "{7" and
			// "100}", the first character is cut from the first part and the last from the second,
			// yielding kind 7 and count 100.
			string[] split = tempReward.Split(':');
			_kind = int.Parse(split[0].Substring(1));
			_count = int.Parse(split[1].Substring(0,split[1].Length - 1));
		}

		/// <summary>
		/// The row's count for its own reward kind, and 0 for any other kind.
		/// </summary>
		public int GetRewardValue(int kind)
		{
			return (kind == _kind) ? _count : 0;
		}
	}

	public class TableFreeReward : NrTSingleton<TableFreeReward>, NLibCs.ITable
	{
		public Dictionary<int, NrFreeRewardData> _freeRewardDic = new Dictionary<int, NrFreeRewardData>();

		private TableFreeReward()
		{ }

		#region 파싱 함수

		/// <summary>
		/// 데이터를 날립니다.
		/// </summary>
		public void Clear()
		{
			_freeRewardDic.Clear();
		}

		/// <summary>
		/// 데이터를 추가합니다.
		/// </summary>
		public void Add(NLibCs.ISetRow data)
		{
			NrFreeRewardData tempData = data as NrFreeRewardData;
			if (tempData == null)
			{
				NDebug.LogError("NrFreeRewardData cast failed");
				return;
			}

			this.Add(tempData);
		}

		public NrFreeRewardData Get( int id )
		{
			NrFreeRewardData result = null;
			_freeRewardDic.TryGetValue( id, out result );

			return result;
		}
		#endregion

		public int GetCount(int castle)
		{
			Dictionary<int, NrFreeRewardData>.Enumerator enumerator = _freeRewardDic.GetEnumerator();
			NrFreeRewardData prevData = null;

			while (enumerator.MoveNext() == true)
			{
				if (null == enumerator.Current.Value)
					continue;

				// The scan relies on rows appearing with rising minimum levels. With minimums 1, 5
				// and 10 and castle 6, it keeps the 5 row and breaks at 10. A castle below the
				// first minimum returns 0.
				if (castle >= enumerator.Current.Value._castleLevelMin)
				{
					prevData = enumerator.Current.Value;
					continue;
				}

				break;
			}

			if (prevData != null)
				return prevData._rewardIconValue;

			return 0;
		}

		public Dictionary<int, NrFreeRewardData>.Enumerator GetEnum()
		{
			return _freeRewardDic.GetEnumerator();
		}

		/// <summary>
		/// 데이터를 추가합니다.
		/// </summary>
		private void Add(NrFreeRewardData data)
		{
			if ( _freeRewardDic.ContainsKey( data._id ) == false)
				_freeRewardDic.Add( data._id, data );
		}

	}
}
