#region Using Directives
using System;
using System.Configuration.Provider;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Represents a collection of provider objects.
	/// </summary>
	public class NetTiersProviderCollection: ProviderCollection
	{
		/// <summary>
		/// Gets a provider with the specified name in the <see cref="NetTiersProviderCollection"/> object.
		/// </summary>
		/// <param name="name">The name of the provider to get from <see cref="NetTiersProviderCollection"/> object.</param>
		public new NetTiersProvider this[string name]
		{
			// The cast throws InvalidCastException if the named entry is not a NetTiersProvider; a
			// missing name gives null.
			get {return (NetTiersProvider) base[name];}
		}

		/// <summary>
		///  Adds a provider to the <see cref="NetTiersProviderCollection"/> object.
		/// </summary>
		/// <param name="provider">The provider to be added to the <see cref="NetTiersProviderCollection"/> object.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="provider" /> is null.</exception> 
        /// <exception cref="ArgumentException">The <paramref name="provider" /> is of the incorrect type.</exception>
		public void Add(NetTiersProvider provider)
		{
			if (provider == null)
			{
				throw new ArgumentNullException("provider");
			}
			// The parameter type already guarantees this check passes, so only the null check can
			// actually reject a provider.
			if (!(provider is NetTiersProvider ))
			{
				throw new ArgumentException("Invalid provider type", "provider");
			}
			// The base collection keys providers by name and rejects duplicates and additions
			// after it becomes read-only.
			base.Add(provider);
		}
	}
}
