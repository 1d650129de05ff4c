using System;

namespace AlneVan.Entities.Validation
{
	#region ValidationRuleArgs Class

	/// <summary>
	/// Names the property a validation rule checks, with the friendly name used in messages.
	/// A rule that fails writes its message to <see cref="Description"/>.
	/// </summary>
	public class ValidationRuleArgs
	{
		private string propertyName;
		private string friendlyName;
		private string description;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRuleArgs"/> class.
		/// </summary>
		/// <param name="propertyName">The name of the property to validate.</param>
		/// <param name="friendlyName">The name of the property as shown in messages.</param>
		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			this.propertyName = propertyName;
			this.friendlyName = friendlyName;
		}

		/// <summary>
		/// Gets the name of the property to validate.
		/// </summary>
		public string PropertyName
		{
			get { return propertyName; }
		}

		/// <summary>
		/// Gets the name of the property as shown in messages.
		/// </summary>
		public string FriendlyName
		{
			get { return friendlyName; }
		}

		/// <summary>
		/// Gets or sets the message of a broken rule; set by the rule when it fails.
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
	}

	#endregion ValidationRuleArgs Class
}
