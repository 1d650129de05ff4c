using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbPiutangEventArgs class
	/// <summary>
	/// Fires when the value of a Column has been changed.
	/// </summary>
	public class TbPiutangEventArgs : System.EventArgs
	{
		/// <summary>
		/// Which column changed; Value stays null when the one-argument constructor is used.
		/// </summary>
		TbPiutangColumn column;
		object value;

		public TbPiutangEventArgs(TbPiutangColumn column)
		{
			this.column = column;
		}

		public TbPiutangEventArgs(TbPiutangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPiutangColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
	#endregion
}
