namespace AlneVan.Entities
{
	#region TbakNeracaSaldoAwalEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakNeracaSaldoAwalEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakNeracaSaldoAwalEventArgs(TbakNeracaSaldoAwalColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalEventArgs"/> class with the value the
		/// TbakNeracaSaldoAwalBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbakNeracaSaldoAwalEventArgs(TbakNeracaSaldoAwalColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbakNeracaSaldoAwalEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakNeracaSaldoAwalEntity.ColumnChanging"/> event and the
	/// <see cref="TbakNeracaSaldoAwalEntity.ColumnChanged"/> event on a <see cref="TbakNeracaSaldoAwalEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakNeracaSaldoAwalEventArgs"/> object that contains the event data.</param>
	public delegate void TbakNeracaSaldoAwalEventHandler(object sender, TbakNeracaSaldoAwalEventArgs e);
	#endregion
}
