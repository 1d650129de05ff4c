using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data
{
	/// <summary>
	///This is a Helper class used to Add parameterized filters on TbKas table. 
	///</summary>
	[CLSCompliant(true)]
	public class TbKasQuery : AlneVan.Data.Bases.TbKasParameterBuilder
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbKasQuery class.
		///		Uses default (true) value for ignoreCase flag.
		/// </summary>		
		public TbKasQuery() : base() { }
		
		/// <summary>
		///		Initializes a new instance of the TbKasQuery class.
		///		Accepts a parameter to indicate the state of ignoring case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		public TbKasQuery(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the TbKasQuery class.
		///		Accepts parameters to indicate the state of ignoring case sensitivity and 
		///		choice to use 'AND' or 'OR' clause to combine the filters.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbKasQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // End namespace
