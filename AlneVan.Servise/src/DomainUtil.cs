#region Using Directives

using System;
using System.Text;

using AlneVan.Entities;

#endregion

namespace AlneVan.Servise
{
	#region DomainUtil
	///<summary>
	/// Helpers the services share: the exception policy and the validation errors of a list.
	///</summary>
	[CLSCompliant(true)]
	public static class DomainUtil
	{
		#region HandleException
		
		///<summary>
		/// Applies the named exception policy to an exception a service caught.
		///</summary>
		///<remarks>
		/// The services name the policy "NoneExceptionPolicy": it handles nothing, so every
		/// exception goes back to the service's caller. No other policy is configured, and any
		/// other name is treated the same way.
		///</remarks>
		///<param name="exception">The exception the service caught.</param>
		///<param name="policyName">The name of the exception policy.</param>
		///<returns>True when the caller should rethrow the exception.</returns>
		public static bool HandleException(Exception exception, string policyName)
		{
			return true;
		}
		
		#endregion HandleException

		#region GetErrorsFromList
		
		///<summary>
		/// Gets the broken validation rules of the invalid entities of a list, one line for each
		/// entity.
		///</summary>
		///<param name="list">The entities to read.</param>
		///<returns>The <c>Error</c> text of every invalid entity of the list.</returns>
		public static string GetErrorsFromList<T>(TList<T> list) where T : EntityBase, new()
		{
			StringBuilder errors = new StringBuilder();
			foreach (T entity in list)
			{
				if (!entity.IsValid)
					errors.AppendLine(entity.Error);
			}
			return errors.ToString();
		}
		
		#endregion GetErrorsFromList
	}
	#endregion DomainUtil
}
