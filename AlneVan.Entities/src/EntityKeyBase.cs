using System;
using System.Collections;

namespace AlneVan.Entities
{
	#region EntityKeyBase Class

	/// <summary>
	/// The base class of every XKey class: a key is loaded from and written to a dictionary of
	/// its column names and values.
	/// </summary>
	[Serializable]
	public abstract class EntityKeyBase : IEntityKey
	{
		/// <summary>
		/// Loads the values of the key from the supplied dictionary.
		/// </summary>
		/// <param name="values">The column names and values of the key.</param>
		public abstract void Load(IDictionary values);

		/// <summary>
		/// Returns the column names and values of the key.
		/// </summary>
		public abstract IDictionary ToDictionary();
	}

	#endregion EntityKeyBase Class
}
