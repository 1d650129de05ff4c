#region Using Directives

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPenjualanDetilProviderBase"/> implementation.
	/// It exposes the methodology to handle transactions and entity deep loading / saving.
	/// </summary>
	public abstract class TbPenjualanDetilProviderBase : TbPenjualanDetilProviderBaseCore
	{	
	} // end class
	
} // end namespace
