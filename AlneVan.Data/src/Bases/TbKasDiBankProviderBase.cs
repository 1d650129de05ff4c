#region using ...
using System.Xml.Serialization;
using AlneVan.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using AlneVan.Data;
#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbKasDiBankProviderBase"/> implementation.
	/// It exposes predefined extended datamethods based on the meta-data that NetTiers generates for you.
	///</summary>
	abstract public class TbKasDiBankProviderBase : TbKasDiBankProviderBaseCore
	{
	}
} // end namespace
