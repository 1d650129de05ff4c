namespace AlneVan.Entities
{
	// Repeat of TbStokEventArgs: the copy in TbStokEventArgs.cs is the one built, since the
	// TbStokBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbStokEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbStokEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbStokEventArgs(TbStokColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbStokEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbStokEntity.ColumnChanging"/> event and the
	/// <see cref="TbStokEntity.ColumnChanged"/> event on a <see cref="TbStokEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbStokEventArgs"/> object that contains the event data.</param>
	public delegate void TbStokEventHandler(object sender, TbStokEventArgs e);
	#endregion
}
