using System.Collections.Generic;

namespace NLibCs
{
	/// <summary>
	/// What GameDataT needs of each table it registers: clear it, load it from a reader positioned
	/// on its section, count its rows.
	/// </summary>
	public interface ITableT
	{
		void Clear();
		bool LoadFrom(NDataReader dr);
		int Count { get; }
	}

	/// <summary>
	/// A table of rows by key. A derived table reads its rows in LoadFrom and hands each to
	/// InsertRowData; a key already held rejects the row, and the loader then fails the load.
	/// </summary>
	public class TableT<TRow, TKey> : ITableT
	{
		Dictionary<TKey, TRow> m_rows = new Dictionary<TKey, TRow>();

		public int Count
		{
			get { return m_rows.Count; }
		}

		public void Clear()
		{
			m_rows.Clear();
		}

		/// <summary>
		/// Reads the rows of the reader's current section. A table without its own reader reads
		/// nothing and fails.
		/// </summary>
		public virtual bool LoadFrom(NDataReader dr)
		{
			return false;
		}

		public bool InsertRowData(TRow row, TKey key)
		{
			if (m_rows.ContainsKey(key))
			{
				NDebug.LogError("{0}: duplicate key {1}", GetType().Name, key);
				return false;
			}
			m_rows.Add(key, row);
			return true;
		}

		/// <summary>
		/// Returns the row of the key, or null (the default) when there is none.
		/// </summary>
		public TRow GetTableData(TKey key)
		{
			TRow row;
			m_rows.TryGetValue(key, out row);
			return row;
		}
	}
}
