namespace AlneVan.Entities
{
	// Repeat of TbakNeracaSaldoEventArgs: the copy in TbakNeracaSaldoEventArgs.cs is the one built, since the
	// TbakNeracaSaldoBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakNeracaSaldoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakNeracaSaldoEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakNeracaSaldoEventArgs(TbakNeracaSaldoColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakNeracaSaldoEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakNeracaSaldoEntity.ColumnChanging"/> event and the
	/// <see cref="TbakNeracaSaldoEntity.ColumnChanged"/> event on a <see cref="TbakNeracaSaldoEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakNeracaSaldoEventArgs"/> object that contains the event data.</param>
	public delegate void TbakNeracaSaldoEventHandler(object sender, TbakNeracaSaldoEventArgs e);
	#endregion
}
