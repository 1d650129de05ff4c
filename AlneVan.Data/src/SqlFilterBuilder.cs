#region Using Directives
using System;
using System.Data;
using System.Reflection;
using System.Text;

using AlneVan.Entities;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Builds the body of a WHERE clause over the columns of one table, named by the table's
	/// column enum. Each Append adds one condition; conditions are joined with AND or OR.
	/// <see cref="ToString"/> returns the text, for the providers' Find and GetPaged methods that
	/// take a where clause.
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

		#region Append Methods
		/// <summary>
		/// Adds the condition that the column equals the value; a null value adds
		/// "column IS NULL".
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value, as text; the database converts it to the column's type.</param>
		public void Append(TColumn column, string value)
		{
			if (value == null)
			{
				AppendCondition(GetColumnName(column) + " IS NULL");
				return;
			}
			AppendCondition(Compared(column) + " = " + CompareValue(column, value));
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
		protected virtual string FormatValue(TColumn column, string value)
		{
			return "'" + value.Replace("'", "''") + "'";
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

		// A text column compared without case is compared in upper case on both sides.
		private bool IgnoresCase(TColumn column)
		{
			DbType dbType = GetColumnDbType(column);
			return _ignoreCase && (dbType == DbType.AnsiString || dbType == DbType.String
				|| dbType == DbType.AnsiStringFixedLength || dbType == DbType.StringFixedLength);
		}

		private string Compared(TColumn column)
		{
			string name = GetColumnName(column);
			return IgnoresCase(column) ? "UPPER(" + name + ")" : name;
		}

		private string CompareValue(TColumn column, string value)
		{
			string text = FormatValue(column, value);
			return IgnoresCase(column) ? "UPPER(" + text + ")" : text;
		}

		private void AppendCondition(string condition)
		{
			if (_expression.Length > 0)
				_expression.Append(_useAnd ? " AND " : " OR ");
			_expression.Append(condition);
		}
		#endregion
	}
}
