using AlneVan.Entities;
using System;

#region Custom User Namespaces
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	///This class is used to provide search filter capabilities for the table 'TbGajiBayar'.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class TbGajiBayarFilterBuilder : SqlFilterBuilder<TbGajiBayarColumn>
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the TbGajiBayarFilter class
		///		<remarks>Uses the default value true when using this constructor to instantiate the filter class.</remarks>
		/// </summary>
		public TbGajiBayarFilterBuilder() : base()
		{
		}

		/// <summary>
		///		Initializes a new instance of the TbGajiBayarFilter class with the specified value.
		/// </summary>
		/// <param name="ignoreCase">Specify whether to enable or disable case sensitive when using the filter.</param>
		public TbGajiBayarFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		///		Initializes a new instance of the TbGajiBayarFilter class with the specified values.
		/// </summary>
		/// <param name="ignoreCase">Specify whether to enable or disable case sensitive when using the filter.</param>
		/// <param name="useAnd">if false, uses 'OR' clause; if true, uses 'AND' clause </param>
		public TbGajiBayarFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	} // End Class
	
} // End namespace
