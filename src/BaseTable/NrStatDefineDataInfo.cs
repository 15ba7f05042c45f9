/*
 * Holds one stat definition row and turns raw stat values into display text. SetData fills the
 * fields from six columns in fixed order. GetPrintedValue applies the sign rule from
 * stat_decline_type. Both string methods build on it: one groups digits, and the other picks
 * decimal places by divisibility and strips minus signs.
 */
using NDataReader = NLibCs.NDataReader;

namespace BaseTable
{
	public class NrStatDefineDataInfo : NLibCs.ISetRow
	{
		public int stat_kind;
		public string stat_name = string.Empty;
		public string stat_name_ko = string.Empty;
		public int stat_decline_type;
		public string stat_instruction = string.Empty;
		public int connect_item_kind;

		public NrStatDefineDataInfo() { }

		public void SetData(NDataReader.Row row)
		{
			var column = 0;
			row.GetColumn(column++, out stat_kind);
			row.GetColumn(column++, out stat_name);
			row.GetColumn(column++, out stat_name_ko);
			row.GetColumn(column++, out stat_decline_type);
			row.GetColumn(column++, out stat_instruction);
			row.GetColumn(column++, out connect_item_kind);
		}

		/// <summary>
        /// targetType 0 : base, 1 : stat
		/// </summary>
		public double GetPrintedValue(double original, int targetType = 0)
		{
			// A negative stat_decline_type flips the sign, and targetType 1 forces a flip whatever
			// the type is. For example, original 500 with targetType 1 gives -500.
			var declineType = stat_decline_type;
			if (targetType == 1)
				declineType = -1;


			return (declineType < 0 ? -original : original);
		}

		public string GetPrintedString(double original, int targetType = 0, bool isBPValue = false, bool isPercentage = false)
		{
			var printString = string.Empty;
			var valueDecimal = (decimal)GetPrintedValue(original, targetType);
			if (isBPValue)
			{
				// Basis-point path: 12345 becomes 1.2345, is rounded to 1.23 and prints as "1.23".
				// The format adds thousands separators to large results.
				printString = string.Format("{0:#,0.####}{1}", System.Math.Round((valueDecimal * 0.0001M), 2), string.Empty);
			}
			else
			{
				if (isPercentage)
					printString = string.Format("{0:#,0.##}{1}", System.Math.Round((valueDecimal * 0.01M), 2), "%");
				else
					printString = string.Format("{0}", valueDecimal);
			}
			return printString;
		}

		public string GetPrintedStringForMunition(double original, int targetType = 0, bool isBPValue = false, bool isPercentage = false)
		{
			var printString = string.Empty;
			var valueDecimal = (decimal)GetPrintedValue(original, targetType);
			if (isBPValue)
			{
				printString = string.Format("{0}{1}", System.Math.Round((valueDecimal * 0.0001M), 2), string.Empty);
			}
			else
			{
				if (isPercentage)
				{
					var valueInt = (int)valueDecimal;

					// Decimal places follow the divisibility of the truncated value: 1200 prints
					// "12%", 1250 prints "12.5%" and 1234 prints "12.34%".
					if(valueInt % 100 == 0)
						printString = string.Format("{0}%", System.Math.Round((valueDecimal * 0.01M), 0).ToString());
					else if (valueInt % 10 == 0)
						printString = string.Format("{0}%", System.Math.Round((valueDecimal * 0.01M), 1).ToString());
					else
						printString = string.Format("{0}%", System.Math.Round((valueDecimal * 0.01M), 2).ToString());
				}
				else
					printString = string.Format("{0}", valueDecimal);
			}

			// Every minus sign is removed, so the text shows only the magnitude even when
			// GetPrintedValue negated the value.
			return printString.Replace("-", string.Empty);
		}
	}
}
