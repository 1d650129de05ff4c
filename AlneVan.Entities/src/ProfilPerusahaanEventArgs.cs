/*
 * Carries the column of a ProfilPerusahaan event and an optional value to
 * ProfilPerusahaanEventHandler delegates; both are set only by the constructors.
 */
using System;

namespace AlneVan.Entities
{

	public class ProfilPerusahaanEventArgs : System.EventArgs
	{
		private ProfilPerusahaanColumn column;
		private object value;
	
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public ProfilPerusahaanEventArgs(ProfilPerusahaanColumn column)
		{
			this.column = column;
		}
		
		public ProfilPerusahaanEventArgs(ProfilPerusahaanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ProfilPerusahaanColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
