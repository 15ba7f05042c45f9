/*
 * Parses monthly bonus point rows and holds them in a singleton dictionary keyed by Kind, filled
 * through ITable.Add. Each row gives a table step, a step within it, a grade, an optional
 * "(kind:count)" reward and an image item kind. The query methods walk the whole dictionary in its
 * enumeration order rather than looking up a key. When several rows match, they keep the last one
 * met. When a requested table step has no rows, they fall back to the step of the last row
 * enumerated.
 */
using System.Collections.Generic;

using NLibCs;
using NDebugLog;

namespace BaseTable
{
    public class NrMonthlyBonusPointData : NLibCs.ISetRow
    {
        public int Kind;

        public int AchievementTableStep;
        public int AchievementStep;
        public int AchievementGrade;

        public Item AchievementReward;
        public int ImageItemKind;

        /// <summary>
        /// Reads six columns in fixed order: Kind, AchievementTableStep, AchievementStep,
        /// AchievementGrade, the reward string, then ImageItemKind. The reward column must be
        /// consumed, so that the index advances, before ImageItemKind is read.
        /// </summary>
        public void SetData(NDataReader.Row row)
        {
            int columnIndex = 0;
            row.GetColumn(columnIndex++, out Kind);
            row.GetColumn(columnIndex++, out AchievementTableStep);
            row.GetColumn(columnIndex++, out AchievementStep);
            row.GetColumn(columnIndex++, out AchievementGrade);

            string itemReward;
            row.GetColumn(columnIndex++, out itemReward);
            AchievementReward = ParseItemReward(itemReward);
            row.GetColumn(columnIndex++, out ImageItemKind);
        }

        /// <summary>
        /// Expects "(kind:count)". Splitting "(1001:5)" on '(', ':' and ')' gives "", "1001", "5",
        /// "", so tokens 1 and 2 hold the numbers. A null or empty string yields a null reward, and
        /// a non-numeric token makes int.Parse throw.
        /// </summary>
        Item ParseItemReward(string itemString)
        {
            if (string.IsNullOrEmpty(itemString))
            {
                return null;
            }

            char[] tokenizer = { '(', ':', ')' };
            string[] tokens = itemString.Split(tokenizer);
            return new Item(int.Parse(tokens[1]), int.Parse(tokens[2]));
        }
    }

    public class TableMonthlyBonusPointInfo : NrTSingleton<TableMonthlyBonusPointInfo>, ITable
    {
        Dictionary<int, NrMonthlyBonusPointData> _paymentPoints = new Dictionary<int, NrMonthlyBonusPointData>();

        private TableMonthlyBonusPointInfo() { }

        public void Clear()
        {
            _paymentPoints.Clear();
        }

        /// <summary>
        /// Rows of any other ISetRow type are logged and dropped, so the table simply lacks them.
        /// </summary>
        public void Add(ISetRow data)
        {
            NrMonthlyBonusPointData paymentPointData = data as NrMonthlyBonusPointData;
            if (paymentPointData == null)
            {
                UnityEngine.Debug.LogError("Cast error. NrAccumPaymentPointData");
                return;
            }

            Add(paymentPointData);
        }

        public NrMonthlyBonusPointData Get(int kind)
        {
            NrMonthlyBonusPointData result = null;
            _paymentPoints.TryGetValue(kind, out result);
            return result;
        }

        /// <summary>
        /// Scans every row and keeps the last one, in enumeration order, whose Kind is at most the
        /// given value. It returns null when no Kind is that small or the table is empty.
        /// </summary>
        public NrMonthlyBonusPointData GetPaymentPoint(int kind)
        {
            NrMonthlyBonusPointData data = null;

            Dictionary<int, NrMonthlyBonusPointData>.Enumerator enumerator = _paymentPoints.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value.Kind <= kind)
                {
                    data = enumerator.Current.Value;
                }
            }

            return data;
        }

        /// <summary>
        /// Returns the grade of the last enumerated row on the given table step. lastGrade tracks
        /// the grade of whichever row was enumerated last overall, as a fallback.
        /// </summary>
        public int GetLastPaymentPointCurrentStep(int step)
        {
            int result = 0;
            int lastGrade = 0;
            Dictionary<int, NrMonthlyBonusPointData>.Enumerator iter = _paymentPoints.GetEnumerator();
            while (iter.MoveNext())
            {
                lastGrade = iter.Current.Value.AchievementGrade;
                if (iter.Current.Value.AchievementTableStep == step)
                {
                    result = iter.Current.Value.AchievementGrade;
                }
            }

            // A step with no rows, or a matching grade of 0, both fall back to the last row's
            // grade. For example, asking for step 9 when only steps 1 and 2 exist returns the
            // grade of the final row enumerated. An empty table returns 0.
            if (result == 0)
                result = lastGrade;
            
            return result;
        }

        /// <summary>
        /// Largest AchievementTableStep over all rows. It is 0 for an empty table, and also when
        /// every step is 0 or negative.
        /// </summary>
        public int GetMaxTableStep()
        {
            int result = 0;
            Dictionary<int, NrMonthlyBonusPointData>.Enumerator iter = _paymentPoints.GetEnumerator();
            while (iter.MoveNext())
            {
                int step = iter.Current.Value.AchievementTableStep;
                if (step > result)
                {
                    result = step;
                }
            }

            return result;
        }

        /// <summary>
        /// Collects the rows of one table step, sorted by AchievementStep. The caller gets an
        /// enumerator over a fresh list, so the table itself is not exposed.
        /// </summary>
        public IEnumerator<NrMonthlyBonusPointData> GetDatasCurrentStep(int step)
        {
            List<NrMonthlyBonusPointData> datas = new List<NrMonthlyBonusPointData>();

            int lastTableStep = 0;
            Dictionary<int, NrMonthlyBonusPointData>.Enumerator iter = _paymentPoints.GetEnumerator();
            while (iter.MoveNext())
            {
                lastTableStep = iter.Current.Value.AchievementTableStep;
                if (iter.Current.Value.AchievementTableStep == step)
                {
                    datas.Add(iter.Current.Value);
                }
            }

            // When no row has the requested step, the scan is repeated using the step of the last
            // row seen in the first pass. Asking past the final step therefore shows that final
            // step's rows. On an empty table both passes find nothing and the enumerator is empty.
            if (datas.Count == 0)
            {
                iter = _paymentPoints.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (iter.Current.Value.AchievementTableStep == lastTableStep)
                    {
                        datas.Add(iter.Current.Value);
                    }
                }
            }

            // Ascending by AchievementStep. List.Sort is not stable, so rows with equal
            // AchievementStep may come out in any order.
            datas.Sort((a, b) =>
            {
                if (a.AchievementStep == b.AchievementStep)
                    return 0;
                else if (a.AchievementStep < b.AchievementStep)
                    return -1;
                else
                    return 1;
            });

            return datas.GetEnumerator();
        }

        /// <summary>
        /// A Kind that is already present is ignored, so the first row loaded for each Kind wins.
        /// </summary>
        void Add(NrMonthlyBonusPointData info)
        {
            if (!_paymentPoints.ContainsKey(info.Kind))
            {
                _paymentPoints.Add(info.Kind, info);
            }
        }
    }
}
