using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	///This class is used to Add parameterized filters on TbKategori table. 
	///</summary>
	[CLSCompliant(true)]
	public class TbKategoriParameterBuilder : ParameterizedSqlFilterBuilder<AlneVan.Entities.TbKategoriColumn>
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbKategoriParameterBuilder class.
		///		Uses default (true) value for ignoreCase flag.
		/// </summary>
		public TbKategoriParameterBuilder() : base() {}

		/// <summary>
		///		Initializes a new instance of the TbKategoriParameterBuilder class.
		///		Accepts a parameter to indicate the state of ignoring case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		public TbKategoriParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///		Initializes a new instance of the TbKategoriParameterBuilder class.
		///		Accepts parameters to indicate the state of ignoring case sensitivity and 
		///		choice to use 'AND' or 'OR' clause to combine the filters.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbKategoriParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion

	} // End Class
	
	
} // End namespace
