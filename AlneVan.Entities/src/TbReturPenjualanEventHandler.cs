namespace AlneVan.Entities
{
	#region TbReturPenjualanEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbReturPenjualanEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbReturPenjualanEventArgs(TbReturPenjualanColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanEventArgs"/> class with the value the
		/// TbReturPenjualanBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbReturPenjualanEventArgs(TbReturPenjualanColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbReturPenjualanEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbReturPenjualanEntity.ColumnChanging"/> event and the
	/// <see cref="TbReturPenjualanEntity.ColumnChanged"/> event on a <see cref="TbReturPenjualanEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbReturPenjualanEventArgs"/> object that contains the event data.</param>
	public delegate void TbReturPenjualanEventHandler(object sender, TbReturPenjualanEventArgs e);
	#endregion
}
