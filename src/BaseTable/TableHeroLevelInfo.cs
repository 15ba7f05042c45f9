/*
 * Holds a single row of hero experience values, read one value per column, and derives the highest
 * hero level from the number of columns. The table keeps the most recently added row rather than a
 * collection.
 */
using System.Collections.Generic;

namespace BaseTable
{
    public class NrTableHeroLevelInfoData : NLibCs.ISetRow
    {
        /// <summary>
        /// One experience value per column, in column order.
        /// </summary>
        public List<long> expList = new List<long>();

        public void SetData( NLibCs.NDataReader.Row row )
        {
            for( int cIndex = 0; cIndex < row.ColumnCount; ++cIndex )
            {
                long exp = 0; row.GetColumn( cIndex, out exp );
                expList.Add( exp );
            }
        }
    }

    public class TableHeroLevelInfo : NrTSingleton<TableHeroLevelInfo>, NLibCs.ITable
    {
        NrTableHeroLevelInfoData _heroLevelInfo = null;

        TableHeroLevelInfo()
        {
        }

        public void Clear()
        {
        }

        public void Add( NLibCs.ISetRow data )
        {
            NrTableHeroLevelInfoData levelInfo = data as NrTableHeroLevelInfoData;
            if( levelInfo == null )
            {
                NDebug.LogError( "NrEventInfoData cast failed" );
                return;
            }

            // Each Add replaces the stored row, so only the last row loaded is used.
            _heroLevelInfo = levelInfo;
        }

        public NrTableHeroLevelInfoData Get()
        {
            return _heroLevelInfo;
        }

        /// <summary>
        /// Static, so the cached level is shared by every instance and computed at most once while
        /// it is nonzero.
        /// </summary>
        private static int _maxHeroLevelOnData = 0;

        public int MaxHeroLevelOnData()
        {
            if(_maxHeroLevelOnData == 0)
            {
                // For example, 29 experience columns give 30. A row must have been added before
                // the first call, since _heroLevelInfo is read here.
                _maxHeroLevelOnData = _heroLevelInfo.expList.Count + 1;
            }

            return _maxHeroLevelOnData;
        }
    }

}
