/*
 * Registers the checks run against the UserManager entity, by overriding AddValidationRules in the
 * partial UserManagerBase class. Each call adds one rule to the inherited ValidationRules
 * collection. Each rule pairs a check from CommonRules with an argument object that gives the
 * property as a string, a display name and, for length checks, a cap. AdminType gets a required
 * check and a 50-character cap, and each of the hundred SafeName properties gets a 5-character
 * cap. These caps match the lengths declared for the same columns in the UserManagerColumn
 * attributes, 50 and 5.
 */
using System;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{
    /// <summary>
    /// This class is the base class for <see cref="AlneVan.Entities.UserManager"/>.
    /// </summary>
    /// <remarks>The methods and properties in this cs-file are auto-generated
    /// by an external tool. Edit the derived class instead, adding new methods
    /// and properties there.</remarks>
    public abstract partial class UserManagerBase: EntityBase, IUserManager, IEntityId<UserManagerKey>
    {
		/// <summary>
		/// Registers every rule this entity is checked against: 102 in all, two for AdminType and
		/// one for each of SafeName1 through SafeName100. Each rule names its property by a string,
		/// so renaming a property means changing its string here too, since nothing ties the two
		/// together at compile time.
		/// </summary>
		protected override void AddValidationRules()
		{
			// AdminType is the only property given a NotNull rule, so it is the only one required
			// to hold a value. The SafeName properties get a length rule and nothing else.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("AdminType", "Admin Type"));			
			// The 50-character cap is a separate rule from the NotNull rule above. A missing
			// AdminType and an over-long one are therefore caught by different rules.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("AdminType", "Admin Type", 50));			
			// Each SafeName property gets its own 5-character cap, and each is checked
			// independently of the others. A blank friendly name is passed for all hundred, where
			// AdminType gets "Admin Type".
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName1", "", 5));			
			// SafeName2 pairs with UserManagerColumn.SafeName2, whose column text is "2" and whose
			// underlying enum value is 3. AdminType is set to 1 and each member after it counts up
			// by one. So the property string, the column text and the enum number all differ.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName2", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName3", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName4", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName5", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName6", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName7", "", 5));			
			// A typo in one of these strings goes unnoticed by the compiler. For example,
			// "SafeName80" written where "SafeName8" was meant would leave SafeName8 with no check
			// and register a second rule for SafeName80.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName8", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName9", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName10", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName11", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName12", "", 5));			
			// Worked example: a SafeName13 value of "ABCDEF" has six characters, one more than the
			// cap of 5 given here. A value of "ABCDE" sits exactly at the cap.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName13", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName14", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName15", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName16", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName17", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName18", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName19", "", 5));			
			// The cap is 5 for every SafeName property but 50 for AdminType. An AdminType line
			// copied as a template for a new flag would carry the wrong length unless its third
			// argument is changed.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName20", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName21", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName22", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName23", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName24", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName25", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName26", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName27", "", 5));			
			// No rule registered here requires SafeName28 to hold a value; the one rule it has
			// concerns only its length.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName28", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName29", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName30", "", 5));			
			// Worked example with the cap: a SafeName31 of three characters, such as "YES", is
			// within 5. So is the empty string, whose length is 0.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName31", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName32", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName33", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName34", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName35", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName36", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName37", "", 5));			
			// The rule receives an empty friendly name for SafeName38, whereas the matching enum
			// member carries the text value "38".
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName38", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName39", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName40", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName41", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName42", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName43", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName44", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName45", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName46", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName47", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName48", "", 5));			
			// Each SafeName string from "SafeName1" to "SafeName100" appears in exactly one call
			// in this method. A search for one property's string therefore lands on its single
			// rule.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName49", "", 5));			
			// The run continues without gaps from SafeName1 to SafeName100. A flag added or
			// dropped needs its line added or dropped here, in the same form.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName50", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName51", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName52", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName53", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName54", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName55", "", 5));			
			// The 5 here matches the length 5 in the ColumnEnum attribute on
			// UserManagerColumn.SafeName56. Narrowing or widening that column means changing both
			// numbers together.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName56", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName57", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName58", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName59", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName60", "", 5));			
			// Every SafeName member in the enum is declared as AnsiString with length 5, so none
			// of the hundred properties calls for a cap other than 5 here.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName61", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName62", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName63", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName64", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName65", "", 5));			
			// Counting to here: the two AdminType rules plus SafeName1 through SafeName66 make 68
			// registrations, out of the 102 this method adds.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName66", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName67", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName68", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName69", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName70", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName71", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName72", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName73", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName74", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName75", "", 5));			
			// Each call builds its own MaxLengthRuleArgs, so the SafeName rules share no argument
			// object. Changing the cap for SafeName76 alone means editing only this line.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName76", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName77", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName78", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName79", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName80", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName81", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName82", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName83", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName84", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName85", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName86", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName87", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName88", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName89", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName90", "", 5));			
			// Nothing in this method checks that a named property still exists. If SafeName91 were
			// dropped from the class but left here, the rule would still be registered under that
			// string.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName91", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName92", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName93", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName94", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName95", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName96", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName97", "", 5));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName98", "", 5));			
			// SafeName99 is second to last. With SafeName100 below, the registrations total 102,
			// the count stated in the method summary.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName99", "", 5));			
			// Last of the hundred flag rules. SafeName101 would get no length check unless a line
			// is added for it.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs ("SafeName100", "", 5));			
		}
    }
}
