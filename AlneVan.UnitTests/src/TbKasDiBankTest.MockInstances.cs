#region Using Directives


using AlneVan.Data;
using AlneVan.Entities;

#endregion Using Directives

namespace AlneVan.UnitTests
{
	public partial class TbKasDiBankTest
	{
		#region Helper Methods

		/// <summary>
		///		Called when [create mock instance].
		/// </summary>
		/// <param name="tm">The TransactionManager instance</param>
		/// <returns>The generated entity mock.</returns>
		public static TbKasDiBank CreateMockInstance(TransactionManager tm)
		{
			// Generated values come first so that SetSpecialTestData can override any of them.
			TbKasDiBank newInstance = CreateMockInstance_Generated(tm);
			SetSpecialTestData(newInstance);
			return newInstance;
		}

		/// <summary>
		///		Called when [update mock instance].
		/// </summary>
		/// <param name="tm">The TransactionManager instance</param>
		/// <param name="mock">The entity to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbKasDiBank mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			// Applied after the generated update so that special values also survive an update.
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Empty hook. Any per-table values set here reach every mock the tests create or update.
		/// </summary>
		private static void SetSpecialTestData(TbKasDiBank mock)
		{
		}

		#endregion Helper Methods
	}
}
