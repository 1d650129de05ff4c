using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region TbakJurnalEventArgs class
	/// <summary>
	/// Enables the programmer to capture the value of the properties as they're being set
	/// </summary>
	public class TbakJurnalEventArgs : EventArgs
	{
		#region Private members
		private TbakJurnalColumn column;
		private object value;
		#endregion
				
		#region Constructors
		public TbakJurnalEventArgs(TbakJurnalColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Value stays null when the single-argument constructor is used.
		/// </summary>
		public TbakJurnalEventArgs(TbakJurnalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// The column (i.e. 'LastName', 'ProductID') as TableSchema.TableColumn
		///</summary>
		public TbakJurnalColumn Column
		{
			get { return this.column; }	
		}
		
		///<summary>
		/// The new value of the column
		///</summary>
		public object Value
		{
			get { return this.value; }	
		}		
		#endregion
	}
	#endregion
}
