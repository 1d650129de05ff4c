#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// The keys of the entities deep loaded so far in one DeepLoad call, so that an entity met
	/// again on the way is not fetched twice. Each key is the entity type's name, a bar and the
	/// entity's primary key text. Handlers of the DeepLoading event read its Count.
	/// </summary>
	public class DeepSession : List<string>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="DeepSession"/> class.
		/// </summary>
		public DeepSession()
		{
		}
		#endregion
	}
}
