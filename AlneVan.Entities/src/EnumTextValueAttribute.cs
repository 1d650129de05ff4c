using System;

namespace AlneVan.Entities
{
	#region EnumTextValueAttribute Class

	/// <summary>
	/// Holds the display text of an enum member, used when a user interface lists the members
	/// of an enum such as an XColumn enum.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class EnumTextValueAttribute : Attribute
	{
		private string text;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumTextValueAttribute"/> class.
		/// </summary>
		/// <param name="text">The display text of the enum member.</param>
		public EnumTextValueAttribute(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Gets the display text of the enum member.
		/// </summary>
		public string Text
		{
			get { return text; }
		}
	}

	#endregion EnumTextValueAttribute Class
}
