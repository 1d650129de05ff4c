using System;
namespace AlneVan.Entities
{	
	/// <summary>
	/// Digunakan untuk menkapsulasi kolom dan nilainya saat event menyetel 
  /// pada 'TbServerPulsa'.
	/// </summary>
	public class TbServerPulsaEventArgs : EventArgs
	{
		private TbServerPulsaColumn column;
		/// <summary>
		/// Boxed as Object, so handlers cast it to suit Column.
		/// </summary>
		private Object value;

		/// <summary>
    /// Initializes a new instance of the System.EventArgs class.
    /// </summary>
		public TbServerPulsaEventArgs(TbServerPulsaColumn column)
		{
			// With this constructor Value stays null, the same as setting the column to null.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the System.EventArgs class.
		/// </summary>
		public TbServerPulsaEventArgs(TbServerPulsaColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbServerPulsaColumn Column
		{
			get
			{
        return column;
			}
		}

		public Object Value
		{
			get
			{
        return value;
			}
		}
	}
}
