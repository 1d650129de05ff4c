/*
 * Serializable entity class that adds only an explicit parameterless constructor to
 * TbSupplierBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbSupplier : TbSupplierBase
	{
		#region Constructors

		public TbSupplier() { }

		#endregion
	}
}
