namespace AlneVan.Entities.Validation
{
	/// <summary>
	/// A validation rule: returns true when the target passes the rule, and false when it
	/// breaks it, after setting <see cref="ValidationRuleArgs.Description"/> to say why.
	/// </summary>
	/// <param name="target">The object being validated.</param>
	/// <param name="e">The property the rule checks, and its other arguments.</param>
	public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
}
