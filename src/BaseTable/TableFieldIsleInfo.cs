using System.Collections.Generic;

namespace BaseTable
{
	/// <summary>
	/// Singleton lookup of NrFieldIsleInfo rows keyed by Kind; filled row by row through the ITable
	/// Add.
	/// </summary>
	public class TableFieldIsleInfo : NrTSingleton<TableFieldIsleInfo>, NLibCs.ITable
	{
		private Dictionary<int, NrFieldIsleInfo> _dictInfo = new Dictionary<int, NrFieldIsleInfo>();

		TableFieldIsleInfo()
		{ }

		/// <summary>
		/// 초기화 함수다..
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
			// Rows of any other ISetRow type are logged and dropped, not thrown.
			NrFieldIsleInfo info = data as NrFieldIsleInfo;
			if (info != null)
			{
				this.Add(info);
			}
			else
			{
				NDebug.LogError("NrFieldIsleInfo case failed");
			}
		}

		/// <summary>
		/// 해당 아이디에 따른 정보를 얻어온다.
		/// </summary>
		public NrFieldIsleInfo Get(int kind)
		{
			NrFieldIsleInfo info = null;

			// Unknown kinds give null, so callers must check the result.
			if (!_dictInfo.ContainsKey(kind))
				return info;

			return _dictInfo[kind];
		}

		/// <summary>
		/// 해당 인포의 종류가 어떤 것인지에 따라서 추가를 한다.
		/// </summary>
		private void Add(NrFieldIsleInfo info)
		{
			// A later row with the same Kind replaces the earlier one, so the last loaded row
			// wins.
			if (_dictInfo.ContainsKey(info.Kind))
				_dictInfo[info.Kind] = info;
			else
				_dictInfo.Add(info.Kind, info);
		}
	}
}
