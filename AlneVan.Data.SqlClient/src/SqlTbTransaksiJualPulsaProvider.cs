namespace AlneVan.Data.SqlClient
{	
	/// <summary>
	///	This class is the datasource for TbTransaksiJualPulsa. Inherits from SqlTbTransaksiJualPulsaProviderBase which can be overridden and customized.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbTransaksiJualPulsaProvider : SqlTbTransaksiJualPulsaProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the SqlTbTransaksiJualPulsaProvider class.
		/// </summary>
		/// <remarks>
		/// The connectionString and provider would be typically set inside the web.config file or more preferably encrypted inside machine.config.
		/// <code>
		/// &lt;configuration&gt;
		///		&lt;appSettings&gt;
		///			&lt;add key="TbTransaksiJualPulsaProvider" value="SqlTbTransaksiJualPulsaProvider"/&gt;
		///		&lt;/appSettings&gt;
		///		&lt;connectionStrings&gt;
		///			&lt;add name="SqlTbTransaksiJualPulsaProvider" connectionString="nothing" providerName="System.Data.SqlClient" /&gt;
		///		&lt;/connectionStrings&gt;
		/// &lt;/configuration&gt;
		/// </code>
		/// </remarks>
		public SqlTbTransaksiJualPulsaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
		
		#endregion
	}
}
