/// <summary>
/// Reads the [Build] section into the shared NBuildSettings.Instance, not into fields of its own,
/// and prints those same four values one per line. Load returns true even when the section is
/// absent, and in that case the earlier values stay in place.
/// </summary>
public class BS_Build : IBSItem {

	public override bool Load(NLibCs.NDataReader ndr){
		if (ndr.BeginSection ("[Build]")) {

			ndr.ReadKeyData("buildTarget",out NBuildSettings.Instance.buildTarget,string.Empty);
			ndr.ReadKeyData("binaryName",out NBuildSettings.Instance.binaryName,string.Empty);
			ndr.ReadKeyData("OutPath",out NBuildSettings.Instance.OutPath,string.Empty);
			ndr.ReadKeyData("DebugBuild",out NBuildSettings.Instance.DebugBuild,false);
		}
		return true;
	}

	public override string ToString() {
		string outStr = string.Empty;
		outStr += "buildTarget : " + NBuildSettings.Instance.buildTarget; outStr += "\n";
		outStr += "binaryName : " + NBuildSettings.Instance.binaryName; outStr += "\n";
		outStr += "OutPath : " + NBuildSettings.Instance.OutPath; outStr += "\n";
		outStr += "DebugBuild : " + NBuildSettings.Instance.DebugBuild; outStr += "\n";
		return outStr;
	}

}
