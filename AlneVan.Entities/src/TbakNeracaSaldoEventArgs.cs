using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Cryptography; 

namespace AlneVan.Entities
{
	#region TbakNeracaSaldoEventArgs class
	/// <summary>
	/// Provides data for the TbakNeracaSaldo events.
	/// </summary>
	public class TbakNeracaSaldoEventArgs : System.EventArgs
	{
		private TbakNeracaSaldoColumn column;
		private object value;
		/// <summary>
		/// Value is left null with this constructor.
		/// </summary>
		public TbakNeracaSaldoEventArgs(TbakNeracaSaldoColumn column)
		{
			this.column = column;
		}

		public TbakNeracaSaldoEventArgs( TbakNeracaSaldoColumn column , object value )
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		public TbakNeracaSaldoColumn Column { get { return column; } }

		/// <summary>
		/// Gets the new value being assigned to the column.
		/// </summary>
		public object Value { get { return value; } }

	}//End Class


	#endregion
}//End namespace
