using System;


namespace AlneVan.Entities
{
	/// <summary>
	/// Represents a record in the 'AdminType' table
   /// in the 'db_retail_bangunan' database.
   /// </summary>
	/// <remarks>
	/// Inherits from AdminTypeBase.
	/// </remarks>
	[CLSCompliant(true), Serializable]
	public class AdminType : AdminTypeBase
	{
		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
      public AdminType()
		{
		}
		
		//To add custom code, extend this class.
	}
}
