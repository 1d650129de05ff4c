using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over LogBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Log : LogBase
	{
		#region Constructors

		public Log() { }

		#endregion
	}
}
