/*
 * Holds craft-equipment material rows, each carrying six slots of buff elements, and answers
 * lookups over them. SetData reads kind, equip type and appearance kind, then six buff columns of
 * ':'-separated kinds. Those kinds are resolved through TableBuffElemInfo while parsing, so that
 * table needs its rows first; kinds it returns null for are dropped. SetData then reads the
 * description, drop info, next combine kind and grade. TableCraftEquipmentMaterialInfo stores rows
 * by _materialKind, with a later duplicate replacing the earlier one. It offers per-slot buff
 * lookup, filtering by equip type, and a test for whether two materials lie on the same combine
 * chain.
 */
using System;
using System.Collections.Generic;
using NLibCs;


namespace BaseTable
{
	public class NrCraftEquipmentMaterialnfo : NLibCs.ISetRow
	{
		public int				_materialKind;
		public byte				_equipType;
		public short			_appearanceKind;
		
		/// <summary>
		/// One entry per slot, empty for an empty buff column, so index i is slot i+1.
		/// </summary>
		public List<List<NrBuffElemInfo>>	buffElemPerSlots	= new List<List<NrBuffElemInfo>>( 6 );
		
		public string		_desc;
		public string		_dropMonsterInfo;

		public int			_nextCombineMaterialKind;

		public int			_grade;

		public void SetData( NDataReader.Row row )
		{
			int	col		= 0;
			row.GetColumn( col++, out _materialKind );
			row.GetColumn( col++, out _equipType );
			row.GetColumn( col++, out _appearanceKind );

			// Appends exactly six lists, one per slot, even for empty cells, so after one SetData
			// call buffElemPerSlots[i] exists for i from 0 to 5.
			for ( int i = 0; i < 6; ++i )
			{
				string		top_percentage_combined_elemkinds	= null;
				row.GetColumn( col++, out top_percentage_combined_elemkinds );
				List<NrBuffElemInfo>	tempBuffElems	= new List<NrBuffElemInfo>(16);
				buffElemPerSlots.Add(tempBuffElems);

				if ( !string.IsNullOrEmpty(top_percentage_combined_elemkinds) )
				{
					// A cell such as 11:12:13 yields up to three elements in that order;
					// unparsable, non-positive or unresolved kinds are skipped, so list positions
					// need not match cell positions.
					string[]		tempTopPercentageElemKinds		= top_percentage_combined_elemkinds.Split( new char[]{ ':' } );

					for ( int j = 0; j < tempTopPercentageElemKinds.Length; ++j )
					{
						int			buffElemKind	= 0;
						if ( int.TryParse(tempTopPercentageElemKinds[j], out buffElemKind) )
						{
							if ( buffElemKind > 0 )
							{
								NrBuffElemInfo	buffElemInfo			= NrTSingleton<TableBuffElemInfo>.Instance.Get( buffElemKind );
								if ( buffElemInfo != null )
								{
									tempBuffElems.Add( buffElemInfo );
								}
							}
						}
					}
				}
			}

			row.GetColumn( col++, out _desc );
			row.GetColumn( col++, out _dropMonsterInfo );

			row.GetColumn( col++, out _nextCombineMaterialKind );

			row.GetColumn( col++, out _grade );
		}
		
		/// <summary>
		/// slotcount is 1-based: slot 1 reads buffElemPerSlots[0]. Returns null for zero, a
		/// negative value, a value past the slot count, or an empty slot.
		/// </summary>
		public NrBuffElemInfo				GetBuffInfo( int slotcount )
		{
			if ( buffElemPerSlots.Count < slotcount || slotcount <= 0 )
				return null;
			
			List<NrBuffElemInfo>		bufflist	= buffElemPerSlots[slotcount - 1];
			if ( bufflist == null || bufflist.Count == 0 )
				return null;
			
			return						bufflist[0];
		}
		
		/// <summary>
		/// Returns the first non-null entry; SetData adds only non-null elements, so this is the
		/// first element, the same one GetBuffInfo returns.
		/// </summary>
		public NrBuffElemInfo				GetMinBuffInfo( int slotcount )
		{
			if ( buffElemPerSlots.Count < slotcount || slotcount <= 0 )
				return null;
			
			List<NrBuffElemInfo>		bufflist	= buffElemPerSlots[slotcount - 1];
			if ( bufflist == null || bufflist.Count == 0 )
				return null;
			
			for ( int i = 0; i < bufflist.Count; ++i )
			{
				if ( bufflist[i] != null )
					return				bufflist[i];
			}

			return						null;
		}
		
		/// <summary>
		/// Scans from the end, so it returns the last element listed in that slot's cell.
		/// </summary>
		public NrBuffElemInfo				GetMaxBuffInfo( int slotcount )
		{
			if ( buffElemPerSlots.Count < slotcount || slotcount <= 0 )
				return null;
			
			List<NrBuffElemInfo>		bufflist	= buffElemPerSlots[slotcount - 1];
			if ( bufflist == null || bufflist.Count == 0 )
				return null;
			
			for ( int i = bufflist.Count - 1; i >= 0; --i )
			{
				if ( bufflist[i] != null )
					return				bufflist[i];
			}

			return						null;
		}
		
		/// <summary>
		/// Uses the slot's first buff and the stat definition of its first stat kind. The slot must
		/// hold a buff, or buffInfo is null and the call throws. addRange chooses MakeQuantity_Max
		/// over GetMinimumQuantityByLevel for the given level.
		/// </summary>
		public void							GetBuffValueAndUnit( int slotcount, int level, bool addRange, out double value, out string unit )
		{
			NrBuffElemInfo	buffInfo									= GetMinBuffInfo( slotcount );
			NrStatDefineDataInfo			checkStatDefineData			= NrTSingleton<TableStatDefineInfo>.Instance.Get( buffInfo.statKinds[0] );
			double			quantity	= addRange ? checkStatDefineData.GetPrintedValue( buffInfo.MakeQuantity_Max( level, !buffInfo.isPercentage ), buffInfo.targetType )
				: checkStatDefineData.GetPrintedValue( buffInfo.GetMinimumQuantityByLevel( level ), buffInfo.targetType );
			
			// Percentage quantities are divided by 100, so a printed quantity of 1500 becomes 15
			// with unit %; other quantities pass through with an empty unit.
			if ( buffInfo.isPercentage )
			{
				value	= quantity / 100;
				unit	= "%";
			}
			else
			{
				value	= quantity;
				unit	= string.Empty;
			}
		}
		
		/// <summary>
		/// Like GetBuffValueAndUnit but uses GetMinimumQuantity with no level, and has the same
		/// requirement that the slot is not empty.
		/// </summary>
		public void							GetMinBuffValueAndUnit( int slotcount, out double value, out string unit )
		{
			NrBuffElemInfo	buffInfo									= GetMinBuffInfo( slotcount );
			NrStatDefineDataInfo			checkStatDefineData			= NrTSingleton<TableStatDefineInfo>.Instance.Get( buffInfo.statKinds[0] );
			double			quantity	= checkStatDefineData.GetPrintedValue( buffInfo.GetMinimumQuantity(), buffInfo.targetType );
			
			if ( buffInfo.isPercentage )
			{
				value	= quantity / 100;
				unit	= "%";
			}
			else
			{
				value	= quantity;
				unit	= string.Empty;
			}
		}

	}
	
	public class TableCraftEquipmentMaterialInfo : NrTSingleton<TableCraftEquipmentMaterialInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrCraftEquipmentMaterialnfo >	_mapMaterialInfo	= new Dictionary<int, NrCraftEquipmentMaterialnfo>( );
		
		private TableCraftEquipmentMaterialInfo()
		{

		}

		/// <summary>
		/// Feeds each row of the [Table] section through ctor, SetData and Add; the result is true
		/// whether or not the section exists.
		/// </summary>
		public static bool UserParse( NDataReader dr, ITable table, NDataGenericLoader.DataCtor ctor )
		{
			if ( dr.BeginSection( "[Table]" ) )
			{
				foreach ( NDataReader.Row row in dr )
				{
					ISetRow			row_data	= ctor();

					row_data.SetData( row );

					table.Add( row_data );
				}
			}

			return		true;
		}
		
		/////////////////////////////////////////////////////////////////////////
		// override : ITable
		/////////////////////////////////////////////////////////////////////////
		public void	Clear( )
		{
			_mapMaterialInfo.Clear( );
		}
		
		public int	Count( )
		{
			return _mapMaterialInfo.Count;
		}
		
		public void		Add( NLibCs.ISetRow isr )
		{
			NrCraftEquipmentMaterialnfo		record	= isr as NrCraftEquipmentMaterialnfo;

			if ( record != null )
			{
				this.Add( record._materialKind, record );
			}
			else
			{
				MPLOG.LogError("NrCraftEquipmentMaterialnfo cast error!" );
			}
		}

		/////////////////////////////////////////////////////////////////////////
		// Add
		/////////////////////////////////////////////////////////////////////////
		
		public void	Add( int kind, NrCraftEquipmentMaterialnfo info )
		{
			// A duplicate material kind overwrites the stored row, so the last row in the data
			// wins.
			if (this._mapMaterialInfo.ContainsKey( kind ) ) {
				this._mapMaterialInfo[kind] = info;
				return ;		
			}

			this._mapMaterialInfo.Add( kind, info );
		}

		public NrCraftEquipmentMaterialnfo	Get( int kind )
		{
			if ( _mapMaterialInfo.ContainsKey( kind ) == false )
			{
				return null;
			}

			return _mapMaterialInfo [kind];
		}
		
		/// <summary>
		/// slotNo is 0-based here, unlike the 1-based slotcount of GetBuffInfo, so slotNo 0 copies
		/// slot 1's list. On success buffElems is cleared and refilled; on failure it is left
		/// untouched.
		/// </summary>
		public bool								GetBuffElems( int kind, short slotNo, ref List<NrBuffElemInfo> buffElems )
		{
			NrCraftEquipmentMaterialnfo			materialInfo	= this.Get( kind );
			if ( materialInfo == null )
				return false;
			
			if (slotNo < 0
			    || materialInfo.buffElemPerSlots.Count <= slotNo ) {
				return						false;
			}
			
			buffElems.Clear();
			buffElems.AddRange(materialInfo.buffElemPerSlots[slotNo]);
			
			return							true;
		}
		
		/// <summary>
		/// Builds a new list on every call by scanning all rows; its order follows dictionary
		/// enumeration.
		/// </summary>
		public List<NrCraftEquipmentMaterialnfo>	GetAllByType( byte type )
		{
			List<NrCraftEquipmentMaterialnfo>		returnValue					= new List<NrCraftEquipmentMaterialnfo>();
			foreach ( var eachPair in _mapMaterialInfo )
			{
				if ( eachPair.Value._equipType == type )
					returnValue.Add( eachPair.Value );
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Returns true when comparekind is reachable from basekind along _nextCombineMaterialKind
		/// links, in either direction; a zero for either kind gives false.
		/// </summary>
		public bool IsSameBuffMaterial(int basekind, int comparekind)
		{
			if (basekind == 0 || comparekind == 0)
				return false;

			int maxIterationCount = _mapMaterialInfo.Count;

			int	buffKind = basekind;


			// Backward walk: each pass finds a material whose next kind is the current one and
			// steps to it, stopping when no predecessor exists. Passes are capped at the row count
			// so a cyclic chain cannot loop forever. With links 1→2→3, basekind 2 and comparekind
			// 1 return true here.
			for (int i = 0; i < maxIterationCount; i++)
			{
				int checkoutCount = 0;
				foreach (KeyValuePair<int, NrCraftEquipmentMaterialnfo> pair in _mapMaterialInfo)
				{
					if ((pair.Value)._nextCombineMaterialKind == buffKind)
					{
						buffKind = pair.Value._materialKind;
						if (comparekind == buffKind)
							return true;
						checkoutCount++;
						break;
					}
				}

				if (checkoutCount == 0)
					break;
			}



			// The forward walk starts from basekind's next kind, so basekind itself is not
			// compared. With 1→2→3, basekind 2 and comparekind 3 match on the first step.
			int	nextBuffKind = 0;
			if (_mapMaterialInfo.ContainsKey(basekind) == true)
				nextBuffKind = _mapMaterialInfo[basekind]._nextCombineMaterialKind;

			if (nextBuffKind > 0)
			{
				buffKind = nextBuffKind;
				for (int i = 0; i < maxIterationCount; i++)
				{
					int checkoutCount = 0;
					foreach (KeyValuePair<int, NrCraftEquipmentMaterialnfo> pair in _mapMaterialInfo)
					{
						// The foreach does not break after a match, so one pass can advance
						// several links when later entries match the updated buffKind. Reaching a
						// next kind of 0 ends the chain with false.
						if (pair.Value._materialKind == buffKind)
						{
							if (comparekind == buffKind)
								return true;
							buffKind = pair.Value._nextCombineMaterialKind;
							checkoutCount++;
							if (buffKind == 0)
								return false;
						}
					}
					if (checkoutCount == 0)
						break;
				}
			}
			return false;
		}
	}
}
