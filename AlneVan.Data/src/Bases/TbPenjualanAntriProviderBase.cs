using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for providers to strongly typed collection/list of TbPenjualanAntri objects.
	///</summary>
	public abstract class TbPenjualanAntriProviderBase : TbPenjualanAntriProviderBaseCore
	{
	} // end class
} // end namespace
