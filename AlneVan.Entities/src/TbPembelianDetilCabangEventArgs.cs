using System;

namespace AlneVan.Entities
{

	public class TbPembelianDetilCabangEventArgs : System.EventArgs
	{
		private TbPembelianDetilCabangColumn column;
		private object value;
	
		public TbPembelianDetilCabangEventArgs(TbPembelianDetilCabangColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbPembelianDetilCabangEventArgs(TbPembelianDetilCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPembelianDetilCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
