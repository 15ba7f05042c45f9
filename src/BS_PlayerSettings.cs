/// <summary>
/// Fills product, bundle and Android signing values from the [PlayerSettings] section, passing
/// string.Empty as the fallback for string keys, and renders a subset of them as "name : value"
/// lines. The Android values live in a nested object created with the item. Their keys carry an
/// "Android." prefix, except that splitBinary comes from the unprefixed "SplitApplicationBinary"
/// key, and _UIOrientation is read from "UIOrientation" without the underscore. When the section is
/// missing, Load changes nothing and still returns true, so on a fresh instance the string fields
/// stay null.
/// </summary>
public class BS_PlayerSettings : IBSItem {

	public string productName;
	public string companyName;
	public string bundleIdentifier;
	public string bundleVersion;
	public string _UIOrientation;
	public string defineSymbols;

	public Android android = new Android ();
	public IOS ios = new IOS();

	public class Android {
		public int bundleVersionCode;
		public int splitBinary;
		public string keystoreName;
		public string keystorePass;
		public string keyaliasName;
		public string keyaliasPass;
		public string SDKLevel;
	}
	public class IOS {
		public string serverURL;
		public string certification;
		public string developTeam;
		public string exportPlistName;
		public string provision;
		public string networkFolder;
	}

	public override bool Load(NLibCs.NDataReader ndr){
		if (ndr.BeginSection ("[PlayerSettings]")) {

			ndr.ReadKeyData("productName",out productName,string.Empty);
			ndr.ReadKeyData("companyName",out companyName,string.Empty);
			ndr.ReadKeyData("UIOrientation",out _UIOrientation,string.Empty);
			ndr.ReadKeyData("bundleIdentifier",out bundleIdentifier,string.Empty);
			ndr.ReadKeyData("bundleVersion",out bundleVersion,string.Empty);

			ndr.ReadKeyData("Android.bundleVersionCode",out android.bundleVersionCode);
			ndr.ReadKeyData("Android.keystoreName",out android.keystoreName,string.Empty);
			ndr.ReadKeyData("Android.keystorePass",out android.keystorePass,string.Empty);
			ndr.ReadKeyData("Android.keyaliasName",out android.keyaliasName,string.Empty);
			ndr.ReadKeyData("Android.keyaliasPass",out android.keyaliasPass,string.Empty);
			ndr.ReadKeyData("Android.SDKLevel",out android.SDKLevel,string.Empty);
			ndr.ReadKeyData("SplitApplicationBinary",out android.splitBinary);
			ndr.ReadKeyData("defineSymbols",out defineSymbols,string.Empty);
		}
		return true;
	}

	public override string ToString() {
		string outStr = string.Empty;
		outStr += "productName : " + productName; outStr += "\n";
		outStr += "companyName : " + companyName; outStr += "\n";
		outStr += "_UIOrientation : " + _UIOrientation; outStr += "\n";
		outStr += "defineSymbols : " + defineSymbols; outStr += "\n";
		outStr += "bundleIdentifier : " + bundleIdentifier; outStr += "\n";
		outStr += "bundleVersion : " + bundleVersion; outStr += "\n";
		outStr += "android.keystoreName : " + android.keystoreName; outStr += "\n";
		outStr += "android.keystorePass : " + android.keystorePass; outStr += "\n";
		outStr += "android.keyaliasName : " + android.keyaliasName; outStr += "\n";
		outStr += "android.keyaliasPass : " + android.keyaliasPass; outStr += "\n";
		outStr += "android.spliteBinary : " + android.splitBinary; outStr += "\n";
		return outStr;
	}

}
