/*
 * Maps each hero kind to a list of double values read from the rest of its row. SetData takes the
 * kind from column 0 and every following column as a value. The table keeps the first row seen for
 * each kind.
 */
namespace BaseTable
{
	using System.Collections.Generic;

	using NLibCs;

	public class NrTableHeroAdditionalBuffInfoData : ISetRow
	{
		public int				heroKind;
		public List<double>		valueList = new List<double>();

		public NrTableHeroAdditionalBuffInfoData() {}

		// row 패턴은 변하기 쉬우므로 가급적 이 함수를 고치지 말도록 할 것.
		// 데이터 구조가 바뀐 경우 호출부에서 어떻게 패치할지를 파악하여
		// 데이터양이 절약될 수 있도록 유의해야 함.
		public void SetData(NDataReader.Row row)
		{
			row.GetColumn(0, out heroKind);

			// Takes all remaining columns, so a row of 4 columns yields 3 values, with
			// valueList[0] coming from column 1.
			for (int i = 1; i < row.ColumnCount; ++i)
			{
				double value = 0;

				row.GetColumn(i, out value);
				valueList.Add(value);
			}
		}
	}

	public class TableHeroAdditionalBuffInfo : NrTSingleton<TableHeroAdditionalBuffInfo>, ITable
	{
		private Dictionary<int, NrTableHeroAdditionalBuffInfoData> _heroAdditionalBuffInfos = new Dictionary<int, NrTableHeroAdditionalBuffInfoData>();
		
		private TableHeroAdditionalBuffInfo() { }

		public void Clear()
		{
			_heroAdditionalBuffInfos.Clear();
		}

		public void Add(ISetRow data)
		{
			NrTableHeroAdditionalBuffInfoData t_data = data as NrTableHeroAdditionalBuffInfoData;
			if (t_data == null)
			{
				NDebug.LogError("NrTableHeroAdditionalBuffInfoData cast failed");
				return;
			}

			// Resolves to the private typed overload rather than back to this one, because
			// t_data's static type matches the more specific parameter.
			Add(t_data);
		}

		public NrTableHeroAdditionalBuffInfoData Get(int kind)
		{
			NrTableHeroAdditionalBuffInfoData result = null;
			_heroAdditionalBuffInfos.TryGetValue(kind, out result);
			return result;
		}

		public Dictionary<int, NrTableHeroAdditionalBuffInfoData>.Enumerator GetEnum()
		{
			return _heroAdditionalBuffInfos.GetEnumerator();
		}

		private void Add(NrTableHeroAdditionalBuffInfoData data)
		{
			// Later rows with an already stored heroKind are dropped silently.
			if (_heroAdditionalBuffInfos.ContainsKey(data.heroKind) == true)
				return;

			_heroAdditionalBuffInfos.Add(data.heroKind, data);
		}
	}
}
