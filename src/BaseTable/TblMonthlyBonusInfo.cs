/*
 * Parses monthly bonus product rows and stores them in a singleton dictionary keyed by
 * Monthly_Kind. SetData reads 54 columns in a fixed order: pricing, then a view flag, 30
 * reward-day columns, display text and icons, a premium point value, five "id|text" resource
 * columns and a visibility flag. UserParse fills the table from the "[Table]" section. It builds
 * each row with the supplied constructor, calls SetData, then Add, which throws on a repeated
 * kind.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

using Alliance = PD.Alliance;
using Base = PD.Base;
using Chat = PD.Chat;
using Code = PD.Code;
using HeroArena = PD.HeroArena;
using Login = PD.Login;
using Inventory = PD.Inventory;
using PD;
using Quest = PD.Quest;
using Raid = PD.Raid;
using Restore = PD.Restore;
using REPLAY = PD.REPLAY;
using Shop = PD.Shop;
using Trade = PD.Trade;

namespace BaseTable
{
	public class NrMonthlyBonusInfo : NLibCs.ISetRow
	{
        public int Monthly_Kind;
        public int Monthly_Group;
        public int Price_Type;
        public int Item_Price;
        public int Monthly_ViewFlag;
        public List<MonthlyRewardItem> MonthlyRewardItems = new List<MonthlyRewardItem>();
        public int PrimiumPoint;
        public int GoldID;
        public string GoldString = string.Empty;
        public int TreeID;
        public string TreeString = string.Empty;
        public int IronID;
        public string IronString = string.Empty;
        public int SilverID;
        public string SilverString = string.Empty;
        public int AccelID;
        public string AccelString = string.Empty;
        public string Product_Title = string.Empty;
        public string Item_Icon = string.Empty;
        public string Item_Icon_Atlas = string.Empty;
        public int Product_ITem_Vol;
        public int Product_Discount;
        public string Product_desc = string.Empty;
        public bool IsVisible = true;

		public void SetData(NDataReader.Row row)
		{
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out Monthly_Kind);
            row.GetColumn(columnIndex++, out Monthly_Group);            
            row.GetColumn(columnIndex++, out Price_Type);
            row.GetColumn(columnIndex++, out Item_Price);

            // unused columns
            columnIndex += 6;

            // After the four leading columns and the six skipped ones, this reads column 10. The
            // 30 reward columns then occupy 11 to 40.
            row.GetColumn(columnIndex++, out Monthly_ViewFlag);

            string reward = string.Empty;
            for (int i = 0; i < 30; ++i)
            {
                reward = string.Empty;
                row.GetColumn(columnIndex++, out reward);
                // Empty reward columns add no entry, so MonthlyRewardItems can hold fewer than 30
                // items. An entry's position then need not match its column.
                if (reward != string.Empty)
                {
                    MonthlyRewardItem monthlyRewardItem = new MonthlyRewardItem();

                    // "(1:10)|(2:5)" gives the pieces "(1:10)" and "(2:5)", and each becomes an
                    // Item, such as Item(1, 10). A trailing separator leaves an empty piece, and
                    // reading Items[1] from it throws.
                    string[] rewards = reward.Split('|', '&', ';');
                    for (int rewardIndex = 0; rewardIndex < rewards.Length; ++rewardIndex)
                    {
                        string[] Items = rewards[rewardIndex].Split('(', ':', ')');
                        
                        monthlyRewardItem.RewardItems.Add(new Item(int.Parse(Items[1]), int.Parse(Items[2])));
                    }
                    MonthlyRewardItems.Add(monthlyRewardItem);
                }
            }

            // With the reward columns done, the index is 41. Title, icon, atlas, volume, discount,
            // description and premium point then fill columns 41 to 47.
            row.GetColumn(columnIndex++, out Product_Title);

            row.GetColumn(columnIndex++, out Item_Icon);
            row.GetColumn(columnIndex++, out Item_Icon_Atlas);

            row.GetColumn(columnIndex++, out Product_ITem_Vol);
            row.GetColumn(columnIndex++, out Product_Discount);

            row.GetColumn(columnIndex++, out Product_desc);

            row.GetColumn(columnIndex++, out PrimiumPoint);

            string resourceString = string.Empty;
            row.GetColumn(columnIndex++, out resourceString);

            if (resourceString != string.Empty)
            {
                // "7|text" sets GoldID 7 and GoldString "text". Pieces beyond the second are
                // ignored, and with fewer than two pieces the defaults of 0 and empty stay. The
                // Tree, Iron, Silver and Accel columns, 49 to 52, follow the same rule.
                string[] resourceValue = resourceString.Split('|', '&', ';');

                if (resourceValue.Length >= 2)
                {
                    GoldID = int.Parse(resourceValue[0]);
                    GoldString = resourceValue[1];
                }
            }


            resourceString = string.Empty;            
            row.GetColumn(columnIndex++, out resourceString);

            if (resourceString != string.Empty)
            {
                string[] resourceValue = resourceString.Split('|', '&', ';');

                if (resourceValue.Length >= 2)
                {
                    TreeID = int.Parse(resourceValue[0]);
                    TreeString = resourceValue[1];
                }
            }


            resourceString = string.Empty;
            row.GetColumn(columnIndex++, out resourceString);

            if (resourceString != string.Empty)
            {
                string[] resourceValue = resourceString.Split('|', '&', ';');

                if (resourceValue.Length >= 2)
                {
                    IronID = int.Parse(resourceValue[0]);
                    IronString = resourceValue[1];
                }
            }


            resourceString = string.Empty;
            row.GetColumn(columnIndex++, out resourceString);

            if (resourceString != string.Empty)
            {
                string[] resourceValue = resourceString.Split('|', '&', ';');

                if (resourceValue.Length >= 2)
                {
                    SilverID = int.Parse(resourceValue[0]);
                    SilverString = resourceValue[1];
                }
            }


            resourceString = string.Empty;
            row.GetColumn(columnIndex++, out resourceString);

            if (resourceString != string.Empty)
            {
                string[] resourceValue = resourceString.Split('|', '&', ';');

                if (resourceValue.Length >= 2)
                {
                    AccelID = int.Parse(resourceValue[0]);
                    AccelString = resourceValue[1];
                }
            }

            int isVisible = 0;
            row.GetColumn(columnIndex++, out isVisible);
            // Only the value 1 makes the row visible. Any other value, including a missing 0,
            // hides it, overriding the field's default of true.
            IsVisible = isVisible == 1;
        }
	}
	
	public class TableMonthlyBonusInfo : NrTSingleton<TableMonthlyBonusInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrMonthlyBonusInfo> m_MonthlyBonusList = new Dictionary<int, NrMonthlyBonusInfo>();
		
		private TableMonthlyBonusInfo() {}
		
		/// <summary>
		/// Returns true even when the "[Table]" section is missing and nothing was loaded.
		/// </summary>
		public static bool UserParse(NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor)
		{
			if (dr.BeginSection("[Table]"))
			{
				foreach( NDataReader.Row row in dr )
				{
					ISetRow pISetRow = ctor();
					pISetRow.SetData(row);
					table.Add(pISetRow);
				}
			}
			
			return true;
		}
		
		public bool Initialize()
		{
			return true;
		}

        /// <summary>
        /// Returns the internal dictionary itself, so changes made by a caller change the table.
        /// </summary>
        public Dictionary<int, NrMonthlyBonusInfo> getList()
        {
            return m_MonthlyBonusList;
        }

        public void Clear()
        {
            m_MonthlyBonusList.Clear();
        }

		public void Add(ISetRow isr)
		{
			NrMonthlyBonusInfo info = isr as NrMonthlyBonusInfo;
			if( info != null )
			{
				Add(info.Monthly_Kind, info);
			}else{
				MPLOG.LogError("NrUIInfo cast error!");
			}
		}
		
		public void Add(int kind, NrMonthlyBonusInfo info)
		{
			// Dictionary.Add throws on a repeated kind, which stops a UserParse load at that row.
			m_MonthlyBonusList.Add(kind, info);
		}
		
		/// <summary>
		/// Returns null for an unknown kind rather than throwing.
		/// </summary>
		public NrMonthlyBonusInfo GetByKind(int kind)
        {
            if (false == m_MonthlyBonusList.ContainsKey(kind))
            {
                return null;
            }

            return m_MonthlyBonusList[kind];
        }
	}
}
