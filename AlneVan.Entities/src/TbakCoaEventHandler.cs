namespace AlneVan.Entities
{
	// Repeat of TbakCoaEventArgs: the copy in TbakCoaEventArgs.cs is the one built, since the
	// TbakCoaBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakCoaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakCoaEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakCoaEventArgs(TbakCoaColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakCoaEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakCoaEntity.ColumnChanging"/> event and the
	/// <see cref="TbakCoaEntity.ColumnChanged"/> event on a <see cref="TbakCoaEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakCoaEventArgs"/> object that contains the event data.</param>
	public delegate void TbakCoaEventHandler(object sender, TbakCoaEventArgs e);
	#endregion
}
