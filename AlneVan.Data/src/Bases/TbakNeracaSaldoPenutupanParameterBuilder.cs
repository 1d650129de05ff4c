using System;
using AlneVan.Entities;


namespace AlneVan.Data.Bases{
	///<summary>
	/// This class is used to build a sql query using parameters.
	/// An instance of the <see cref="TbakNeracaSaldoPenutupanParameterBuilder"/> class <br/> 
	/// is sent as an argument to the "uxParameterizedWhereClauseTextBox" property of the GridView UI control. <br/>
	/// A WHERE clause is created by adding a new filter for a column, <br/>
	/// then specifying the filter value(s).
	/// </summary>
	/// <remarks>
	/// Example : "ColumnA = @ParamA AND (ColumnB > @ParamB OR ColumnC < @ParamC)".
	/// </remarks>
	[CLSCompliant(true)]
	public class TbakNeracaSaldoPenutupanParameterBuilder : ParameterizedSqlFilterBuilder<TbakNeracaSaldoPenutupanColumn>
    {
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanParameterBuilder"/> class.
		/// </summary>
		public TbakNeracaSaldoPenutupanParameterBuilder() : base(){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">If true, all comparisons will ignore the case.</param>
		public TbakNeracaSaldoPenutupanParameterBuilder (bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">If true, all comparisons will ignore the case.</param>
		///<param name="useAnd">If true, add "AND" else "OR" operator in the WHERE clause.</param>
		public TbakNeracaSaldoPenutupanParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}//end class
}//end namespace
