/*
 * Groups adventure step rows by Adventure_Stage_Kind, keeping every row for a kind in the order
 * Add received them.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
    public class TableAdventureStepInfo : NrTSingleton<TableAdventureStepInfo>, ITable
    {
        private Dictionary<int, List<NrAdventureStepDataInfo>> _data =
            new Dictionary<int, List<NrAdventureStepDataInfo>>();

        private TableAdventureStepInfo()
        {

        }

        public void Clear()
        {
            _data.Clear();
        }

        /// 테이블 데이타 등록
        public void Add(ISetRow data)
        {
            var stepData = data as NrAdventureStepDataInfo;
            if (null == stepData) { NDebug.LogError("NrEventInfoData cast failed"); return; }

            Add(stepData);
        }

        /// <summary>
        /// Rows are never de-duplicated: two rows with the same stage kind and step both stay in
        /// the list.
        /// </summary>
        private void Add(NrAdventureStepDataInfo data)
        {
            if (!_data.ContainsKey(data.Adventure_Stage_Kind))
            {
                _data[data.Adventure_Stage_Kind] = new List<NrAdventureStepDataInfo>();
            }

            _data[data.Adventure_Stage_Kind].Add(data);
        }

        /// <summary>
        /// The key compared is Adventure_Stage_Kind. The stored list itself is returned rather than
        /// a copy, or null when the kind has no rows.
        /// </summary>
        public List<NrAdventureStepDataInfo> Get(int stepKind)
        {
            List<NrAdventureStepDataInfo> data = null;
            if (_data.ContainsKey(stepKind))
            {
                data = _data[stepKind];
            }

            return data;
        }
    }
}
