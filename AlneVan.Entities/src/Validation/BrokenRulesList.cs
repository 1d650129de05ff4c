using System;
using System.Collections.ObjectModel;
using System.Text;

namespace AlneVan.Entities.Validation
{
	#region BrokenRulesList Class

	/// <summary>
	/// The rules an entity breaks, as found by its last validation.
	/// </summary>
	[Serializable]
	public class BrokenRulesList : Collection<BrokenRule>
	{
		/// <summary>
		/// Removes the broken rules of one property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		public void RemoveProperty(string propertyName)
		{
			for (int i = this.Count - 1; i >= 0; i--)
			{
				if (this[i].Property == propertyName)
					this.RemoveAt(i);
			}
		}

		/// <summary>
		/// Returns the messages of the broken rules, one a line; empty when no rule is broken.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (BrokenRule rule in this)
			{
				if (sb.Length > 0)
					sb.Append(Environment.NewLine);
				sb.Append(rule.Description);
			}
			return sb.ToString();
		}
	}

	#endregion BrokenRulesList Class
}
