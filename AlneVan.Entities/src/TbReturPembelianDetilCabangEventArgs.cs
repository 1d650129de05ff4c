/*
 * Carries which column an event is about and an optional value. Both are fixed when the object is
 * built and are read back through the read-only Column and Value.
 */
using System;

namespace AlneVan.Entities
{

	public class TbReturPembelianDetilCabangEventArgs : System.EventArgs
	{
		private TbReturPembelianDetilCabangColumn column;
		private object value;
	
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public TbReturPembelianDetilCabangEventArgs(TbReturPembelianDetilCabangColumn column)
		{
			this.column = column;
		}
		
		public TbReturPembelianDetilCabangEventArgs(TbReturPembelianDetilCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbReturPembelianDetilCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
