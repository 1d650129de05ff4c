#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Data;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// Builds the command for a command name ("dbo.TableName_Operation"): a call of the stored
	/// procedure of that name, or the command text kept under that name in the embedded
	/// resource <c>AlneVan.Data.SqlClient.Procedures.xml</c>.
	/// </summary>
	public sealed class StoredProcedureProvider
	{
		#region Private Declarations
		/// <summary>
		/// The logical name of the embedded command file.
		/// </summary>
		private const string ResourceName = "AlneVan.Data.SqlClient.Procedures.xml";

		/// <summary>
		/// The parsed command file, read once on first use.
		/// </summary>
		private static volatile XmlDocument _procedures = null;
		private static object SyncRoot = new object();
		#endregion

		#region Constructors
		/// <summary>
		/// Only static members.
		/// </summary>
		private StoredProcedureProvider()
		{
		}
		#endregion

		#region GetCommandWrapper
		/// <summary>
		/// Gets the command for the given command name.
		/// </summary>
		/// <param name="database">The database that makes the command.</param>
		/// <param name="commandName">The command name, for example "dbo.TBPenjualan_Insert".</param>
		/// <param name="useStoredProcedure"><c>true</c> calls the stored procedure of that name;
		/// <c>false</c> runs the command text kept under that name in Procedures.xml.</param>
		/// <returns>A command without parameters; the caller adds them.</returns>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			if (useStoredProcedure)
			{
				return database.GetStoredProcCommand(commandName);
			}
			return database.GetSqlStringCommand(GetProcedureText(commandName));
		}

		/// <summary>
		/// Gets the command of a dynamic find: the command text kept under the given name, with
		/// its {WhereClause} token replaced by the filter expression of <paramref name="parameters"/>
		/// ("1=1" when it is empty) and its {OrderBy} token replaced by <paramref name="orderBy"/>
		/// (the first column of <paramref name="columnEnum"/> when it is empty).
		/// The parameters @PageIndex (= <paramref name="start"/>) and @PageSize
		/// (= <paramref name="pageLength"/>) are added here; the caller adds the filter parameters.
		/// </summary>
		/// <param name="database">The database that makes the command.</param>
		/// <param name="commandName">The command name, for example "dbo.TBPenjualan_Find_Dynamic".</param>
		/// <param name="columnEnum">The column enum of the table, for example <c>typeof(TbPenjualanColumn)</c>.</param>
		/// <param name="parameters">The filter expression and its parameters.</param>
		/// <param name="orderBy">The order string; may be null or empty.</param>
		/// <param name="start">The page index.</param>
		/// <param name="pageLength">The page size.</param>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection parameters, string orderBy, int start, int pageLength)
		{
			string whereClause = parameters != null ? parameters.FilterExpression : null;
			if (string.IsNullOrEmpty(whereClause) || whereClause.Trim().Length == 0)
			{
				whereClause = "1=1";
			}

			if (string.IsNullOrEmpty(orderBy) || orderBy.Trim().Length == 0)
			{
				orderBy = GetFirstColumnName(columnEnum);
			}

			string commandText = GetProcedureText(commandName)
				.Replace("{WhereClause}", whereClause)
				.Replace("{OrderBy}", orderBy);

			DbCommand commandWrapper = database.GetSqlStringCommand(commandText);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return commandWrapper;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Gets the command text kept under the given name in Procedures.xml.
		/// </summary>
		/// <exception cref="ArgumentException">No entry has that name.</exception>
		private static string GetProcedureText(string commandName)
		{
			foreach (XmlNode node in GetProcedures().DocumentElement.ChildNodes)
			{
				XmlElement procedure = node as XmlElement;
				if (procedure != null && procedure.Name == "procedure" && procedure.GetAttribute("name") == commandName)
				{
					return procedure.InnerText;
				}
			}
			throw new ArgumentException("No command named '" + commandName + "' in " + ResourceName + ".", "commandName");
		}

		/// <summary>
		/// Gets the parsed Procedures.xml, reading it from the assembly on first use.
		/// </summary>
		private static XmlDocument GetProcedures()
		{
			if (_procedures == null)
			{
				lock (SyncRoot)
				{
					if (_procedures == null)
					{
						using (Stream stream = typeof(StoredProcedureProvider).Assembly.GetManifestResourceStream(ResourceName))
						{
							if (stream == null)
							{
								throw new InvalidOperationException("The resource " + ResourceName + " is not embedded in " + typeof(StoredProcedureProvider).Assembly.FullName + ".");
							}
							XmlDocument document = new XmlDocument();
							document.Load(stream);
							_procedures = document;
						}
					}
				}
			}
			return _procedures;
		}

		/// <summary>
		/// Gets the database column name of the first member of a column enum, as it stands in
		/// SQL text: a name that is not a plain identifier is quoted.
		/// </summary>
		private static string GetFirstColumnName(Type columnEnum)
		{
			Array values = Enum.GetValues(columnEnum);
			object first = values.GetValue(0);
			FieldInfo field = columnEnum.GetField(Enum.GetName(columnEnum, first));
			ColumnEnumAttribute[] attributes = (ColumnEnumAttribute[])field.GetCustomAttributes(typeof(ColumnEnumAttribute), false);
			string name = (attributes.Length > 0) ? attributes[0].Name : field.Name;
			foreach (char c in name)
			{
				if (!char.IsLetterOrDigit(c) && c != '_')
				{
					return "\"" + name + "\"";
				}
			}
			return name;
		}
		#endregion
	}
}
