/*
 * Carries the TbBank column an event concerns and, from the two-argument constructor, an
 * accompanying value; with the one-argument constructor, Value stays null.
 */
using System;

namespace AlneVan.Entities
{

	public class TbBankEventArgs : System.EventArgs
	{
		private TbBankColumn column;
		private object value;
	
		public TbBankEventArgs(TbBankColumn column)
		{
			this.column = column;
		}
		
		public TbBankEventArgs(TbBankColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbBankColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
