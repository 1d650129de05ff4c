using System;

namespace AlneVan.Entities
{

	public class TbKasEventArgs : System.EventArgs
	{
		private TbKasColumn column;
		private object value;
	
		public TbKasEventArgs(TbKasColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbKasEventArgs(TbKasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbKasColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
