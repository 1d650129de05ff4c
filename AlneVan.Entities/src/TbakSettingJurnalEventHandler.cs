namespace AlneVan.Entities
{
	// Repeat of TbakSettingJurnalEventArgs: the copy in TbakSettingJurnalEventArgs.cs is the one built, since the
	// TbakSettingJurnalBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbakSettingJurnalEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakSettingJurnalEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbakSettingJurnalEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbakSettingJurnalEventArgs(TbakSettingJurnalColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbakSettingJurnalEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbakSettingJurnalEntity.ColumnChanging"/> event and the
	/// <see cref="TbakSettingJurnalEntity.ColumnChanged"/> event on a <see cref="TbakSettingJurnalEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbakSettingJurnalEventArgs"/> object that contains the event data.</param>
	public delegate void TbakSettingJurnalEventHandler(object sender, TbakSettingJurnalEventArgs e);
	#endregion
}
