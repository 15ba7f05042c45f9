/*
 * Holds one tier's display settings. SetData reads seven text columns, then derives ColorValue and
 * TextColorValue through ConvertColor and EffectValue from TierEffectKey. The two figurehead
 * effect names stay as text until GetFigureheadEffectKind parses the one for the requested
 * context.
 */
using UnityEngine;
using Recycler;

namespace BaseTable
{
	public class NrTierColorInfo : NLibCs.ISetRow
    {
        public int Tier;
        public string ColorString = string.Empty;
        public string TextColorString = string.Empty;
        public string TierTextKey = string.Empty;
        public string TierEffectKey = string.Empty;

        public string FigureheadEffectField = string.Empty;
        public string FigureheadEffectTerritory = string.Empty;

        public Color ColorValue;
        public Color TextColorValue;
        public KIND_OBJ EffectValue;

        public NrTierColorInfo() { }

        public void SetData(NLibCs.NDataReader.Row row)
        {
            var column = 0;
            row.GetColumn(column++, out Tier);
            row.GetColumn(column++, out ColorString);
            row.GetColumn(column++, out TextColorString);
            row.GetColumn(column++, out TierTextKey);
            row.GetColumn(column++, out TierEffectKey);
            row.GetColumn(column++, out FigureheadEffectField);
            row.GetColumn(column++, out FigureheadEffectTerritory);

            // The sheet stores hex colors without '#', so it is prepended before parsing. An empty
            // cell stays empty, so ConvertColor leaves the color white.
            ConvertColor(string.IsNullOrEmpty(ColorString) ? ColorString : "#" + ColorString, out ColorValue);
            ConvertColor(string.IsNullOrEmpty(TextColorString) ? TextColorString : "#" + TextColorString, out TextColorValue);
            EffectValue = NLibCs.EnumString.StringToEnum<KIND_OBJ>(TierEffectKey);
        }

        public void ConvertColor(string colorString, out Color color)
        {
            // White is kept only when the string is empty; otherwise TryParseHtmlString sets the
            // result.
            color = Color.white;
            if (!string.IsNullOrEmpty(colorString))
            {
                ColorUtility.TryParseHtmlString(colorString, out color);
            }
        }

        public KIND_OBJ GetFigureheadEffectKind(bool isTerritory)
        {
            var kind = KIND_OBJ.Empty;

            var effectKindName = string.Empty;
            if(isTerritory)
            {
                effectKindName = FigureheadEffectTerritory;
            }
            else
            {
                effectKindName = FigureheadEffectField;
            }

            // An empty name for the chosen context yields KIND_OBJ.Empty without any parsing.
            if (string.IsNullOrEmpty(effectKindName))
                return kind;

            try
            {
                // Enum.Parse is case-sensitive here. An unknown name throws, and the exception is
                // logged as a warning and mapped to KIND_OBJ.Empty.
                kind = (KIND_OBJ)System.Enum.Parse(typeof(KIND_OBJ), effectKindName);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning(e.Message);
                kind = KIND_OBJ.Empty;
            }

            return kind;
        }
    }
}
