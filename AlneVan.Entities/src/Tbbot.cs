using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbbotBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Tbbot : TbbotBase
	{
		#region Constructors

		public Tbbot() { }

		#endregion
	}
}
