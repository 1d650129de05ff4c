#region Using Directives
using System;
using System.Data.Common;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Represents the method that handles the DataRequesting and DataRequested events of a
	/// provider.
	/// </summary>
	/// <param name="sender">The provider that raised the event.</param>
	/// <param name="e">The command and what it works on.</param>
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);

	/// <summary>
	/// Carries a provider's command to the handlers of its DataRequesting and DataRequested
	/// events: the command itself, the name of the provider method that runs it, and the entity
	/// or list it reads into or writes from.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		#region Private Declarations
		private DbCommand _command;
		private string _commandName;
		private object _parameter;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		/// <param name="command">The command about to run or just run.</param>
		/// <param name="commandName">The name of the provider method, e.g. "Insert" or "Find".</param>
		public CommandEventArgs(DbCommand command, string commandName)
			: this(command, commandName, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		/// <param name="command">The command about to run or just run.</param>
		/// <param name="commandName">The name of the provider method, e.g. "Insert" or "Find".</param>
		/// <param name="parameter">The entity or list the command writes from or reads into.</param>
		public CommandEventArgs(DbCommand command, string commandName, object parameter)
		{
			_command = command;
			_commandName = commandName;
			_parameter = parameter;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the command.
		/// </summary>
		public DbCommand Command
		{
			get { return _command; }
		}

		/// <summary>
		/// Gets the name of the provider method that runs the command.
		/// </summary>
		public string CommandName
		{
			get { return _commandName; }
		}

		/// <summary>
		/// Gets the entity or list the command writes from or reads into; null when there is none.
		/// </summary>
		public object Parameter
		{
			get { return _parameter; }
		}
		#endregion
	}
}
