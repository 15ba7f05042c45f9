using System.Reflection;

namespace NLibCs
{
	/// <summary>
	/// Loads a table file: one row object per data line of the "[Table]" section, made by the ctor,
	/// filled through SetData and handed to the table. A table class with its own static
	/// UserParse(NDataReader, ITable, DataCtor) parses the file itself.
	/// </summary>
	public class NDataGenericLoader
	{
		public delegate ISetRow DataCtor();

		/// <summary>
		/// Counts the rows handed on to the table it wraps.
		/// </summary>
		class CountingTable : ITable
		{
			public ITable table;
			public int count;

			public void Clear() { table.Clear(); }

			public void Add(ISetRow data)
			{
				count++;
				table.Add(data);
			}
		}

		public static bool UserParse(NDataReader dr, ITable table, DataCtor ctor)
		{
			if (!dr.BeginSection("[Table]"))
				return false;

			foreach (NDataReader.Row row in dr)
			{
				ISetRow data = ctor();
				data.SetData(row);
				table.Add(data);
			}
			return true;
		}

		/// <summary>
		/// Clears the table and loads the file into it. Returns the number of rows handed to the
		/// table, or -1 when the file can't be read or parsed.
		/// </summary>
		public static int Load(string path, ITable table, DataCtor ctor)
		{
			NDataReader dr = new NDataReader();
			if (!dr.Load(path))
			{
				NDebug.LogError("NDataGenericLoader: can't read {0}", path);
				return -1;
			}

			table.Clear();
			CountingTable counting = new CountingTable { table = table };
			MethodInfo parse = table.GetType().GetMethod("UserParse", BindingFlags.Public | BindingFlags.Static, null,
				new[] { typeof(NDataReader), typeof(ITable), typeof(DataCtor) }, null);
			bool ok = parse != null
				? (bool)parse.Invoke(null, new object[] { dr, counting, ctor })
				: UserParse(dr, counting, ctor);
			if (!ok)
			{
				NDebug.LogError("NDataGenericLoader: can't parse {0}", path);
				return -1;
			}
			return counting.count;
		}

		public static int Load<TRow>(string path, ITable table) where TRow : ISetRow, new()
		{
			return Load(path, table, () => new TRow());
		}
	}
}
