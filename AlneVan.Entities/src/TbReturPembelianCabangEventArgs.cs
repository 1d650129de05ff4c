/*
 * Event data that carries a TbReturPembelianCabangColumn and an optional value, both fixed at
 * construction and exposed read-only.
 */
using System;

namespace AlneVan.Entities
{

	public class TbReturPembelianCabangEventArgs : System.EventArgs
	{
		private TbReturPembelianCabangColumn column;
		private object value;
	
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public TbReturPembelianCabangEventArgs(TbReturPembelianCabangColumn column)
		{
			this.column = column;
		}
		
		public TbReturPembelianCabangEventArgs(TbReturPembelianCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbReturPembelianCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
