using System.Collections.Generic;
using System.IO;

namespace NLibCs
{
	/// <summary>
	/// A set of TableT tables, each registered with its data file (a path under the streaming
	/// assets folder). One instance per type T, the derived class.
	/// </summary>
	public class GameDataT<T> where T : class
	{
		List<KeyValuePair<string, ITableT>> m_tables = new List<KeyValuePair<string, ITableT>>();

		public static T Instance
		{
			get { return NrTSingleton<T>.Instance; }
		}

		/// <summary>
		/// The registered tables with their data files, in the order they were added.
		/// </summary>
		public List<KeyValuePair<string, ITableT>> Tables
		{
			get { return m_tables; }
		}

		protected TTable AddTable<TTable>(string path) where TTable : ITableT, new()
		{
			TTable table = new TTable();
			m_tables.Add(new KeyValuePair<string, ITableT>(path, table));
			return table;
		}

		/// <summary>
		/// Clears each registered table and loads its file, the reader positioned on "[Table]".
		/// Stops at the first file that can't be read or whose table rejects it, and returns false.
		/// </summary>
		public bool Load(string root)
		{
			foreach (KeyValuePair<string, ITableT> table in m_tables)
			{
				string path = Path.Combine(root, table.Key);
				NDataReader dr = new NDataReader();
				table.Value.Clear();
				if (!dr.Load(path) || !dr.BeginSection("[Table]"))
				{
					NDebug.LogError("GameDataT: can't read {0}", path);
					return false;
				}
				if (!table.Value.LoadFrom(dr))
				{
					NDebug.LogError("GameDataT: can't load {0}", path);
					return false;
				}
			}
			return true;
		}
	}
}
