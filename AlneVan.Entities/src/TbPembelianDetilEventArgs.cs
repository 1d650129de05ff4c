using System;

namespace AlneVan.Entities
{

	public class TbPembelianDetilEventArgs : System.EventArgs
	{
		private TbPembelianDetilColumn column;
		private object value;
	
		public TbPembelianDetilEventArgs(TbPembelianDetilColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbPembelianDetilEventArgs(TbPembelianDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPembelianDetilColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
