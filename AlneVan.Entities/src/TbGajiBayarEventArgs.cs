using System;

namespace AlneVan.Entities
{

	public class TbGajiBayarEventArgs : System.EventArgs
	{
		private TbGajiBayarColumn column;
		private object value;
	
		public TbGajiBayarEventArgs(TbGajiBayarColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbGajiBayarEventArgs(TbGajiBayarColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbGajiBayarColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
