/*
 * Serializable entity class that adds only an explicit parameterless constructor to TbPromoBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPromo : TbPromoBase
	{
		#region Constructors

		public TbPromo() { }

		#endregion
	}
}
