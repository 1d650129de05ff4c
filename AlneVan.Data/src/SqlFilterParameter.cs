#region Using Directives
using System;
using System.Data;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// One value of a parameterized filter: the name its placeholder has in the filter
	/// expression, its database type and its value.
	/// </summary>
	[Serializable]
	public class SqlFilterParameter
	{
		#region Private Declarations
		private string _name;
		private DbType _dbType;
		private object _value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterParameter"/> class.
		/// </summary>
		/// <param name="name">The parameter name, with its @ sign, as it stands in the filter expression.</param>
		/// <param name="dbType">The database type of the column the value is compared with.</param>
		/// <param name="value">The value.</param>
		public SqlFilterParameter(string name, DbType dbType, object value)
		{
			_name = name;
			_dbType = dbType;
			_value = value;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the parameter name, with its @ sign, as it stands in the filter expression.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the database type of the parameter.
		/// </summary>
		public DbType DbType
		{
			get { return _dbType; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gets the value to put into the command parameter; <see cref="DBNull.Value"/> for null.
		/// </summary>
		/// <returns>The parameter value.</returns>
		public object GetValue()
		{
			return _value ?? DBNull.Value;
		}
		#endregion
	}
}
