using AlneVan.Entities;
using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data
{
	/// <summary>
	///This class is used to filter the 'tbbot' table.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class TbbotFilters : AlneVan.Data.Bases.TbbotFilterBuilder
	{
#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbbotFilters class
		///		<remarks>Uses the default value true when using this constructor to instantiate the filter class.</remarks>
		/// </summary>
		public TbbotFilters() : base()
		{
		}

		/// <summary>
		///		Initializes a new instance of the TbbotFilters class with the specified value.
		/// </summary>
		/// <param name="ignoreCase">Specify whether to enable or disable case sensitive when using the filter.</param>
		public TbbotFilters(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		///		Initializes a new instance of the TbbotFilters class with the specified values.
		/// </summary>
		/// <param name="ignoreCase">Specify whether to enable or disable case sensitive when using the filter.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbbotFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
#endregion

	} // End Class
	
} // End namespace
