/*
 * Loads hero promotion recipes and groups them by hero kind, one record per rank. A row supplies
 * the kind, the rank, six slot values and a time. Add appends each row to the list for its kind.
 * Get finds the list by kind and then scans it for the rank.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BaseTable
{
    public class NrTableHeroPromotionRecipeData : NLibCs.ISetRow
    {
        public int heroKind = 0;
        public int heroRank = 0;
        /// <summary>
        /// Six slot values from consecutive columns 2 to 7; needTime follows in column 8.
        /// </summary>
        public int[] slots = new int[6];
        public int needTime = 0;

        public void SetData( NLibCs.NDataReader.Row row )
        {
            var columnIndex = 0;

            {
                row.GetColumn( columnIndex++, out heroKind );
            }

            {
                row.GetColumn( columnIndex++, out heroRank );
            }

            for( int i = 0; i < 6; ++i )
            {
                row.GetColumn( columnIndex++, out slots[ i ] );
            }

            {
                row.GetColumn( columnIndex++, out needTime );
            }
        }
    }

    public class TableHeroPromotionRecipe : NrTSingleton<TableHeroPromotionRecipe>, NLibCs.ITable
    {
        /// <summary>
        /// Hero kind to all of its recipes, in load order; rows for the same kind and rank are all
        /// kept.
        /// </summary>
        Dictionary<int, List<NrTableHeroPromotionRecipeData>> _heroPromotionRecipes = new Dictionary<int, List<NrTableHeroPromotionRecipeData>>();

        TableHeroPromotionRecipe()
        {
        }

        public void Clear()
        {
            _heroPromotionRecipes.Clear();
        }

        public void Add( NLibCs.ISetRow data )
        {
            NrTableHeroPromotionRecipeData heroPromotionRecipe = data as NrTableHeroPromotionRecipeData;
            if( heroPromotionRecipe == null )
            {
                NDebug.LogError( "NrTableHeroPromotionRecipeData cast failed" );
                return;
            }

            Add( heroPromotionRecipe );
        }

        public NrTableHeroPromotionRecipeData Get( int kind , int rank )
        {
            List<NrTableHeroPromotionRecipeData> list = null;
            _heroPromotionRecipes.TryGetValue( kind, out list );

            if( list == null )
                return null;

            // Linear scan that returns the first recipe with the rank, so a later row with the
            // same rank is never returned.
            foreach( var promotionRecipe in list )
            {
                if( promotionRecipe.heroRank == rank )
                {
                    return promotionRecipe;
                }
            }

            return null;
        }

        public System.Collections.Generic.Dictionary<int, List<NrTableHeroPromotionRecipeData>>.Enumerator GetEnum()
        {
            return _heroPromotionRecipes.GetEnumerator();
        }

        void Add( NrTableHeroPromotionRecipeData data )
        {
            List<NrTableHeroPromotionRecipeData> list = null;
            _heroPromotionRecipes.TryGetValue( data.heroKind, out list );

            // The list for a kind is created when the first row for that kind arrives.
            if( list == null )
            {
                list = new List<NrTableHeroPromotionRecipeData>();
                _heroPromotionRecipes.Add( data.heroKind, list );
            }

            list.Add( data );
        }
    }

}
