/// <summary>
/// Holds the server endpoints, revision, version and External flag read from the [Project:COF]
/// section, and lists them as "name : value" lines. String fields start as empty strings, and the
/// numeric and flag fields start at zero or false. A missing section therefore leaves those
/// starting values on a fresh instance, and Load still returns true. Only the string keys pass
/// string.Empty as a fallback; the integer and bool keys are read with no fallback argument.
/// </summary>
public class BS_ProjectCOF : IBSItem {

	public string ServerName = string.Empty;
	public string ServerIP = string.Empty;
	public int ServerPort;
	public string AuthServerIP = string.Empty;
	public int AuthServerPort;
	public string Revision = string.Empty;
	public bool External;
	public string StorageServerIP = string.Empty;
	public int StorageServerPort;
	public int Version;

	public override bool Load(NLibCs.NDataReader ndr){
		if (ndr.BeginSection ("[Project:COF]")) {
			ndr.ReadKeyData("ServerName" ,out ServerName,string.Empty);
			ndr.ReadKeyData("ServerIP" ,out ServerIP,string.Empty);
			ndr.ReadKeyData("ServerPort" ,out ServerPort);
			ndr.ReadKeyData("AuthServerIP" ,out AuthServerIP,string.Empty);
			ndr.ReadKeyData("AuthServerPort" ,out AuthServerPort);
			ndr.ReadKeyData("External" ,out External);
			ndr.ReadKeyData("Version" ,out Version);
			ndr.ReadKeyData("Revision",out Revision,string.Empty);
			ndr.ReadKeyData("StorageServerIP" ,out StorageServerIP,string.Empty);
			ndr.ReadKeyData("StorageServerPort" ,out StorageServerPort);
		}
		return true;
	}

	public override string ToString() {
		string outStr = string.Empty;
		outStr += "ServerName : " + ServerName; outStr += "\n";
		outStr += "ServerIP : " + ServerIP; outStr += "\n";
		outStr += "ServerPort : " + ServerPort; outStr += "\n";
		outStr += "AuthServerIP : " + AuthServerIP; outStr += "\n";
		outStr += "AuthServerPort : " + AuthServerPort; outStr += "\n";
		outStr += "External : " + External; outStr += "\n";
		outStr += "ServerIP : " + ServerIP; outStr += "\n";
		outStr += "Version : " + Version; outStr += "\n";
		outStr += "Revision : " + Revision; outStr += "\n";
		outStr += "StorageServerIP : " + StorageServerIP; outStr += "\n";
		outStr += "StorageServerPort : " + StorageServerPort; outStr += "\n";
		return outStr;
	}

}
