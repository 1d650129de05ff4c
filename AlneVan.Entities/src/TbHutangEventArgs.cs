using System;

namespace AlneVan.Entities
{

	public class TbHutangEventArgs : System.EventArgs
	{
		private TbHutangColumn column;
		private object value;
	
		public TbHutangEventArgs(TbHutangColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbHutangEventArgs(TbHutangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbHutangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
