/*
 * Maps one row of the barrack table onto an army unit's stats, hire costs, timings and an optional
 * skill, and builds the sprite name for its tier. SetData reads columns in a fixed positional
 * order, so adding or moving a column in the table means moving the matching GetColumn call. The
 * skill column is the only one parsed beyond a plain column read.
 */
#region USING

using System;
using NLibCs;

#endregion 

namespace BaseTable
{
    public class NrBarrackDataInfo : ISetRow
    {
        public NrBarrackDataInfo()
        {

        }

        public void SetData(NDataReader.Row row)
        {
            var ri = 0;
            row.GetColumn(ri++, out Kind);
            row.GetColumn(ri++, out Tier);
            row.GetColumn(ri++, out Name);
            row.GetColumn(ri++, out NameKo);
            row.GetColumn(ri++, out Army_Type);
            row.GetColumn(ri++, out Army_Class);
            row.GetColumn(ri++, out Army_Attack);
            row.GetColumn(ri++, out Army_Defense);
            row.GetColumn(ri++, out Army_Health);
            row.GetColumn(ri++, out Army_AttackSpeed);
            row.GetColumn(ri++, out Army_Labor);
            row.GetColumn(ri++, out HireBarrackLevel);
            row.GetColumn(ri++, out HireBread);
            row.GetColumn(ri++, out HireWood);
            row.GetColumn(ri++, out HireIron);
            row.GetColumn(ri++, out HireSilver);
            row.GetColumn(ri++, out HireItemKind);
            row.GetColumn(ri++, out HireItemCount);
            row.GetColumn(ri++, out HireTime);
            row.GetColumn(ri++, out CureTime);
            row.GetColumn(ri++, out CoaxTime);
            row.GetColumn(ri++, out Instruction);

            // An empty skill column leaves SkillKind and SkillLevel at 0. Otherwise, splitting on
            // '(' and ')' puts the inner text in element 1: "(2001:3)" splits into "", "2001:3"
            // and "", giving SkillKind 2001 and SkillLevel 3. A value without '(' yields a single
            // element, and the index 1 read throws.
            string skillTemp = string.Empty;
            row.GetColumn(ri++, out skillTemp);
            if (skillTemp != string.Empty)
            {
                char[] splitChar = new char[2] { '(', ')' };
                string[] skillStrTemp1 = skillTemp.Split(splitChar);
                string[] skillStrTemp2 = skillStrTemp1[1].Split(new char[] { ':' });
                SkillKind = int.Parse(skillStrTemp2[0]);
                SkillLevel = short.Parse(skillStrTemp2[1]);
            }
            // Reading resumes after the skill column whether or not it was empty, because ri was
            // already advanced past it.
            row.GetColumn(ri++, out ConsumeBread);
            row.GetColumn(ri++, out KillPoint);
            row.GetColumn(ri++, out EventPoint);
            row.GetColumn(ri++, out EmpireEventPoint);
            row.GetColumn(ri++, out HonorOfMedal);
        }

        public string TierSpriteName
        {
            get
            {
                return GetTierSpriteName(Tier);
            }
        }

        /// <summary>
        /// Pads the tier to at least three digits: tier 7 gives "Tier_007", tier 12 gives
        /// "Tier_012", and 1234 keeps all four digits as "Tier_1234".
        /// </summary>
        public static string GetTierSpriteName(int tier)
        {
            return string.Format("Tier_{0:D3}", tier);
        }

        public int Kind;
        public int Tier;
        public string Name = string.Empty;
        public string NameKo = string.Empty;
        public int Army_Type;
        public int Army_Class;
        public int Army_Attack;
        public int Army_Defense;
        public int Army_Health;
        public int Army_AttackSpeed;
        public int Army_Labor;
        public int HireBarrackLevel;
        public long HireBread;
        public long HireWood;
        public long HireIron;
        public long HireSilver;
        public int HireItemKind;
        public int HireItemCount;
        public long HireTime;
        public float CureTime;
        public float CoaxTime;
        public string Instruction = string.Empty;
        public int SkillKind;
        public short SkillLevel;
        public int ConsumeBread;
        public int KillPoint;
        public int EventPoint;
        public int EmpireEventPoint;
        public int HonorOfMedal;
    }
}
