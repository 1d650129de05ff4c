namespace AlneVan.Entities
{
	// Repeat of TbServerPulsaEventArgs: the copy in TbServerPulsaEventArgs.cs is the one built, since the
	// TbServerPulsaBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbServerPulsaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbServerPulsaEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbServerPulsaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbServerPulsaEventArgs(TbServerPulsaColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbServerPulsaEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbServerPulsaEntity.ColumnChanging"/> event and the
	/// <see cref="TbServerPulsaEntity.ColumnChanged"/> event on a <see cref="TbServerPulsaEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbServerPulsaEventArgs"/> object that contains the event data.</param>
	public delegate void TbServerPulsaEventHandler(object sender, TbServerPulsaEventArgs e);
	#endregion
}
