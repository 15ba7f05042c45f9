/*
 * Holds one equipment item and turns it into display text. The item is six option slots kept in
 * three arrays, plus type, grade, image, disassembly result, game-time window and an ability. Data
 * enters through the Set overloads, which copy from another instance or from FlatBuffers messages,
 * or through FromString, which parses an ampersand-separated string. Clear resets all of this and
 * runs from the constructor. GetDisplayInfo only returns what RefreshDisplayInfo last cached, so
 * the refresh must follow any change to the fields.
 */
using System;
using BaseTable;

namespace PROTOCOL.COMMON
{
	public class EQUIPMENT_INFO
	{
		// TBL_EQUIPMENT
		public long _id;

		public byte _state; // 해당 장비의 Condition 값

		public short _type; // 0 번 장비 획득을 위해 사용(데이터 테이블에 등록 되어 있지 않음)

		public short _grade;

		public short _image;
		/// <summary>
		/// The three six-element arrays run in parallel: index i in each describes the same option
		/// slot, and a slot is in use when its material kind is above zero.
		/// </summary>
		public int[] _optMaterialKind = new int[6];
		public float[] _optValue = new float[6];
		public float[] _optPercentage = new float[6];

		public int _disassembleItemKind;
		public int _disassembleItemCount;

		public long _startGameTime;
		public long _expireGameTime;

		public ABILITY_INFO _ability = new ABILITY_INFO();

		/// <summary>
		/// Refilled in place by RefreshDisplayInfo; callers of GetDisplayInfo share this object, so
		/// a later refresh changes what they already hold.
		/// </summary>
		private DISPLAY_INFO _displayInfo = new DISPLAY_INFO();

		public class EquipOptionUnit
		{
			public string Name;
			public string Value;

			public EquipOptionUnit()
			{
				Name = string.Empty;
				Value = string.Empty;
			}

			public bool IsValid()
			{
				// RefreshOptions leaves skipped slots as empty units, so this check tells real
				// options from placeholders.
				return !string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Value);
			}

			public void Clear()
			{
				Name = string.Empty;
				Value = string.Empty;
			}
		}

		public class DISPLAY_INFO
		{
			public string Name;
			public string IconName;
			public string AtlasName;
			/// <summary>
			/// The entries start null and get a new EquipOptionUnit per slot on each RefreshOptions
			/// pass.
			/// </summary>
			public EquipOptionUnit[] Options = new EquipOptionUnit[6];
			public string AbilityName;

			public DISPLAY_INFO()
			{
				Name = string.Empty;
				IconName = string.Empty;
				AtlasName = string.Empty;
				AbilityName = string.Empty;
			}

			public void Clear()
			{
				Name = string.Empty;
				IconName = string.Empty;
				AtlasName = string.Empty;

				for (int i = 0; i < Options.Length; ++i)
					Options[i].Clear();
			}
		}

		public EQUIPMENT_INFO()
		{
			Clear();
		}

		public bool CanCarve()
		{
			// Carving is decided by the ability cost table from type and grade alone.
			return NrTSingleton<TableEquipAbilityCostInfo>.Instance.CanCarve(_type, _grade);
		}

		/// <summary>
		/// With minTier and maxTier both 0, the item's own grade is used for both tiers: grade 3
		/// gives RefreshOptions(range, 3, 3). Any other pair is passed through as given.
		/// </summary>
		public void RefreshDisplayInfo(bool range = false, int minTier = 0, int maxTier = 0)
		{
			// 필수정보
			NrCraftEquipmentAppearanceInfo equipInfo = NrTSingleton<TableCraftEquipmentAppearanceInfo>.Instance.Get(_image);
			// An image missing from the appearance table leaves all display info, options
			// included, as it was before the call.
			if (equipInfo == null)
				return;

			// The name key depends on SlotCount, so changing option values can change the
			// displayed name.
			_displayInfo.Name = NLibCs.NTextManager.Instance.GetText(equipInfo.GetNameKey(_type, SlotCount()));
			_displayInfo.IconName = equipInfo._iconName;
			_displayInfo.AtlasName = equipInfo._atlasName;

			// Option
			if (minTier == 0 && maxTier == 0)
				RefreshOptions(range, _grade, _grade);
			else
				RefreshOptions(range, minTier, maxTier);
		}

		void RefreshOptions(bool range, int mintier, int maxtier)
		{
			// Counts every slot with a positive kind, even ones whose values are zero; the count
			// picks which buff row is read below.
			short optionCount = 0;
			for (int i = 0; i < 6; ++i)
			{
				if (_optMaterialKind[i] > 0)
					++optionCount;
			}

			for (int i = 0; i < 6; ++i)
			{
				// A fresh unit per slot means skipped slots end with empty Name and Value instead
				// of text from an earlier refresh.
				_displayInfo.Options[i] = new EquipOptionUnit();

				int materialKind = _optMaterialKind[i];
				if (materialKind == 0) continue;

				// Validation
				NrCraftEquipmentMaterialnfo matInfo = NrTSingleton<TableCraftEquipmentMaterialInfo>.Instance.Get(materialKind);
				if (matInfo == null)
					continue;

				// With three slots in use, row 2 (optionCount - 1) is read for every slot, and
				// only its first element is used.
				NrBuffElemInfo buff = matInfo.buffElemPerSlots[optionCount - 1][0];
				NrStatDefineDataInfo stat = NrTSingleton<TableStatDefineInfo>.Instance.Get(buff.statKinds[0]);

				// 실제 값 계산
				double minValue = buff.MakeQuantity(mintier);
				// Both bounds are computed on every pass but are only read when range is true.
				double maxValue = buff.MakeQuantity_Max(maxtier);
				double value = 0;
				double max_value = 0;
				string tag = string.Empty;

				// 고정
				if (buff.isPercentage)
				{
					// Percentages are stored scaled by 100: a stored 250 becomes 2.5 before
					// GetPrintedValue converts it.
					value = _optPercentage[i] / 100.0f;
					tag = "%";
				}
				else
				{
					value = _optValue[i];
				}

				// 표시 범위
				if (range)
				{
					// Range mode replaces the stored value with the table bounds for the tiers,
					// applying the same divide-by-100 to percentage buffs.
					if (buff.isPercentage)
					{
						value = minValue / 100.0;
						max_value = maxValue / 100.0;
					}
					else
					{
						value = minValue;
						max_value = maxValue;
					}
				}

				// 실제 표시용 치수로 변경
				value = stat.GetPrintedValue(value, buff.targetType);
				// When range is false, max_value stays 0 here and is never printed.
				max_value = stat.GetPrintedValue(max_value, buff.targetType);

				// 결과 표시
				_displayInfo.Options[i].Name = NLibCs.NTextManager.Instance.GetText(matInfo._desc);
				if (!range)
				{
					// The #.#### format drops trailing zeros and keeps at most four decimals; a
					// value of 0 prints as an empty string, leaving only the tag.
					_displayInfo.Options[i].Value = string.Format("{0:#.####}{1}", value, tag);
				}
				else
				{
					// Range output looks like 1.5~3%, with the tag only after the upper bound.
					_displayInfo.Options[i].Value = string.Format("{0:#.####}~{1:#.####}{2}", value, max_value, tag);
				}
			}

		}
		public DISPLAY_INFO GetDisplayInfo()
		{
			return _displayInfo;
		}

		/// <summary>
		/// The display info is not copied, so the target must run RefreshDisplayInfo itself.
		/// </summary>
		public void Set(EQUIPMENT_INFO i_rhs)
		{
			_id = i_rhs._id;
			_state = i_rhs._state;
			_type = i_rhs._type;
			_grade = i_rhs._grade;
			_image = i_rhs._image;

			for (int i = 0; i < 6; ++i)
			{
				_optMaterialKind[i] = i_rhs._optMaterialKind[i];
				_optValue[i] = i_rhs._optValue[i];
				_optPercentage[i] = i_rhs._optPercentage[i];
			}

			_disassembleItemKind = i_rhs._disassembleItemKind;
			_disassembleItemCount = i_rhs._disassembleItemCount;

			_startGameTime = i_rhs._startGameTime;
			_expireGameTime = i_rhs._expireGameTime;
			// _ability is copied by value, so a clone built through Set keeps its own ability
			// object.
			_ability.Kind = i_rhs._ability.Kind;
			_ability.Level = i_rhs._ability.Level;
			_ability.OwnerType = i_rhs._ability.OwnerType;
			_ability.OwnerValue = i_rhs._ability.OwnerValue;
		}

		public void Set(FLATBUFFERS.EQUIPMENT i_rhs)
		{
			// A null message leaves this instance unchanged.
			if (i_rhs == null)
				return;

			_id = i_rhs.Id;
			_state = i_rhs.State;
			_type = i_rhs.Type;
			_grade = i_rhs.Grade;
			_image = i_rhs.Image;

			for (int i = 0; i < 6; ++i)
			{
				_optMaterialKind[i] = i_rhs.GetOptKind(i);
				_optValue[i] = i_rhs.GetOptValue(i);
				_optPercentage[i] = i_rhs.GetOptPercentage(i);
			}

			_disassembleItemKind = i_rhs.DisassembleItemKind;
			_disassembleItemCount = i_rhs.DisassembleItemCount;

			_startGameTime = i_rhs.StartGameTime;
			_expireGameTime = i_rhs.ExpireGameTime;

			// A message without an ability gives an item without one.
			if (i_rhs.Ability == null)
				_ability.Clear();
			else
				_ability.Set(i_rhs.Ability);
		}

		/// <summary>
		/// Only id, state, type, grade, image and the option arrays are written; disassembly, game
		/// times and ability keep their previous values.
		/// </summary>
		public void Set(FLATBUFFERS.GS_GM_EQUIPMENT_NFY i_rhs)
		{
			_id = i_rhs.ID;
			_state = (byte)i_rhs.State;
			_type = i_rhs.Type;
			_grade = i_rhs.Grade;
			_image = i_rhs.Image;

			for (int i = 0; i < 6; ++i)
			{
				_optMaterialKind[i] = i_rhs.GetOptKind(i);
				_optValue[i] = i_rhs.GetOptValue(i);
				_optPercentage[i] = i_rhs.GetOptPercentage(i);
			}
		}

		public EQUIPMENT_INFO Clone()
		{
			// The clone gets its own arrays through Set, but its display info stays empty until
			// refreshed.
			EQUIPMENT_INFO clone = new EQUIPMENT_INFO();
			clone.Set(this);
			return clone;
		}

		public void Clear()
		{
			_id = 0;
			_state = 0;
			_type = 0;
			_grade = 0;
			_image = 0;

			for (int i = 0; i < 6; ++i)
			{
				_optMaterialKind[i] = 0;
				_optValue[i] = 0f;
				_optPercentage[i] = 0f;
			}

			_disassembleItemKind = 0;
			_disassembleItemCount = 0;

			_startGameTime = 0;
			_expireGameTime = 0;

			_ability.Clear();
		}

		// slot count
		public short SlotCount()
		{
			// Kinds {5,7,0,0,0,0} with values {1.2,0,...} and all percentages 0 give 1, because
			// slot 1 has a kind but no value.
			short slotCount = 0;

			for (int i = 0; i < 6; ++i)
			{
				if (_optMaterialKind[i] > 0)
				{
					if (_optValue[i] != 0.0f || _optPercentage[i] != 0.0f)
						++slotCount;
				}
			}

			return slotCount;
		}

		/// <summary>
		/// 마테일얼 슬롯중 첫번째 유효한 값 호출
		/// (Get Material kind by first valid material index)
		/// </summary>
		public int GetMaterialKind()
		{
			for (int i = 0; i < 6; ++i)
			{
				if (_optMaterialKind[i] > 0)
					return _optMaterialKind[i];
			}
			return 0;
		}

		/// <summary>
		/// 문자열로 구성 된 장착장비 정보
		/// </summary>
		public static EQUIPMENT_INFO FromString(string equipString)
		{
			if (string.IsNullOrEmpty(equipString))
				return null;

			// 형식 : _type & _grade & _image & optMaterialKind(:) & optValue(:) & optPercentage(:)
			// 형식2 : _type & _grade & _image & optMaterialKind(:) & optValue(:) & optPercentage(:) & ability.kind & ability.level

			string[] sa = equipString.Split('&');
			// Fewer than six parts cannot hold the three option lists; non-numeric type, grade or
			// image text throws from short.Parse.
			if (sa.Length < 6)
				return null;

			EQUIPMENT_INFO info = new EQUIPMENT_INFO();

			info._type = short.Parse(sa[0]);
			info._grade = short.Parse(sa[1]);
			info._image = short.Parse(sa[2]);

			// Each list is colon-separated and fills from slot 0; an empty entry, as in the middle
			// of 3::5, leaves that slot at 0.
			string[] oma = sa[3].Split(':');
			for (int i = 0; i < oma.Length; ++i)
			{
				if (string.IsNullOrEmpty(oma[i]))
					continue;
				info._optMaterialKind[i] = int.Parse(oma[i]);
			}

			string[] ova = sa[4].Split(':');
			for (int i = 0; i < ova.Length; ++i)
			{
				if (string.IsNullOrEmpty(ova[i]))
					continue;
				info._optValue[i] = float.Parse(ova[i]);
			}

			string[] opa = sa[5].Split(':');
			for (int i = 0; i < opa.Length; ++i)
			{
				if (string.IsNullOrEmpty(opa[i]))
					continue;
				info._optPercentage[i] = float.Parse(opa[i]);
			}

			// The ability parts are optional, and TryParse stores 0 on bad text instead of
			// throwing. Id, state, disassembly and game times are never read from the string.
			if (sa.Length > 6)
				int.TryParse(sa[6], out info._ability.Kind);

			if (sa.Length > 7)
				int.TryParse(sa[7], out info._ability.Level);

			return info;
		}

		public bool IsShipSkin()
		{
			// Requires type 8 and both start and expiry game times above zero.
			return _type == 8 && _startGameTime > 0L && _expireGameTime > 0L;
		}

		public bool IsNormalTermEquipment()
		{
			// Types 1 through 6 qualify, under the same both-times-positive condition as
			// IsShipSkin.
			return ((_type >= 1 && _type <= 6) && _startGameTime > 0L && _expireGameTime > 0L);

		}

		public bool IsFixOption()
		{
			for (int i = 0; i < 6; ++i)
			{
				if(_optMaterialKind[i] > 0)
				{
					// Materials missing from the table are passed over; the first used slot whose
					// material has equip type 44 decides true.
					NrCraftEquipmentMaterialnfo table = NrTSingleton<TableCraftEquipmentMaterialInfo>.Instance.Get(_optMaterialKind[i]);
					if (table != null && table._equipType == 44)
						return true;
				}
			}
			return false;
		}
	}
}
