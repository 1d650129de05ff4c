using System;
using AlneVan.Entities;


namespace AlneVan.Data.Bases{
	///<summary>
	/// This class is used to build a SQL Filter clause.
	/// An instance of the <see cref="TbakNeracaSaldoPenutupanFilterBuilder"/> class <br/> 
	/// is sent as an argument to the "uxWhereClauseTextBox" property of the GridView UI control. <br/>
	/// A WHERE clause is created by adding a new filter for a column, <br/>
	/// then specifying the filter value(s).
	/// </summary>
	/// <remarks>
	/// Example : "ColumnA = 'foo' AND (ColumnB < 3 OR ColumnC > 15)".
	/// </remarks>
	[CLSCompliant(true)]
	public class TbakNeracaSaldoPenutupanFilterBuilder : SqlFilterBuilder<TbakNeracaSaldoPenutupanColumn>
    {
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanFilterBuilder"/> class.
		/// </summary>
		public TbakNeracaSaldoPenutupanFilterBuilder() : base(){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">If true, all comparisons will ignore the case.</param>
		public TbakNeracaSaldoPenutupanFilterBuilder (bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">If true, all comparisons will ignore the case.</param>
		///<param name="useAnd">If true, add "AND" else "OR" operator in the WHERE clause.</param>
		public TbakNeracaSaldoPenutupanFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}//end class
}//end namespace
