using System;
namespace AlneVan.Entities
{	
	/// <summary>
	/// Digunakan untuk menkapsulasi kolom dan nilainya saat event menyetel 
  /// pada 'TbSettingGaji'.
	/// </summary>
	public class TbSettingGajiEventArgs : EventArgs
	{
		private TbSettingGajiColumn column;
		/// <summary>
		/// Boxed as Object, so handlers cast it to suit Column.
		/// </summary>
		private Object value;

		/// <summary>
    /// Initializes a new instance of the System.EventArgs class.
    /// </summary>
		public TbSettingGajiEventArgs(TbSettingGajiColumn column)
		{
			// With this constructor Value stays null, the same as setting the column to null.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the System.EventArgs class.
		/// </summary>
		public TbSettingGajiEventArgs(TbSettingGajiColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbSettingGajiColumn Column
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
