/*
 * Holds one package item label row: an item kind from the first column and a castle level from the
 * second.
 */
using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrPackageItemLabelInfo : NLibCs.ISetRow
    {
        public int ItemKind;
        public int CastleLevel;

        public void SetData(NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out ItemKind);
            row.GetColumn(columnIndex++, out CastleLevel);
        }
    }
}
