namespace AlneVan.Entities
{
	#region TbStokCabangEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbStokCabangEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokCabangEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbStokCabangEventArgs(TbStokCabangColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokCabangEventArgs"/> class with the value the
		/// TbStokCabangBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbStokCabangEventArgs(TbStokCabangColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbStokCabangEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbStokCabangEntity.ColumnChanging"/> event and the
	/// <see cref="TbStokCabangEntity.ColumnChanged"/> event on a <see cref="TbStokCabangEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbStokCabangEventArgs"/> object that contains the event data.</param>
	public delegate void TbStokCabangEventHandler(object sender, TbStokCabangEventArgs e);
	#endregion
}
