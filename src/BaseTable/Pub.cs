/*
 * Loads pub hire rows into a singleton dictionary keyed by Tier. Each row has names, a required
 * pub level, four resource costs, a hire time and an instruction string. UserParse drives loading:
 * for each row of the "[Table]" section it builds an ISetRow with the supplied constructor, fills
 * it with SetData, and hands it to table.Add. Get and GetAll then read the filled dictionary.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrPubDataInfo : NLibCs.ISetRow
    {
        public int Tier;
        public string Name = string.Empty;
        public string NameKo = string.Empty;
        public int HirePubLevel;
        public long HireBread;
        public long HireWood;
        public long HireIron;
        public long HireSilver;
        public long HireTime;
        public string Instruction = string.Empty;

        public void SetData(NLibCs.NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out Tier);
            row.GetColumn(columnIndex++, out Name);
            row.GetColumn(columnIndex++, out NameKo);
            row.GetColumn(columnIndex++, out HirePubLevel);
            row.GetColumn(columnIndex++, out HireBread);
            row.GetColumn(columnIndex++, out HireWood);
            row.GetColumn(columnIndex++, out HireIron);
            row.GetColumn(columnIndex++, out HireSilver);
            row.GetColumn(columnIndex++, out HireTime);
            row.GetColumn(columnIndex++, out Instruction);
        }
    }

    public class TablePubInfo : NrTSingleton<TablePubInfo>, ITable
    {
        public Dictionary<int, NrPubDataInfo> m_PubDataInfoList = new Dictionary<int, NrPubDataInfo>();

        private TablePubInfo() { }

        /// <summary>
        /// Rows are added in file order. If BeginSection finds no "[Table]" section, nothing is
        /// added, yet the method still returns true.
        /// </summary>
        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            if (dr.BeginSection("[Table]"))
            {
                foreach (NDataReader.Row row in dr)
                {
                    ISetRow isr = ctor();
                    isr.SetData(row);
                    table.Add(isr);
                }
            }

            return true;
        }

        public bool Initialize()
        {
            return true;
        }

        public void Clear()
        {
            m_PubDataInfoList.Clear();
        }

        public void Add(ISetRow isr)
        {
            NrPubDataInfo info = isr as NrPubDataInfo;
            if (info != null)
            {
                // The row's Tier doubles as the key.
                Add(info.Tier, info);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }

        public void Add(int pTier, NrPubDataInfo pInfo)
        {
            // Dictionary.Add throws on a repeated tier. During UserParse that exception leaves the
            // loop, so rows after the duplicate are not loaded.
            m_PubDataInfoList.Add(pTier, pInfo);
        }

        /// <summary>
        /// Returns null for an unknown tier instead of throwing.
        /// </summary>
        public NrPubDataInfo Get(int pTier)
        {
            if (!m_PubDataInfoList.ContainsKey(pTier))
            {
                return null;
            }

            return m_PubDataInfoList[pTier];
        }

        public Dictionary<int, NrPubDataInfo> GetAll()
        {
            // Hands out the internal dictionary itself, so changes made by a caller change the
            // table.
            return m_PubDataInfoList;
        }
    }
}
