/*
 * Loads hero description rows and stores them in a singleton table keyed by hero kind. Each row is
 * read column by column: kind, name, nickname, description, five buff IDs and then the sort
 * number. The public Add checks the row's type before the private Add stores it, and the first row
 * wins for a repeated kind. AllHeroKinds and AllHeroDatas hand out list snapshots of the keys and
 * values, built on first read.
 */
using System.Collections.Generic;

namespace BaseTable
{
    public class NrTableHeroInfoData : NLibCs.ISetRow
    {
        public int kind = 0;

        public string name;

        public string nickName;

        public string desc;

        public int sortNum = 0;

        /// <summary>
        /// Five buff ID slots, filled from five consecutive columns.
        /// </summary>
        public int[] buffIDs = new int[5];

        public void SetData( NLibCs.NDataReader.Row row )
        {
            var columnIndex = 0;

            {
                row.GetColumn( columnIndex++, out kind );
            }

            {
                row.GetColumn( columnIndex++, out name );
            }

            {
                row.GetColumn( columnIndex++, out nickName );
            }

            {
                row.GetColumn( columnIndex++, out desc );
            }

            {
                // The buff columns sit between desc and sortNum: kind is column 0, desc is column
                // 3, the buffs are columns 4 to 8, and sortNum is column 9.
                for( int i = 0; i < 5; ++i )
                {
                    row.GetColumn( columnIndex++, out buffIDs[ i ] );
                }
            }

            {
                row.GetColumn( columnIndex++, out sortNum );
            }

        }
    }

    public class TableHeroInfo : NrTSingleton<TableHeroInfo>, NLibCs.ITable
    {
        Dictionary<int, NrTableHeroInfoData> _heroInfos = new Dictionary<int, NrTableHeroInfoData>();

        private List<int> _allHerokinds;
        
        /// <summary>
        /// Built from the dictionary keys on first read and cached. Later Add or Clear calls do not
        /// change the list already returned.
        /// </summary>
        public List<int> AllHeroKinds
        {
            get
            {
                if (_allHerokinds == null)
                {
                    _allHerokinds = new List<int>(_heroInfos.Keys);
                }
                return _allHerokinds;
            }
        }

        private List<NrTableHeroInfoData> _allHeroDatas;
        /// <summary>
        /// Built from the dictionary values on first read and cached, like AllHeroKinds, so it
        /// reflects only the rows present at that moment.
        /// </summary>
        public List<NrTableHeroInfoData> AllHeroDatas
        {
            get
            {
                if (_allHeroDatas == null)
                {
                    _allHeroDatas = new List<NrTableHeroInfoData>(_heroInfos.Values);
                }
                return _allHeroDatas;
            }
        }
        
        TableHeroInfo()
        {
        }

        public void Clear()
        {
            _heroInfos.Clear();
        }

        public void Add( NLibCs.ISetRow data )
        {
            NrTableHeroInfoData heroInfo = data as NrTableHeroInfoData;
            if( heroInfo == null )
            {
                NDebug.LogError( "NrTableHeroInfoData cast failed" );
                return;
            }

            Add( heroInfo );
        }

        public NrTableHeroInfoData Get( int kind )
        {
            NrTableHeroInfoData outValue = null;;
            _heroInfos.TryGetValue( kind, out outValue );
            return outValue;
        }

        public Dictionary<int, NrTableHeroInfoData>.Enumerator GetEnum()
        {
            return _heroInfos.GetEnumerator();
        }
        
        /// <summary>
        /// Only reached from the public Add, which has already rejected null. For a repeated kind
        /// the first row stays.
        /// </summary>
        void Add( NrTableHeroInfoData data )
        {
            if( _heroInfos.ContainsKey( data.kind ) == false )
            {
                _heroInfos.Add( data.kind, data );
            }
        }
    }

}
