namespace AlneVan.Data.SqlClient
{

	///	<summary>
	///	This class is the SqlTbPembelianDetilCabang Data Access Object (DAO) definition.
	///	It implements the DAO interface methods to execute queries and update the TbPembelianDetilCabang table.  
	///	</summary>
	///	<remarks>
	///	The behavior of some of the methods can vary when using other database providers.
	///	</remarks>
	[
	System.ComponentModel.DataObject,
	System.CLSCompliant(true)
	]
	public class SqlTbPembelianDetilCabangProvider : SqlTbPembelianDetilCabangProviderBase
	{
		///	<summary>
		///	Creates a new instance of the SQL database access provider for the TbPembelianDetilCabang table. 
		///	</summary>
		public SqlTbPembelianDetilCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
