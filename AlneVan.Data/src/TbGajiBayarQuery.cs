using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data
{
	/// <summary>
	///This is a Helper class used to Add parameterized filters on TbGajiBayar table. 
	///</summary>
	[CLSCompliant(true)]
	public class TbGajiBayarQuery : AlneVan.Data.Bases.TbGajiBayarParameterBuilder
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbGajiBayarQuery class.
		///		Uses default (true) value for ignoreCase flag.
		/// </summary>		
		public TbGajiBayarQuery() : base() { }
		
		/// <summary>
		///		Initializes a new instance of the TbGajiBayarQuery class.
		///		Accepts a parameter to indicate the state of ignoring case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		public TbGajiBayarQuery(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the TbGajiBayarQuery class.
		///		Accepts parameters to indicate the state of ignoring case sensitivity and 
		///		choice to use 'AND' or 'OR' clause to combine the filters.
		/// </summary>
		/// <param name="ignoreCase">enables or disables the case sensitivity.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbGajiBayarQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // End namespace
