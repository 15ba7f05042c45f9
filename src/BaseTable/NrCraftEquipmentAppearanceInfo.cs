using UnityEngine;

namespace BaseTable
{
    public class NrCraftEquipmentAppearanceInfo : NLibCs.ISetRow
    {
        public int _kind;               /// pk
        public byte _equipType;         /// 장비 종류
        public int _group;              /// 그룹    (장비 그룹 묶음 단위)
        public string _iconName;        /// 아이콘 이미지 파일 이름
        /// <summary>
        /// Private, read only through GetNameKey, which relies on the last character being a grade
        /// digit.
        /// </summary>
        private string _name;           /// 표시명(스트링 테이블 키) ** 최우측 자리에는 등급 숫자가 있다.
        public string _atlasName;       /// 사용하는 아틀라스 이름
        public int _shipModelKind;      /// 함선 모델 번호
        public string _comment;         /// 비고

        public NrCraftEquipmentAppearanceInfo()
        {

        }

        /// <summary>
        /// Columns are read in fixed order; the data must keep this column layout.
        /// </summary>
        public void SetData(NLibCs.NDataReader.Row row)
        {
            int i = 0;
            row.GetColumn(i++, out _kind);
            row.GetColumn(i++, out _equipType);
            row.GetColumn(i++, out _group);
            row.GetColumn(i++, out _iconName);
            row.GetColumn(i++, out _name);
            row.GetColumn(i++, out _atlasName);
            row.GetColumn(i++, out _shipModelKind);
            row.GetColumn(i++, out _comment);
        }

        /// <summary>
        /// For equip type 7 the last character is replaced with the tier, e.g. "Sword3" with tier 5
        /// gives "Sword5"; an empty name makes Remove throw.
        /// </summary>
        public string GetNameKey(int equipType, int equipTier)
        {
            string name = string.Empty;

            // 동료 장비: 직접 조립한다. 장비명 뒤에 무조건 숫자가 붙어야한다..
            if (equipType == 7)
                name = string.Format("{0}{1}", _name.Remove(_name.Length - 1), equipTier);
            else
                name = _name;

            return name;
        }
    }
}
