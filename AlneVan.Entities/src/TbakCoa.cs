/*
 * Serializable entity class that adds only an explicit parameterless constructor to TbakCoaBase.
 */
using System;

namespace AlneVan.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakCoa : TbakCoaBase
	{
		#region Constructors

		public TbakCoa() { }

		#endregion
	}
}
