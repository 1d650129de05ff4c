namespace AlneVan.Entities
{
	#region UserEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class UserEventArgs : TableColumnEventArgs
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="UserEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public UserEventArgs(UserColumn column, object originalValue, object proposedValue)
			: base((int)column, originalValue, proposedValue)
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserEventArgs"/> class with the value the
		/// UserBase passes when it raises ColumnChanging or ColumnChanged.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value passed with the event; it is given as the proposed value.</param>
		public UserEventArgs(UserColumn column, object value)
			: base((int)column, null, value)
		{}
	}
	#endregion
	
	#region UserEventHandler class
	/// <summary>
	/// Represents the method that will handle the <see cref="UserEntity.ColumnChanging"/> event and the
	/// <see cref="UserEntity.ColumnChanged"/> event on a <see cref="UserEntity"/> class instance.
	/// </summary>
   	/// <param name="sender">The source of the event.</param> 
   	/// <param name="e">A <see cref="UserEventArgs"/> object that contains the event data.</param>
	public delegate void UserEventHandler(object sender, UserEventArgs e);
	#endregion
}
