using System;
using System.Data;

namespace AlneVan.Entities
{
	#region ColumnEnumAttribute Class

	/// <summary>
	/// Describes the database column behind a member of an XColumn enum: its name, CLR type,
	/// database type, whether it is part of the primary key, an identity, or may hold null, and
	/// its maximum length (-1 when the column has none).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class ColumnEnumAttribute : Attribute
	{
		#region Variable Declarations
		private string name;
		private Type systemType;
		private DbType dbType;
		private bool isPrimaryKey;
		private bool isIdentity;
		private bool allowDbNull;
		private int length;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class for a column
		/// without a length.
		/// </summary>
		/// <param name="name">The column name.</param>
		/// <param name="systemType">The CLR type of the column's values.</param>
		/// <param name="dbType">The database type.</param>
		/// <param name="isPrimaryKey">True when the column is part of the primary key.</param>
		/// <param name="isIdentity">True when the database generates the column's values.</param>
		/// <param name="allowDbNull">True when the column may hold null.</param>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class.
		/// </summary>
		/// <param name="name">The column name.</param>
		/// <param name="systemType">The CLR type of the column's values.</param>
		/// <param name="dbType">The database type.</param>
		/// <param name="isPrimaryKey">True when the column is part of the primary key.</param>
		/// <param name="isIdentity">True when the database generates the column's values.</param>
		/// <param name="allowDbNull">True when the column may hold null.</param>
		/// <param name="length">The maximum length of the column's values.</param>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			this.name = name;
			this.systemType = systemType;
			this.dbType = dbType;
			this.isPrimaryKey = isPrimaryKey;
			this.isIdentity = isIdentity;
			this.allowDbNull = allowDbNull;
			this.length = length;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets the column name.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the CLR type of the column's values.
		/// </summary>
		public Type SystemType
		{
			get { return systemType; }
		}

		/// <summary>
		/// Gets the database type of the column.
		/// </summary>
		public DbType DbType
		{
			get { return dbType; }
		}

		/// <summary>
		/// Gets a value indicating whether the column is part of the primary key.
		/// </summary>
		public bool IsPrimaryKey
		{
			get { return isPrimaryKey; }
		}

		/// <summary>
		/// Gets a value indicating whether the database generates the column's values.
		/// </summary>
		public bool IsIdentity
		{
			get { return isIdentity; }
		}

		/// <summary>
		/// Gets a value indicating whether the column may hold null.
		/// </summary>
		public bool AllowDbNull
		{
			get { return allowDbNull; }
		}

		/// <summary>
		/// Gets the maximum length of the column's values, or -1 when it has none.
		/// </summary>
		public int Length
		{
			get { return length; }
		}

		#endregion Properties
	}

	#endregion ColumnEnumAttribute Class
}
