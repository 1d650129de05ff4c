namespace AlneVan.Entities
{
	#region TbReturPenjualanDetilCabangEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbReturPenjualanDetilCabangEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanDetilCabangEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbReturPenjualanDetilCabangEventArgs(TbReturPenjualanDetilCabangColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
	
	#region TbReturPenjualanDetilCabangEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbReturPenjualanDetilCabangEntity.ColumnChanging"/> event and the
	/// <see cref="TbReturPenjualanDetilCabangEntity.ColumnChanged"/> event on a <see cref="TbReturPenjualanDetilCabangEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbReturPenjualanDetilCabangEventArgs"/> object that contains the event data.</param>
	public delegate void TbReturPenjualanDetilCabangEventHandler(object sender, TbReturPenjualanDetilCabangEventArgs e);
	#endregion
}
