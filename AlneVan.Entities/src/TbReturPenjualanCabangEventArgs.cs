/*
 * Carries event data for a TbReturPenjualanCabangColumn and an optional value, both fixed at
 * construction and exposed only through read-only properties.
 */
using System;

namespace AlneVan.Entities
{

	public class TbReturPenjualanCabangEventArgs : System.EventArgs
	{
		private TbReturPenjualanCabangColumn column;
		private object value;
	
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public TbReturPenjualanCabangEventArgs(TbReturPenjualanCabangColumn column)
		{
			this.column = column;
		}
		
		public TbReturPenjualanCabangEventArgs(TbReturPenjualanCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbReturPenjualanCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
