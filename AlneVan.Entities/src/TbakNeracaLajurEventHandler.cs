namespace AlneVan.Entities
{
	#region TbakNeracaLajurEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakNeracaLajurEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaLajurEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakNeracaLajurEventArgs(TbakNeracaLajurColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaLajurEventArgs"/> class with the value the
		/// TbakNeracaLajurBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbakNeracaLajurEventArgs(TbakNeracaLajurColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbakNeracaLajurEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakNeracaLajurEntity.ColumnChanging"/> event and the
	/// <see cref="TbakNeracaLajurEntity.ColumnChanged"/> event on a <see cref="TbakNeracaLajurEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakNeracaLajurEventArgs"/> object that contains the event data.</param>
	public delegate void TbakNeracaLajurEventHandler(object sender, TbakNeracaLajurEventArgs e);
	#endregion
}
