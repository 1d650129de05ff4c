namespace AlneVan.Entities
{
	// Repeat of TbSatuanEventArgs: the copy in TbSatuanEventArgs.cs is the one built, since the
	// TbSatuanBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbSatuanEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbSatuanEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbSatuanEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbSatuanEventArgs(TbSatuanColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbSatuanEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbSatuanEntity.ColumnChanging"/> event and the
	/// <see cref="TbSatuanEntity.ColumnChanged"/> event on a <see cref="TbSatuanEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbSatuanEventArgs"/> object that contains the event data.</param>
	public delegate void TbSatuanEventHandler(object sender, TbSatuanEventArgs e);
	#endregion
}
