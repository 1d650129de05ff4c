using System;

namespace AlneVan.Entities
{
	#region TableColumnEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of an entity: the column,
	/// as the integer value of its XColumn enum member, with the value it holds and the value
	/// proposed for it.
	/// </summary>
	public class TableColumnEventArgs : EventArgs
	{
		private int column;
		private object originalValue;
		private object proposedValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="TableColumnEventArgs"/> class.
		/// </summary>
		/// <param name="column">The integer value of the column's XColumn enum member.</param>
		/// <param name="originalValue">The value the column currently contains.</param>
		/// <param name="proposedValue">The new value proposed for this column.</param>
		public TableColumnEventArgs(int column, object originalValue, object proposedValue)
		{
			this.column = column;
			this.originalValue = originalValue;
			this.proposedValue = proposedValue;
		}

		/// <summary>
		/// Gets the integer value of the column's XColumn enum member.
		/// </summary>
		public int Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value the column contained when the event was raised.
		/// </summary>
		public object OriginalValue
		{
			get { return originalValue; }
		}

		/// <summary>
		/// Gets the new value proposed for the column.
		/// </summary>
		public object ProposedValue
		{
			get { return proposedValue; }
		}
	}

	#endregion TableColumnEventArgs Class
}
