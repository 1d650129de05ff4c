namespace AlneVan.Entities
{
	// Repeat of TbakBarangEventArgs: the copy in TbakBarangEventArgs.cs is the one built, since the
	// TbakBarangBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakBarangEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakBarangEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakBarangEventArgs(TbakBarangColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakBarangEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakBarangEntity.ColumnChanging"/> event and the
	/// <see cref="TbakBarangEntity.ColumnChanged"/> event on a <see cref="TbakBarangEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakBarangEventArgs"/> object that contains the event data.</param>
	public delegate void TbakBarangEventHandler(object sender, TbakBarangEventArgs e);
	#endregion
}
