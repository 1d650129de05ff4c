/*
 * Carries which TbKaryawan column changed, and optionally a value, to event handlers; both are
 * fixed at construction and only readable afterward.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region EventArgs
	public class TbKaryawanEventArgs : System.EventArgs
	{
		private TbKaryawanColumn column;
		private object value;
		/// <summary>
		/// Leaves Value null, which handlers cannot tell apart from an explicit null passed to the
		/// two-argument constructor.
		/// </summary>
		public TbKaryawanEventArgs(TbKaryawanColumn column)
		{
			this.column = column;
		}
		public TbKaryawanEventArgs(TbKaryawanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		public TbKaryawanColumn Column
		{
			get { return column; }
		}
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}
