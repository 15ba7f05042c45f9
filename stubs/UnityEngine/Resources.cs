// Stand-in for the Unity engine (not Unity's code): resources, from the folder the host names. A
// text file loads as a TextAsset, a font file as a blank Font (art is not shipped, so fonts and
// asset bundles are blank placeholders).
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
		/// <summary>The folder of resources, set by the host.</summary>
		public static string folder { get; set; }

		/// <summary>
		/// The file "path" or "path.*" in the folder: a blank Font for a font file, else a TextAsset of
		/// its text; null when there is no such file.
		/// </summary>
		public static Object Load(string path)
		{
			string file = Path.Combine(folder ?? string.Empty, path);
			if (!File.Exists(file))
			{
				string dir = Path.GetDirectoryName(file);
				string[] found = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(file) + ".*") : new string[0];
				if (found.Length == 0)
					return null;
				file = found[0];
			}
			string extension = Path.GetExtension(file).ToLowerInvariant();
			if (extension == ".ttf" || extension == ".otf")
				return new Font { name = path };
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
