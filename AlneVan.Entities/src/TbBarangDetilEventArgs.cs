using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbBarangDetilEventArgs class
	/// <summary>
	/// Fires when the value of a Column has been changed.
	/// </summary>
	public class TbBarangDetilEventArgs : System.EventArgs
	{
		/// <summary>
		/// Which column changed; Value stays null when the one-argument constructor is used.
		/// </summary>
		TbBarangDetilColumn column;
		object value;

		public TbBarangDetilEventArgs(TbBarangDetilColumn column)
		{
			this.column = column;
		}

		public TbBarangDetilEventArgs(TbBarangDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbBarangDetilColumn Column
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
