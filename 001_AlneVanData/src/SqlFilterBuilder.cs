#region Using Directives
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;

using AlneVan.Entities;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Builds the body of a WHERE clause over the columns of one table, named by the table's
	/// column enum. Each Append adds one condition; conditions are joined with AND or OR, and
	/// BeginGroup and EndGroup put parentheses around a part. <see cref="ToString"/> returns the
	/// text, for the providers' Find and GetPaged methods that take a where clause.
	/// </summary>
	/// <typeparam name="TColumn">The column enum of the table, e.g. TbPenjualanColumn.</typeparam>
	/// <remarks>
	/// This builder writes the values into the text as literals. <see cref="ParameterizedSqlFilterBuilder{TColumn}"/>
	/// writes placeholders instead and passes the values as parameters.
	/// </remarks>
	[Serializable]
	public class SqlFilterBuilder<TColumn> where TColumn : struct
	{
		#region Private Declarations
		private bool _ignoreCase;
		private bool _useAnd;
		private StringBuilder _expression = new StringBuilder();
		// True right after a group opens, or at the start, when the next condition needs no
		// AND or OR before it.
		private bool _atGroupStart = true;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{TColumn}"/> class that
		/// ignores case in text comparisons and joins conditions with AND.
		/// </summary>
		public SqlFilterBuilder() : this(true, true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{TColumn}"/> class that
		/// joins conditions with AND.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether text comparisons ignore case.</param>
		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{TColumn}"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether text comparisons ignore case.</param>
		/// <param name="useAnd">If true, conditions are joined with AND; if false, with OR.</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			_ignoreCase = ignoreCase;
			_useAnd = useAnd;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets whether text comparisons ignore case.
		/// </summary>
		public bool IgnoreCase
		{
			get { return _ignoreCase; }
			set { _ignoreCase = value; }
		}

		/// <summary>
		/// Gets or sets whether conditions are joined with AND (true) or OR (false).
		/// </summary>
		public bool UseAnd
		{
			get { return _useAnd; }
			set { _useAnd = value; }
		}
		#endregion

		#region Append Methods
		/// <summary>
		/// Adds the condition that the column equals the value; a null value adds
		/// "column IS NULL".
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public void AppendEquals(TColumn column, object value)
		{
			if (value == null || value == DBNull.Value)
			{
				AppendCondition(GetColumnName(column) + " IS NULL");
				return;
			}
			AppendCondition(Compared(column, value) + " = " + CompareValue(column, value));
		}

		/// <summary>
		/// Adds the condition that the column matches the LIKE pattern, e.g. "Bud%".
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="pattern">The pattern, with its % and _ wildcards.</param>
		public void AppendLike(TColumn column, string pattern)
		{
			AppendCondition(Compared(column, pattern) + " LIKE " + CompareValue(column, pattern));
		}

		/// <summary>
		/// Adds the condition that the column equals one of the values.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="values">The values; at least one.</param>
		/// <exception cref="ArgumentException">No value is given.</exception>
		public void AppendIn(TColumn column, params object[] values)
		{
			if (values == null || values.Length == 0)
				throw new ArgumentException("AppendIn needs at least one value.", "values");

			StringBuilder list = new StringBuilder();
			for (int i = 0; i < values.Length; i++)
			{
				if (i > 0)
					list.Append(", ");
				list.Append(CompareValue(column, values[i]));
			}
			AppendCondition(Compared(column, values[0]) + " IN (" + list.ToString() + ")");
		}

		/// <summary>
		/// Opens a parenthesised group; the conditions up to <see cref="EndGroup"/> stand in it.
		/// </summary>
		public void BeginGroup()
		{
			AppendJoin();
			_expression.Append("(");
			_atGroupStart = true;
		}

		/// <summary>
		/// Closes the group that <see cref="BeginGroup"/> opened.
		/// </summary>
		public void EndGroup()
		{
			_expression.Append(")");
			_atGroupStart = false;
		}

		/// <summary>
		/// Removes every condition.
		/// </summary>
		public virtual void Clear()
		{
			_expression.Length = 0;
			_atGroupStart = true;
		}

		/// <summary>
		/// Gets the WHERE clause body built so far; empty when no condition is added.
		/// </summary>
		/// <returns>The filter expression.</returns>
		public override string ToString()
		{
			return _expression.ToString();
		}
		#endregion

		#region Helper Functions
		/// <summary>
		/// Gives the text that stands for the value in the expression. This builder writes the
		/// value as an SQL literal.
		/// </summary>
		/// <param name="column">The column the value is compared with.</param>
		/// <param name="value">The value; never null.</param>
		/// <returns>The text of the value.</returns>
		protected virtual string FormatValue(TColumn column, object value)
		{
			if (value is string || value is Guid || value is char)
				return "'" + value.ToString().Replace("'", "''") + "'";
			if (value is DateTime)
				return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
			if (value is bool)
				return ((bool)value) ? "TRUE" : "FALSE";
			if (value is IFormattable)
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			return "'" + value.ToString().Replace("'", "''") + "'";
		}

		/// <summary>
		/// Gets the database column name of the enum member, from its
		/// <see cref="ColumnEnumAttribute"/>; a name that is not a plain identifier (or that starts
		/// with a digit, such as UserManager's "1", which SQL would read as a number) is quoted.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>The column name as it stands in SQL text.</returns>
		protected internal static string GetColumnName(TColumn column)
		{
			ColumnEnumAttribute attribute = GetColumnAttribute(column);
			string name = (attribute != null) ? attribute.Name : column.ToString();
			foreach (char c in name)
			{
				if ((!char.IsLetterOrDigit(c) && c != '_') || char.IsDigit(name[0]))
					return "\"" + name + "\"";
			}
			return name;
		}

		/// <summary>
		/// Gets the database type of the column, from its <see cref="ColumnEnumAttribute"/>.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>The column's <see cref="DbType"/>; <see cref="DbType.Object"/> when it has no attribute.</returns>
		protected static DbType GetColumnDbType(TColumn column)
		{
			ColumnEnumAttribute attribute = GetColumnAttribute(column);
			return (attribute != null) ? attribute.DbType : DbType.Object;
		}

		private static ColumnEnumAttribute GetColumnAttribute(TColumn column)
		{
			FieldInfo field = typeof(TColumn).GetField(column.ToString());
			if (field == null)
				return null;
			return (ColumnEnumAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnEnumAttribute));
		}

		// Text compared without case is compared in upper case on both sides.
		private bool IgnoresCase(object value)
		{
			return _ignoreCase && value is string;
		}

		private string Compared(TColumn column, object value)
		{
			string name = GetColumnName(column);
			return IgnoresCase(value) ? "UPPER(" + name + ")" : name;
		}

		private string CompareValue(TColumn column, object value)
		{
			string text = FormatValue(column, value);
			return IgnoresCase(value) ? "UPPER(" + text + ")" : text;
		}

		private void AppendJoin()
		{
			if (!_atGroupStart)
				_expression.Append(_useAnd ? " AND " : " OR ");
		}

		private void AppendCondition(string condition)
		{
			AppendJoin();
			_expression.Append(condition);
			_atGroupStart = false;
		}
		#endregion
	}
}
