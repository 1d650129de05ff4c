namespace AlneVan.Entities
{
	#region TbakLabaRugiEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakLabaRugiEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakLabaRugiEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakLabaRugiEventArgs(TbakLabaRugiColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakLabaRugiEventArgs"/> class with the value the
		/// TbakLabaRugiBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbakLabaRugiEventArgs(TbakLabaRugiColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbakLabaRugiEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakLabaRugiEntity.ColumnChanging"/> event and the
	/// <see cref="TbakLabaRugiEntity.ColumnChanged"/> event on a <see cref="TbakLabaRugiEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakLabaRugiEventArgs"/> object that contains the event data.</param>
	public delegate void TbakLabaRugiEventHandler(object sender, TbakLabaRugiEventArgs e);
	#endregion
}
