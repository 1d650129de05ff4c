namespace AlneVan.Entities
{
	// Repeat of TbakJurnalEventArgs: the copy in TbakJurnalEventArgs.cs is the one built, since the
	// TbakJurnalBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakJurnalEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakJurnalEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakJurnalEventArgs(TbakJurnalColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakJurnalEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakJurnalEntity.ColumnChanging"/> event and the
	/// <see cref="TbakJurnalEntity.ColumnChanged"/> event on a <see cref="TbakJurnalEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakJurnalEventArgs"/> object that contains the event data.</param>
	public delegate void TbakJurnalEventHandler(object sender, TbakJurnalEventArgs e);
	#endregion
}
