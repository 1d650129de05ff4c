/*
 * Serializable entity class that adds only an explicit parameterless constructor to
 * TbJenisKasBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJenisKas : TbJenisKasBase
	{
		#region Constructors

		public TbJenisKas() { }

		#endregion
	}
}
