using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbidGeneratorBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbidGenerator : TbidGeneratorBase
	{
		#region Constructors

		public TbidGenerator() { }

		#endregion
	}
}
