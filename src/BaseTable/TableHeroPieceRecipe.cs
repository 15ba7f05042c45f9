/*
 * Parses hero piece recipe rows and stores them in a singleton table keyed by hero kind. A row
 * gives the hero kind and the piece item kind, then five "count:time" cells filling two parallel
 * arrays, and finally a drop info byte. Add checks the row type, and a repeated hero kind keeps
 * its first row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BaseTable
{
    public class NrTableHeroPieceRecipeData : NLibCs.ISetRow
    {
        public int heroKind = 0;

        public int pieceItemKind = 0;

        public byte dropInfo = 0;

        /// <summary>
        /// Parallel to needTime: slot i of both arrays comes from the same cell.
        /// </summary>
        public int[] needItemCounts = new int[5];

        public int[] needTime = new int[5];

        public void SetData( NLibCs.NDataReader.Row row )
        {
            var columnIndex = 0;

            {
                row.GetColumn( columnIndex++, out heroKind );
            }

            {
                row.GetColumn( columnIndex++, out pieceItemKind );
            }

            for( int i = 0; i < 5; ++i )
            {
                {
                    string needCountAndTimerText = string.Empty; row.GetColumn( columnIndex++, out needCountAndTimerText );
                    // "3:600" splits into "3" and "600", giving a count of 3 and a time of 600 for
                    // slot i. A cell without ':' yields one part and is skipped, so both slots
                    // stay 0.
                    string[] NeedCountAndTimerInfo = needCountAndTimerText.Split( new char[] { ':' } );

                    if( NeedCountAndTimerInfo == null ||
                        NeedCountAndTimerInfo.Length <= 1 )
                        continue;


                    // If the count parses but the time does not, the count is kept, the time stays
                    // 0 and the error is logged.
                    try
                    {
                        needItemCounts[ i ] = int.Parse( NeedCountAndTimerInfo[ 0 ] );
                        needTime[ i ] = int.Parse( NeedCountAndTimerInfo[ 1 ] );
                    }
                    catch( System.Exception e )
                    {
                        Debug.LogError( e.Message );
                    }
                }
            }

            {
                // The drop info byte is column 7: the two kinds are columns 0 and 1, and the five
                // cells are columns 2 to 6.
                row.GetColumn( columnIndex++, out dropInfo );
            }
        }
    }

    public class TableHeroPieceRecipe : NrTSingleton<TableHeroPieceRecipe>, NLibCs.ITable
    {
        Dictionary<int, NrTableHeroPieceRecipeData> _heroPieceRecipes = new Dictionary<int, NrTableHeroPieceRecipeData>();

        TableHeroPieceRecipe()
        {
        }

        public void Clear()
        {
            _heroPieceRecipes.Clear();
        }

        public void Add( NLibCs.ISetRow data )
        {
            NrTableHeroPieceRecipeData heroPieceRecipe = data as NrTableHeroPieceRecipeData;
            if( heroPieceRecipe == null )
            {
                NDebug.LogError( "NrTableHeroPieceRecipeData cast failed" );
                return;
            }

            Add( heroPieceRecipe );
        }

        public NrTableHeroPieceRecipeData Get( int kind )
        {
            NrTableHeroPieceRecipeData outValue = null;
            _heroPieceRecipes.TryGetValue( kind, out outValue );
            return outValue;
        }

        public System.Collections.Generic.Dictionary<int, NrTableHeroPieceRecipeData>.Enumerator GetEnum()
        {
            return _heroPieceRecipes.GetEnumerator();
        }

        void Add( NrTableHeroPieceRecipeData data )
        {
            // For a repeated heroKind the first row loaded stays and later rows are ignored.
            if( _heroPieceRecipes.ContainsKey( data.heroKind ) == false )
            {
                _heroPieceRecipes.Add( data.heroKind, data );
            }
        }
    }

}
