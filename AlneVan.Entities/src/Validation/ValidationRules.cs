using System;
using System.Collections.Generic;

namespace AlneVan.Entities.Validation
{
	#region ValidationRules Class

	/// <summary>
	/// The validation rules of one entity, added by its AddValidationRules, and the rules the
	/// entity broke when they last ran.
	/// </summary>
	public class ValidationRules
	{
		#region Variable Declarations
		private object target;
		private List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>> rules = new List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>>();
		private BrokenRulesList brokenRules = new BrokenRulesList();
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRules"/> class.
		/// </summary>
		/// <param name="target">The object the rules validate.</param>
		public ValidationRules(object target)
		{
			this.target = target;
		}

		#region AddRule

		/// <summary>
		/// Adds a rule for the property named by <paramref name="args"/>.
		/// </summary>
		/// <param name="handler">The rule.</param>
		/// <param name="args">The property the rule checks, and its other arguments.</param>
		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			rules.Add(new KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>(handler, args));
		}

		#endregion AddRule

		#region ValidateRules

		/// <summary>
		/// Runs every rule, and keeps the broken ones.
		/// </summary>
		public void ValidateRules()
		{
			brokenRules.Clear();
			foreach (KeyValuePair<ValidationRuleHandler, ValidationRuleArgs> rule in rules)
				Check(rule);
		}

		/// <summary>
		/// Runs the rules of one property, and keeps the broken ones.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		public void ValidateRules(string propertyName)
		{
			brokenRules.RemoveProperty(propertyName);
			foreach (KeyValuePair<ValidationRuleHandler, ValidationRuleArgs> rule in rules)
			{
				if (rule.Value.PropertyName == propertyName)
					Check(rule);
			}
		}

		private void Check(KeyValuePair<ValidationRuleHandler, ValidationRuleArgs> rule)
		{
			rule.Value.Description = null;
			if (!rule.Key(target, rule.Value))
				brokenRules.Add(new BrokenRule(rule.Value));
		}

		#endregion ValidateRules

		#region Properties

		/// <summary>
		/// Gets the rules broken when the rules last ran.
		/// </summary>
		public BrokenRulesList BrokenRulesList
		{
			get { return brokenRules; }
		}

		/// <summary>
		/// Gets a value indicating whether no rule was broken when the rules last ran.
		/// </summary>
		public bool IsValid
		{
			get { return brokenRules.Count == 0; }
		}

		#endregion Properties
	}

	#endregion ValidationRules Class
}
