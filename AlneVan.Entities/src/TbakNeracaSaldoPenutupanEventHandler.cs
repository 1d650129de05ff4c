namespace AlneVan.Entities
{
	#region TbakNeracaSaldoPenutupanEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakNeracaSaldoPenutupanEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakNeracaSaldoPenutupanEventArgs(TbakNeracaSaldoPenutupanColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanEventArgs"/> class with the value the
		/// TbakNeracaSaldoPenutupanBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbakNeracaSaldoPenutupanEventArgs(TbakNeracaSaldoPenutupanColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbakNeracaSaldoPenutupanEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakNeracaSaldoPenutupanEntity.ColumnChanging"/> event and the
	/// <see cref="TbakNeracaSaldoPenutupanEntity.ColumnChanged"/> event on a <see cref="TbakNeracaSaldoPenutupanEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakNeracaSaldoPenutupanEventArgs"/> object that contains the event data.</param>
	public delegate void TbakNeracaSaldoPenutupanEventHandler(object sender, TbakNeracaSaldoPenutupanEventArgs e);
	#endregion
}
