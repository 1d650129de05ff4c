using System;
using System.Reflection;

namespace AlneVan.Entities.Validation
{
	#region CommonRules Class

	/// <summary>
	/// The validation rules shared by the entities: a required value, and a maximum text length.
	/// </summary>
	public static class CommonRules
	{
		#region NotNull

		/// <summary>
		/// Fails when the property named by <paramref name="e"/> holds null.
		/// </summary>
		/// <param name="target">The object being validated.</param>
		/// <param name="e">The property to check.</param>
		/// <returns>False when the value is null; otherwise true.</returns>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetPropertyValue(target, e.PropertyName) == null)
			{
				e.Description = string.Format("{0} is required.", e.FriendlyName);
				return false;
			}
			return true;
		}

		#endregion NotNull

		#region StringMaxLength

		/// <summary>
		/// Fails when the text in the property named by <paramref name="e"/> is longer than
		/// <see cref="MaxLengthRuleArgs.MaxLength"/>; a null value passes.
		/// </summary>
		/// <param name="target">The object being validated.</param>
		/// <param name="e">A <see cref="MaxLengthRuleArgs"/> naming the property and its length.</param>
		/// <returns>False when the text is too long; otherwise true.</returns>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			MaxLengthRuleArgs args = e as MaxLengthRuleArgs;
			if (args == null)
				throw new ArgumentException("StringMaxLength needs a MaxLengthRuleArgs.", "e");

			object value = GetPropertyValue(target, e.PropertyName);
			if (value != null && value.ToString().Length > args.MaxLength)
			{
				e.Description = string.Format("{0} can not be longer than {1} characters.", e.FriendlyName, args.MaxLength);
				return false;
			}
			return true;
		}

		#endregion StringMaxLength

		#region MaxLengthRuleArgs Class

		/// <summary>
		/// The arguments of <see cref="StringMaxLength"/>: the property and its maximum length.
		/// </summary>
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private int maxLength;

			/// <summary>
			/// Initializes a new instance of the <see cref="MaxLengthRuleArgs"/> class.
			/// </summary>
			/// <param name="propertyName">The name of the property to validate.</param>
			/// <param name="friendlyName">The name of the property as shown in messages.</param>
			/// <param name="maxLength">The maximum length of the text.</param>
			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength)
				: base(propertyName, friendlyName)
			{
				this.maxLength = maxLength;
			}

			/// <summary>
			/// Gets the maximum length of the text.
			/// </summary>
			public int MaxLength
			{
				get { return maxLength; }
			}
		}

		#endregion MaxLengthRuleArgs Class

		#region Helper

		/// <summary>
		/// Reads the named public property of the target through reflection.
		/// </summary>
		private static object GetPropertyValue(object target, string propertyName)
		{
			PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
			if (property == null)
				throw new ArgumentException(string.Format("{0} has no property {1}.", target.GetType().Name, propertyName), "propertyName");
			return property.GetValue(target, null);
		}

		#endregion Helper
	}

	#endregion CommonRules Class
}
