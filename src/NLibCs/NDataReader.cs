/*
 * Parses tab-separated data text into named sections of rows and serves them to callers. Load or
 * LoadFrom fills the section map, BeginSection picks the current section, and both the ReadKeyData
 * lookups and enumeration work on that current section only. Row splits a line into cells and
 * parses them with the invariant culture. A reload clears the sections and the current section, so
 * BeginSection has to be called again after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NLibCs
{
	/// <summary>
	/// Reads the game's data text: one row per line, cells separated by a tab, a line "[Name]" opens
	/// a section, lines starting with "//" are comments. Enumerating the reader yields the rows of the
	/// section that BeginSection positioned it on.
	/// </summary>
	public class NDataReader : IEnumerable<NDataReader.Row>
	{
		public const string NULL_STRING = "(null)";

		/// <summary>
		/// One data line split into its cells.
		/// </summary>
		public class Row
		{
			string _text;
			string[] _cells;

			public Row(string text)
			{
				_text = text;
				_cells = text.Split('\t');
			}

			public int ColumnCount
			{
				get { return _cells.Length; }
			}

			public string ToDataString()
			{
				return _text;
			}

			string Cell(int index)
			{
				if (index < 0 || index >= _cells.Length)
					return null;
				// Cells are trimmed, so spaces around a tab are dropped; an index past the last
				// cell gives null, which every TryParse below turns into false with 0.
				return _cells[index].Trim();
			}

			public bool GetColumn(int index, out string value)
			{
				string cell = Cell(index);
				// A missing cell gives "(null)" and false, while an empty cell that is present
				// gives "" and true.
				value = cell ?? NULL_STRING;
				return cell != null;
			}

			public bool GetColumn(int index, out int value)
			{
				return int.TryParse(Cell(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			}

			public bool GetColumn(int index, out short value)
			{
				return short.TryParse(Cell(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			}

			public bool GetColumn(int index, out long value)
			{
				return long.TryParse(Cell(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			}

			public bool GetColumn(int index, out byte value)
			{
				return byte.TryParse(Cell(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			}

			public bool GetColumn(int index, out float value)
			{
				// With the invariant culture, "1.5" reads as 1.5 on any device locale and "1,5"
				// fails.
				return float.TryParse(Cell(index), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			}

			public bool GetColumn(int index, out double value)
			{
				return double.TryParse(Cell(index), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			}
		}

		Dictionary<string, List<Row>> _sections = new Dictionary<string, List<Row>>();
		List<Row> _current;

		/// <summary>
		/// When set, Load looks the file up under the MD5 (hex) of its file name, in the same folder.
		/// </summary>
		public bool UseMD5 { get; set; }

		public bool Load(string path)
		{
			if (UseMD5)
				path = Path.Combine(Path.GetDirectoryName(path), MD5Name(Path.GetFileName(path)));
			if (!File.Exists(path))
				return false;
			return LoadFrom(File.ReadAllText(path));
		}

		public bool LoadFrom(string text)
		{
			_sections.Clear();
			_current = null;
			if (string.IsNullOrEmpty(text))
				return false;

			List<Row> rows = null;
			foreach (string raw in text.Split('\n'))
			{
				// Lines split only on '\n', and the trailing '\r' is stripped so CRLF text reads
				// the same.
				string line = raw.TrimEnd('\r');
				string trimmed = line.Trim();
				if (trimmed.Length == 0 || trimmed.StartsWith("//"))
					continue;
				// The whole trimmed header, brackets included, is the section key, so callers ask
				// for "[Table]"; a repeated header appends to the same row list.
				if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
				{
					if (!_sections.TryGetValue(trimmed, out rows))
					{
						rows = new List<Row>();
						_sections.Add(trimmed, rows);
					}
					continue;
				}
				// Rows before the first header are dropped, and a Row keeps its line untrimmed.
				if (rows != null)
					rows.Add(new Row(line));
			}
			// Text with rows but no header returns false.
			return _sections.Count > 0;
		}

		public bool BeginSection(string section)
		{
			// A failed lookup sets _current to null, so the previously chosen section is lost.
			return _sections.TryGetValue(section, out _current);
		}

		public bool ReadKeyData(string key, out string value, string defaultValue)
		{
			Row row = FindKey(key);
			if (row == null || !row.GetColumn(1, out value))
			{
				value = defaultValue;
				return false;
			}
			return true;
		}

		public bool ReadKeyData(string key, out bool value, bool defaultValue)
		{
			string text;
			if (!ReadKeyData(key, out text, null))
			{
				value = defaultValue;
				return false;
			}
			int number;
			// "0" reads false and "5" reads true, and "True" is read through bool.TryParse; other
			// text gives the default, yet the result is still true because the key exists.
			if (int.TryParse(text, out number))
				value = number != 0;
			else if (!bool.TryParse(text, out value))
				value = defaultValue;
			return true;
		}

		public bool ReadKeyData(string key, out bool value)
		{
			return ReadKeyData(key, out value, false);
		}

		public bool ReadKeyData(string key, out int value)
		{
			Row row = FindKey(key);
			if (row == null)
			{
				value = 0;
				return false;
			}
			// Returns false with 0 both when the key is missing and when column 1 is not a number.
			return row.GetColumn(1, out value);
		}

		Row FindKey(string key)
		{
			if (_current == null)
				return null;
			foreach (Row row in _current)
			{
				string first;
				// A linear scan of the current section in which the first matching row wins.
				if (row.GetColumn(0, out first) && first == key)
					return row;
			}
			return null;
		}

		static string MD5Name(string name)
		{
			// The name becomes 32 lowercase hex characters with no extension, so "text.txt" is
			// looked up under that hash alone.
			byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(name));
			return Convert.ToHexString(hash).ToLowerInvariant();
		}

		public IEnumerator<Row> GetEnumerator()
		{
			// Before any successful BeginSection, enumeration yields no rows.
			return (_current ?? new List<Row>()).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
