namespace AlneVan.Entities
{
	// Repeat of TbSettingGajiEventArgs: the copy in TbSettingGajiEventArgs.cs is the one built, since the
	// TbSettingGajiBase raises its column events through its (column, value) constructor.
#if REPEAT_KEPT_OUT
	#region TbSettingGajiEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbSettingGajiEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TbSettingGajiEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TbSettingGajiEventArgs(TbSettingGajiColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
	}
	#endregion
#endif
	
	#region TbSettingGajiEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbSettingGajiEntity.ColumnChanging"/> event and the
	/// <see cref="TbSettingGajiEntity.ColumnChanged"/> event on a <see cref="TbSettingGajiEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="TbSettingGajiEventArgs"/> object that contains the event data.</param>
	public delegate void TbSettingGajiEventHandler(object sender, TbSettingGajiEventArgs e);
	#endregion
}
