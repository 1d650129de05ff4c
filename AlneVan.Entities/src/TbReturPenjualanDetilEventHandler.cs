namespace AlneVan.Entities
{
	// Repeat of TbReturPenjualanDetilEventArgs: the copy in TbReturPenjualanDetilEventArgs.cs is the one built, since the
	// TbReturPenjualanDetilBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbReturPenjualanDetilEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbReturPenjualanDetilEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanDetilEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbReturPenjualanDetilEventArgs(TbReturPenjualanDetilColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbReturPenjualanDetilEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbReturPenjualanDetilEntity.ColumnChanging"/> event and the
	/// <see cref="TbReturPenjualanDetilEntity.ColumnChanged"/> event on a <see cref="TbReturPenjualanDetilEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbReturPenjualanDetilEventArgs"/> object that contains the event data.</param>
	public delegate void TbReturPenjualanDetilEventHandler(object sender, TbReturPenjualanDetilEventArgs e);
	#endregion
}
