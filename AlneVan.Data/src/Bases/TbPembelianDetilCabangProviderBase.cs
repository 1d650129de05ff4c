using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianDetilCabangProviderBase"/> implementation.
	/// It exposes the methods to perform common operations (e.g. Insert,Update,Delete,Deep Loading, etc).
	/// All custom Provider classes should derive from this base class.
	///</summary> 
	public abstract class TbPembelianDetilCabangProviderBase : TbPembelianDetilCabangProviderBaseCore
	{
	} // end class
} // end namespace
