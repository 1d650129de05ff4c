using System;

namespace AlneVan.Entities.Validation
{
	#region BrokenRule Class

	/// <summary>
	/// A validation rule that an entity currently breaks: the rule, the property and the
	/// message the rule gave.
	/// </summary>
	[Serializable]
	public class BrokenRule
	{
		private string ruleName;
		private string property;
		private string description;

		/// <summary>
		/// Initializes a new instance of the <see cref="BrokenRule"/> class from a failed rule.
		/// </summary>
		/// <param name="ruleName">The name of the rule's method.</param>
		/// <param name="e">The arguments the rule failed with.</param>
		public BrokenRule(string ruleName, ValidationRuleArgs e)
		{
			this.ruleName = ruleName;
			this.property = e.PropertyName;
			this.description = e.Description;
		}

		/// <summary>
		/// Gets the name of the rule's method, such as NotNull.
		/// </summary>
		public string RuleName
		{
			get { return ruleName; }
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

		/// <summary>
		/// Returns the message the rule gave.
		/// </summary>
		public override string ToString()
		{
			return description;
		}
	}

	#endregion BrokenRule Class
}
