namespace AlneVan.Entities
{
	// Repeat of TbakKatCoaEventArgs: the copy in TbakKatCoaEventArgs.cs is the one built, since the
	// TbakKatCoaBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakKatCoaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakKatCoaEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakKatCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakKatCoaEventArgs(TbakKatCoaColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakKatCoaEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakKatCoaEntity.ColumnChanging"/> event and the
	/// <see cref="TbakKatCoaEntity.ColumnChanged"/> event on a <see cref="TbakKatCoaEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakKatCoaEventArgs"/> object that contains the event data.</param>
	public delegate void TbakKatCoaEventHandler(object sender, TbakKatCoaEventArgs e);
	#endregion
}
