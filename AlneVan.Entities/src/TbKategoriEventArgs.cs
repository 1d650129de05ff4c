using System;

namespace AlneVan.Entities
{

	public class TbKategoriEventArgs : System.EventArgs
	{
		private TbKategoriColumn column;
		private object value;
	
		public TbKategoriEventArgs(TbKategoriColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbKategoriEventArgs(TbKategoriColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbKategoriColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
