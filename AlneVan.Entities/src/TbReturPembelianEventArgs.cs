/*
 * Event data that holds a column and an optional value. Both are set once in a constructor and
 * exposed read-only.
 */
using System;

namespace AlneVan.Entities
{

	public class TbReturPembelianEventArgs : System.EventArgs
	{
		private TbReturPembelianColumn column;
		private object value;
	
		/// <summary>
		/// Value stays null here.
		/// </summary>
		public TbReturPembelianEventArgs(TbReturPembelianColumn column)
		{
			this.column = column;
		}
		
		public TbReturPembelianEventArgs(TbReturPembelianColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbReturPembelianColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
