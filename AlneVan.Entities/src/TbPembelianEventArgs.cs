using System;

namespace AlneVan.Entities
{

	public class TbPembelianEventArgs : System.EventArgs
	{
		private TbPembelianColumn column;
		private object value;
	
		public TbPembelianEventArgs(TbPembelianColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbPembelianEventArgs(TbPembelianColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPembelianColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
