// Stand-in: this project has no sign-in or permission service, so this security context
// authorises every operation. The services call IsAuthorized with each operation's name; put a
// real check here when such a service exists.
#region Using Directives

using System;

#endregion

namespace AlneVan.Servise
{
	#region SecurityContext
	///<summary>
	/// Decides whether the current caller may run an operation of a service of <typeparamref name="TEntity"/>.
	///</summary>
	///<typeparam name="TEntity">The entity type of the service.</typeparam>
	[CLSCompliant(true)]
	public class SecurityContext<TEntity>
	{
		#region Constructor
		
		///<summary>
		/// Initializes a new instance of the <see cref="SecurityContext{TEntity}"/> class.
		///</summary>
		public SecurityContext(){}
		
		#endregion Constructor

		#region IsAuthorized
		
		///<summary>
		/// Gets whether the current caller may run the named operation.
		///</summary>
		///<param name="operationName">The name of the service operation, e.g. "Insert" or "GetByBank".</param>
		///<returns>Always true: no operation is restricted (see the note at the top of this file).</returns>
		public bool IsAuthorized(string operationName)
		{
			return true;
		}
		
		#endregion IsAuthorized
	}
	#endregion SecurityContext
}
