using System;

namespace AlneVan.Entities
{	
	/// <summary>
	/// Encapsulates the event arguments for TbMutasi.
	/// </summary>
	public class TbMutasiEventArgs : EventArgs
	{
	    #region Variable Declarations
	    private TbMutasiColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a
		/// missing value.
		/// </summary>
		private object         value;
		#endregion
			
	    #region Constructors
		
		///<summary>
		///The constructor
		///</summary>
		public TbMutasiEventArgs(TbMutasiColumn column) 
		{
			// Only the changed column is recorded here; Value is left null.
			this.column = column;
		}
		
		///<summary>
		///The constructor
		///</summary>
		public TbMutasiEventArgs(TbMutasiColumn column, object value) 
		{
			this.column = column;
			this.value  = value;
		}

	    #endregion
	
		#region Public Properties
		
		///<summary>
		///Get the column identifier. 
		///</summary>
		public TbMutasiColumn Column 
		{
			get { return column; }
		}

		///<summary>
		///Get the value. 
		///</summary>
        public object Value
		{
			get { return this.value; } 
		}

		#endregion
	}
}
