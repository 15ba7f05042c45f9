using System.Collections.Generic;

namespace NLibCs
{
	/// <summary>
	/// The game's texts by key. A text file holds rows of key and text in its "[Table]" section;
	/// a key with no text reads as a string containing "noTextGroup".
	/// </summary>
	public class NTextManager : NrTSingleton<NTextManager>
	{
		public const string NO_TEXT = "noTextGroup";

		Dictionary<string, string> _texts = new Dictionary<string, string>();

		private NTextManager()
		{
		}

		public int Count
		{
			get { return _texts.Count; }
		}

		public string GetText(string key)
		{
			string text;
			if (key != null && _texts.TryGetValue(key, out text))
				return text;
			return string.Format("{0}:{1}", NO_TEXT, key);
		}

		/// <summary>
		/// Loads a text file; its rows replace texts of the same key. Returns false when the file
		/// can't be read or has no "[Table]" section.
		/// </summary>
		public bool Load(string path)
		{
			NDataReader dr = new NDataReader();
			return dr.Load(path) && Load(dr);
		}

		public bool LoadFrom(string text)
		{
			NDataReader dr = new NDataReader();
			return dr.LoadFrom(text) && Load(dr);
		}

		bool Load(NDataReader dr)
		{
			if (!dr.BeginSection("[Table]"))
				return false;

			foreach (NDataReader.Row row in dr)
			{
				string key;
				string text;
				if (!row.GetColumn(0, out key) || key.Length == 0)
					continue;
				row.GetColumn(1, out text);
				_texts[key] = text;
			}
			return true;
		}
	}
}
