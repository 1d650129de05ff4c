/*
 * Pairs a TbakJurnalPenyesuaian column with an optional value for event handlers; both are set
 * only by the constructors and are read-only afterward.
 */
using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbakJurnalPenyesuaianEventArgs class
	/// <summary>
	/// Fires when the value of a Column has been changed.
	/// </summary>
	public class TbakJurnalPenyesuaianEventArgs : System.EventArgs
	{
		TbakJurnalPenyesuaianColumn column;
		object value;

		/// <summary>
		/// Leaves value null, so handlers cannot tell this case from an explicit null value.
		/// </summary>
		public TbakJurnalPenyesuaianEventArgs(TbakJurnalPenyesuaianColumn column)
		{
			this.column = column;
		}

		public TbakJurnalPenyesuaianEventArgs(TbakJurnalPenyesuaianColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbakJurnalPenyesuaianColumn Column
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
