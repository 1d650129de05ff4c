/*
 * Serializable entity class that adds only an explicit parameterless constructor to
 * UserManagerBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class UserManager : UserManagerBase
	{
		#region Constructors

		public UserManager() { }

		#endregion
	}
}
