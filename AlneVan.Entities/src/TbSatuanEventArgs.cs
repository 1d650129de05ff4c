using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Common;
using System.Xml.Schema;
namespace AlneVan.Entities
{
	/// <summary>
	/// You can register an event handler to receive notification any time
	/// a TbSatuan object changes.
	/// </summary>
	public class TbSatuanEventArgs : EventArgs
	{
		/// <summary>
		/// Built with this constructor, Value stays null, so handlers can only learn which column
		/// changed.
		/// </summary>
		public TbSatuanEventArgs(TbSatuanColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// The value travels with the column, so handlers can read it without going back to the
		/// entity.
		/// </summary>
		public TbSatuanEventArgs(TbSatuanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		private TbSatuanColumn column;
		public TbSatuanColumn Column
		{
			get
			{
				return column;
			}
		}
		
		private object value;
		public object Value
		{
			get 
			{ 
				return this.value; 
			}
		}
	}
}
