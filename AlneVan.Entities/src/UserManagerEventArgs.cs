/*
 * Event data for UserManagerEventHandler: the UserManager column an event concerns and an optional
 * value, both fixed at construction because neither property has a setter.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Text;

namespace AlneVan.Entities
{
	#region UserManagerEventArgs
	
	public class UserManagerEventArgs : EventArgs
	{
		UserManagerColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used.
		/// </summary>
		object value;

		public UserManagerEventArgs(UserManagerColumn column) : base()
		{
			this.column = column;
		}
		
		public UserManagerEventArgs(UserManagerColumn column, object value) : base()
		{
			this.column = column;
			this.value = value;
		}

		public UserManagerColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion
}

#pragma warning restore 1591
