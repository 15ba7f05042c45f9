/*
 * Groups building detail lines by building kind. Each row carries display data such as icon,
 * title, a reference value, mark type, form and description. Every row of the same kind is
 * appended to one list in load order. Get hands back that list, or null for a kind with no rows.
 */
namespace BaseTable
{
	using System.Collections.Generic;
	using BuildingKind = System.Int32;
	using NLibCs;
	
	public class NrBuildingDetailInfoData : ISetRow
    {
        public int BuildingKind;
        public int LineNumber;
        public string IconName;
        public string Title;
        public int RefValue;
        public int MarkType;
        public int Form;
        public string Description;
        public int Related_stat_Kind;
        public int Buff_Display_flag;
   	
		public void SetData(NDataReader.Row row)
		{
			int column = 0;
			
			row.GetColumn(column++, out BuildingKind);
			row.GetColumn(column++, out LineNumber);
			row.GetColumn(column++, out IconName);
			row.GetColumn(column++, out Title);
			row.GetColumn(column++, out RefValue);
			row.GetColumn(column++, out MarkType);
			row.GetColumn(column++, out Form);
			row.GetColumn(column++, out Description);
			row.GetColumn(column++, out Related_stat_Kind);
			row.GetColumn(column++, out Buff_Display_flag);
		}
	}

    public class TableBuildingDetailInfo : NrTSingleton<TableBuildingDetailInfo>, ITable
	{
        private Dictionary<BuildingKind, List<NrBuildingDetailInfoData>> _buildingDetails = new Dictionary<BuildingKind, List<NrBuildingDetailInfoData>>();
            
        private TableBuildingDetailInfo()
        {
        }

        public void Clear()
		{
            // Each list is emptied before the dictionary is cleared, so a caller still holding a
            // list returned by Get sees it become empty too.
            foreach (var v in _buildingDetails)
            {
				v.Value.Clear();
			}

            _buildingDetails.Clear();
		}
		
		public void Add(ISetRow data)
		{
			NrBuildingDetailInfoData buildingDetailData = data as NrBuildingDetailInfoData;
			if (buildingDetailData == null)
			{
				NDebug.LogError("Casting Falied. NrBuildingDetailInfoData" );
                return;
			}

            Add(buildingDetailData.BuildingKind, buildingDetailData);
		}

        /// <summary>
        /// The returned list is the one stored in the table, not a copy.
        /// </summary>
        public List<NrBuildingDetailInfoData> Get(BuildingKind buildingKind)
        {
            List<NrBuildingDetailInfoData> dat = null;
            _buildingDetails.TryGetValue(buildingKind, out dat);
            return dat;
        }

        /// <summary>
        /// The list for a kind is created on its first row, and later rows of that kind append to
        /// it, so duplicates are kept.
        /// </summary>
        void Add(BuildingKind buildingKind, NrBuildingDetailInfoData data)
        {
            List<NrBuildingDetailInfoData> infoList = null;
            _buildingDetails.TryGetValue(buildingKind, out infoList);

            if (infoList == null)
            {
                infoList = new List<NrBuildingDetailInfoData>();
                _buildingDetails.Add(buildingKind, infoList);
            }

            infoList.Add(data);
        }
	}
}
