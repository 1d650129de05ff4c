#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// The parameters of a parameterized filter together with the filter expression (the body
	/// of a WHERE clause) whose placeholders are the parameters' names.
	/// </summary>
	[Serializable]
	public class SqlFilterParameterCollection : List<SqlFilterParameter>
	{
		#region Private Declarations
		private string _filterExpression = string.Empty;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="SqlFilterParameterCollection"/>
		/// class; its filter expression is empty and selects every row.
		/// </summary>
		public SqlFilterParameterCollection()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the filter expression, e.g. "Nama = @Param0 AND Tgl = @Param1"; empty
		/// when there is no filter.
		/// </summary>
		public string FilterExpression
		{
			get { return _filterExpression; }
			set { _filterExpression = value ?? string.Empty; }
		}
		#endregion
	}
}
