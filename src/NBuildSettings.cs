using System.Collections.Generic;

/// <summary>
/// The build settings: the values BS_Build reads into, and the four items, all loaded from one
/// settings file.
/// </summary>
public class NBuildSettings : NrTSingleton<NBuildSettings>
{
	public const string FILE_NAME = "BuildSettings.txt";

	public string buildTarget = string.Empty;
	public string binaryName = string.Empty;
	public string OutPath = string.Empty;
	public bool DebugBuild;

	public BS_Build build = new BS_Build();
	public BS_PlayerSettings playerSettings = new BS_PlayerSettings();
	public BS_ProjectCOF projectCOF = new BS_ProjectCOF();
	public BS_ExcludeAtDataPath excludeAtDataPath = new BS_ExcludeAtDataPath();

	private NBuildSettings()
	{
	}

	public IEnumerable<IBSItem> Items
	{
		get
		{
			yield return build;
			yield return playerSettings;
			yield return projectCOF;
			yield return excludeAtDataPath;
		}
	}

	/// <summary>
	/// Reads the settings file into every item. Returns false when the file can't be read or an
	/// item fails.
	/// </summary>
	public bool Load(string path)
	{
		NLibCs.NDataReader ndr = new NLibCs.NDataReader();
		if (!ndr.Load(path))
		{
			NDebug.LogError("NBuildSettings: can't read {0}", path);
			return false;
		}

		bool ok = true;
		foreach (IBSItem item in Items)
			ok &= item.Load(ndr);
		return ok;
	}
}
