/*
 * Loads three shop tables from the rows of a data reader into keyed dictionaries: package offers
 * keyed by PackageKind, resource items keyed by itemKind, and stamina products keyed by
 * shopItemId. In each table, UserParse walks the rows of the "[Table]" section. It builds a row
 * object through the supplied constructor delegate, lets it fill itself with SetData, and hands it
 * to the table's Add, which casts it and stores it under its key. The package table throws on a
 * repeated key, while the other two keep the first row and drop later ones. Lookups return null
 * for unknown keys.
 */
using System.Collections.Generic;
using NLibCs;
using DEFINE;
using UnityEngine;
using BaseTable;
using AStarPath;
using Err = ErrorCode.ERROR_CODE;
using ProtoBuf;
using SDATA;
using NUtil;

using GameLogic.Buff;

namespace BaseTable
{
	public class NrShopPackageInfo : NLibCs.ISetRow
	{
		public int PackageKind;
		public string ImageName;
		public string Title;
		public string SubText;
		public int UsePlus;
		public int In_Gold;
		public string BuyLimited;
		public int Discount;
		public int DiscountPrice;
		
		/// <summary>
		/// Reads nine columns in the same order the fields are declared, so the data's column
		/// layout must match that order exactly.
		/// </summary>
		public void SetData (NDataReader.Row row)
		{		
			int idx = 0;
			
			row.GetColumn (idx++, out PackageKind);
			row.GetColumn (idx++, out ImageName);
			row.GetColumn (idx++, out Title);
			row.GetColumn (idx++, out SubText);
			row.GetColumn (idx++, out UsePlus);
			row.GetColumn (idx++, out In_Gold);
			row.GetColumn (idx++, out BuyLimited);
			row.GetColumn (idx++, out Discount);
			row.GetColumn (idx++, out DiscountPrice);
		}
	}
	
	public class TableShopPackageInfo : NrTSingleton<TableShopPackageInfo>, NLibCs.ITable
	{

		/// <summary>
		/// Keyed by PackageKind and filled only through Add during parsing.
		/// </summary>
		public Dictionary<int, NrShopPackageInfo> m_ShopPackagefList = new Dictionary<int, NrShopPackageInfo> ();
	
	
		//---------------------------------------------------------------------------
		TableShopPackageInfo ()
		{
		}

		/// <summary>
		/// Reads every row of the "[Table]" section. When that section is absent nothing is added,
		/// and the method still returns true.
		/// </summary>
		public static bool UserParse (NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
		{
			if (dr.BeginSection ("[Table]")) {
				foreach (NDataReader.Row i in dr) {
					NLibCs.ISetRow data = ctor ();
					data.SetData (i);
					table.Add (data);
				}
			}
		
			return true;
		}
	
		public bool Initialize ()
		{
			return true;
		}
		
		/// <summary>
		/// Returns the live dictionary rather than a copy, so a later Clear also empties what the
		/// caller holds.
		/// </summary>
		public Dictionary<int, NrShopPackageInfo>  getList(){
			return m_ShopPackagefList;
		}
	
		public void Clear ()
		{
			m_ShopPackagefList.Clear ();
		}
	
		/// <summary>
		/// Rows that are not NrShopPackageInfo are logged and skipped rather than stored.
		/// </summary>
		public void Add (ISetRow isr)
		{
			NrShopPackageInfo info = isr as NrShopPackageInfo;
		
			if (null != info) {
				Add (info.PackageKind, info);
			} else {
				MPLOG.LogError ("NrUIInfo cast error!");
			}
		}
	
		public void Add (int kind, NrShopPackageInfo info)
		{
			// Dictionary.Add throws ArgumentException when the kind is already present, so two
			// rows with the same PackageKind make this throw.
			m_ShopPackagefList.Add (kind, info);
		}
	
	
		/// <summary>
		/// Returns null when the kind was not loaded, so callers must check before use.
		/// </summary>
		public NrShopPackageInfo GetByKind (int kind)
		{
			if (m_ShopPackagefList.ContainsKey (kind) == false)
				return null;
		
			return m_ShopPackagefList [kind];
		}
		
	}

    // ------------------------------------------
    public class NrShopResourceDataInfo : NLibCs.ISetRow
    {
        public int itemKind;              // 파는 아이템 종류
        public int itemPrice;             // 판매가 (개당)
        public int requireDepotLevel;     // 필요 창고 레벨
        
        //------------------------------
		public void SetData(NDataReader.Row row)
        {
            int idx = 0;

            row.GetColumn(idx++, out itemKind);
            row.GetColumn(idx++, out itemPrice);
            row.GetColumn(idx++, out requireDepotLevel);
        }
    }

    public class TableShopResourceInfo : NrTSingleton<TableShopResourceInfo>, NLibCs.ITable
    {

        public Dictionary<int, NrShopResourceDataInfo> m_purchaseResourceDataInfoList = new Dictionary<int, NrShopResourceDataInfo>();

		//---------------------------------------------------------------------------
		TableShopResourceInfo()
        { }

        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            // Same section-driven loop as the package table, feeding Add(ISetRow).
            if (dr.BeginSection("[Table]"))
            {
                foreach (NDataReader.Row i in dr)
                {
                    NLibCs.ISetRow data = ctor();
                    data.SetData(i);
                    table.Add(data);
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
            m_purchaseResourceDataInfoList.Clear();
        }
        /// <summary>
        /// Same cast-or-log handling as the package table; only NrShopResourceDataInfo rows are
        /// stored.
        /// </summary>
        public void Add(ISetRow isr)
        {
            NrShopResourceDataInfo info = isr as NrShopResourceDataInfo;

            if (null != info)
            {
                Add(info.itemKind, info);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }

        public void Add(int itemKind, NrShopResourceDataInfo info)
        {
            // A repeated itemKind is ignored, so the first row in the data wins.
            if (m_purchaseResourceDataInfoList.ContainsKey(itemKind) == false)
            {
                m_purchaseResourceDataInfoList.Add(itemKind, info);
            }
        }

		/// <summary>
		/// Returns null for an item kind with no row.
		/// </summary>
		public NrShopResourceDataInfo Get(int itemKind)
        {
			if (m_purchaseResourceDataInfoList.ContainsKey(itemKind) == false)
                return null;

			return m_purchaseResourceDataInfoList[itemKind];
        }
    }

    // --------------------------------------------------------------------------------------------------
    public class NrShopStaminaDataInfo : NLibCs.ISetRow
    {
        public int shopItemId;               // 상품 아이디
        public int itemKind;                 // 상품 종류
        public int itemCount;                // 상품 수량
        public int PriceType;                // 가격 종류
        public int itemPrice;                // 상품 가격        
        //------------------------------
		public void SetData(NDataReader.Row row)
        {
            // Five columns are read in field order; PriceType is stored as read and not
            // interpreted here.
            int idx = 0;

            row.GetColumn(idx++, out shopItemId);
            row.GetColumn(idx++, out itemKind);
            row.GetColumn(idx++, out itemCount);
            row.GetColumn(idx++, out PriceType);
            row.GetColumn(idx++, out itemPrice);
        }
    }

    public class TableShopStaminaInfo : NrTSingleton<TableShopStaminaInfo>, NLibCs.ITable
    {

        /// <summary>
        /// Keyed by shopItemId, not by itemKind, so several products may share one itemKind.
        /// </summary>
        public Dictionary<int, NrShopStaminaDataInfo> m_shopStaminaDataInfoList = new Dictionary<int, NrShopStaminaDataInfo>();

        //---------------------------------------------------------------------------
        TableShopStaminaInfo()
        { }

        public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
        {
            if (dr.BeginSection("[Table]"))
            {
                foreach (NDataReader.Row i in dr)
                {
                    NLibCs.ISetRow data = ctor();
                    data.SetData(i);
                    table.Add(data);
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
            m_shopStaminaDataInfoList.Clear();
        }
        public void Add(ISetRow isr)
        {
            NrShopStaminaDataInfo info = isr as NrShopStaminaDataInfo;

            if (null != info)
            {
                Add(info.shopItemId, info);
            }
            else
            {
                MPLOG.LogError("NrUIInfo cast error!");
            }
        }

        public void Add(int shopItemId, NrShopStaminaDataInfo info)
        {
            // A repeated shopItemId keeps the first row and drops later ones.
            if (m_shopStaminaDataInfoList.ContainsKey(shopItemId) == false)
            {
                m_shopStaminaDataInfoList.Add(shopItemId, info);
            }
        }

        public NrShopStaminaDataInfo Get(int shopItemId)
        {
            if (m_shopStaminaDataInfoList.ContainsKey(shopItemId) == false)
                return null;

            return m_shopStaminaDataInfoList[shopItemId];
        }

        /// <summary>
        /// Linear scan over all products comparing itemKind; it returns the first match the
        /// dictionary enumeration yields, or null. When several products share the kind, which one
        /// comes back depends on that enumeration order, not on shopItemId.
        /// </summary>
        public NrShopStaminaDataInfo GetByItemKind(int itemKind)
        {
            foreach (KeyValuePair<int, NrShopStaminaDataInfo> pair in this.m_shopStaminaDataInfoList)
            {
                if (pair.Value.itemKind == itemKind)
                    return pair.Value;
            }

            return null;
        }
    }
}
