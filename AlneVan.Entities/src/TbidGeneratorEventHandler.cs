namespace AlneVan.Entities
{
	#region TbidGeneratorEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbidGeneratorEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbidGeneratorEventArgs(TbidGeneratorColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorEventArgs"/> class with the value the
		/// TbidGeneratorBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public TbidGeneratorEventArgs(TbidGeneratorColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region TbidGeneratorEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbidGeneratorEntity.ColumnChanging"/> event and the
	/// <see cref="TbidGeneratorEntity.ColumnChanged"/> event on a <see cref="TbidGeneratorEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbidGeneratorEventArgs"/> object that contains the event data.</param>
	public delegate void TbidGeneratorEventHandler(object sender, TbidGeneratorEventArgs e);
	#endregion
}
