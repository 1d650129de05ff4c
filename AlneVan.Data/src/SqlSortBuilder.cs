#region Using Directives
using System;
using System.Text;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Builds the order-by expression over the columns of one table, named by the table's
	/// column enum. <see cref="ToString"/> returns it, e.g. "Nama ASC, Tgl DESC", for the
	/// providers' orderBy arguments.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the table, e.g. TbPenjualanColumn.</typeparam>
	[Serializable]
	public class SqlSortBuilder<TColumn> : ISortColumnCollection where TColumn : struct
	{
		#region Private Declarations
		private StringBuilder _expression = new StringBuilder();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="SqlSortBuilder{TColumn}"/> class.
		/// </summary>
		public SqlSortBuilder()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds a column to sort by, after the ones already added.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="direction">"DESC" for a descending sort; anything else sorts ascending.</param>
		public void AppendSortParameter(TColumn column, string direction)
		{
			if (_expression.Length > 0)
				_expression.Append(", ");
			_expression.Append(SqlFilterBuilder<TColumn>.GetColumnName(column));
			_expression.Append(string.Equals(direction, "DESC", StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC");
		}

		/// <summary>
		/// Gets the order-by expression; empty when no column is added.
		/// </summary>
		/// <returns>The order-by expression.</returns>
		public override string ToString()
		{
			return _expression.ToString();
		}
		#endregion
	}
}
