/*
 * Loads, for each server, a list of version strings. SetData reads a ServerID and one
 * ';'-separated string, splitting it into NdtVersion and dropping empty pieces; for example
 * "a;;b;" becomes ["a","b"]. TableNdtVersion stores the rows by ServerID through ITable.Add. Rows
 * of the wrong type are logged and dropped, and Get returns null for an unknown server.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrNdtVersion : NLibCs.ISetRow
    {
        public int ServerID;
        public List<string> NdtVersion;
        public void SetData(NDataReader.Row row)
        {
            int columnIndex = 0;
            string ndtVesions = string.Empty;
            // A new list is made on every SetData call, so versions from an earlier call are
            // discarded rather than appended.
            NdtVersion = new List<string>();

            row.GetColumn(columnIndex++, out ServerID);
            row.GetColumn(columnIndex++, out ndtVesions);
            var tokens = ndtVesions.Split(new char[] { ';' });
            
            for (int i = 0; i < tokens.Length; ++i)
            {
                if (string.IsNullOrEmpty(tokens[i]))
                    continue;

                NdtVersion.Add(tokens[i]);
            }
        }
    }

    public class TableNdtVersion : NrTSingleton<TableNdtVersion>, ITable
    {
        Dictionary<int, NrNdtVersion> _ndtVersionInfoDic = new Dictionary<int, NrNdtVersion>();

        private TableNdtVersion() { }

        public void Clear()
        {
            _ndtVersionInfoDic.Clear();
        }

        public void Add(ISetRow data)
        {
            NrNdtVersion ndtVersionInfo = data as NrNdtVersion;
            if (ndtVersionInfo == null)
            {
                NDebug.LogError("NrNdtVersion cast failed");
                return;
            }

            Add(ndtVersionInfo);
        }

        public NrNdtVersion Get(int serverId)
        {
            NrNdtVersion _version = null;
            _ndtVersionInfoDic.TryGetValue(serverId, out _version);

            return _version;
        }

        /// <summary>
        /// Returns the dictionary's struct enumerator over the live data. Adding or clearing while
        /// it is in use makes its next MoveNext throw.
        /// </summary>
        public Dictionary<int, NrNdtVersion>.Enumerator GetEnum()
        {
            return _ndtVersionInfoDic.GetEnumerator();
        }

        void Add(NrNdtVersion data)
        {
            // The first row for a ServerID is kept and later duplicates are ignored.
            if (_ndtVersionInfoDic.ContainsKey(data.ServerID))
            {
                return;
            }

            _ndtVersionInfoDic.Add(data.ServerID, data);
        }
    }
}
