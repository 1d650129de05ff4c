using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbStokEventArgs class
	/// <summary>
	/// Fires when the value of a Column has been changed.
	/// </summary>
	public class TbStokEventArgs : System.EventArgs
	{
		/// <summary>
		/// Which column changed; Value stays null when the one-argument constructor is used.
		/// </summary>
		TbStokColumn column;
		object value;

		public TbStokEventArgs(TbStokColumn column)
		{
			this.column = column;
		}

		public TbStokEventArgs(TbStokColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbStokColumn Column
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
