/*
 * Groups common skill data by skill kind, with one list per kind holding at most one entry per
 * level. A new entry whose level is already listed is copied into the existing entry instead of
 * being added.
 */
using System.Collections.Generic;

namespace BaseTable
{
    public class NrCommonSkillDataInfo
    {
        public int skillKind;
        public short skillLevel;
        public List<NrBuffElemInfo> buffUnits = new List<NrBuffElemInfo>(4);

        public NrCommonSkillDataInfo()
        {

        }

        public void Set(NrCommonSkillDataInfo info)
        {
            this.skillKind = info.skillKind;
            this.skillLevel = info.skillLevel;

            // Clearing first makes the target's buff list end up equal to the source's elements
            // instead of having them appended, while the target keeps its own list object.
            this.buffUnits.Clear();
            this.buffUnits.AddRange(info.buffUnits);
        }
    }

    public class TableCommonSkillInfo : NrTSingleton<TableCommonSkillInfo>
    {
        private Dictionary<int, List<NrCommonSkillDataInfo>> _dicCSInfo = new Dictionary<int, List<NrCommonSkillDataInfo>>();

        private TableCommonSkillInfo()
        {

        }

        /// <summary>
        /// A kind seen for the first time gets its own list.
        /// </summary>
        public void Add(NrCommonSkillDataInfo info)
        {
            if (!_dicCSInfo.ContainsKey(info.skillKind))
                _dicCSInfo.Add(info.skillKind, new List<NrCommonSkillDataInfo>());
            AddToList(_dicCSInfo[info.skillKind], info);
        }

        private void AddToList(List<NrCommonSkillDataInfo> list, NrCommonSkillDataInfo info)
        {
            foreach (NrCommonSkillDataInfo data in list)
            {
                // 같은 레벨의 데이터가있으면 해당 데이터를 업데이트합니다.
                if (data.skillLevel == info.skillLevel)
                {
                    // The object passed in is not stored here; the earlier instance keeps its
                    // place in the list and takes on the new values.
                    data.Set(info);
                    return;
                }
            }

            list.Add(info);

        }
    }
}
