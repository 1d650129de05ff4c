using System;

namespace AlneVan.Entities
{

	public class TbPembelianCabangEventArgs : System.EventArgs
	{
		private TbPembelianCabangColumn column;
		private object value;
	
		public TbPembelianCabangEventArgs(TbPembelianCabangColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbPembelianCabangEventArgs(TbPembelianCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPembelianCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
