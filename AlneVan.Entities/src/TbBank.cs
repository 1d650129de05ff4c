/*
 * Serializable entity class that adds only an explicit parameterless constructor to TbBankBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBank : TbBankBase
	{
		#region Constructors

		public TbBank() { }

		#endregion
	}
}
