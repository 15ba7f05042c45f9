/*
 * Groups inventory filter rows by filter type, each group kept sorted by its Index column. Lookups
 * take a type and a position in that sorted group, and return the row's text key or its reference
 * value. They fall back to an empty string or 0 when the type or position is missing.
 */
using System;

namespace BaseTable
{
    public class NrInventoryFilterData : NLibCs.ISetRow
    {
        public int Type = 0;
        public int Index = 0;
        public int RefValue = 0;
        /// <summary>
        /// Read as text from the fourth column; returned unchanged by GetFilterText.
        /// </summary>
        public string TextKey;


        public void SetData( NLibCs.NDataReader.Row row )
        {
            var columnIndex = 0;

            {
                row.GetColumn( columnIndex++, out Type );
            }

            {
                row.GetColumn( columnIndex++, out Index );
            }

            {
                row.GetColumn( columnIndex++, out RefValue );
            }

            {
                row.GetColumn( columnIndex++, out TextKey );
            }
        }
    }

    public class TableInventoryFilterInfo : NrTSingleton<TableInventoryFilterInfo>, NLibCs.ITable
    {
        private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<NrInventoryFilterData>> _data
            = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<NrInventoryFilterData>>();

        TableInventoryFilterInfo()
        {
        }

        public void Clear()
        {
            // Each list is emptied before the dictionary is cleared. A list a caller got earlier
            // from GetFilters is therefore empty after Clear.
            var en = _data.GetEnumerator();
            while( en.MoveNext() )
            {
                en.Current.Value.Clear();
            }
            _data.Clear();
        }

        public void Add( NLibCs.ISetRow data )
        {
            NrInventoryFilterData info = data as NrInventoryFilterData;
            if( info != null )
            {
                UpdateFilterData( info );
            }
        }

        public System.Collections.Generic.List<NrInventoryFilterData> GetFilters( int type )
        {
            System.Collections.Generic.List<NrInventoryFilterData> datas = null;
            _data.TryGetValue( type, out datas );
            return datas;
        }

        /// <summary>
        /// index is a position in the sorted list, not an Index value. With Index values 2, 5 and
        /// 9, index 1 returns the row whose Index is 5. A position past the end returns an empty
        /// string.
        /// </summary>
        public string GetFilterText( int filterType, int index )
        {
            var datas = GetFilters( filterType );
            if( datas != null && datas.Count > index )
                return datas[ index ].TextKey;

            return string.Empty;
        }

        /// <summary>
        /// Uses the same position rule as GetFilterText, returning 0 when the type or position is
        /// missing.
        /// </summary>
        public int GetFilterValue( int filtertype, int index )
        {
            var datas = GetFilters( filtertype );
            if( datas != null && datas.Count > index )
                return datas[ index ].RefValue;

            return 0;
        }

        void UpdateFilterData( NrInventoryFilterData info )
        {
            System.Collections.Generic.List<NrInventoryFilterData> datas = null;
            if( _data.TryGetValue( info.Type, out datas ) )
            {
                datas.Add( info );
            }
            else
            {
                datas = new System.Collections.Generic.List<NrInventoryFilterData>();
                _data.Add( info.Type, datas );
                datas.Add( info );
            }

            // The group is re-sorted after every insert so it stays ordered by Index. List.Sort is
            // not stable, so rows with equal Index can change order.
            datas.Sort( ( NrInventoryFilterData first, NrInventoryFilterData second ) => {
                return first.Index.CompareTo( second.Index );
            } );
        }

    }

}
