using System;

namespace AlneVan.Entities
{

	public class TbMutasiCabangEventArgs : System.EventArgs
	{
		private TbMutasiCabangColumn column;
		private object value;
	
		public TbMutasiCabangEventArgs(TbMutasiCabangColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Carries the column that changed and, optionally, its new value; the one-argument
		/// constructor leaves Value null.
		/// </summary>
		public TbMutasiCabangEventArgs(TbMutasiCabangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbMutasiCabangColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	
}
