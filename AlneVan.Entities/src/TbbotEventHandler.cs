namespace AlneVan.Entities
{
	// Repeat of TbbotEventArgs: the copy in TbbotEventArgs.cs is the one built, since the
	// TbbotBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbbotEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbbotEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbbotEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbbotEventArgs(TbbotColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbbotEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbbotEntity.ColumnChanging"/> event and the
	/// <see cref="TbbotEntity.ColumnChanged"/> event on a <see cref="TbbotEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbbotEventArgs"/> object that contains the event data.</param>
	public delegate void TbbotEventHandler(object sender, TbbotEventArgs e);
	#endregion
}
