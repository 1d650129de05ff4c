/*
 * Carries which TbakKatCoa column an event concerns and, optionally, a value for that column.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Data.SqlClient;

namespace AlneVan.Entities
{
	#region TbakKatCoaEventArgs
	// event class for the TbakKatCoa generated class
	//
	public class TbakKatCoaEventArgs : EventArgs
	{
		private TbakKatCoaColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used; only the two-argument constructor
		/// sets it.
		/// </summary>
		private object value;

		public TbakKatCoaEventArgs(TbakKatCoaColumn column)
		{
			this.column = column;
		}

		public TbakKatCoaEventArgs(TbakKatCoaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public object Value
		{
			get {return value;}
		}
		
		public TbakKatCoaColumn Column
		{
			get {return column;}
		}	
	}
	#endregion
	
}
