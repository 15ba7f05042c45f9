/*
 * Keeps the client's inventory state in one singleton: stackable items in m_items, equipment
 * records in m_equipments, and treasure and hero items in two sub-inventories. An incoming count
 * for a kind goes first to ProcessTreasure by kind range, then to HeroItemInven, and only if both
 * decline is it stored in m_items and reported through onUpateItem. Equipment whose state is
 * CRAFTED or DISASSEMBLING lives in its own slot instead of the list. Every query writes into one
 * of two shared scratch lists, so each call overwrites the previous result. Buff tables assigned
 * from outside are filled from item and material table rows, and KEEP equipment points select a
 * keep-buff tier for each slot type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BaseTable;
using DEFINE;
using SERVICE;
using PROTOCOL;
using PROTOCOL.GAME.ID;
using FlatBuffers;
using GameLogic;
using GameLogic.BuffEx;
using SERVICE.STRING;
using Debug = UnityEngine.Debug;
using PROTOCOL.FLATBUFFERS;
using COMMON = PROTOCOL.COMMON;

public class Inventory : NrTSingleton<Inventory>
{
    /// <summary>
    /// Each value other than ALL is matched directly against a table row's itemGroup in
    /// FilterItems.
    /// </summary>
    public enum FILTER_ITEM
    {
        ALL = 0,
        RESOURCE    = 11,       // 11 자원
        ACCELERATION    = 12,   // 12:가속
        BUFF                = 13,   // 13:버프
        ETC = 14,   //14:기타  
    }

    /// <summary>
    /// Each value other than ALL is compared, cast to byte, with an equipment's _type or a material
    /// row's _equipType.
    /// </summary>
    public enum FILTER_EQUIPMENT
    {
        ALL = 0,    //0:전체
        HEAD = 1,   //1:머리
        BODY,       //2:몸
        HAND,       //3:손
        FOOT,       //4:발
        WEAPON,     //5:무기
        ACCESSORY,  //6:악세사리
        FIGUREHEAD,  //7:선박 장식품
        SHIPSKIN    //8:스킨
    }

    /// <summary>
    /// The values are stored in EQUIPMENT_INFO._state as a byte, and the comparisons below cast to
    /// match.
    /// </summary>
    public enum EQUIPMENT_STATE
    {
        UNEQUIP = 0,
        EQUIP = 1,
        CRAFTED = 2,
        DISASSEMBLING = 3,
        KEEP = 4,
    }

    /// <summary>
    /// Holds the single equipment in CRAFTED state, kept outside m_equipments; SetEquipment and
    /// SetEquipmentState route it here.
    /// </summary>
    COMMON.EQUIPMENT_INFO _craftedEquipment = null;
    /// <summary>
    /// Holds the equipment in DISASSEMBLING state that SetEquipment received; SetEquipmentState can
    /// also set it while the same record stays in m_equipments.
    /// </summary>
    COMMON.EQUIPMENT_INFO _disassemblingEquipment = null;
    List<Item> m_items = new List<Item>();
    List<COMMON.EQUIPMENT_INFO> m_equipments = new List<COMMON.EQUIPMENT_INFO>();
    /// <summary>
    /// Scratch result for GetItems, FilterItems and FilterMaterial; each of those clears and
    /// refills it, so the returned list is only valid until the next of these calls.
    /// </summary>
    List<Item> _tempItems = new List<Item>();
    /// <summary>
    /// Scratch result shared by every equipment query, including the ones GetTotalEquipmentPoint
    /// and InitEquipKeepBuffIdList make internally.
    /// </summary>
    List<COMMON.EQUIPMENT_INFO> _listEquips_ForCache = new List<COMMON.EQUIPMENT_INFO>();

    // 신규 사용 아이템
    public List<int> NewItemKinds = new List<int>();
    public List<int> NewMaterialKinds = new List<int>();
    public List<int> NewEquipKinds = new List<int>();

    /// <summary>
    /// Slot type t (1 to 6) is stored at index t - 1; 0 means no keep-buff tier reached, otherwise
    /// it is the 1-based tier set by InitEquipKeepBuffIdList.
    /// </summary>
    int[] EquipKeepBuffEnableIndex = new int[6] {0, 0, 0, 0, 0, 0};

    private static System.Text.StringBuilder localstr = new System.Text.StringBuilder(128);

	/// <summary>
	/// Private, so callers reach the instance through the NrTSingleton base; the two
	/// sub-inventories exist from construction, which lets later calls use them without null
	/// checks.
	/// </summary>
	private Inventory() {
		TreasureInven = new TreasureInventory ();
		HeroItemInven = new HeroItemInventory ();
	}

    public int GetEquipKeepBuffEnableIndex(int _slotType)
    {
        // Slot types outside 1 to 6 return -1, so callers can tell an invalid slot from tier 0.
        if (_slotType < 1 || _slotType > 6)
            return -1;

        return EquipKeepBuffEnableIndex[_slotType - 1];
    }

	public bool CheckEquipmentComplete()
	{
		// True only while a crafted result waits in its slot; SetEquipmentState empties it when
		// that equipment's state changes.
		if( _craftedEquipment != null )
		{
			return true;
		}
		
		return false;
	}

	public bool Initialize()
	{
		return true;
	}

	public void ItemClear()
	{
		// Items and both sub-inventories are cleared, but equipment is left as it is.
		m_items.Clear();
		TreasureInven.Clear();
		HeroItemInven.Clear();
	}

	public void ItemClear( int minItemKind, int maxItemKind )
	{
		int count = m_items.Count;
		// Walks backwards so that removing an element does not shift entries that still have to be
		// checked.
		for( int i = count - 1 ; i >= 0 ; i-- )
		{
			// An item is removed when kind >= minItemKind and either kind < maxItemKind or kind >=
			// 400000. With min 1000 and max 2000, kind 1500 and kind 450000 are removed, while
			// 2500 and 500 are kept.
			if( minItemKind > m_items[i].kind || (maxItemKind <= m_items[i].kind && m_items[i].kind < 400000) )continue;
			m_items.Remove( m_items[i] );
		}
	}

	public void EquipmentClear()
	{
		m_equipments.Clear();
 
		// Clear is called on the held objects themselves, so any other reference to the same
		// EQUIPMENT_INFO sees an emptied record.
		if( _craftedEquipment != null )
		{
			_craftedEquipment.Clear();
			_craftedEquipment = null;
		}

		if( _disassemblingEquipment != null )
		{
			_disassemblingEquipment.Clear();
			_disassemblingEquipment = null;
		}
	}

	public void AllClear()
	{
		ItemClear();
		EquipmentClear();
		TreasureInven.Clear();
		HeroItemInven.Clear();
        _tempItems.Clear();
        _listEquips_ForCache.Clear();
	}

	public List<Item> GetAllItem()
	{
		// Returns the live list, not a copy, so changes a caller makes to it change the inventory.
		return m_items;
	}

	public List<COMMON.EQUIPMENT_INFO> GetEquipments()
	{
        return m_equipments;
    }

	/// <summary>
	/// Returns the shared cache list, which is cleared and refilled by the next equipment query;
	/// copy it if it has to outlive that call. State 3 is DISASSEMBLING.
	/// </summary>
	public List<COMMON.EQUIPMENT_INFO> GetEquipmentsExceptDisassemble()
	{
		_listEquips_ForCache.Clear();
		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
            if (m_equipments[i]._state == (byte)EQUIPMENT_STATE.DISASSEMBLING)
			{
                continue;
            }

            _listEquips_ForCache.Add(m_equipments[i]);
		}

        return _listEquips_ForCache;
    }

	public List<COMMON.EQUIPMENT_INFO> GetEquipmentsExceptDisassembleAndKeep()
	{
		_listEquips_ForCache.Clear();
		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
            // Drops DISASSEMBLING and KEEP. The result lands in the same shared cache list as
            // every other equipment query.
            if (m_equipments[i]._state == (byte)EQUIPMENT_STATE.DISASSEMBLING || m_equipments[i]._state == (byte)EQUIPMENT_STATE.KEEP)
			{
                continue;
            }

            _listEquips_ForCache.Add(m_equipments[i]);
		}

		return _listEquips_ForCache;
	}

	public List<COMMON.EQUIPMENT_INFO> GetEquipments( EQUIPMENT_STATE _state )
	{
		_listEquips_ForCache.Clear();
		
		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
            if (m_equipments[i]._state == (byte)_state)
			{
                _listEquips_ForCache.Add(m_equipments[i]);
            }
		}
		
        return _listEquips_ForCache;
    }


	/// <summary>
	/// Matches state and slot type exactly. A CRAFTED equipment sits in its own slot and not in
	/// m_equipments, so asking for CRAFTED state returns nothing.
	/// </summary>
	public List<COMMON.EQUIPMENT_INFO> GetEquipments( EQUIPMENT_STATE _state, int _type )
	{
		_listEquips_ForCache.Clear();

		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
            if (m_equipments[i]._state == (byte)_state && m_equipments[i]._type == _type)
			{
                _listEquips_ForCache.Add(m_equipments[i]);
            }
		}

        return _listEquips_ForCache;
	}

    public int GetTotalEquipmentPoint(int _slotType)
    {
        int eqPointSum = 0;
        // This call overwrites the shared equipment cache, so a list a caller got earlier from
        // another equipment query changes here.
        List<PROTOCOL.COMMON.EQUIPMENT_INFO> _keepEquipList = GetEquipments(EQUIPMENT_STATE.KEEP, _slotType);

        foreach (PROTOCOL.COMMON.EQUIPMENT_INFO equip in _keepEquipList)
        {
            // Each KEEP equipment contributes the eqPoint of the battle-power row found by its
            // grade and slot count; the row is used without a null check.
            eqPointSum += NrTSingleton<TableEquipBattlePowerDataInfo>.Instance.Get(equip._grade, equip.SlotCount()).eqPoint;
        }

        return eqPointSum;
    }

	/// <summary>
	/// With i_ignoreType the type test is inverted and the list holds every item whose type differs
	/// from i_itemType. Items with non-positive kind or count, or with no table row, are always
	/// skipped.
	/// </summary>
	public List<Item> GetItems( GameDefine.eITEM_TYPE i_itemType, bool i_ignoreType = false, GameDefine.eTICKET_TYPE ticketFilter = GameDefine.eTICKET_TYPE.TICKET_INVALID )
	{
		_tempItems.Clear();
		for( int i = 0 ; i < m_items.Count ; i++ )
		{
			Item item = m_items[i];
			if( item == null ) continue;
			if( item.kind <= 0 || item.num <= 0 ) continue;
			BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get( item.kind );
			if( itemInfo == null ) continue;
			if( i_ignoreType )
			{
				if( itemInfo.itemType == (int)i_itemType ) continue;
			}
			else
			{
				if( itemInfo.itemType != (int)i_itemType ) continue;
			}

            // A ticket filter narrows further to ticket items whose itemvalue1 equals the filter.
            // Combined with i_ignoreType and i_itemType set to ticket, the two conditions exclude
            // each other and the result is empty.
            if (ticketFilter != GameDefine.eTICKET_TYPE.TICKET_INVALID)
            {
                if (itemInfo.itemType != (int)GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET)
                    continue;

                if (itemInfo.itemvalue1 != (int)ticketFilter)
                    continue;
            }

			_tempItems.Add( item );
		}
		return _tempItems;
	}

    public List<Item> FilterItems( FILTER_ITEM filter )
	{
		_tempItems.Clear();
		for( int i = 0 ; i < m_items.Count ; i++ )
		{
			Item item = m_items[i];
			// Kinds below 1000 are excluded here, unlike in GetItems, which only excludes kinds of
			// 0 or less.
			if( item == null || item.kind < 1000 || item.num <= 0 ) continue;
			BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get( item.kind );
			if( itemInfo == null ) continue;

			// Resource and equipment-type items never appear, not even under ALL; resources are
			// listed through FilterMaterial instead.
			if( itemInfo.itemType == (int)GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE ||
                itemInfo.itemType == (int)GameDefine.eITEM_TYPE.ITEM_TYPE_EQUIPMENT ) 
			{
				continue;
			}

			if( filter == FILTER_ITEM.ALL ||
			    itemInfo.itemGroup == (int)filter )
			{
                _tempItems.Add( item );
			}
		}

		return _tempItems;
	}

    // 필터 타입(머리, 손, 발 등등)과 state(unequip, equip 등등)을 이용하여 인벤토리 지정 필터링
	public List<COMMON.EQUIPMENT_INFO> FilterEquipments( FILTER_EQUIPMENT filter, EQUIPMENT_STATE _state = EQUIPMENT_STATE.UNEQUIP, bool _useState = false )
	{
		_listEquips_ForCache.Clear();
        for (int i = 0; i < m_equipments.Count; i++)
		{
            if (_useState == false)
			{
                if (m_equipments[i]._state == (byte)EQUIPMENT_STATE.DISASSEMBLING || m_equipments[i]._state == (byte)EQUIPMENT_STATE.KEEP)
				{
                    continue;
                }
            }
            else
			{
                if (m_equipments[i]._state != (byte)_state)
				{
                    continue;
                }
            }

            if (filter == FILTER_EQUIPMENT.ALL || m_equipments[i]._type == (byte)filter)
			{
                _listEquips_ForCache.Add(m_equipments[i]);
            }
        }

        return _listEquips_ForCache;
    }

	/// <summary>
	/// Lists resource items whose craft-material row, looked up by the item's itemvalue1, has an
	/// equipment type matching the filter; ALL keeps every resource that has a material row.
	/// </summary>
	public List<Item> FilterMaterial( FILTER_EQUIPMENT filter )
	{
	    _tempItems.Clear();
		for( int i = 0 ; i < m_items.Count ; i++ )
		{
			Item item = m_items[i];
			if( item == null || item.kind <= 0 || item.num <= 0 ) continue;
			BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get( item.kind );
			if( itemInfo == null ) continue;
			if( itemInfo.itemType != (int)GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE ) continue;
			BaseTable.NrCraftEquipmentMaterialnfo materialInfo = TableCraftEquipmentMaterialInfo.Instance.Get( itemInfo.itemvalue1 );
			if( materialInfo == null ) continue;

			if( filter == FILTER_EQUIPMENT.ALL ||
			    materialInfo._equipType == (byte)filter )
			{
                _tempItems.Add( item );
			}
		}
		return _tempItems;
	}

    public List<TreasureInventory.TreasureItem> GetTreasureItems()
    {
		return TreasureInven.GetTreasureItems();
    }

    public List<TreasureInventory.Treasure> GetTreasures()
    {
        return TreasureInven.GetTreasures();
    }

	public bool UseTreasure(int kind, int num)
	{
		// Accepts kinds from 210000 to 219999 inclusive, for example 215000 (215000 / 210000 = 1),
		// and hands them to AddTreasure. Every other kind returns false without changing anything.
		if (kind / 210000 == 1 && kind < 220000)
		{
			 TreasureInven.AddTreasure(kind, num);
		}
		else
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Routes by kind range: 200000 to 209999 become treasure items, 100000 to 199999 become
	/// treasures, and false means the kind belongs to neither range, so the caller must store it
	/// elsewhere.
	/// </summary>
	private bool ProcessTreasure(int kind, int num)
	{
		if (kind / 200000 == 1 && kind < 210000)
		{
			TreasureInven.AddTreasureItem(kind, num);
		}
		else if(kind / 100000 == 1)
		{
			TreasureInven.AddTreasure(kind, num);
		}
        else
        {
            return false;
        }

        return true;
	}

    /// <summary>
    /// Raises onChangeForge only for kinds whose table row says they are forge items; it is called
    /// from SetItemNum.
    /// </summary>
    private void ProcessForgeItem(int kind, int num)
    {
        BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get(kind);
        if (itemInfo == null)
            return;

        if (!itemInfo.IsForgeItem())
            return;

        if (onChangeForge != null)
            onChangeForge(kind, num);
    }

    /// <summary>
    /// Overwrites the count for the kind. Unlike SetItemNum, a count of 0 or less is stored as is
    /// and the entry stays in m_items.
    /// </summary>
    public bool SetItem(int kind, int num, bool isUpdateUse = true)
    {
        if (kind <= 0)
			return false;

        if (ProcessTreasure(kind, num) == false)
        {
            if (HeroItemInven.AddHeroItem(kind, num, isUpdateUse) == false)
            {
                Item item = null;
                for (int i = 0; i < m_items.Count; i++)
                {
                    if (m_items[i].kind == kind)
                    {
                        item = m_items[i];
                        break;
                    }
                }

                if (item == null)
                {
                    item = new Item();
                    m_items.Add(item);
                }

                item.kind = kind;
                item.num = num;

                // The listener is told the count that was set; isUpdateUse false suppresses the
                // event, and it is also passed on to HeroItemInven.
                if (onUpateItem != null && isUpdateUse)
                    onUpateItem(item.kind, item.num);
            }
        }

		return true;
	}

	/// <summary>
	/// Sets an absolute count and keeps m_items free of empty entries: an unknown kind with num
	/// &lt;= 0 is never added, and an existing entry dropping to 0 or less is removed.
	/// </summary>
	public bool SetItemNum( int kind, int num, bool isUpdateUse = true )
	{
		if( kind <= 0 ) return false;

		if (ProcessTreasure(kind, num) == false)
		{
			if (HeroItemInven.AddHeroItem(kind, num, isUpdateUse) == false)
			{				
				Item item = GetItem( kind );
				if( item == null )
				{
					if( num > 0 )
					{
						item = new Item( kind, num );
						m_items.Add( item );
					}
				}
				else 
				{
					item.num = num;	
					if( item.num <= 0 )
					{
						m_items.Remove( item );
					}	
				}

				// When the entry was just removed, item still refers to it, so listeners receive
				// the kind with the new count of 0 or less.
				if( onUpateItem != null && isUpdateUse && item != null ) 
				   onUpateItem( item.kind, item.num );

                // 누적 강화석 처리
                ProcessForgeItem(kind, num);
			}
		}

		return true;
	}

	/// <summary>
	/// Applies a delta instead of an absolute count. It calls HeroItemInven but not
	/// ProcessTreasure, so treasure-range kinds passed here go to the hero inventory or m_items.
	/// </summary>
	public bool AddItemNum( int kind, int num, bool isUpdateUse = true )
	{
		if( kind <= 0 ) return false;

		if (HeroItemInven.AddHeroItemNum(kind, num, isUpdateUse) == false)
		{
			Item item = GetItem( kind );
			if( item == null )
			{
				if( num > 0 )
				{
					item = new Item( kind, num );
					m_items.Add( item );
				}
			}
			else 
			{
				// A negative num subtracts, for example 5 + (-5) = 0; the emptied entry is then
				// removed, yet the event below still reports count 0.
				item.num += num;	
				if( item.num <= 0 )
				{
					m_items.Remove( item );
				}	
			}

			if( onUpateItem != null && isUpdateUse && item != null) onUpateItem( item.kind, item.num );
		}

		return true;
	}

	/// <summary>
	/// Uses the first entry with that kind and returns 0 when the kind is absent.
	/// </summary>
	public int GetItemNum( int kind )
	{
		Item item = GetItem( kind );
		if( item == null )return 0;
		return item.num;
	}

    /// <summary>
    /// 상자 종류별 개수
    /// </summary>
    /// <param name="kind">상자 종류</param>
    public int GetTreasureItemNum(int kind)
    {
        // Searches the treasure list, not m_items, so a kind held as an ordinary item counts 0
        // here.
        List<TreasureInventory.Treasure> treasures = GetTreasures();
        TreasureInventory.Treasure treasure = null;

        for (int i = 0; i < treasures.Count; i++)
        {
            if (treasures[i].Kind == kind)
            {
                treasure = treasures[i];
                break;
            }
        }

        if (treasure == null)
        {
            return 0;
        }

        return treasure.Count;
    }

	/// <summary>
	/// Adds up every entry with the kind, unlike GetItemNum, which returns the first entry only.
	/// </summary>
	public int GetItemKindNum( int kind )
	{
		int iCount = 0;

		for( int i = 0 ; i < m_items.Count ; i++ )
		{
			if( m_items[ i ].kind == kind )
				iCount += m_items[ i ].num;
		}

		return iCount;
	}

	public Item GetItem( int kind )
	{
		for( int i = 0 ; i < m_items.Count ; i++ )
		{
			if( m_items[i].kind == kind )
			{
				return m_items[i];
			}
		}
		return null;
	}

	public Item GetTicket( GameDefine.eTICKET_TYPE eType )
	{
		// Returns the first ticket whose itemvalue1 equals eType; entries that have no table row
		// are logged and skipped.
		for( int i = 0; i < m_items.Count; i++ )
		{
			BaseTable.NrItemDataInfo info = TableItemInfo.Instance.Get( m_items[ i ].kind );
			if( info != null )
			{
				if( info.itemType == (int)GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET
					&& info.itemvalue1 == ( int )eType )
				{
					return m_items[ i ];
				}
			}
			else
			{
				NDebug.LogError( "없는 아이템 " + eType + " kind : " + m_items[ i ].kind );
			}
		}

		return null;
	}

	public void SetNewItemKinds( List<int> kinds )
	{
		NewItemKinds.Clear();
		NewItemKinds.AddRange( kinds );
	}

	public void AddNewItemKind( List<int> kinds )
	{
		for( int i = 0 ; i < kinds.Count ; i++ )
		{
			// A kind already in the list is not added again, so the list stays free of duplicates.
			if( IsNewItem( kinds[ i ] ) )continue;
			NewItemKinds.Add( kinds[ i ] );
		}
	}

	public void RemoveNewItemKind( int kind )
	{
		for( int i = 0; i < NewItemKinds.Count; i++ )
		{
			if( NewItemKinds[ i ] == kind )
			{					
				// Removes only the first match, which is enough because AddNewItemKind does not
				// add duplicates.
				NewItemKinds.Remove( NewItemKinds[ i ] );
				break;
			}
		}
	}

    public void ReqRemoveNewItem()
    {
        // All three Req methods send their list as it is; SEND_SERVER_DELETE_NEWITEM_REQ sends
        // nothing for an empty list and leaves the local list unchanged.
        SEND_SERVER_DELETE_NEWITEM_REQ(NewItemKinds);
    }

    public void ReqRemoveNewEquip()
    {
        SEND_SERVER_DELETE_NEWITEM_REQ(NewEquipKinds);
    }

    public void ReqRemoveNewMaterial()
    {
        SEND_SERVER_DELETE_NEWITEM_REQ(NewMaterialKinds);
    }

	public bool IsNewItem( int kind )
	{
		// Find returns 0 when nothing matches, which is why the test is > 0; a kind of 0 or below
		// is never reported as new.
		int foundKind = NewItemKinds.Find(first => first.Equals(kind));

		return foundKind > 0;
	}

    public int NewItemCount()
    {
        // Sums all three lists, so a kind present in more than one list is counted once per list.
        return NewItemKinds.Count + NewMaterialKinds.Count + NewEquipKinds.Count;
    }

	public void SetNewEquipKinds( List<int> kinds )
	{
		NewEquipKinds.Clear();
		NewEquipKinds.AddRange( kinds );
	}

	public void AddNewEquipKind( List<int> kinds )
	{
		for( int i = 0; i < kinds.Count; i++ )
		{
			if( IsNewEquip( kinds[ i ] ) )continue;
			NewEquipKinds.Add( kinds[ i ] );
		}
	}

	public void RemoveNewEquipKind( int kind )
	{
		for( int i = 0 ; i < NewEquipKinds.Count ; i++ )
		{
			if( NewEquipKinds[ i ] == kind )
			{					
				NewEquipKinds.Remove( NewEquipKinds[ i ] );
				break;
			}
		}
	}

	public bool IsNewEquip( int kind )
	{
		int foundKind = NewEquipKinds.Find(first => first.Equals(kind));

		return foundKind > 0;
	}

	public event System.Action<int,int> onUpateItem;
	public event System.Action<int,int> onChangeForge;

	public PROTOCOL.COMMON.EQUIPMENT_INFO CraftedEquipment
	{
		get
		{
			return _craftedEquipment;
		}
		set
		{
			// Replacing an existing crafted equipment with another one logs an error but still
			// assigns. Setting null never logs, which is why SetEquipmentState clears this slot
			// before storing again.
			if( value != null && _craftedEquipment != null )
			{
				Debug.LogError( "CraftedEquipment이 이미 존재합니다." );
			}
			_craftedEquipment = value;
		}
	}

	public PROTOCOL.COMMON.EQUIPMENT_INFO DisassemblingEquipment
	{
		get
		{
			return _disassemblingEquipment;
		}
		set
		{
			if( value != null && _disassemblingEquipment != null )
			{
				Debug.LogError( "DisassemblingEquipment이 이미 존재합니다." );
			}
			_disassemblingEquipment = value;
		}
	}

	/// <summary>
	/// Returns true when the record went to a dedicated slot or updated an existing entry with the
	/// same _id, and false when it was appended as new.
	/// </summary>
	public bool SetEquipment( PROTOCOL.COMMON.EQUIPMENT_INFO i_value )
	{
		if( i_value == null ) return false;

		if( i_value._state == (int)EQUIPMENT_STATE.CRAFTED )
		{
			CraftedEquipment = i_value;
			return true;
		}
		else if( i_value._state == (int)EQUIPMENT_STATE.DISASSEMBLING )
		{
			DisassemblingEquipment = i_value;
			return true;
		}

		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
			COMMON.EQUIPMENT_INFO equipment = m_equipments[i];
			if( equipment == null ) continue;
			if( equipment._id != i_value._id ) continue;			
			// The stored object is updated in place through Set, so references already handed out
			// see the new values.
			equipment.Set( i_value );
			return true;
		}
		
		m_equipments.Add( i_value );
		return false;		
	}

    public PROTOCOL.COMMON.EQUIPMENT_INFO GetEquipment(long i_id)
    {
        // Id 0 is treated as no equipment and never matched.
        if (i_id == 0)
            return null;

		// Crafted, Disasembling
		if( CraftedEquipment != null && CraftedEquipment._id == i_id  )
		{
            return CraftedEquipment;
        }
		else if( DisassemblingEquipment != null && DisassemblingEquipment._id == i_id )
		{
            return DisassemblingEquipment;
        }

		for( int i = 0; i < m_equipments.Count; i++ )
		{
            COMMON.EQUIPMENT_INFO equipment = m_equipments[i];
			if( equipment == null )
				continue;

			if( equipment._id != i_id )
				continue;
			
			return equipment;
		}
		
		return null;
	}

	public bool DeleteEquipment( long i_id )
	{
		if( i_id == 0 )return false;

		for( int i = 0 ; i < m_equipments.Count ; i++ )
		{
			COMMON.EQUIPMENT_INFO equipment = m_equipments[i];
			if( equipment == null ) continue;
			if( equipment._id == i_id ) 
			{
				// If the listed record is also the disassembling one, the slot is cleared too, so
				// both ends of the shared reference are dropped.
				if( DisassemblingEquipment != null && DisassemblingEquipment._id == equipment._id )
				{
					DisassemblingEquipment = null;
				}
				m_equipments.Remove( equipment );
				return true;
			}
		}

		// Covers a disassembling record that was only ever in its slot and never in m_equipments.
		if( DisassemblingEquipment != null && DisassemblingEquipment._id == i_id )
		{
			DisassemblingEquipment = null;
			return true;
		}
		return false;
	}

	public void DeleteUnEquipment()
	{
		int index = 0;

		// index does not advance after a removal, because Remove shifts the next element into the
		// same position.
		while( index < m_equipments.Count )
		{
            COMMON.EQUIPMENT_INFO equipment = m_equipments[index];
			// state가 UNEQUIP이 않으면 제외.
			if( equipment == null || equipment._state != (byte)EQUIPMENT_STATE.UNEQUIP )
			{
				index++;
				continue;
			}

			m_equipments.Remove( equipment );
		}
	}

	public bool SetEquipmentState( COMMON.EQUIPMENT_INFO i_equipment, EQUIPMENT_STATE i_state )
	{
		if( i_equipment == null ) return false;

        // The old state is read before the overwrite, since the CRAFTED branch below depends on
        // it.
        byte beforeState = i_equipment._state;

        i_equipment._state = (byte)i_state;

        // A record leaving CRAFTED is taken out of its slot first and then stored again through
        // SetEquipment under its new state. For example, CRAFTED to UNEQUIP empties the slot and
        // appends the record to m_equipments.
        if (beforeState == (byte)EQUIPMENT_STATE.CRAFTED)
        {
            CraftedEquipment = null;
            SetEquipment(i_equipment);
        }

		if( i_state == EQUIPMENT_STATE.DISASSEMBLING )
		{
			DisassemblingEquipment = i_equipment;
		}

		return true;
	}

	public bool HasDisassemblingEquip()
	{
		if( DisassemblingEquipment != null )
			return true;

        // The list is checked as well because SetEquipmentState can mark a listed record
        // DISASSEMBLING while it stays in m_equipments.
        foreach (COMMON.EQUIPMENT_INFO item in m_equipments)
        {
			if( item._state == (int)EQUIPMENT_STATE.DISASSEMBLING )
			{
                return true;
            }
        }

		return false;
	}

    public bool HasEquipableEquipment(int slottype)
    {
        foreach (COMMON.EQUIPMENT_INFO item in m_equipments)
        {
            // Only DISASSEMBLING excludes an equipment here, so KEEP and already-equipped items of
            // the slot type still count.
            if (item._type == slottype && item._state != (int)EQUIPMENT_STATE.DISASSEMBLING)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Fills the caller's list instead of a shared cache. An item qualifies when it has at least
    /// needcount units, is a resource, and its material row's _equipType equals equipType.
    /// </summary>
    public void GetCraftMaterialItemList(List<Item> materialItemList, int equipType, int needcount)
    {
        materialItemList.Clear();
        BaseTable.NrItemDataInfo itemData = null;
        BaseTable.NrCraftEquipmentMaterialnfo materialInfo = null;
        for (int i = 0; i < m_items.Count; ++i)
        {
            if (m_items[i].num < needcount)
                continue;

            itemData = TableItemInfo.Instance.Get(m_items[i].kind);
            if (itemData == null)
                continue;

            if (itemData.itemType != (int)GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE)
                continue;

            materialInfo = TableCraftEquipmentMaterialInfo.Instance.Get(itemData.itemvalue1);
            if (materialInfo == null)
                continue;

            if (materialInfo._equipType != equipType)
                continue;

            materialItemList.Add(m_items[i]);
        }
    }


    /// <summary>
    /// Applies the same filters as GetCraftMaterialItemList, plus an exact match between the item
    /// row's grade and materialGrade; a grade of 0 therefore matches only grade-0 items.
    /// </summary>
    public void GetCraftMaterialItemListByMaterialGrade(List<Item> materialItemList, int equipType, int materialGrade, int needcount)
    {
        materialItemList.Clear();
        BaseTable.NrItemDataInfo itemData = null;
        BaseTable.NrCraftEquipmentMaterialnfo materialInfo = null;
        for (int i = 0; i < m_items.Count; ++i)
        {
            if (m_items[i].num < needcount)
                continue;

            itemData = TableItemInfo.Instance.Get(m_items[i].kind);
            if (itemData == null)
                continue;

            if (itemData.itemType != (int)GameDefine.eITEM_TYPE.ITEM_TYPE_RESOURCE)
                continue;

            materialInfo = TableCraftEquipmentMaterialInfo.Instance.Get(itemData.itemvalue1);
            if (materialInfo == null)
                continue;

            if (materialInfo._equipType != equipType)
                continue;

            if (itemData.grade != materialGrade)
                continue;

            materialItemList.Add(m_items[i]);
        }
    }

    private bool NeedCheckGrade(int materialGrade)
    {
        return materialGrade > 0;
    }

    public Item GetAITicket(int grade)
    {
        for (int i = 0; i < m_items.Count; i++)
        {
            Item item = m_items[i];
            if (item == null)
            {
                continue;
            }

            if (item.kind <= 0) 
                continue;

            BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get(item.kind);
            if (itemInfo == null)
                continue;

            // Returns the first ticket whose itemvalue1 is 13 and whose itemvalue2 equals the
            // requested grade.
            if (itemInfo.itemType == (int)GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET &&
                itemInfo.itemvalue1 == 13
                && itemInfo.itemvalue2 == grade)     
            {
                return item;
            }
        }

        return null;
    }

	public void SetNewMaterialKinds( List<int> kinds )
	{
		NewMaterialKinds.Clear();
		NewMaterialKinds.AddRange( kinds );
	}

	public void AddNewMaterialKind( List<int> kinds )
	{
		for( int i = 0; i < kinds.Count; i++ )
		{
			if( IsNewMaterial( kinds[ i ] ) )continue;
			NewMaterialKinds.Add( kinds[ i ] );
		}
	}

	public void RemoveNewMaterialKind( int kind )
	{
		for( int i = 0 ; i < NewMaterialKinds.Count ; i++ )
		{
			if( NewMaterialKinds[ i ] == kind )
			{					
				NewMaterialKinds.Remove( NewMaterialKinds[ i ] );
				break;
			}
		}
	}

	public bool IsNewMaterial( int kind )
	{
		int foundKind = NewMaterialKinds.Find(first => first.Equals(kind));

		return foundKind > 0;
	}

	public void SetStatBuffData(GameDefine.eBUFF_STAT_KIND eStatKind ,
		float value , float pecentage )
	{
		BuffUnit unit;

		unit = new BuffUnit();
		unit.kind = (int)eStatKind;

		if( value > 0 )
			unit.value = value;

		if( pecentage > 0.0f )
			unit.percentage = pecentage;
	}

	public void SetItemActiveBuffData( int itemKind )
	{
		if( itemKind <= 0 )return;

		BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get( itemKind );
		if( itemInfo == null ) return;

		// The item row's itemvalue2 serves as the level passed to MakeQuantity for every buff
		// element of the item.
		int level = itemInfo.itemvalue2;
		for( int index = 0 ; index < itemInfo.buffElems.Count ; index++ )
		{	
			BaseTable.NrBuffElemInfo buffInfo = itemInfo.buffElems[ index ];
			double quantity = buffInfo.MakeQuantity( level );
			// The table's truth test skips the add when no table has been assigned.
			if( ItemActiveBuffTable )
			{
				// The second argument receives the quantity for percentage buffs and the third for
				// flat buffs, with 0 in the other position; equipment buffs use the same order.
				ItemActiveBuffTable.AddBuffByProperty( buffInfo.buffProperty, buffInfo.isPercentage ? quantity : 0, !buffInfo.isPercentage ? quantity : 0 );
			}
		}
	}

	public void DeleteItemActiveBuffData( int itemKind )
	{
		if( itemKind <= 0 )return;

		BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get( itemKind );
		if( itemInfo == null ) return;
		
		for( int index = 0 ; index < itemInfo.buffElems.Count ; index++ )
		{	
			BaseTable.NrBuffElemInfo buffInfo = itemInfo.buffElems[ index ];
			if( ItemActiveBuffTable )
			{
				// Deletes by buff property alone, so a property that another source also added is
				// removed as well.
				ItemActiveBuffTable.DeleteBuff( buffInfo.buffProperty );
			}
		}
	}
	
	public BuffTable GetItemActiveBuffTable()
	{
		return ItemActiveBuffTable;
	}

	public BuffTable ItemActiveBuffTable{ get; set; }

    public void SetItemUnPeriodBuffData(int itemKind)
    {
        if (itemKind <= 0)
            return;

        BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get(itemKind);
        if (itemInfo == null) return;

		int level = itemInfo.itemvalue2;
        for (int index = 0; index < itemInfo.buffElems.Count; index++)
        {
            BaseTable.NrBuffElemInfo buffInfo = itemInfo.buffElems[index];
			double quantity = buffInfo.MakeQuantity(level);
            if (ItemUnPeriodBuffTable)
            {
                ItemUnPeriodBuffTable.AddBuffByProperty(buffInfo.buffProperty, buffInfo.isPercentage ? quantity : 0, !buffInfo.isPercentage ? quantity : 0);
            }
        }
    }

    public void DeleteItemUnPeriodBuffData(int itemKind)
    {
        if (itemKind <= 0)
            return;

        BaseTable.NrItemDataInfo itemInfo = TableItemInfo.Instance.Get(itemKind);
        if (itemInfo == null)
            return;

        for (int index = 0; index < itemInfo.buffElems.Count; index++)
        {
            BaseTable.NrBuffElemInfo buffInfo = itemInfo.buffElems[index];
            if (ItemUnPeriodBuffTable)
            {
                ItemUnPeriodBuffTable.DeleteBuff(buffInfo.buffProperty);
            }
        }
    }

    public BuffTable GetItemUnPeriodBuffTable()
    {
        return ItemUnPeriodBuffTable;
    }

	public BuffTable ItemUnPeriodBuffTable{ get; set; }

	public bool IsStat(GameDefine.eBUFF_STAT_KIND eBuffKind)
	{
		return ItemActiveBuffTable.Contains( (int)eBuffKind );
	}

	public BuffTable GetEquipmentsBuffTable()
	{
		return EquipmentBuffTable;
	}

	public void SetEquipmentBuffData(COMMON.EQUIPMENT_INFO i_info)
	{
		if( i_info == null )return;

		int slotCount = 0;
		// slotCount counts the leading positive material kinds, capped at 6. For kinds {5, 7, 0,
		// 9, ...} it is 2, and the 9 after the gap is ignored.
		for( slotCount = 0 ; slotCount < 6 ; slotCount++ )
		{
			if( i_info._optMaterialKind[ slotCount ] <= 0 )
				break;
		}

		if( slotCount <= 0 )return;

		// double.Epsilon is the smallest positive double, so in practice only slots whose value
		// and percentage are both exactly zero are skipped.
		double MINEPSILON = double.Epsilon;
		for( int slotIndex = 0 ; slotIndex < slotCount ; slotIndex++ )
		{
			BaseTable.NrCraftEquipmentMaterialnfo equipmentMaterialInfo = TableCraftEquipmentMaterialInfo.Instance.Get( i_info._optMaterialKind[ slotIndex ] );
			if( equipmentMaterialInfo == null ) continue;

			double optionValue = i_info._optValue[ slotIndex ];
			double optionPercentage = i_info._optPercentage[ slotIndex ];

			if (Math.Abs(optionValue) <= MINEPSILON && Math.Abs(optionPercentage) <= MINEPSILON)
			{
                continue;
			}

			// The buff list is chosen by the total number of filled slots, not by this slot's
			// index. With 2 filled slots, both slots read buffElemPerSlots[1].
			List<BaseTable.NrBuffElemInfo> buffElemPerSlotList = equipmentMaterialInfo.buffElemPerSlots[ slotCount-1 ];
			for ( int index = 0; index < buffElemPerSlotList.Count; ++index )
			{
				EquipmentBuffTable.AddBuffByProperty( buffElemPerSlotList[ index ].buffProperty, optionPercentage, optionValue );
			}
		}
	}

	/// <summary>
	/// Mirrors SetEquipmentBuffData with the same slot count and list choice, so it deletes exactly
	/// the properties that call added.
	/// </summary>
	public void DeleteEquipmentBuffData(COMMON.EQUIPMENT_INFO i_info)
	{
		if (i_info == null)
			return;

		int slotCount = 0;
		for (slotCount = 0; slotCount < 6; slotCount++)
		{
			if( i_info._optMaterialKind[slotCount] <= 0 )
				break;
		}

		if (slotCount <= 0)
			return;

		double MINEPSILON = double.Epsilon;
		for( int slotIndex = 0 ; slotIndex < slotCount ; slotIndex++ )
		{
			BaseTable.NrCraftEquipmentMaterialnfo equipmentMaterialInfo = TableCraftEquipmentMaterialInfo.Instance.Get(i_info._optMaterialKind[slotIndex]);
			if (equipmentMaterialInfo == null) 
				continue;

			double optionValue = i_info._optValue[slotIndex];
			double optionPercentage = i_info._optPercentage[slotIndex];

			if (Math.Abs(optionValue) <= MINEPSILON && Math.Abs(optionPercentage) <= MINEPSILON)
			{
				continue;
			}

			List<BaseTable.NrBuffElemInfo> buffElemPerSlotList = equipmentMaterialInfo.buffElemPerSlots[slotCount - 1];
			for (int index = 0; index < buffElemPerSlotList.Count; ++index)
			{
				EquipmentBuffTable.DeleteBuff(buffElemPerSlotList[index].buffProperty);
			}
		}
	}

	public BuffTable EquipmentBuffTable{get;set;}

	#region Start

	public TreasureInventory TreasureInven { get; private set; }
	public HeroItemInventory HeroItemInven { get; private set; }

	public void StartCreateTermEquipment(int _itemKind, int _curItemCount)
    {
        if (_itemKind <= 0 || _curItemCount <= 0)
            return;

        BaseTable.NrItemDataInfo itemInfo = NrTSingleton<TableItemInfo>.Instance.Get(_itemKind);
        if (itemInfo == null)
            return;

        // A request is sent only for items usable in the inventory that are both ticket-type and
        // term items; the use count is fixed at 1, and the held count is passed along.
        if (_itemKind > 0 && itemInfo.CanUseInInventory() && itemInfo.IsTicketType() && itemInfo.IsTerm())
        {
            Func<object> func = () =>
            {
                Offset<USE_ITEM> useItem = USE_ITEM.CreateUSE_ITEM(NFlatBufferBuilder.FBB, _itemKind, 1, _curItemCount);
                return GS_ITEM_USE_REQ.CreateGS_ITEM_USE_REQ(NFlatBufferBuilder.FBB, useItem, 0, 0L);
            };

            NFlatBufferBuilder.SendBytes<GS_ITEM_USE_REQ>(ePACKET_ID.GS_ITEM_USE_REQ, func);
        }
    }
	#endregion Start

	#region Methods

    public void SEND_SERVER_DELETE_NEWITEM_REQ(List<int> kinds)
    {
        if (kinds.Count == 0)
            return;

        FlatBufferBuilder fbb = NFlatBufferBuilder.FBB;
        Func<object> func = () =>
        {
            // kinds is read inside func, so the request carries whatever the list holds when func
            // is invoked.
            return GS_NEWITEM_DELETE_REQ.CreateGS_NEWITEM_DELETE_REQ(fbb, GS_NEWITEM_DELETE_REQ.CreateItemKindVector(fbb, kinds.ToArray()));
        };

        NFlatBufferBuilder.SendBytes<GS_NEWITEM_DELETE_REQ>(ePACKET_ID.GS_NEWITEM_DELETE_REQ, func);
    }
	#endregion Methods

    #region EquipKeepBuff

    public void InitEquipKeepBuffIdList()
    {
        // Holds the summed KEEP points for each slot type, at index type - 1, computed the same
        // way as GetTotalEquipmentPoint.
        int[] totalEquipPoint = new int[6] { 0, 0, 0, 0, 0, 0 };

        for (int tap = 1; tap <= 6; tap++)
        {
            int eqPointSum = 0;
            List<PROTOCOL.COMMON.EQUIPMENT_INFO> _keepEquipList = GetEquipments(EQUIPMENT_STATE.KEEP, tap);

            foreach (PROTOCOL.COMMON.EQUIPMENT_INFO equip in _keepEquipList)
            {
                eqPointSum += NrTSingleton<TableEquipBattlePowerDataInfo>.Instance.Get(equip._grade, equip.SlotCount()).eqPoint;
            }

            totalEquipPoint[tap - 1] = eqPointSum;
        }

        for (int tap = 1; tap <= 6; tap++)
        {
            // Resets to 0 first, so a slot type with no buff rows, or with no reached threshold,
            // ends at 0.
            EquipKeepBuffEnableIndex[tap - 1] = 0;

            List<BaseTable.NrEquipmentBuffInfo> _equipBuffInfo = NrTSingleton<TableEquipmentBuffInfo>.Instance.Get(tap);
            if (_equipBuffInfo != null)
            {
                for (int idx = 0; idx < _equipBuffInfo.Count; idx++)
                {
                    // The loop does not break, so the last row whose NeedPoint is reached sets the
                    // tier. With NeedPoints {100, 300, 600} and 350 points, rows 0 and 1 qualify
                    // and the tier is 2.
                    if (totalEquipPoint[tap - 1] >= _equipBuffInfo[idx].NeedPoint)
                    {
                        EquipKeepBuffEnableIndex[tap - 1] = idx + 1;
                    }
                }
            }
        }
    }

    #endregion
}
