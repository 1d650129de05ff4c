#region Using Directives
using System;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// Values shared by the Sql providers.
	/// </summary>
	public sealed class SqlUtil
	{
		/// <summary>
		/// The name of the page index table in the text of a paged command. Before the command
		/// runs, the providers append 8 characters of a new Guid to every occurrence, so that each
		/// call works on a table of its own name.
		/// </summary>
		public const string PAGE_INDEX = "#PageIndex";

		/// <summary>
		/// Only static members.
		/// </summary>
		private SqlUtil()
		{
		}
	}
}
