/*
 * Keeps barrack rows keyed by Kind in a public singleton dictionary. It also provides a loader
 * that fills any table from the "[Table]" section of a reader. For each row, the loader creates an
 * object through the supplied ctor, lets it read itself with SetData, then hands it to the table's
 * Add, so every row is fully parsed before it is stored.
 */
#region USING

using System.Collections.Generic;
using NLibCs;
using System;
#endregion

namespace BaseTable
{
    public class TableBarrackInfo : NrTSingleton<TableBarrackInfo>, ITable
    {
        public Dictionary<int, NrBarrackDataInfo> m_BarrackDataInfoList = new Dictionary<int, NrBarrackDataInfo>();

        #region TABLE_PARSER

        private TableBarrackInfo()
        {
        }

        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            // Returns true even when the section is missing, in which case nothing is added.
            if (dr.BeginSection("[Table]"))
            {
                foreach (var row in dr)
                {
                    var isr = ctor();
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
            m_BarrackDataInfoList.Clear();
        }

        public void Add(ISetRow isr)
        {
            NrBarrackDataInfo info = isr as NrBarrackDataInfo;
            if (info != null)
                Add(info.Kind, info);
            else
                MPLOG.LogError("NrUIInfo cast error!");
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated Kind, so the exception propagates out of UserParse
        /// and loading stops at that row.
        /// </summary>
        public void Add(int kind, NrBarrackDataInfo pInfo)
        {
            m_BarrackDataInfoList.Add(kind, pInfo);
        }

        public NrBarrackDataInfo Get(int kind)
        {
            if (!m_BarrackDataInfoList.ContainsKey(kind))
                return null;

            return m_BarrackDataInfoList[kind];
        }

        public Dictionary<int, NrBarrackDataInfo> GetAll() { return m_BarrackDataInfoList; }

        /// <summary>
        /// Collects each distinct Army_Class in the order the dictionary enumerates its values.
        /// Because it uses List.Contains, the cost grows with the square of the row count.
        /// </summary>
        public int[] GetArmyClasses()
        {
            List<int> army_class_list = new List<int>();
            foreach (NrBarrackDataInfo temp_Data in m_BarrackDataInfoList.Values)
            {
                if (!army_class_list.Contains(temp_Data.Army_Class))
                {
                    army_class_list.Add(temp_Data.Army_Class);
                }
            }
            return army_class_list.ToArray();
        }
    }
    #endregion
}
