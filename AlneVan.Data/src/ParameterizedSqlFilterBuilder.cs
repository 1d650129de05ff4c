#region Using Directives
using System;
using System.Collections.Generic;
using System.Globalization;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Builds the body of a WHERE clause like <see cref="SqlFilterBuilder{TColumn}"/>, but
	/// writes a placeholder (@Param0, @Param1, ...) for each value and keeps the value as a
	/// <see cref="SqlFilterParameter"/> of the column's database type. The providers' Find
	/// methods take it as an <see cref="IFilterParameterCollection"/>.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the table, e.g. TbPenjualanColumn.</typeparam>
	[Serializable]
	public class ParameterizedSqlFilterBuilder<TColumn> : SqlFilterBuilder<TColumn>, IFilterParameterCollection where TColumn : struct
	{
		#region Private Declarations
		private List<SqlFilterParameter> _parameters = new List<SqlFilterParameter>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{TColumn}"/>
		/// class that ignores case in text comparisons and joins conditions with AND.
		/// </summary>
		public ParameterizedSqlFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{TColumn}"/>
		/// class that joins conditions with AND.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether text comparisons ignore case.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{TColumn}"/>
		/// class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether text comparisons ignore case.</param>
		/// <param name="useAnd">If true, conditions are joined with AND; if false, with OR.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gets the parameters added so far, with the filter expression whose placeholders are
		/// their names.
		/// </summary>
		/// <returns>A new <see cref="SqlFilterParameterCollection"/>.</returns>
		public SqlFilterParameterCollection GetParameters()
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.AddRange(_parameters);
			parameters.FilterExpression = ToString();
			return parameters;
		}
		#endregion

		#region Helper Functions
		/// <summary>
		/// Adds the value as a parameter of the column's database type and gives its
		/// placeholder.
		/// </summary>
		/// <param name="column">The column the value is compared with.</param>
		/// <param name="value">The value; never null.</param>
		/// <returns>The parameter name, e.g. "@Param0".</returns>
		protected override string FormatValue(TColumn column, string value)
		{
			string name = "@Param" + _parameters.Count.ToString(CultureInfo.InvariantCulture);
			_parameters.Add(new SqlFilterParameter(name, GetColumnDbType(column), value));
			return name;
		}
		#endregion
	}
}
