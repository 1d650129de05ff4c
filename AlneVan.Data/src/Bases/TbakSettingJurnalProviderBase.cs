using System.Data.SqlClient;

using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbakSettingJurnalProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// The data access logic is separated from the business logic to offer
	/// more flexibility in the future
	/// </remarks>
	public abstract class TbakSettingJurnalProviderBase : TbakSettingJurnalProviderBaseCore
	{		
		#region Constructors
		/// <summary>
		/// Adds nothing to the core class; it is the point where provider-specific members can be
		/// added.
		/// </summary>
		protected TbakSettingJurnalProviderBase() : base()
		{
		}
		#endregion
	}
}
