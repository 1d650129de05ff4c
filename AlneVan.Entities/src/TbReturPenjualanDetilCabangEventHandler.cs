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
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanDetilCabangEventArgs"/> class with the value the
		/// TbReturPenjualanDetilCabangBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbReturPenjualanDetilCabangEventArgs(TbReturPenjualanDetilCabangColumn column, object value)
			: base((int)column, null, value)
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
