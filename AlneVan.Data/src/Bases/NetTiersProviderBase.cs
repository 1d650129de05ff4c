#region Using Directives
using System;
using System.Configuration.Provider;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// The transaction members of a data provider. <see cref="NetTiersProvider"/> derives from
	/// it, so callers that hold a provider as a NetTiersProviderBase can create transactions.
	/// </summary>
	public abstract class NetTiersProviderBase : ProviderBase
	{
		#region Transactions
		/// <summary>
		/// Gets whether this provider can run its calls in a <see cref="TransactionManager"/>.
		/// </summary>
		public abstract bool IsTransactionSupported { get; }

		/// <summary>
		/// Creates a new <see cref="TransactionManager"/> on this provider's database; the
		/// caller begins it.
		/// </summary>
		/// <returns>A new <see cref="TransactionManager"/>, not yet begun.</returns>
		public abstract TransactionManager CreateTransaction();
		#endregion
	}
}
