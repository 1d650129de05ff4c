#region Using Directives

using System;
using System.Globalization;

#endregion

namespace AlneVan.Entities
{
	#region EntityUtil Class

	/// <summary>
	/// Conversions used when entity keys are loaded from dictionaries of values.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>
		/// Converts a value to the given type; a nullable type converts to its underlying type,
		/// and null or DBNull gives null.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="conversionType">The type to convert to.</param>
		/// <returns>The converted value.</returns>
		public static object ChangeType(object value, Type conversionType)
		{
			if (conversionType == null)
				throw new ArgumentNullException("conversionType");

			if (value == null || value is DBNull)
				return null;

			Type targetType = Nullable.GetUnderlyingType(conversionType) ?? conversionType;

			if (targetType.IsInstanceOfType(value))
				return value;

			if (targetType == typeof(Guid))
				return new Guid(value.ToString());

			if (targetType.IsEnum)
				return (value is string) ? Enum.Parse(targetType, (string)value) : Enum.ToObject(targetType, value);

			return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
		}
	}

	#endregion EntityUtil Class
}
