/*
 * Holds one restriction row: an integer type id followed by title, reason and message strings,
 * read from the first four columns in that order.
 */
using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrRestrictionInfo : NLibCs.ISetRow
    {
        public int type_unique;

        public string title;
        public string reason;
        public string msg;


        public void SetData(NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out type_unique);

            row.GetColumn(columnIndex++, out title);
            row.GetColumn(columnIndex++, out reason);
            row.GetColumn(columnIndex++, out msg);
        }

    }
}
