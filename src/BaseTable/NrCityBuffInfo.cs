/*
 * Turns one row of the city buff table into fields read in a fixed column order: kind, icon, name,
 * comment, tip, a colon-separated list of positions, and an atlas name.
 */
using System.Collections.Generic;
using GameMessage.Private;
using NLibCs;

namespace BaseTable
{
    public class NrCityBuffInfo : ISetRow
    {
        public int      City_Buff_Kind;
        public string   City_Buff_Icon = string.Empty;
        public string   City_Buff_Name = string.Empty;
        public string   City_Buff_Comment = string.Empty;
        public string   City_Buff_Tip = string.Empty;
        public List<int> City_Buff_Position = new List<int>();
        public string   City_Buff_Atlasname = string.Empty;

        public void SetData(NDataReader.Row row)
        {
            int column = 0;
            string City_Buff_Positionstr = string.Empty;

            row.GetColumn(column++, out City_Buff_Kind);
            row.GetColumn(column++, out City_Buff_Icon);
            row.GetColumn(column++, out City_Buff_Name);
            row.GetColumn(column++, out City_Buff_Comment);
            row.GetColumn(column++, out City_Buff_Tip);
            row.GetColumn(column++, out City_Buff_Positionstr);

            // Positions arrive as "a:b:c". Fields that fail to parse, or that are zero or
            // negative, are dropped, so "3:x:0:7" yields [3, 7]. An empty column leaves the list
            // empty.
            if (!string.IsNullOrEmpty(City_Buff_Positionstr))
            {
                string[] positions = City_Buff_Positionstr.Split(':');
                for (int i = 0; i < positions.Length; i++)
                {
                    int position;
                    if (!int.TryParse(positions[i], out position)) { continue; }
                    if (position > 0)
                    {
                        City_Buff_Position.Add(position);
                    }
                }
            }
            row.GetColumn(column++, out City_Buff_Atlasname);
        }
    }
}
