using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	/// <summary>
	/// Event arguments carrying a 'TbHargaColumn' and an optional value.
	/// </summary>
	public class TbHargaEventArgs : EventArgs
	{
		TbHargaColumn column;
		object value;
		
		/// <summary>
		/// Ctor
		/// </summary>
		public TbHargaEventArgs(TbHargaColumn column) : base() 
		{
			this.column = column;
		}
		
		/// <summary>
		/// Ctor
		/// </summary>
		public TbHargaEventArgs(TbHargaColumn column, object value) : this(column) 
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Property.
		/// </summary>
		public TbHargaColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Generic value property.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	
}
