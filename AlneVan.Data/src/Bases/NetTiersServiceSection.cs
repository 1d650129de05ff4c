/*
 * Defines a configuration section that holds a set of provider settings and the name of the
 * default provider, both stored through the base ConfigurationSection indexer.
 */
using System.Configuration;
using System.Configuration.Provider;

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Configuration section for the <see cref="AlneVan.Data.Bases.NetTiersServiceSection"/>
	/// </summary>
	public class NetTiersServiceSection : ConfigurationSection
	{
		/// <summary>
		/// Each entry under the "providers" element becomes one ProviderSettings item.
		/// </summary>
		[ConfigurationProperty("providers")]
		public ProviderSettingsCollection Providers
		{
			get
			{
				return (ProviderSettingsCollection)base["providers"];
			}
		}

		/// <summary>
		/// When the attribute is missing, "SqlNetTiersProvider" is used; the validator rejects an
		/// empty name.
		/// </summary>
		[ConfigurationProperty("defaultProvider", DefaultValue = "SqlNetTiersProvider")]
		[StringValidator(MinLength = 1)]
		public string DefaultProvider
		{
			get
			{
				return (string)base["defaultProvider"];
			}
			
			set
			{
				base["defaultProvider"] = value;
			}
		}
	}
} // end namespace
