/*
 * Parses rows of a hero booty recipe table into records and keeps them in a singleton table keyed
 * by booty item kind. SetData reads three columns in a fixed order. The first is the kind. The
 * second and third are drop info and needed items, each written as semicolon-separated entries of
 * the form "(a:b)". The loader hands each parsed row to the public Add, which checks its type and
 * passes it to a private Add that stores it. Get looks a record up by kind, and GetEnum walks all
 * stored records.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BaseTable
{
    public class NrTableHeroBootyRecipeData : NLibCs.ISetRow
    {
        /// <summary>
        /// The key the table stores this record under, read from the first column.
        /// </summary>
        public int BootyItemKind = 0;
        public List<BootyDropInfo> DropInfo = new List<BootyDropInfo>();
        public List<Item> NeedItems = new List<Item>();

        public void SetData( NLibCs.NDataReader.Row row )
        {
            var columnIndex = 0;

            {
                row.GetColumn( columnIndex++, out BootyItemKind );
            }

            {
                string dropInfoTemp = string.Empty;
                // The drop column is expected to hold entries such as "(50:3);(20:5)", one drop
                // per semicolon-separated piece.
                row.GetColumn( columnIndex++, out dropInfoTemp );

                var seperators = new char[] { ';' };
                string[] DropInfoArray = dropInfoTemp.Split( seperators );

                if( DropInfoArray == null ||
                    DropInfoArray.Length <= 0 )
                    return;

                for( int i = 0; i < DropInfoArray.Length; ++i )
                {
                    var seperators1 = new char[] { '(', ':', ')' };
                    // Splitting "(50:3)" on '(', ':' and ')' gives "", "50", "3" and "", four
                    // parts, so index 1 becomes the percent and index 2 the range. A piece with
                    // three parts or fewer, such as "50:3" without brackets, is skipped.
                    string[] DetailInfoArray = DropInfoArray[ i ].Split( seperators1 );

                    if( DetailInfoArray == null ||
                        DetailInfoArray.Length <= 3 )
                        continue;


                    // If one entry fails to parse, the error is logged and only that entry is
                    // lost; the loop goes on with the remaining entries.
                    try
                    {
                        var dropPercent = int.Parse( DetailInfoArray[ 1 ] );
                        var dropRange = int.Parse( DetailInfoArray[ 2 ] );

                        DropInfo.Add( new BootyDropInfo( dropPercent, dropRange ) );
                    }
                    catch( System.Exception e )
                    {
                        Debug.LogError( e.Message );
                    }
                }
            }

            {
                string needItemsText = string.Empty; row.GetColumn( columnIndex++, out needItemsText );

                // An empty needed-items cell leaves NeedItems empty; this is the last column, so
                // returning here skips no other field.
                if( string.IsNullOrEmpty( needItemsText ) )
                    return;

                var seperators = new char[] { ';' };
                string[] RecipeCountArray = needItemsText.Split( seperators );

                if( RecipeCountArray == null ||
                    RecipeCountArray.Length <= 0 )
                    return;

                for( int i = 0; i < RecipeCountArray.Length; ++i )
                {
                    var seperators1 = new char[] { '(', ':', ')' };
                    // Uses the same "(a:b)" layout as the drop entries: "(1001:2)" yields kind
                    // 1001 and count 2.
                    string[] DetailInfoArray = RecipeCountArray[ i ].Split( seperators1 );

                    if( DetailInfoArray == null ||
                        DetailInfoArray.Length <= 3 )
                        continue;


                    try
                    {
                        var needKind = int.Parse( DetailInfoArray[ 1 ] );
                        var needCount = int.Parse( DetailInfoArray[ 2 ] );

                        NeedItems.Add( new Item( needKind, needCount ) );
                    }
                    catch( System.Exception e )
                    {
                        Debug.LogError( e.Message );
                    }
                }
            }
        }
    }

    public class TableHeroBootyRecipe : NrTSingleton<TableHeroBootyRecipe>, NLibCs.ITable
    {
        /// <summary>
        /// Maps BootyItemKind to its record; it is filled only through Add and emptied by Clear.
        /// </summary>
        System.Collections.Generic.Dictionary<int, NrTableHeroBootyRecipeData> _heroBootyRecipes = new System.Collections.Generic.Dictionary<int, NrTableHeroBootyRecipeData>();


        TableHeroBootyRecipe()
        {
        }

        public void Clear()
        {
            _heroBootyRecipes.Clear();
        }

        /// <summary>
        /// Called by the table loader for each row; a row of any other type is logged and ignored.
        /// </summary>
        public void Add( NLibCs.ISetRow data )
        {
            NrTableHeroBootyRecipeData heroBootyRecipe = data as NrTableHeroBootyRecipeData;
            if( heroBootyRecipe == null )
            {
                NDebug.LogError( "NrTableHeroBootyRecipeData cast failed" );
                return;
            }

            Add( heroBootyRecipe );
        }

        /// <summary>
        /// Returns null when no recipe was loaded for the kind.
        /// </summary>
        public NrTableHeroBootyRecipeData Get( int kind )
        {
            NrTableHeroBootyRecipeData outValue = null;
            _heroBootyRecipes.TryGetValue( kind, out outValue );
            return outValue;
        }

        public System.Collections.Generic.Dictionary<int, NrTableHeroBootyRecipeData>.Enumerator GetEnum()
        {
            return _heroBootyRecipes.GetEnumerator();
        }

        void Add( NrTableHeroBootyRecipeData data )
        {
            if( data == null )
                return;

            // When two rows share a BootyItemKind, the first one loaded stays and later ones are
            // dropped without a log.
            if( _heroBootyRecipes.ContainsKey( data.BootyItemKind ) == false )
            {
                _heroBootyRecipes.Add( data.BootyItemKind, data );
            }
        }
    }

}
