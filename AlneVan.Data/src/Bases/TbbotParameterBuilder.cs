using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	///This class is used to Add parameterized filters on Tbbot table. 
	///</summary>
	[CLSCompliant(true)]
	public class TbbotParameterBuilder : ParameterizedSqlFilterBuilder<AlneVan.Entities.TbbotColumn>
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbbotParameterBuilder class.
		///		Uses default (true) value for ignoreCase flag.
		/// </summary>
		public TbbotParameterBuilder() : base() {}

		/// <summary>
		///		Initializes a new instance of the TbbotParameterBuilder class.
		///		Accepts a parameter to indicate the state of ignoring case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		public TbbotParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///		Initializes a new instance of the TbbotParameterBuilder class.
		///		Accepts parameters to indicate the state of ignoring case sensitivity and 
		///		choice to use 'AND' or 'OR' clause to combine the filters.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbbotParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion

	} // End Class
	
	
} // End namespace
