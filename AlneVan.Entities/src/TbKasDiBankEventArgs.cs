using System;

namespace AlneVan.Entities
{

	public class TbKasDiBankEventArgs : System.EventArgs
	{
		private TbKasDiBankColumn column;
		private object value;
	
		public TbKasDiBankEventArgs(TbKasDiBankColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbKasDiBankEventArgs(TbKasDiBankColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbKasDiBankColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
