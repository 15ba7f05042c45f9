/*
 * Loads monster rows into records keyed by MonsterKind. Twelve columns are read in fixed order
 * through a running column index: name, type, level, experience, five drop item columns, recycler
 * kind and instruction. Loading stops with false at the first row InsertRowData rejects, and
 * returns true once every row is in.
 */
using NLibCs;

public class T_MonsterPirateInfo : TableT<BaseTable.NrMonsterPirateDataInfo, int>
{
    public override bool LoadFrom(NDataReader dr)
    {
        foreach (var row in dr)
        {
            var val = new BaseTable.NrMonsterPirateDataInfo();

            int col = 0;
            // The order of these reads must match the file's columns, since each read advances
            // col.
            row.GetColumn(col++, out val.MonsterKind);
            row.GetColumn(col++, out val.MonsterName);
            row.GetColumn(col++, out val.MonsterType);
            row.GetColumn(col++, out val.MonsterLevel);
            row.GetColumn(col++, out val.MonsterExp);
            row.GetColumn(col++, out val.MonsterDropItem1);
            row.GetColumn(col++, out val.MonsterDropItem2);
            row.GetColumn(col++, out val.MonsterDropItem3);
            row.GetColumn(col++, out val.MonsterDropItem4);
            row.GetColumn(col++, out val.MonsterDropItem5);
            row.GetColumn(col++, out val.MonsterRecyclerKind);
            row.GetColumn(col++, out val.MonsterInstruction);

            if (false == InsertRowData(val, val.MonsterKind))
            {
                return false;
            }
        }

        return true;
    }
}
