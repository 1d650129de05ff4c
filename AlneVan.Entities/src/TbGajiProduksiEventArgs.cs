using System;

namespace AlneVan.Entities
{

	public class TbGajiProduksiEventArgs : System.EventArgs
	{
		private TbGajiProduksiColumn column;
		private object value;
	
		public TbGajiProduksiEventArgs(TbGajiProduksiColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbGajiProduksiEventArgs(TbGajiProduksiColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbGajiProduksiColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
