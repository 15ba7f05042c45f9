/*
 * Stores package rows in a singleton dictionary keyed by PackageKind. A later row with the same
 * kind replaces the earlier one, so the last row loaded wins. Get returns null for an unknown
 * kind.
 */
using System.Collections.Generic;
using NLibCs;
using NDebugLog;

namespace BaseTable
{
	public class TablePackageInfo : NrTSingleton<TablePackageInfo>, ITable
	{
		private Dictionary<int, NrPackageInfoData> mData = new Dictionary<int, NrPackageInfoData>();
		private TablePackageInfo() { }

		public void Clear()
		{
			mData.Clear();
		}

		public void Add(ISetRow data)
		{
			// Rows of any other type are logged and dropped.
			NrPackageInfoData packageInfoData = data as NrPackageInfoData;
			if (packageInfoData == null)
			{
				NDebug.LogError("NrPackageInfoData cast failed");
				return;
			}

			Add(packageInfoData);
		}

		void Add(NrPackageInfoData _data)
		{
			if (mData.ContainsKey(_data.PackageKind))
			{
				mData[_data.PackageKind] = _data;
			}
			else
			{
				mData.Add(_data.PackageKind, _data);
			}
		}

		public NrPackageInfoData Get(int _packageKind)
		{
			NrPackageInfoData _pkgInfo = null;
			mData.TryGetValue(_packageKind, out _pkgInfo);

			return _pkgInfo;
		}
	}
}
