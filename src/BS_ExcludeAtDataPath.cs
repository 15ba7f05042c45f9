/*
 * Collects every row of the [ExcludeAtDataPath] section as a string list and prints one labelled
 * line per entry.
 */
using System.Collections.Generic;

public class BS_ExcludeAtDataPath : IBSItem {

	public List<string> excludeAtDataPath = new List<string> ();

	public override bool Load(NLibCs.NDataReader ndr){
		// The list is cleared before the section check, so a missing section leaves it empty
		// instead of keeping earlier entries.
		excludeAtDataPath.Clear ();
		if (ndr.BeginSection ("[ExcludeAtDataPath]")) {
			foreach (NLibCs.NDataReader.Row row in ndr) {
				excludeAtDataPath.Add (row.ToDataString ());
			}
		}
		return true;
	}

	public override string ToString() {
		string outStr = string.Empty;

		foreach (var folderName in excludeAtDataPath) {
			outStr += "excludeAtDataPath : " + folderName; outStr += "\n";
		}
		return outStr;
	}
}
