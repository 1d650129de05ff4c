namespace AlneVan.Entities
{
	#region TbTransaksiLainEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbTransaksiLainEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiLainEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbTransaksiLainEventArgs(TbTransaksiLainColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiLainEventArgs"/> class with the value the
		/// TbTransaksiLainBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbTransaksiLainEventArgs(TbTransaksiLainColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbTransaksiLainEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbTransaksiLainEntity.ColumnChanging"/> event and the
	/// <see cref="TbTransaksiLainEntity.ColumnChanged"/> event on a <see cref="TbTransaksiLainEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbTransaksiLainEventArgs"/> object that contains the event data.</param>
	public delegate void TbTransaksiLainEventHandler(object sender, TbTransaksiLainEventArgs e);
	#endregion
}
