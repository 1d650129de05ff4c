using System;
using AlneVan.Entities;


namespace AlneVan.Data.Bases{
	///<summary>
	/// This class is used to build a SQL sort clause. 
	/// An instance of the <see cref="TbakNeracaSaldoPenutupanSortBuilder"/> class <br/> 
	/// is sent as an argument to the "uxOrderByClauseTextBox" property of the GridView UI control. <br/>
	/// Each column can be sorted in ascending order, descending order or not sorted at all.
	/// </summary>
	/// <remarks>
	/// Example : "[FullName] Asc, [Age] Desc".
	/// </remarks>
	[CLSCompliant(true)]
	public class TbakNeracaSaldoPenutupanSortBuilder : SqlSortBuilder<TbakNeracaSaldoPenutupanColumn>
    {
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoPenutupanSortBuilder"/> class.
		/// </summary>
		public TbakNeracaSaldoPenutupanSortBuilder() : base(){}

		#endregion Constructors
	}//End Class

} // end namespace
