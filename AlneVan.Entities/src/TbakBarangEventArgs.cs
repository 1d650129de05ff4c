using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Cryptography; 

namespace AlneVan.Entities
{
	#region TbakBarangEventArgs class
	/// <summary>
	/// Provides data for the TbakBarang events.
	/// </summary>
	public class TbakBarangEventArgs : System.EventArgs
	{
		private TbakBarangColumn column;
		private object value;
		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public TbakBarangEventArgs(TbakBarangColumn column)
		{
			this.column = column;
		}

		public TbakBarangEventArgs( TbakBarangColumn column , object value )
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		public TbakBarangColumn Column { get { return column; } }

		/// <summary>
		/// Gets the new value being assigned to the column.
		/// </summary>
		public object Value { get { return value; } }

	}//End Class


	#endregion
}//End namespace
