/*
 * Parses a booty tier row whose second column maps a buff count to a gold cost, and answers cost
 * lookups by slot count.
 */
using NLibCs;
using System.Collections.Generic;


namespace BaseTable
{
    public class NrBootyInfoData : ISetRow
	{
		public int Tier;
		public int GetNeedTime;
		public int GetPer;

		public Dictionary<int, PricePerBuffCnt> dicGetNeedGold;

		public void SetData(NDataReader.Row row)
		{
			int ri = 0;
			string sTemp = string.Empty;
			dicGetNeedGold = new Dictionary<int, PricePerBuffCnt>();
			row.GetColumn(ri++, out Tier);
			row.GetColumn(ri++, out sTemp);
			row.GetColumn(ri++, out GetNeedTime);
			row.GetColumn(ri++, out GetPer);

			// The entry "(2:300)" becomes BuffCnt 2 with Cost 300. A repeated buff count makes
			// Dictionary.Add throw.
			string[] split = sTemp.Split(new char[] { ';' });
			for(int i=0; i< split.Length; i++)
			{
				string[] itemTok = split[i].Split(new char[] { ':' });
				PricePerBuffCnt pricePerBuffCnt = new PricePerBuffCnt();
				pricePerBuffCnt.BuffCnt = int.Parse(itemTok[0].Substring(1));
				pricePerBuffCnt.Cost = int.Parse(itemTok[1].Substring(0, itemTok[1].Length - 1));
				dicGetNeedGold.Add(pricePerBuffCnt.BuffCnt, pricePerBuffCnt);
			}
		}

		/// <summary>
		/// Returns -1 when no cost is listed for slotCnt. SetData must have run first, because the
		/// dictionary is created there.
		/// </summary>
		public int GetNeedGold(int slotCnt)
		{
			if(!dicGetNeedGold.ContainsKey(slotCnt))
			{
				return -1;
			}

			return dicGetNeedGold[slotCnt].Cost;
		}
    }
}
