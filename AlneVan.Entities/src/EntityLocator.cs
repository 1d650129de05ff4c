#region Using Directives

using System;
using System.Text;

#endregion

namespace AlneVan.Entities
{
	#region EntityLocator Class

	/// <summary>
	/// Builds the keys under which the <see cref="EntityManager"/> tracks entities.
	/// </summary>
	public static class EntityLocator
	{
		/// <summary>
		/// Builds the tracking key of an entity from its type and primary key values, in the form
		/// an entity's EntityTrackingKey has: the type name, then "|" and each value. For example,
		/// TbBank with Bank "BCA" gives "TbBank|BCA".
		/// </summary>
		/// <param name="entityType">The entity type.</param>
		/// <param name="pkItems">The primary key values, in key order.</param>
		/// <returns>The tracking key.</returns>
		public static string ConstructKeyFromPkItems(Type entityType, params object[] pkItems)
		{
			if (entityType == null)
				throw new ArgumentNullException("entityType");

			StringBuilder key = new StringBuilder(entityType.Name);
			if (pkItems != null)
			{
				foreach (object item in pkItems)
					key.Append("|").Append(item);
			}
			return key.ToString();
		}
	}

	#endregion EntityLocator Class
}
