/*
 * Keeps client-side lists of guild gifts and hero items. GuildPresentItem records one gift and up
 * to three reward slots. The GuildPresent singleton stores those gifts in a list keyed by Idx and
 * exposes count, point and exp values that raise events only when a value actually changes.
 * Setting exp also recomputes the gift level from the level table. HeroItemInventory splits hero
 * kinds by number range into fragment entries and soul stone entries, and it keeps separate lists
 * of kinds flagged as new.
 */
using UnityEngine;
using System.Collections.Generic;
using NrCommand;
using SERVER;
using SERVER_DATA;
using BaseTable;

/// <summary>
/// A read-only pair of type and kind numbers, fixed at construction.
/// </summary>
public class BootyDropInfo
{
	private	int		_type;
	private	int		_kind;
		
	public int	Type	{	get {	return	_type;	}	}
	public int	Kind	{	get {	return	_kind;	}	}
		
	public BootyDropInfo(int paramType, int paramKind)
	{
		_type	=	paramType;
		_kind	=	paramKind;
	}
}
public class GuildPresentItem
{
	public	long							Idx;
	public	long							UserID;
	public	long							SendUserID;

	public	int								ItemKind;
	public	int								ItemCount;
	public	GUILDPRESENT_OPEN_STATE			OpenStatus;
	public	long							ReceiveTime;
	/// <summary>
	/// Three reward slots stored as kind and count pairs; a kind of 0 marks a slot as empty.
	/// </summary>
	public 	int								OpenItemKind1;
	public 	int								OpenItemCount1;
	public 	int								OpenItemKind2;
	public 	int								OpenItemCount2;
	public 	int								OpenItemKind3;
	public 	int								OpenItemCount3;

	public GuildPresentItem()
	{
		Idx = 0;
		UserID = 0;
		SendUserID = 0;
		ItemKind = 0;
		ItemCount = 0;
		// A default-constructed gift starts in the RECEIVE state with empty reward slots.
		OpenStatus = GUILDPRESENT_OPEN_STATE.RECEIVE;
		ReceiveTime = 0;
		OpenItemKind1 			= 0;
		OpenItemCount1 			= 0;
		OpenItemKind2 			= 0;
		OpenItemCount2 			= 0;
		OpenItemKind3 			= 0;
		OpenItemCount3 			= 0;
 	}

	/// <summary>
	/// Copies every field into a separate object. Later changes made through GuildPresent to the
	/// listed item do not reach this copy.
	/// </summary>
	public GuildPresentItem( GuildPresentItem _info)
	{
		Idx = _info.Idx;
		UserID = _info.UserID;
		SendUserID = _info.SendUserID;
		ItemKind = _info.ItemKind;
		ItemCount = _info.ItemCount;
		OpenStatus = _info.OpenStatus;
		ReceiveTime = _info.ReceiveTime;
		OpenItemKind1 			= _info.OpenItemKind1;
		OpenItemCount1 			= _info.OpenItemCount1;
		OpenItemKind2 			= _info.OpenItemKind2;
		OpenItemCount2 			= _info.OpenItemCount2;
		OpenItemKind3 			= _info.OpenItemKind3;
		OpenItemCount3 			= _info.OpenItemCount3;
 	}

	public GuildPresentItem( long idx, long userid, long senduserid, int kind, int num, GUILDPRESENT_OPEN_STATE openstate, long receivetime )
	{
		Idx				= idx;
   		UserID 			= userid;
		SendUserID 		= senduserid;
		ItemKind 		= kind;
		ItemCount 		= num;
		OpenStatus 		= openstate;
		ReceiveTime 	= receivetime;

		//보상아이템 지급
		OpenItemKind1 			= 0;
		// The slots start empty here and are filled later by GuildPresent.SetGiveItem.
		OpenItemCount1 			= 0;
		OpenItemKind2 			= 0;
		OpenItemCount2 			= 0;
		OpenItemKind3 			= 0;
		OpenItemCount3 			= 0;
 	}
	
	/// <summary>
	/// 오픈으로 받을수 있는 아이템 배열 개수
	/// </summary>
	/// <returns></returns>
	public int GetOpenReceiveItemCount()
	{
		// Each slot is checked on its own, so gaps are allowed. Slot 1 empty with slot 3 filled
		// yields 1.
		int count = 0;

		if(OpenItemKind1 != 0)
			count++;
		if(OpenItemKind2 != 0)
			count++;
		if(OpenItemKind3 != 0)
			count++;

		return count;
	}	
}
public class GuildPresent : NrTSingleton<GuildPresent>
{
	/// <summary>
	/// Lookups by Idx scan from the front and stop at the first match, so a duplicate Idx hides any
	/// later entry.
	/// </summary>
	private List<GuildPresentItem>	mPresentItems	=	new List<GuildPresentItem>();
	private	int					mGiftCount;			//	선물이 몇개 있는지	표시	할 	때 	사용	하는 	번호	입니다	.

	public	event	System.Action<int>		OnChangeGiftCount;

	public	int	GiftCount
	{
		set
		{
			// Assigning the current value again does nothing and raises no event.
			if( mGiftCount != value) 
			{  
				mGiftCount	=	value;
				if( null != OnChangeGiftCount)
					OnChangeGiftCount(mGiftCount);
			}
		}
		get
		{
			return	mGiftCount;
		}
	}

	/// <summary>
	/// Starts at -1, so the first assignment of any other value, including 0, fires
	/// OnChangeGiftPoint.
	/// </summary>
	private long mCurrentGitPoint = -1;

	public	event	System.Action<long>		OnChangeGiftPoint;
	public	long	CurrentGiftPoint
	{
		set
		{
			if( mCurrentGitPoint != value) 
			{  
				mCurrentGitPoint	=	value;
				if( null != OnChangeGiftPoint )
					OnChangeGiftPoint(mCurrentGitPoint);
			}
		}
		get
		{
			return	mCurrentGitPoint;
		}
	}


	private long mCurrentGitExp = -1;
	
	public	event	System.Action<long>		OnChangeGiftExp;
	public	long	CurrentGiftExp
	{
		set
		{
			if( mCurrentGitExp != value) 
			{  
				mCurrentGitExp	=	value;

				// The level is recomputed before OnChangeGiftExp fires, so handlers already read
				// the updated GuildGiftLevel.
				UpdateGuildGiftLevel();

				if( null != OnChangeGiftExp )
					OnChangeGiftExp(mCurrentGitExp);
			}
		}
		get
		{
			return	mCurrentGitExp;
		}
	}


	private int mGuildGiftLevel = 0;
	
	public	event	System.Action<int>		OnChangeGiftLevel;
	/// <summary>
	/// Read-only from outside; only UpdateGuildGiftLevel changes it.
	/// </summary>
	public	int		GuildGiftLevel
	{
		get
		{
			return	mGuildGiftLevel;
		}
	}

	//-------------------------------------------------------------------------------------------------------
	//-------------------------------------------------------------------------------------------------------

	GuildPresent()
	{

	}

	//-------------------------------------------------------------------------------------------------------
	//-------------------------------------------------------------------------------------------------------
	public bool Initialize()
	{
		return true;
	}

	//-------------------------------------------------------------------------------------------------------
	//-------------------------------------------------------------------------------------------------------
	public	void	Clear()
	{
		// Empties only the gift list; count, point, exp and level keep their values.
		mPresentItems.Clear();
	}

	//-----------------------------------------------------------------------------------
	//	길드 선물 리스트 가져오는 함수
	public List<GuildPresentItem> GetGuildPresents()
	{
		// Returns the internal list itself, so callers that add or remove entries change this
		// singleton's contents.
		return mPresentItems;
	}

	void UpdateGuildGiftLevel()
	{
		int beforelevel = mGuildGiftLevel;

		mGuildGiftLevel = NrTSingleton<TableGuildGiftLevel>.Instance.GetGuildGiftLevel( mCurrentGitExp );

		// No event fires while the previous level is 0. Going from 0 to 3 is silent, while going
		// from 3 to 4 fires with 4.
		if( beforelevel > 0 && beforelevel != mGuildGiftLevel && null != OnChangeGiftLevel )
			OnChangeGiftLevel( mGuildGiftLevel );
	}

	//-----------------------------------------------------------------------------------
	// 아이템 셋
	
	public void SetItem( long idx, long userid, long senduserid, int kind, int num, GUILDPRESENT_OPEN_STATE openstate, long receivetime )
	{
		// Appends without checking for an existing Idx and does not re-sort; call SortPresentItems
		// afterwards when order matters.
		GuildPresentItem item	=	new GuildPresentItem( idx, userid, senduserid, kind, num, openstate, receivetime );
		mPresentItems.Add( item );
	}

	//-----------------------------------------------------------------------------------------
	public void SortPresentItems()
	{
		if( mPresentItems.Count > 0 )
		{
			int lType = 0;
			int rType = 0;

			// Gifts with a higher GiftType come first, and within one type the newer ReceiveTime
			// comes first. For example, with l received at 100 and r at 200, the comparer returns
			// 100, so r sorts ahead.
			mPresentItems.Sort( delegate( GuildPresentItem l, GuildPresentItem r )
			{
				lType = NrTSingleton<TableGuildGift>.Instance.Get(l.ItemKind).GiftType;
				rType = NrTSingleton<TableGuildGift>.Instance.Get(r.ItemKind).GiftType;

				if(lType == rType)
					return (int)(r.ReceiveTime - l.ReceiveTime);
				else
					return rType - lType; 
			});
		}
	}

	//------------------------------------------------------------------------------------
	// 오픈 여부 변경
	
	public bool SetIsOpen( long idx, GUILDPRESENT_OPEN_STATE openstate )
	{
		// Returns false and changes nothing when no gift has this idx.
		for( int i = 0; i < mPresentItems.Count; ++i )
		{
			if( mPresentItems[i].Idx == idx)
			{
				mPresentItems[i].OpenStatus 	= 	openstate;
				return true;
			}
		}

		return false;
	}

	//-------------------------------------------------------------------------------------------------------
	//-------------------------------------------------------------------------------------------------------
	public	void	SetGiveItem(	long	idx,
		int		openitemkind1, int		openitemcount1,
		int		openitemkind2, int		openitemcount2,
		int		openitemkind3, int		openitemcount3
		)
	{
		// Overwrites all three slots of the first matching gift. If no gift has this idx, it does
		// nothing and reports nothing.
		for( int i = 0; i < mPresentItems.Count; ++i )
		{
			if( mPresentItems[i].Idx == idx)
			{
				mPresentItems[i].OpenItemKind1 	= openitemkind1;
				mPresentItems[i].OpenItemCount1 	= openitemcount1;
				mPresentItems[i].OpenItemKind2 	= openitemkind2;
				mPresentItems[i].OpenItemCount2 	= openitemcount2;
				mPresentItems[i].OpenItemKind3 	= openitemkind3;
				mPresentItems[i].OpenItemCount3 	= openitemcount3;
				return;
			}
		}
	}

	//------------------------------------------------------------------------------
	// 받은 선물 삭제
	public void	Delete(long idx)
	{
		// Removes only the first gift with this idx.
		for ( int i = 0; i < mPresentItems.Count; ++i )
		{
			if( idx == mPresentItems[i].Idx )
			{
				mPresentItems.RemoveAt(i);
				break;
			}
		}
	}   

	//-----------------------------------------------------------------------------------
	//-----------------------------------------------------------------------------------
	public GuildPresentItem	GetItem(int index)
	{
		// Indexes by list position, not by Idx. A position outside the list makes List throw
		// ArgumentOutOfRangeException. An int argument selects this overload, while a long selects
		// the Idx search below.
		return	mPresentItems[index];
	}

	//-----------------------------------------------------------------------------------
	public GuildPresentItem	GetItem(long idx)
	{
		for (int i=0; i<mPresentItems.Count; ++i)
		{
			if(mPresentItems[i].Idx == idx)
			{
				return	mPresentItems[i];
			}
		}

		// null means no gift carries this idx.
		return null;
	}

	//-----------------------------------------------------------------------------------
	public int	GetItemCount()
	{
		return	mPresentItems.Count;
	}

	//----------------------------------------------------------------------------------
	//선물한 아이템 상태별 갯수
	public	int	GetStateItemCount(GUILDPRESENT_OPEN_STATE openstate)
	{
		int count = 0;

		// Counts every gift whose status equals openstate; an empty list gives 0.
		for( int i=0; i<mPresentItems.Count; ++i)
		{
			if( mPresentItems[i].OpenStatus == openstate )
				count++;
		}
		
		return count;
	}
}



/// <summary>
/// 영웅 아이템 인벤토리
/// </summary>
public class HeroItemInventory
{
	public class HeroPieceItem
	{
		public HeroPieceItem(int kind, int count)
		{
			Kind = kind;
			Count = count;

			UpdateData();
		}

		public int Kind{ get; set; }
		public int Count{ get; set; }
		public int HeroKind{ get; set; }
		public int SortNum{ get; set; }

		/// <summary>
		/// Scans every recipe whose pieceItemKind equals Kind. When several match, the last one
		/// enumerated sets HeroKind. With no match, HeroKind and SortNum stay 0. It runs only from
		/// the constructor, so changing Kind later does not refresh these values.
		/// </summary>
		private void UpdateData()
		{
			Dictionary<int, NrTableHeroPieceRecipeData>.Enumerator it = NrTSingleton<TableHeroPieceRecipe>.Instance.GetEnum();
			while(it.MoveNext())
			{
				if(it.Current.Value == null)
					continue;

				if(it.Current.Value.pieceItemKind != Kind)
					continue;

				HeroKind = it.Current.Value.heroKind;

				var heroData = NrTSingleton<TableHeroInfo>.Instance.Get(HeroKind);
				if(heroData != null)
					SortNum = heroData.sortNum;
			}
		}

	}

	/// <summary>
	/// Holds fragments, kinds 300000 to 349999; soul stones, kinds 350000 to 399999, go in
	/// _heroBootyItems.
	/// </summary>
	private List<HeroPieceItem> 	_heroPieceItems = new List<HeroPieceItem>();
	private List<Item> 				_heroBootyItems = new List<Item>();

	// 영조각 New표시
	public List<int>				NewHeroPieceKinds = new List<int>();
	
	// 영혼석 New표시
	public List<int>				NewHeroBootyKinds = new List<int>();
	
	public	event	System.Action<int>		OnChangeHeroPieceCount;
	public 	event 	System.Action<int> 		onUpateHeroItem;

	//------------------------------------------------------------------

	public HeroItemInventory()
	{
	}

	/// <summary>
	/// 아이템 추가.
	/// </summary>
	public bool AddHeroItem(int kind, int count, bool isUpdateUse)
	{
		// 영웅 조각 및 영혼석
		if (300000 <= kind && kind < 400000)
		{
			// 영웅 조각 
			if (kind < 350000)
			{
				HeroPieceItem item = GetPieceItem(kind);
				if (item != null)
				{
					// count replaces the stored amount, and zero or below removes the entry. A
					// missing fragment is added, as a missing soul stone is, only when the count is
					// above zero.
					if(0 < count)
						item.Count = count;
					else
						_heroPieceItems.Remove(item);
				}
				else if(0 < count)
				{
					_heroPieceItems.Add(new HeroPieceItem(kind, count));
				}

				// Fires for any non-zero count, negative included, and always passes 0 rather than
				// the new count.
				if (0 != count)
				{
					if(null != OnChangeHeroPieceCount)
						OnChangeHeroPieceCount(0);
				}				
			}
			// 영혼석
			else
			{
				Item item = GetBootyItem(kind);
				if (item != null)
				{
					if(0 < count)
						item.num = count;
					else
						_heroBootyItems.Remove(item);
				}
				else if(0 < count)
				{
					_heroBootyItems.Add(new Item(kind, count));
				}
			}

			// Fires for any kind in range when isUpdateUse is set, even when nothing was stored,
			// for example a count of 0 for a kind not held.
			if( onUpateHeroItem != null && true == isUpdateUse )
				onUpateHeroItem(kind);

			return true;
		}		
		// Kinds outside 300000 to 399999 change nothing and raise no events.
		return false;
	}

	/// <summary>
	/// Adds count to the stored amount and removes the entry when it reaches 0 or below. Kinds not
	/// already held are not added.
	/// </summary>
	public bool AddHeroItemNum(int kind, int count, bool isUpdateUse)
	{
		if (300000 <= kind && kind < 400000)
		{
			int itemNum = 0;
			// 영웅 조각 
			if (kind < 350000)
			{
				HeroPieceItem item = GetPieceItem(kind);
				if (item != null)
				{	
					// For example, a stored 5 plus a count of -5 gives 0. The entry is removed and
					// no fragment-count event fires.
					item.Count += count;
					if(item.Count <= 0)
						_heroPieceItems.Remove(item);

					// Read after a possible Remove, so a removed item still reports its last count here.
					itemNum = item.Count;
					if (0 != itemNum)
					{
						if(null != OnChangeHeroPieceCount)
							OnChangeHeroPieceCount(0);
					}	
				}
			}
			// 영혼석
			else
			{
				Item item = GetBootyItem(kind);
				if (item != null)
				{
					item.num += count;
					if(item.num <= 0)
						_heroBootyItems.Remove(item);

					itemNum = item.num;
				}
			}
			
			// Fires even when the kind was not held and nothing changed.
			if( onUpateHeroItem != null && true == isUpdateUse )
				onUpateHeroItem(kind);
			
			return true;
		}		 
		return false;
	}
	
	/// <summary>
	/// 영조각 종류로 영조각 찾기
	/// </summary>
	public HeroPieceItem GetPieceItem(int kind)
	{
		// Returns null when no fragment of this kind is held.
		return _heroPieceItems.Find(first => first.Kind.Equals(kind));
	}
	
	/// <summary>
	/// 영혼석 종류로 영혼석 찾기
	/// </summary>
	public Item GetBootyItem(int kind)
	{
		return _heroBootyItems.Find(first => first.kind.Equals(kind));
	}
	
	/// <summary>
	/// 영웅 아이템 갯수 받아오기
	/// </summary>
	public int GetItemNum(int kind)
	{
		// No lower bound is checked: any kind below 350000 is looked up among fragments, and
		// anything else among soul stones. Kinds not held give 0.
		if (kind < 350000)
		{
			HeroPieceItem item = GetPieceItem(kind);
			if (item != null)
				return item.Count;
		}
		else
		{
			Item item = GetBootyItem(kind);
			if (item != null)
				return item.num;
		}		
		return 0;
	}
	
	/// <summary>
	/// 영조각 리스트 반환
	/// </summary>
	public List<HeroPieceItem> GetHeroPieceItems()
	{
		return _heroPieceItems;
	}
	
	/// <summary>
	/// 영혼석 리스트 반환
	/// </summary>
	public List<Item> GetHeroBootyItems()
	{
		return _heroBootyItems;
	}
	
	/// <summary>
	/// 엔딩 책 리스트 반환(?)
	/// </summary>
	public List<Item> GetHeroBookItems()
	{
		// Returns the same list object as GetHeroBootyItems.
		return _heroBootyItems;
	}

	/// <summary>
	/// 클리어
	/// </summary>
	public void Clear()
	{
		// The New... kind lists are left untouched.
		_heroPieceItems.Clear();
		_heroBootyItems.Clear();
		_heroBootyItems.Clear();
	}
	
	//------------------------------------------------------------------영웅 new 표시

	// 새로운 영조각 종류 - 조각 획득시 	
	public void SetNewHeroPieceKinds(List<int> kinds)
	{
		// Replaces the whole new-mark list with a copy of kinds' contents.
		NewHeroPieceKinds.Clear();
		NewHeroPieceKinds.AddRange(kinds);
	}
	public void AddNewHeroPieceKinds(List<int> kinds)
	{
		for (int i=0; i<kinds.Count; ++i)
		{
			// Skips kinds already marked, so repeated calls do not add duplicates.
			if(IsNewHeroPieceKinds(kinds[i]))
				continue;

			NewHeroPieceKinds.Add(kinds[i]);
		}
	}
	public void RemoveNewHeroPieceKinds(int kind)
	{
		for (int i=0; i<NewHeroPieceKinds.Count; ++i)
		{
			if(NewHeroPieceKinds[i] == kind)
			{
				// Removes only the first occurrence of kind.
				NewHeroPieceKinds.Remove(NewHeroPieceKinds[i]);
				break;
			}
		}
	}
	public bool IsNewHeroPieceKinds(int kind)
	{
		// Find returns the matching element itself, or 0 when none matches, so the result is true
		// only for a positive kind that is present.
		return NewHeroPieceKinds.Find(first => first.Equals(kind)) > 0;
	}
	public void ReqRemoveNewHeroPieceKinds()
	{
		// Sends the whole current list; the local list is not cleared here.
		NrTSingleton<Inventory>.Instance.SEND_SERVER_DELETE_NEWITEM_REQ(NewHeroPieceKinds);
	}

	//---
	// 새로운 영혼석 종류
	public void SetNewHeroBootyKinds(List<int> kinds)
	{
		NewHeroBootyKinds.Clear();
		NewHeroBootyKinds.AddRange(kinds);
	}
	public void AddNewHeroBootyKinds(List<int> kinds)
	{
		for (int i=0; i<kinds.Count; ++i)
		{
			if(IsNewHeroBootyKinds(kinds[i]))
				continue;

			NewHeroBootyKinds.Add(kinds[i]);
		}
	}
	public void RemoveNewHeroBootyKinds(int kind)
	{
		for (int i=0; i<NewHeroBootyKinds.Count; ++i)
		{
			if(NewHeroBootyKinds[i] == kind)
			{
				NewHeroBootyKinds.Remove(NewHeroBootyKinds[i]);
				break;
			}
		}
	}
	public bool IsNewHeroBootyKinds(int kind)
	{
		return NewHeroBootyKinds.Find(first => first.Equals(kind)) > 0;
	}	
	/// <summary>
	/// Sends the whole current soul stone new-mark list; it stays as is locally.
	/// </summary>
	public void ReqRemoveNewHeroBootyKinds()
	{
		NrTSingleton<Inventory>.Instance.SEND_SERVER_DELETE_NEWITEM_REQ(NewHeroBootyKinds);
	}
}
