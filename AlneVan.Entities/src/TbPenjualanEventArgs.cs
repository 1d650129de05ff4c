/*
 * Carries the TbPenjualanColumn an event concerns and an optional value, both set at construction
 * and exposed read-only.
 */
using System;

namespace AlneVan.Entities
{

	public class TbPenjualanEventArgs : System.EventArgs
	{
		private TbPenjualanColumn column;
		private object value;
	
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public TbPenjualanEventArgs(TbPenjualanColumn column)
		{
			this.column = column;
		}
		
		public TbPenjualanEventArgs(TbPenjualanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPenjualanColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
