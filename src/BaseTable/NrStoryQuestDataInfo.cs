using LitJson;
using NDataReader = NLibCs.NDataReader;
using NDataParseHelper = NLibCs.NDataParseHelper;
using NMath = NLibCs.NMath;

namespace BaseTable
{
	/// <summary>
	/// Event story quest row. The dialog columns are stored as read, without text lookup.
	/// </summary>
	public class NrStoryQuestDataInfo : NLibCs.ISetRow
	{
        public int Kind;										// 이벤트 스토리 퀘스트 종류값
        public int RequiredCastleLevel;							// 해당 퀘스트 달성시 받을 수 있는 기본 보상이 정의된 성 레벨
        public string dialog1;
        public string dialog2;
        public string dialog3;

		public NrStoryQuestDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			var i = 0;
			row.GetColumn(i++, out Kind);
			row.GetColumn(i++, out RequiredCastleLevel);
            row.GetColumn(i++, out dialog1);
            row.GetColumn(i++, out dialog2);
            row.GetColumn(i++, out dialog3);
		}

	}
}
