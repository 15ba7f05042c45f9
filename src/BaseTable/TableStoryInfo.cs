/*
 * Stores story rows by Kind. Add(ISetRow) drops rows of the wrong type, and the private Add keeps
 * the first row for each Kind. GetEnum exposes the stored dictionary directly.
 */
using NTable = NLibCs.ITable;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;

namespace BaseTable
{
	public class TableStoryInfo : NrTSingleton<TableStoryInfo>, NTable
	{
		// 퀘스트 데이터들이 들어있다.
		private System.Collections.Generic.Dictionary<int, NrStoryDataInfo> _eventDatas = new System.Collections.Generic.Dictionary<int, NrStoryDataInfo>();

		private TableStoryInfo()
		{ }

		public void Clear()
		{
			_eventDatas.Clear();
		}

		public void Add(NLibCs.ISetRow data)
		{
			var info = data as NrStoryDataInfo;
			if (info == null)
			{
				NDebug.LogError("NrStoryDataInfo cast failed");
				return;
			}

			Add(info);
		}

		public NrStoryDataInfo Get(int kind)
		{
			NrStoryDataInfo data = null;
			_eventDatas.TryGetValue(kind, out data);
			return data;
		}

		public System.Collections.Generic.Dictionary<int, NrStoryDataInfo>.Enumerator GetEnum()
		{
			// The enumerator walks the live dictionary, so calling Clear or Add during enumeration
			// invalidates it.
			return _eventDatas.GetEnumerator();
		}

		private void Add(NrStoryDataInfo data)
		{
			// Later rows with a Kind that is already stored are ignored without any message.
			if (!_eventDatas.ContainsKey(data.Kind))
			{
				_eventDatas.Add(data.Kind, data);
			}
		}
	}
}
