namespace AlneVan.Entities
{
	#region TbTransaksiJualPulsaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbTransaksiJualPulsaEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiJualPulsaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbTransaksiJualPulsaEventArgs(TbTransaksiJualPulsaColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiJualPulsaEventArgs"/> class with the value the
		/// TbTransaksiJualPulsaBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbTransaksiJualPulsaEventArgs(TbTransaksiJualPulsaColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbTransaksiJualPulsaEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbTransaksiJualPulsaEntity.ColumnChanging"/> event and the
	/// <see cref="TbTransaksiJualPulsaEntity.ColumnChanged"/> event on a <see cref="TbTransaksiJualPulsaEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbTransaksiJualPulsaEventArgs"/> object that contains the event data.</param>
	public delegate void TbTransaksiJualPulsaEventHandler(object sender, TbTransaksiJualPulsaEventArgs e);
	#endregion
}
