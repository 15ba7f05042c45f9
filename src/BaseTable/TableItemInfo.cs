/*
 * Parses item definition rows into NrItemDataInfo records and stores them in a singleton table
 * keyed by item kind. SetData reads about two dozen columns in a fixed order. Whether column 5 is
 * a number or a buff list depends on the item type read just before it, and it resolves buff
 * element kinds through TableBuffElemInfo. The record's helper methods answer inventory, ticket,
 * treasure and accelerator questions from itemType, itemUseType and the generic itemvalue fields.
 * The table supports a plain Add that keeps the first row for a kind and an Update that replaces
 * it, plus linear searches by several fields.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BaseTable
{
    public class NrItemDataInfo : NLibCs.ISetRow
    {
        //row
        public int itemKind = 0;
        public int itemGroup = 0;
        public int itemType = 0;
        public int itemUseType = 0;
        /// <summary>
        /// Its meaning depends on itemType in the code here. It is a ticket type for tickets, a
        /// material kind for resources, a time amount for accelerators and a count threshold for
        /// self-consumables. For buff, lord title and combination items it is not read from the row
        /// and stays 0.
        /// </summary>
        public int itemvalue1 = 0;
        /// <summary>
        /// Compared against a limit in GetItemByAddingTypeAndLimitValue.
        /// </summary>
        public int itemvalue2 = 0;
        public int itemvalue3 = 0;
        /// <summary>
        /// Castle level threshold used by IsExpiredBuff.
        /// </summary>
        public int itemvalue4 = 0;
        public int itemvalue5 = 0;
        public int itemvalue6 = 0;
        /// <summary>
        /// Tier value, read by GetItemTier and by the tiered Get.
        /// </summary>
        public int itemvalue7 = 0;
        public int skillkind = 0;
        public int skilllevel = 0;

        public string itemName = string.Empty;
        /// <summary>
        /// Not filled by SetData.
        /// </summary>
        public string itemNameKor = string.Empty;
        public string itemIcon = string.Empty;
        public string itemVolumeIcon = string.Empty;
        public string itemInstruction = string.Empty;
        public string itemInstruction2 = string.Empty;
        public string atlasName = string.Empty;
        public int sortingGroup = 0;
        public int grade = 0;
        public bool visibletooltip = false;
        public int getType = 0;

        public int itemAddingType = 0;
        /// <summary>
        /// A positive value makes IsDefaultOneInventory return true.
        /// </summary>
        public int itemCountMinimun = 0;


        /// <summary>
        /// Resolved buff elements for items whose column 5 holds a buff list; it stays empty for
        /// other items.
        /// </summary>
        public List<NrBuffElemInfo> buffElems = new List<NrBuffElemInfo>( 8 );

        public void SetData( NLibCs.NDataReader.Row row )
        {
            // Filled only when the item type routes column 5 here instead of into itemvalue1.
            string buff_elems = string.Empty;

            var columnIndex = 0;
            {
                row.GetColumn( columnIndex++, out itemKind );
            }
            {
                row.GetColumn( columnIndex++, out itemName );
            }
            {
                row.GetColumn( columnIndex++, out itemGroup ); ;
            }
            {
                row.GetColumn( columnIndex++, out itemType );
            }
            {
                row.GetColumn( columnIndex++, out itemUseType );
            }                     
            // Column 5 is a number for most items but a colon-separated buff list for buff, lord
            // title and combination items. This is why itemType must be read before this column.
            if( itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_BUFF &&
                    itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_LORDTITLE &&
                    itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_COMBINATION )
                {
                    row.GetColumn( columnIndex++, out itemvalue1 );
                }
                else
                {
                    row.GetColumn( columnIndex++, out buff_elems );
                }
            {
                row.GetColumn( columnIndex++, out itemvalue2 );
            }
            {
                row.GetColumn( columnIndex++, out itemvalue3 );
            }
            {
                row.GetColumn( columnIndex++, out itemvalue4 );
            }
            {
                row.GetColumn( columnIndex++, out itemvalue5 );
            }
            {
                row.GetColumn( columnIndex++, out itemvalue6 );
            }
            {
                row.GetColumn( columnIndex++, out itemvalue7 );
            }
            {
                string startSkill = string.Empty;
                row.GetColumn( columnIndex++, out startSkill );
                // A non-empty cell must contain a bracketed "kind:level" pair. For example,
                // "(1001:3)" splits on the brackets into "", "1001:3" and "". The middle part then
                // splits on ':' into skillkind 1001 and skilllevel 3.
                if( startSkill != string.Empty )
                {
                    char[] spliter = new char[] { '(', ')' };
                    string[] startSkills = startSkill.Split( spliter );
                    char[] spliter1 = new char[] { ':' };
                    string[] start_skillkind_level = startSkills[ 1 ].Split( spliter1 );

                    skillkind = int.Parse( start_skillkind_level[ 0 ] );
                    // Parsed as short, so the level must fit the short range before it is stored
                    // in the int field.
                    skilllevel = short.Parse( start_skillkind_level[ 1 ] );
                }
            }
            {
                row.GetColumn( columnIndex++, out itemIcon );
            }
            {
                row.GetColumn( columnIndex++, out itemVolumeIcon );
            }
            {
                row.GetColumn( columnIndex++, out itemInstruction );
            }
            {
                row.GetColumn( columnIndex++, out itemInstruction2 );
            }
            {
                row.GetColumn( columnIndex++, out atlasName );
            }
            {
                row.GetColumn( columnIndex++, out sortingGroup );
            }
            {
                row.GetColumn( columnIndex++, out grade );
            }
            {
                int showTooltip = 0;
                row.GetColumn( columnIndex++, out showTooltip );
                // Any positive column value shows the tooltip; 0 or a negative value hides it.
                visibletooltip = ( 0 < showTooltip );
            }
            {
                row.GetColumn( columnIndex++, out getType );
            }
            {
                // Columns 22 and 23 are skipped without being read, so the column count stays
                // aligned with the table layout.
                columnIndex++;
            }
            {
                columnIndex++;
            }
            {
                // Column 24; itemCountMinimun follows in column 25, the last column read.
                row.GetColumn( columnIndex++, out itemAddingType );
            }
            {
                row.GetColumn( columnIndex++, out itemCountMinimun );
            }


            // Runs after all columns are read. "12:0:15" looks up kinds 12 and 15 in
            // TableBuffElemInfo, skipping 0 along with non-numeric parts and kinds that table
            // lacks. That table must therefore be loaded before this one for the buffs to resolve.
            if( false == string.IsNullOrEmpty( buff_elems ) )
            {
                var seperators = new char[] { ':' };
                string[] items = buff_elems.Split( seperators );

                for( int i = 0; i < items.Length; ++i )
                {
                    int kind = 0;

                    if( false == int.TryParse( items[ i ], out kind ) )
                        continue;

                    if( 0 < kind )
                    {
                        var e = NrTSingleton<TableBuffElemInfo>.Instance.Get( kind );
                        if( e != null )
                            buffElems.Add( e );
                    }
                }
            }
        }

        public bool IsTicketType()
        {
            return itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET;
        }
        
        /// <summary>
        /// Checks only itemvalue1, not itemType, so callers normally pair it with IsTicketType.
        /// </summary>
        public bool IsTerm()
        {
            if( itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM ||
                itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM_CROWNORDER )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Types listed with true are usable; the accelerator type and any unlisted type give
        /// false.
        /// </summary>
        public bool CanUseInInventory()
        {
            bool canuse = false;
            switch( (DEFINE.GameDefine.eITEM_TYPE)itemType )
            {
                // 조합 인벤토리에서 자원으로 표시된다..
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_ACCELATOR:
                    canuse = false;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_BUFF:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET:
                    {
                        // The ticket checks run in order and a later match overrides an earlier
                        // one. For example, an event ticket whose itemvalue1 is the term ticket
                        // type ends up true.
                        if( itemUseType == (int)DEFINE.GameDefine.eITEM_USE_TYPE.BENEFIT_TICKET_USE ) // 버프
                        {
                            canuse = true;
                        }

                        else if( itemUseType == (int)DEFINE.GameDefine.eITEM_USE_TYPE.EVENT_TICKET_USE )	// 이벤트 
                        {
                            canuse = false;
                        }

                        if( itemKind == (int)DEFINE.GameDefine.eITEM_TICKET_TYPE.ITEM_PACKAGE_TYPE1_1 ||
                           itemKind == (int)DEFINE.GameDefine.eITEM_TICKET_TYPE.ITEM_PACKAGE_TYPE2_1 )
                        {
                            canuse = true;
                        }

                        if( itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_FACILITY_POLICTICAL ||
                            itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM )
                        {
                            canuse = true;
                        }

                    }
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_EQUIPMENT:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_POINT:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TREASUREITEM:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_SELFCONSUMABLE:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_COMBINATION:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_LORDTITLE:
                    canuse = true;
                    break;
                default:
                    break;
            }

            return canuse;
        }

        /// <summary>
        /// Differs from CanUseInInventory: buff and equipment items give false, and combination and
        /// lord title items fall to the default of false.
        /// </summary>
        public bool CanMultiUseInInventory()
        {
            bool canuse = false;
            switch( (DEFINE.GameDefine.eITEM_TYPE)itemType )
            {
                // 조합 인벤토리에서 자원으로 표시된다..
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_ACCELATOR:
                    canuse = false;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_BUFF:
                    canuse = false;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET:
                    {
                        // Tickets start false unless the kind is one of the two package kinds; the
                        // itemvalue1 checks below can then only turn the result true.
                        if( itemKind == (int)DEFINE.GameDefine.eITEM_TICKET_TYPE.ITEM_PACKAGE_TYPE1_1 ||
                            itemKind == (int)DEFINE.GameDefine.eITEM_TICKET_TYPE.ITEM_PACKAGE_TYPE2_1 )
                        {
                            canuse = true;
                        }
                        else
                        {
                            canuse = false;
                        }

                        if( itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_FACILITY_POLICTICAL )
                        {
                            canuse = true;
                        }

                        if( itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_FACILITY_ORDERBOX )
                        {
                            canuse = true;
                        }
                    }
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_EQUIPMENT:
                    canuse = false;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_POINT:
                    canuse = true;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TREASUREITEM:
                    canuse = true;
                    break;
                default:
                    break;
            }

            // This check sits outside the switch, so these two itemvalue1 values give true
            // whatever the itemType.
            if( itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_CASH_HERORECRUIT
				|| itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_HERORECRUITCROWN )
                return true;
			
			return canuse;
        }
        /// <summary>
        /// True only for a positive itemCountMinimun; 0 or a negative value gives false.
        /// </summary>
        public bool IsDefaultOneInventory()
        {
            if( this.itemCountMinimun > 0 )
                return true;

            return false;
        }

        // Treasure
        public int GetTreasureSetKind()
        {
            // For treasure items itemUseType holds the set kind; any other item gives 0.
            if( itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TREASUREITEM )
                return 0;

            return this.itemUseType;
        }

        public bool IsTreasureSetItem( int treasureSetKind )
        {
            // Matches only treasure items whose itemUseType equals the set kind, the same value
            // GetTreasureSetKind returns.
            if( itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TREASUREITEM )
                return false;

            if( itemUseType != treasureSetKind )
                return false;

            return true;
        }

        public bool IsPackageItem()
        {
            // True only for a resource item whose use type is the package use type.
            if( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE &&
               itemUseType == (int)DEFINE.GameDefine.eITEM_USE_TYPE.RESOURCE_PACKAGE ) // 한종류, 패키지
                return true;

            return false;
        }

        public bool IsStrikeLicense()
        {
            return ( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET &&
                itemUseType == (int)DEFINE.GameDefine.eITEM_USE_TYPE.EVENT_TICKET_USE &&
                itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_STRIKETIME_EXTEND );
        }

        public bool IsMerchantshipCertificate()
        {
            return ( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET &&
               itemvalue1 == (int)DEFINE.GameDefine.eTICKET_TYPE.TICKET_TYPE_CERTIFICATEITEM );
        }

        public bool IsForgeItem()
        {
            if( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_EQUIPMENT )
                return true;
            else
                return false;
        }
        
        public int GetItemTier()
        {
            // Returns itemvalue7 when it is positive, otherwise 0.
            if( itemvalue7 > 0 )
                return itemvalue7;

            return 0;
        }

        public float GetAccelSecond()
        {
            float result = 0f;
            // For accelerators with a listed use type the result is itemvalue1 negated, so 300
            // gives -300. Other use types and other item types give 0.
            switch( (DEFINE.GameDefine.eITEM_TYPE)itemType )
            {
                // 조합 인벤토리에서 자원으로 표시된다..
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE:
                    result = 0;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_ACCELATOR:
                    {
                        switch( (DEFINE.GameDefine.eITEM_USE_TYPE)itemUseType )
                        {
                            case DEFINE.GameDefine.eITEM_USE_TYPE.RESOURCE_VALUE:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.RESOURCE_PACKAGE:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.CASH_SHOP_PACKAGE:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.RESOURCE_ITEM:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_BUILDING:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_SHIP:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_SHIP_UPGRADE:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_CREFT:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_FORGE:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_POW:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_MARCH:
                                result = -itemvalue1;
                                break;
                            case DEFINE.GameDefine.eITEM_USE_TYPE.ACCELATOR_AUTORECOVERY:
                                result = -itemvalue1;
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_BUFF:
                    result = 0;
                    break;
                case DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET:
                    {
                        result = 0;
                    }
                    break;
            }

            return result;
        }

        public DEFINE.GameDefine.eTICKET_TYPE GetTicketType()
        {
            return (DEFINE.GameDefine.eTICKET_TYPE)itemvalue1;
        }

        public string GetSpriteName_DelegationShop()
        {
            return itemIcon;
        }
        
        public string GetAtlasName_DelegationShop()
        {
            // Resource items with the resource-item use type share one fixed atlas path; all other
            // items build the path by prefixing "UI/Atlas/" to atlasName.
            if( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE &&
                itemUseType == (int)DEFINE.GameDefine.eITEM_USE_TYPE.RESOURCE_ITEM )
            {
                return "UI/Atlas/Atlas_Icon_Material";
            }

            return "UI/Atlas/" + atlasName;
        }

        public string GetItemVolumnText()
        {
            // Also maps a null volume icon to an empty string.
            if( string.IsNullOrEmpty( itemVolumeIcon ) )
                return string.Empty;

            return itemVolumeIcon;
        }

        public bool IsSelfConsumable( int currentcount )
        {
            // True for a self-consumable item once currentcount reaches itemvalue1; with
            // itemvalue1 of 5, a count of 5 or more gives true.
            return ( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_SELFCONSUMABLE &&
                itemvalue1 <= currentcount );
        }
        
        public bool IsExpiredBuff( int castleLevel )
        {
            // True for a lord title item when itemvalue5 is 0 or less, or when castleLevel has
            // reached it. With itemvalue5 of 10, a castle level of 10 gives true and 9 gives
            // false.
            return ( itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_LORDTITLE &&
            ( 0 >= itemvalue5 || castleLevel >= itemvalue5 ) );
        }


		/// <summary>
		/// Not read from the row; it holds whatever SetCombinationKind last set and is 0 until
		/// then.
		/// </summary>
		int combinationKind = 0;
		public void SetCombinationKind(int combKind) {
			combinationKind = combKind;
		}

		public int GetCombinationKind() {
			return combinationKind;
		}
	}

    public class TableItemInfo : NrTSingleton<TableItemInfo>, NLibCs.ITable, NLibCs.ITableRtPatch
    {
        /// <summary>
        /// Item kind to record. Add keeps the first record for a kind, while Update replaces it.
        /// </summary>
        public Dictionary<int, NrItemDataInfo> m_itemDataInfoList = new Dictionary<int, NrItemDataInfo>();

        TableItemInfo()
        {
        }

        /// <summary>
        /// Reads only the "[Table]" section. For each row it makes a record with ctor, fills it
        /// with SetData and passes it to table.Add. It returns true even when the section is
        /// absent.
        /// </summary>
        public static bool UserParse( NLibCs.NDataReader dr, NLibCs.ITable table, NLibCs.NDataGenericLoader.DataCtor ctor )
        {
            if( dr.BeginSection( "[Table]" ) )
            {
                foreach( var dataRow in dr )
                {
                    var isr = ctor();
                    isr.SetData( dataRow );
                    table.Add( isr );
                }
            }
            return true;
        }

        public bool Initialize()
        {
            return true;
        }

        public void Clear()
        {
            m_itemDataInfoList.Clear();
        }

        /// <summary>
        /// Keyed by the record's own itemKind; a row of any other type is logged and dropped.
        /// </summary>
        public void Add( NLibCs.ISetRow isr )
        {
            var recordInfo = isr as NrItemDataInfo;
            if( recordInfo != null )
            {
                Add( recordInfo.itemKind, recordInfo );
            }
            else
            {
                MPLOG.LogError( "NrUIInfo cast error!" );
            }
        }

        /// <summary>
        /// Unlike Add, an existing kind is replaced rather than reported, and a new kind is
        /// inserted. The removal keys on the stored record's itemKind, which equals the lookup key.
        /// </summary>
        public void Update( NLibCs.ISetRow isr )
        {
            var recordInfo = isr as NrItemDataInfo;
            if( recordInfo == null )
            {
                MPLOG.LogError( "NrUIInfo cast error!" );
                return;
            }

            NrItemDataInfo itemDataInfo;
            if( !m_itemDataInfoList.TryGetValue( recordInfo.itemKind, out itemDataInfo ) )
            {
                // 기존에 없이면 그대로 추가
                m_itemDataInfoList.Add( recordInfo.itemKind, recordInfo );
            }
            else
            {
                // 기존에 있으면 삭제후 다시 추가
                m_itemDataInfoList.Remove( itemDataInfo.itemKind );
                m_itemDataInfoList.Add( recordInfo.itemKind, recordInfo );
            }
        }

        public void Add( int kind, NrItemDataInfo info )
        {
            // A repeated kind is logged and the first record stays.
            if( false == m_itemDataInfoList.ContainsKey( kind ) )
            {
                m_itemDataInfoList.Add( kind, info );
            }
            else
            {
                Debug.LogError( "Item Same Key!!!!!!!!!!!!!! " + kind );
            }
        }

        public NrItemDataInfo Get( int kind )
        {
            // Returns null for an unknown kind instead of throwing.
            if( !m_itemDataInfoList.ContainsKey( kind ) )
            {
                return null;
            }

            return m_itemDataInfoList[ kind ];
        }

        public NrItemDataInfo Get( int Basekind, int tier )
        {
            // Scans consecutive kinds from Basekind and stops at the first missing kind or after
            // CONST_ITEMINFO_MAX_SEARCH_COUNT kinds. For example, with kinds 5000 to 5003 holding
            // tiers 1 to 4, asking for tier 3 returns kind 5002.
            for( int i = Basekind; i < Basekind + NrTSingleton<TableConstData>.Instance.CONST_ITEMINFO_MAX_SEARCH_COUNT; ++i )
            {
                if( false == m_itemDataInfoList.ContainsKey( i ) )
                {
                    return null;
                }

                if( m_itemDataInfoList[ i ].itemvalue7 == tier )
                {
                    return m_itemDataInfoList[ i ];
                }
            }

            return null;
        }
        
        public NrItemDataInfo GetFromBuffStatKind( int statkind )
        {
            // Checks itemvalue1 on every item whatever its type and returns the first match in
            // dictionary enumeration order, or null.
            var en = m_itemDataInfoList.GetEnumerator();
            while( en.MoveNext() )
            {
                if( en.Current.Value.itemvalue1 == statkind )
                {
                    return en.Current.Value;
                }
            }
            return null;
        }

        public NrItemDataInfo GetFromCraftMaterialKind( int materialKind)
        {
            var en = m_itemDataInfoList.GetEnumerator();
            while (en.MoveNext())
            {
                // Only resource items are compared, since itemvalue1 holds a material kind for
                // them.
                if( en.Current.Value.itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE )
                {
                    if( en.Current.Value.itemvalue1 == materialKind )
                    {
                        return en.Current.Value;
                    }
                }
            }
            return null;
        }

        public NrItemDataInfo GetFromItemType( DEFINE.GameDefine.eITEM_TYPE type )
        {
            var en = m_itemDataInfoList.GetEnumerator();
            while( en.MoveNext() )
            {
                // Returns the first item of the type in enumeration order; any other items of the
                // same type are never returned.
                if( en.Current.Value.itemType == (int)type )
                {
                    return en.Current.Value;
                }
            }
            return null;
        }

        public NrItemDataInfo GetFromItemTicketType( DEFINE.GameDefine.eTICKET_TYPE type )
        {
            var en = m_itemDataInfoList.GetEnumerator();
            while( en.MoveNext() )
            {
                // Restricts the match to tickets, where itemvalue1 is read as a ticket type.
                if( en.Current.Value.itemType == (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET )
                {
                    if( en.Current.Value.itemvalue1 == (int)type )
                    {
                        return en.Current.Value;
                    }
                }
            }
            return null;
        }

        public string InserLineFeed( string naiveString )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            var seperators = new char[] { ':' };
            // Each colon-separated piece becomes its own line, and the last line also ends with a
            // newline. "a:b" gives "a", a newline, "b" and a newline.
            string[] dataArray = naiveString.Split( seperators );

            for( int i = 0; i < dataArray.Length; ++i )
            {
                sb.AppendLine( dataArray[ i ] );
            }

            return sb.ToString();
        }

        public bool GetBuffElems( int kind, ref List<NrBuffElemInfo> buffElems )
        {
            var item = Get( kind );
            // Returns false and leaves the caller's list untouched when the kind is unknown or is
            // not a buff item.
            if( item == null || item.itemType != (int)DEFINE.GameDefine.eITEM_TYPE.ITEM_TYPE_BUFF )
                return false;

            // The caller's list is emptied and refilled with the same element objects the record
            // holds.
            buffElems.Clear();
            buffElems.AddRange( item.buffElems );
            return true;
        }

		/// <summary>
		/// Returns the item with the highest itemvalue2 at or below the value. It returns 0 if
		/// nothing matches.
		/// </summary>
		public int GetItemByAddingTypeAndLimitValue( int AddingType, int value )
		{
			int kind = 0;
			// Starts at int.MinValue so that any item whose itemvalue2 is at or below value can be
			// picked first.
			int limit = int.MinValue;

			var en = m_itemDataInfoList.GetEnumerator();

			while( en.MoveNext() )
			{
				if( en.Current.Value.itemAddingType == AddingType )
				{
					// With candidates whose itemvalue2 is 100, 200 and 300 and a value of 250, the
					// item with 200 is returned. Because of >=, a tie goes to the item met later
					// in enumeration.
					if( en.Current.Value.itemvalue2 <= value && en.Current.Value.itemvalue2 >= limit )
					{
						kind = en.Current.Value.itemKind;
						limit = en.Current.Value.itemvalue2;
					}
				}
			}

			return kind;
		}
	}

}
