namespace AlneVan.Entities
{
	// Repeat of TbakSubKatCoaEventArgs: the copy in TbakSubKatCoaEventArgs.cs is the one built, since the
	// TbakSubKatCoaBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakSubKatCoaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakSubKatCoaEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakSubKatCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakSubKatCoaEventArgs(TbakSubKatCoaColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakSubKatCoaEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakSubKatCoaEntity.ColumnChanging"/> event and the
	/// <see cref="TbakSubKatCoaEntity.ColumnChanged"/> event on a <see cref="TbakSubKatCoaEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakSubKatCoaEventArgs"/> object that contains the event data.</param>
	public delegate void TbakSubKatCoaEventHandler(object sender, TbakSubKatCoaEventArgs e);
	#endregion
}
