namespace AlneVan.Entities
{
	// Repeat of TbakJurnalPenyesuaianEventArgs: the copy in TbakJurnalPenyesuaianEventArgs.cs is the one built, since the
	// TbakJurnalPenyesuaianBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakJurnalPenyesuaianEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakJurnalPenyesuaianEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalPenyesuaianEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakJurnalPenyesuaianEventArgs(TbakJurnalPenyesuaianColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakJurnalPenyesuaianEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakJurnalPenyesuaianEntity.ColumnChanging"/> event and the
	/// <see cref="TbakJurnalPenyesuaianEntity.ColumnChanged"/> event on a <see cref="TbakJurnalPenyesuaianEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakJurnalPenyesuaianEventArgs"/> object that contains the event data.</param>
	public delegate void TbakJurnalPenyesuaianEventHandler(object sender, TbakJurnalPenyesuaianEventArgs e);
	#endregion
}
