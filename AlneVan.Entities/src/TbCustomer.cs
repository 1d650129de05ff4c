using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbCustomerBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbCustomer : TbCustomerBase
	{
		#region Constructors

		public TbCustomer() { }

		#endregion
	}
}
