using System;
using AlneVan.Entities;
namespace AlneVan.Entities
{
	///<summary>
	/// Class used to hold parameters for TbakSettingJurnal's 
	/// PropertyChanging &amp; PropertyChanged events. 
	///</summary>
	public class TbakSettingJurnalEventArgs : System.EventArgs
	{
		private TbakSettingJurnalColumn column;
		private object value;
		
		///<summary>
		/// Constructs a new instance of the <c>TbakSettingJurnalEventArgs</c> class.
		///</summary>
		public TbakSettingJurnalEventArgs(TbakSettingJurnalColumn column)
		{
			// Only the column is recorded here, so Value stays null for events raised through this
			// constructor.
			this.column = column;
		}
	
		///<summary>
		/// Constructs a new instance of the <c>TbakSettingJurnalEventArgs</c> class.
		///</summary>
		public TbakSettingJurnalEventArgs(TbakSettingJurnalColumn column, object value)
		{
			this.column = column;
			// Value is only set by this constructor; the single-argument constructor leaves it
			// null, so handlers must allow for a null Value.
			this.value = value;
		}

		///<summary>
		/// Returns the column of the property that changed.
		///</summary>
		public TbakSettingJurnalColumn Column
		{
			get { return this.column; }
		}

		///<summary>
		/// Returns the value of the property that changed.
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
		
	} // end class
} // end namespace
