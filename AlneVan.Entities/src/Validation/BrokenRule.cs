using System;

namespace AlneVan.Entities.Validation
{
	#region BrokenRule Class

	/// <summary>
	/// A validation rule that an entity currently breaks: the property and the message the rule
	/// gave.
	/// </summary>
	[Serializable]
	public class BrokenRule
	{
		private string property;
		private string description;

		/// <summary>
		/// Initializes a new instance of the <see cref="BrokenRule"/> class from a failed rule.
		/// </summary>
		/// <param name="e">The arguments the rule failed with.</param>
		public BrokenRule(ValidationRuleArgs e)
		{
			this.property = e.PropertyName;
			this.description = e.Description;
		}

		/// <summary>
		/// Gets the name of the property that breaks the rule.
		/// </summary>
		public string Property
		{
			get { return property; }
		}

		/// <summary>
		/// Gets the message the rule gave.
		/// </summary>
		public string Description
		{
			get { return description; }
		}
	}

	#endregion BrokenRule Class
}
