/*
 * Event data that pairs a TbReturPembelianDetilColumn with an optional object value. Both are set
 * only in a constructor and read back through getters.
 */
using System;

namespace AlneVan.Entities
{

	public class TbReturPembelianDetilEventArgs : System.EventArgs
	{
		private TbReturPembelianDetilColumn column;
		private object value;
	
		/// <summary>
		/// Leaves Value null.
		/// </summary>
		public TbReturPembelianDetilEventArgs(TbReturPembelianDetilColumn column)
		{
			this.column = column;
		}
		
		public TbReturPembelianDetilEventArgs(TbReturPembelianDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbReturPembelianDetilColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
