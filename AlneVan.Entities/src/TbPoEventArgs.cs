/*
 * Event data holding a TbPoColumn and an optional value; the one-argument constructor leaves Value
 * null, and neither can change after construction.
 */
using System;

namespace AlneVan.Entities
{

	public class TbPoEventArgs : System.EventArgs
	{
		private TbPoColumn column;
		private object value;
	
		public TbPoEventArgs(TbPoColumn column)
		{
			this.column = column;
		}
		
		public TbPoEventArgs(TbPoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPoColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
