using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbReturPembelianProviderBase"/> implementation.
	/// It provides abstract methods in order to access to any persistence stored source of data provided by a repository.
	/// </summary>
	public abstract class TbReturPembelianProviderBase : TbReturPembelianProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="TbReturPembelianProviderBase"/> class.
		/// </summary>
		protected TbReturPembelianProviderBase()
			: base()
		{
		}
		#endregion
	}//end class
} // end namespace
