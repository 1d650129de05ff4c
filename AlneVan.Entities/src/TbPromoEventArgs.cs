using System;

namespace AlneVan.Entities
{
	public class TbPromoEventArgs : EventArgs
	{
		private TbPromoColumn column;
		private object value;

		/// <summary>
		/// Used for events that carry no new value, so Value stays null.
		/// </summary>
		public TbPromoEventArgs(TbPromoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// For change events, value holds the column's new value.
		/// </summary>
		public TbPromoEventArgs(TbPromoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbPromoColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// For the change events, gets the new value of the column
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
