// Stand-in for the Unity engine (not Unity's code): resources. A TextAsset is read from a text file
// in the folder the host names; art is not shipped, so fonts and asset bundles are blank.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text { get; private set; }

		public TextAsset(string text) { this.text = text; }
	}

	public class Font : Object { }

	public class AssetBundle : Object
	{
		public void Unload(bool unloadAllLoadedObjects) { Destroy(this); }
	}

	public static class Resources
	{
		/// <summary>The folder of text resources, set by the host.</summary>
		public static string folder { get; set; }

		/// <summary>
		/// A TextAsset from the file "path" or "path.*" in the folder; with no such file, a blank Font
		/// (fonts are the only art loaded by path).
		/// </summary>
		public static Object Load(string path)
		{
			string file = Path.Combine(folder ?? string.Empty, path);
			if (!File.Exists(file))
			{
				string dir = Path.GetDirectoryName(file);
				string[] found = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(file) + ".*") : new string[0];
				if (found.Length == 0)
					return new Font { name = path };
				file = found[0];
			}
			return new TextAsset(File.ReadAllText(file)) { name = path };
		}

		public static Object GetBuiltinResource(Type type, string path)
		{
			Object obj = (Object)Activator.CreateInstance(type);
			obj.name = path;
			return obj;
		}

		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (Object obj in Object.Snapshot())
				if (type.IsInstanceOfType(obj))
					found.Add(obj);
			return found.ToArray();
		}
	}
}
