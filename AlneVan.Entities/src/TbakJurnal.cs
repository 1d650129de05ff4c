/*
 * Serializable entity class that adds only an explicit parameterless constructor to
 * TbakJurnalBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakJurnal : TbakJurnalBase
	{
		#region Constructors

		public TbakJurnal() { }

		#endregion
	}
}
