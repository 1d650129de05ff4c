using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Enumerate the AdminTypeColumn class.
	/// </summary>
    [Serializable]
	public enum AdminTypeColumn
	{
		/// <summary>AdminType</summary>
		[EnumTextValue("AdminType")]
		[ColumnEnum("AdminType", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		AdminType = 1
	}//End enum

} // end namespace
