using System.Collections.Generic;
using NLibCs;

namespace BaseTable
{
#if false // stands twice: the fuller row is in NrCraftEquipmentAppearanceInfo.cs
	/// <summary>
	/// One row of the appearance table; SetData reads columns in a fixed order, so the field order
	/// here must match the data file's column order.
	/// </summary>
	public class NrCraftEquipmentAppearanceInfo : NLibCs.ISetRow
	{
		public int			_kind;
		public byte			_grade;
		public short		_equipType;
		
		public int			_shipModelKind;

		public void SetData( NDataReader.Row row )
		{
			int	col		= 0;
			row.GetColumn( col++, out _kind );
			row.GetColumn( col++, out _grade );
			row.GetColumn( col++, out _equipType );
			row.GetColumn( col++, out _shipModelKind );
		}
	}
#endif
	
	/// <summary>
	/// Lookup of appearance rows keyed by _kind. Other code reaches it through the shared singleton
	/// instance.
	/// </summary>
	public class TableCraftEquipmentAppearanceInfo : NrTSingleton<TableCraftEquipmentAppearanceInfo>, NLibCs.ITable
	{
		public Dictionary<int, NrCraftEquipmentAppearanceInfo >	_mapAppearanceInfo	= new Dictionary<int, NrCraftEquipmentAppearanceInfo>( );
		
		private TableCraftEquipmentAppearanceInfo()
		{

		}
		
		/// <summary>
		/// Reads only the "[Table]" section; if it is absent nothing is added and true is still
		/// returned.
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
			_mapAppearanceInfo.Clear( );
		}
		
		public int	Count( )
		{
			return _mapAppearanceInfo.Count;
		}
		
		public void		Add( NLibCs.ISetRow isr )
		{
			NrCraftEquipmentAppearanceInfo		record	= isr as NrCraftEquipmentAppearanceInfo;

			if ( record != null )
			{
				this.Add( record._kind, record );
			}
			else
			{
				MPLOG.LogError("NrCraftEquipmentAppearanceInfo cast error!" );
			}
		}
		
		/////////////////////////////////////////////////////////////////////////
		// Add
		/////////////////////////////////////////////////////////////////////////
		
		public void	Add( int kind, NrCraftEquipmentAppearanceInfo info )
		{
			// A later row with the same kind replaces the earlier one, so the last row in the file
			// wins.
			if (this._mapAppearanceInfo.ContainsKey( kind ) ) {
				this._mapAppearanceInfo[kind] = info;
				return ;		
			}

			this._mapAppearanceInfo.Add( kind, info );
		}

		public NrCraftEquipmentAppearanceInfo	Get( int kind )
		{
			if ( _mapAppearanceInfo.ContainsKey( kind ) == false )
			{
				return null;
			}

			return _mapAppearanceInfo [kind];
		}
		
		/// <summary>
		/// Returns 0 when the kind is unknown, so callers cannot tell a missing row from a row
		/// whose ship model kind is 0.
		/// </summary>
		public int GetShipEquipKind(int kind)
		{
			int		id	=0;

			NrCraftEquipmentAppearanceInfo info = this.Get(kind);
			if (info != null) id = info._shipModelKind;
			return id;
		}

	}
}
