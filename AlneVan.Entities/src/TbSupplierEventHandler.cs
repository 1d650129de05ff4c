namespace AlneVan.Entities
{
	// Repeat of TbSupplierEventArgs: the copy in TbSupplierEventArgs.cs is the one built, since the
	// TbSupplierBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbSupplierEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbSupplierEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbSupplierEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbSupplierEventArgs(TbSupplierColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbSupplierEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbSupplierEntity.ColumnChanging"/> event and the
	/// <see cref="TbSupplierEntity.ColumnChanged"/> event on a <see cref="TbSupplierEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbSupplierEventArgs"/> object that contains the event data.</param>
	public delegate void TbSupplierEventHandler(object sender, TbSupplierEventArgs e);
	#endregion
}
