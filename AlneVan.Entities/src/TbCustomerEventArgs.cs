using System;

namespace AlneVan.Entities
{

	public class TbCustomerEventArgs : System.EventArgs
	{
		private TbCustomerColumn column;
		private object value;
	
		public TbCustomerEventArgs(TbCustomerColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbCustomerEventArgs(TbCustomerColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbCustomerColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
