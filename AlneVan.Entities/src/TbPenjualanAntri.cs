/*
 * Serializable entity class that adds only an explicit parameterless constructor to
 * TbPenjualanAntriBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPenjualanAntri : TbPenjualanAntriBase
	{
		#region Constructors

		public TbPenjualanAntri() { }

		#endregion
	}
}
