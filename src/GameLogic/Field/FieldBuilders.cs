/*
 * Holds plain value records that describe map objects and moving fleets on the game field.
 * FieldObjBuilder carries one object's position, cell, kind and owner data, with derived answers
 * such as its position key, footprint size and NPC or emperor checks. Its == operator compares
 * only a chosen subset of fields. FieldFleetBuilder carries a fleet's route and timing. It takes
 * fresh timing or state from another instance through its two Update methods, and its progress
 * ratio is driven down by FixedUpdateTime.
 */
using UnityEngine;
using BaseTable;

namespace GameLogic.Field
{
	public struct FieldObjBuilder
	{
		public	string								title;
		public	short								x;
		public	short								y;
		public	FieldCell							cell;
		public	int									level;
		public	int									ndtKind;
		public	int									realKind;
		public	long								createtime;
		public	int									size;
		public	int									maxDurability;
		public	int									durability;
		public	DEFINE.GameDefine.eRESOURCE_TYPE		resourceType;
		public	AssalutState						assalutState;
		public	long								uid;
		public	DEFINE.GameDefine.eFIELD_OBJECT_STATUS	fieldObjStatus;
		public	string								guidNickName;
		public	short								flagID;
		public	short								symbolID;
		public	FieldType							fieldType;
		public	bool								isAI;
		public	int									lordImgIdx;
		public	byte								IsGuildRegion;
		public	long								userSN;
		public	int									variation;
		public	int									IsPlunderEquipItem;
		public	bool								IsShieldSystem;
		public	int									lordTitle;
		public	string								titleTextKey;
		public	int									UnconditionalGiveItemKind;
		public	short								nationalID;
		public	int									ResourceBonusRatio;
		public	long								guildID;
		public	long								curHP;
		public	long								maxHP;
		public	long								completeTime;
		public	bool								IsRaidMonster;

		/// <summary>
		/// Derived from x and y on every read, so it stays correct after either coordinate changes.
		/// </summary>
		public int posKey
		{
			get
			{
				return Field.GetPosKey(x, y);
			}
		}

		public bool IsEmpireNPC
		{
			get
			{
				// Any title containing "@" counts; other titles fall through to the summon check.
				if (title.Contains("@"))
					return true;

				return IsSummonEmpireNPC;
			}
		}

		public bool IsEmpireVeteranNPC
		{
			get
			{
				return title.Contains("VETERAN");
			}
		}

		public bool IsSummonEmpireNPC
		{
			get
			{
				// Both conditions must hold: the title contains "LEGEND", and the text looked up
				// for the title does not contain "noTextGroup".
				if (title.Contains("LEGEND"))
				{
					string text = NLibCs.NTextManager.Instance.GetText(title);
					if (!text.Contains("noTextGroup"))
						return true;
				}
				return false;
			}
		}

		public bool IsEmperor()
		{
			// Requires the cell to be a Monster occupancy and the emperor table to list ndtKind;
			// either alone is not enough.
			return cell.occupancy == Field.Occupancy.Monster && NrTSingleton<TableLegendEmperorInfo>.Instance.IsEmperor(ndtKind);
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static bool operator ==(FieldObjBuilder a, FieldObjBuilder b)
		{
			// Compares only this subset of fields, so two builders that differ only in durability,
			// HP, times, size or AI flags compare equal.
			if (a.posKey != b.posKey || a.ndtKind != b.ndtKind || a.level != b.level || a.realKind != b.realKind
				|| a.cell.bitFields != b.cell.bitFields || a.title != b.title || a.flagID != b.flagID
				|| a.guidNickName != b.guidNickName || a.symbolID != b.symbolID || a.nationalID != b.nationalID
				|| a.IsPlunderEquipItem != b.IsPlunderEquipItem || a.IsShieldSystem != b.IsShieldSystem || a.guildID != b.guildID)
			{
				return false;
			}
			return true;
		}

		public static bool operator !=(FieldObjBuilder a, FieldObjBuilder b)
		{
			return !(a == b);
		}

		public void CalcSize()
		{
			// The checks run in order and the first match wins. A raid monster with a non-zero
			// guildID gets size 2, not 3.
			if ((int)cell.occupancy >= 6)
				size = 2;
			else if (IsEmperor())
				size = 2;
			else if (guildID != 0)
				size = 2;
			else if (IsRaidMonster)
				size = 3;
			else
				size = 1;
		}

		public override string ToString()
		{
			return string.Format("({0}, {1}) {2} lv:{3} k:{4}", x, y, cell.ToString(), level, realKind);
		}

		public int GetSubKind()
		{
			// AssaultIsle cells and emperors both map to sub kind 6. Every other object returns
			// its occupancy's numeric value unchanged.
			if (cell.occupancy == Field.Occupancy.AssaultIsle || IsEmperor())
				return 6;

			return (int)cell.occupancy;
		}
	}

	public struct FieldFleetBuilder
	{
		public	long								fleetIId;
		public	short								xOrigin;
		public	short								yOrigin;
		public	short								xTarget;
		public	short								yTarget;
		public	float								sizeTarget;
		public	Field.Occupancy						occTarget;
		public	long								UserId;
		public	FieldType							fieldType;
		public	string								guildName;
		public	string								NickName;
		public	int									lordTitle;
		public	FleetState							state;
		public	DEFINE.GameDefine.eFIELD_COMMAND_TYPE	fieldCommand;
		public	DEFINE.GameDefine.eFIELD_MOVE_GOTO		fieldMoveType;
		public	long[]								value;
		public	int									ShipCnt;
		public	long								StartTime;
		public	long								CompleteTime;
		public	float								timeToComplete;
		public	float								timeRemains;
		public	float								acceleration;
		public	float								accposition;

		/// <summary>
		/// Copies only the six timing fields from ffb; position, owner and state fields stay as
		/// they were.
		/// </summary>
		public void UpdateTimeData(ref FieldFleetBuilder ffb)
		{
			acceleration	= ffb.acceleration;
			accposition		= ffb.accposition;
			StartTime		= ffb.StartTime;
			CompleteTime	= ffb.CompleteTime;
			timeToComplete	= ffb.timeToComplete;
			timeRemains		= ffb.timeRemains;
		}

		public void UpdateStateData(ref FieldFleetBuilder ffb)
		{
			state			= ffb.state;
			fieldCommand	= ffb.fieldCommand;
			fieldMoveType	= ffb.fieldMoveType;
			// Array assignment shares ffb's value array rather than copying its elements.
			value			= ffb.value;
			ShipCnt			= ffb.ShipCnt;
		}

		public float GetTimeRemainRatio()
		{
			// accposition is the starting progress and the rest is scaled by elapsed time. For
			// example, accposition 0.2, timeRemains 3 and timeToComplete 10 give 1 - 0.3 = 0.7, so
			// 0.2 + 0.7 * 0.8 = 0.76. Clamp01 keeps the result within [accposition, 1] once
			// timeRemains goes negative.
			return accposition + Mathf.Clamp01(1f - timeRemains / timeToComplete) * (1f - accposition);
		}

		public void FixedUpdateTime()
		{
			// Subtracts the current frame's Time.deltaTime on each call, so progress depends on
			// being called once per frame.
			timeRemains -= Time.deltaTime;
		}

		public override string ToString()
		{
			return string.Format("ACC:{0}:{1} --- TIME:{2}:{3} --- RMN:{4}:{5} --- PR:{6}",
				acceleration, accposition, StartTime, CompleteTime, timeRemains, timeToComplete, GetTimeRemainRatio());
		}
	}
}
