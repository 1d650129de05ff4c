#region using directives
using System;
#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbCabangEventArgs : EventArgs
	{
		/// <summary>
		/// Column and value are fixed at construction and exposed read-only.
		/// </summary>
		TbCabangColumn column;
		object value;

		/// <summary>
		/// Constructs a new <see cref="AlneVan.Entities.TbCabangEventArgs"/> instance.
		/// </summary>
		/// <param name="column">The AlneVan.Entities.TbCabangColumn for which data will be provided.</param> 
		public TbCabangEventArgs(TbCabangColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell a missing value from
			// a null column value.
			this.column = column;
		}

		/// <summary>
		/// Constructs a new <see cref="AlneVan.Entities.TbCabangEventArgs"/> instance.
		/// </summary>
		/// <param name="column">The AlneVan.Entities.TbCabangColumn for which data will be provided.</param>
		/// <param name="value">The value of the AlneVan.Entities.TbCabangColumn.</param> 
		public TbCabangEventArgs(TbCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column for which this event occured.
		/// </summary>
		public TbCabangColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value of the Column for which this event occured.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
