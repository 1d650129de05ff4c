#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Carries the <see cref="DeepSession"/> of a deep load to the handlers of a provider's
	/// DeepLoading event. A handler that sets <c>Cancel</c> stops the deep load before its next
	/// entity.
	/// </summary>
	public class DeepSessionEventArgs : CancelEventArgs
	{
		#region Private Declarations
		private DeepSession _deepSession;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DeepSessionEventArgs"/> class.
		/// </summary>
		/// <param name="deepSession">The session of the deep load.</param>
		public DeepSessionEventArgs(DeepSession deepSession)
		{
			_deepSession = deepSession;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the session of the deep load, with the entities loaded so far.
		/// </summary>
		public DeepSession DeepSession
		{
			get { return _deepSession; }
		}
		#endregion
	}
}
