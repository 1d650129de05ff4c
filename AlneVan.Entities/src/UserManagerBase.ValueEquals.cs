/*
 * Compares two UserManagerBase instances value by value; this part of the partial class holds only
 * that static comparison. Null arguments are settled first: two nulls count as equal and a single
 * null as unequal. Then AdminType and SafeName1 through SafeName100 are checked in turn, and any
 * difference clears one local result flag. The flag is returned after the last property. No state
 * is shared beyond that local, and no call has to come first.
 */
namespace AlneVan.Entities
{	
	/// <summary>
	/// The base class for <see cref="UserManager"/> that 
	///  carries strong-type properties.
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, IUserManager, IEntityId<UserManagerKey>
	{
		#region Custom Methods
			
		/// <summary>
		/// Compares two instances field by field and returns whether their values are equal.
		/// </summary>
		public static bool ValueEquals(UserManagerBase Object1, UserManagerBase Object2)
		{
			// Two null references count as equal, so ValueEquals(null, null) returns true without
			// reading any property.
			if (Object1 == null && Object2 == null) return true;
			if ((!(Object1 == null) && Object2 == null) || (Object1 == null && !(Object2 == null))) return false;
				
			// The flag starts true, and the checks below can only set it to false, never back to
			// true. No check returns early, so every property is read even after a mismatch. The
			// outcome is therefore the same whatever order the checks run in.
			bool result = true;
			// AdminType is compared directly with != and has no null pairing like the SafeName
			// properties below. A differing AdminType makes the method return false even if all
			// 100 SafeName properties match.
			if (Object1.AdminType != Object2.AdminType) result = false;
			
			// Each SafeName property goes through the same three cases. If both are set, their
			// values are compared. If exactly one is set, that is a mismatch. If both are null,
			// neither branch runs and the flag is left as it was, so two nulls count as equal.
			if (Object1.SafeName1 != null && Object2.SafeName1 != null)
			{
				// The != used here is the one defined by the property's declared type, so whether
				// this compares contents or references follows from that type and not from this
				// method.
				if (Object1.SafeName1 != Object2.SafeName1) result = false;
			}
			else if ((Object1.SafeName1 == null && Object2.SafeName1 != null) || (Object1.SafeName1 != null && Object2.SafeName1 == null))
			{
				// Trace: Object1.SafeName1 is set and Object2.SafeName1 is null. The outer if
				// fails, the second clause of the else-if is true, and result becomes false.
				result = false;
			}
			// SafeName2 follows the SafeName1 pattern. A null on both sides leaves result
			// unchanged rather than counting as a difference.
			if (Object1.SafeName2 != null && Object2.SafeName2 != null)
			{
				// Reached only when both SafeName2 values are non-null, so the != operator never
				// sees a null operand on this path.
				if (Object1.SafeName2 != Object2.SafeName2) result = false;
			}
			else if ((Object1.SafeName2 == null && Object2.SafeName2 != null) || (Object1.SafeName2 != null && Object2.SafeName2 == null))
			{
				result = false;
			}
			// Every test in these blocks is symmetric in Object1 and Object2. Swapping the two
			// arguments gives the same answer for each property, and so for the whole method.
			if (Object1.SafeName3 != null && Object2.SafeName3 != null)
			{
				if (Object1.SafeName3 != Object2.SafeName3) result = false;
			}
			else if ((Object1.SafeName3 == null && Object2.SafeName3 != null) || (Object1.SafeName3 != null && Object2.SafeName3 == null))
			{
				result = false;
			}
			// Each getter is read more than once per block: once in the outer test, and again
			// either in the inner comparison or in the else-if. The getters must return the same
			// value on every read for these branches to agree.
			if (Object1.SafeName4 != null && Object2.SafeName4 != null)
			{
				if (Object1.SafeName4 != Object2.SafeName4) result = false;
			}
			else if ((Object1.SafeName4 == null && Object2.SafeName4 != null) || (Object1.SafeName4 != null && Object2.SafeName4 == null))
			{
				result = false;
			}
			// Several mismatches give the same result as one. Differences in SafeName3 and
			// SafeName5 together still yield just false, because the flag records only whether any
			// difference was seen.
			if (Object1.SafeName5 != null && Object2.SafeName5 != null)
			{
				if (Object1.SafeName5 != Object2.SafeName5) result = false;
			}
			else if ((Object1.SafeName5 == null && Object2.SafeName5 != null) || (Object1.SafeName5 != null && Object2.SafeName5 == null))
			{
				result = false;
			}
			// A property takes part in the comparison only if it has a block of its own here. A
			// SafeName property added to the class without a matching block would be ignored, and
			// instances differing only in it would compare equal.
			if (Object1.SafeName6 != null && Object2.SafeName6 != null)
			{
				if (Object1.SafeName6 != Object2.SafeName6) result = false;
			}
			else if ((Object1.SafeName6 == null && Object2.SafeName6 != null) || (Object1.SafeName6 != null && Object2.SafeName6 == null))
			{
				result = false;
			}
			if (Object1.SafeName7 != null && Object2.SafeName7 != null)
			{
				// Both SafeName7 values are non-null here. A difference clears the flag, and the
				// checks carry on to SafeName8.
				if (Object1.SafeName7 != Object2.SafeName7) result = false;
			}
			else if ((Object1.SafeName7 == null && Object2.SafeName7 != null) || (Object1.SafeName7 != null && Object2.SafeName7 == null))
			{
				result = false;
			}
			if (Object1.SafeName8 != null && Object2.SafeName8 != null)
			{
				if (Object1.SafeName8 != Object2.SafeName8) result = false;
			}
			else if ((Object1.SafeName8 == null && Object2.SafeName8 != null) || (Object1.SafeName8 != null && Object2.SafeName8 == null))
			{
				result = false;
			}
			if (Object1.SafeName9 != null && Object2.SafeName9 != null)
			{
				if (Object1.SafeName9 != Object2.SafeName9) result = false;
			}
			else if ((Object1.SafeName9 == null && Object2.SafeName9 != null) || (Object1.SafeName9 != null && Object2.SafeName9 == null))
			{
				result = false;
			}
			if (Object1.SafeName10 != null && Object2.SafeName10 != null)
			{
				if (Object1.SafeName10 != Object2.SafeName10) result = false;
			}
			else if ((Object1.SafeName10 == null && Object2.SafeName10 != null) || (Object1.SafeName10 != null && Object2.SafeName10 == null))
			{
				// An exactly-one-null case for SafeName10 sets the flag just as an unequal value
				// would. The method does not tell the two kinds of mismatch apart.
				result = false;
			}
			if (Object1.SafeName11 != null && Object2.SafeName11 != null)
			{
				if (Object1.SafeName11 != Object2.SafeName11) result = false;
			}
			else if ((Object1.SafeName11 == null && Object2.SafeName11 != null) || (Object1.SafeName11 != null && Object2.SafeName11 == null))
			{
				result = false;
			}
			// The checks run in ascending order of the number in the property name, SafeName1 to
			// SafeName100. Because the flag is only ever cleared, that order has no effect on the
			// result.
			if (Object1.SafeName12 != null && Object2.SafeName12 != null)
			{
				if (Object1.SafeName12 != Object2.SafeName12) result = false;
			}
			else if ((Object1.SafeName12 == null && Object2.SafeName12 != null) || (Object1.SafeName12 != null && Object2.SafeName12 == null))
			{
				result = false;
			}
			if (Object1.SafeName13 != null && Object2.SafeName13 != null)
			{
				if (Object1.SafeName13 != Object2.SafeName13) result = false;
			}
			else if ((Object1.SafeName13 == null && Object2.SafeName13 != null) || (Object1.SafeName13 != null && Object2.SafeName13 == null))
			{
				result = false;
			}
			// Passing the same instance as both arguments has no reference shortcut. All
			// properties are still read, and the result is true only if != reports no difference
			// between each value and itself.
			if (Object1.SafeName14 != null && Object2.SafeName14 != null)
			{
				if (Object1.SafeName14 != Object2.SafeName14) result = false;
			}
			else if ((Object1.SafeName14 == null && Object2.SafeName14 != null) || (Object1.SafeName14 != null && Object2.SafeName14 == null))
			{
				result = false;
			}
			if (Object1.SafeName15 != null && Object2.SafeName15 != null)
			{
				if (Object1.SafeName15 != Object2.SafeName15) result = false;
			}
			else if ((Object1.SafeName15 == null && Object2.SafeName15 != null) || (Object1.SafeName15 != null && Object2.SafeName15 == null))
			{
				result = false;
			}
			if (Object1.SafeName16 != null && Object2.SafeName16 != null)
			{
				if (Object1.SafeName16 != Object2.SafeName16) result = false;
			}
			else if ((Object1.SafeName16 == null && Object2.SafeName16 != null) || (Object1.SafeName16 != null && Object2.SafeName16 == null))
			{
				result = false;
			}
			// SafeName17 is checked with the same three-way test. Null on both sides is treated as
			// a match.
			if (Object1.SafeName17 != null && Object2.SafeName17 != null)
			{
				if (Object1.SafeName17 != Object2.SafeName17) result = false;
			}
			else if ((Object1.SafeName17 == null && Object2.SafeName17 != null) || (Object1.SafeName17 != null && Object2.SafeName17 == null))
			{
				result = false;
			}
			if (Object1.SafeName18 != null && Object2.SafeName18 != null)
			{
				if (Object1.SafeName18 != Object2.SafeName18) result = false;
			}
			else if ((Object1.SafeName18 == null && Object2.SafeName18 != null) || (Object1.SafeName18 != null && Object2.SafeName18 == null))
			{
				result = false;
			}
			if (Object1.SafeName19 != null && Object2.SafeName19 != null)
			{
				if (Object1.SafeName19 != Object2.SafeName19) result = false;
			}
			else if ((Object1.SafeName19 == null && Object2.SafeName19 != null) || (Object1.SafeName19 != null && Object2.SafeName19 == null))
			{
				result = false;
			}
			// Trace: the instances match on everything except SafeName20. Blocks 1 to 19 leave the
			// flag true, this block's inner test clears it, and the rest of the blocks cannot
			// restore it, so the method returns false.
			if (Object1.SafeName20 != null && Object2.SafeName20 != null)
			{
				if (Object1.SafeName20 != Object2.SafeName20) result = false;
			}
			else if ((Object1.SafeName20 == null && Object2.SafeName20 != null) || (Object1.SafeName20 != null && Object2.SafeName20 == null))
			{
				result = false;
			}
			if (Object1.SafeName21 != null && Object2.SafeName21 != null)
			{
				if (Object1.SafeName21 != Object2.SafeName21) result = false;
			}
			else if ((Object1.SafeName21 == null && Object2.SafeName21 != null) || (Object1.SafeName21 != null && Object2.SafeName21 == null))
			{
				result = false;
			}
			if (Object1.SafeName22 != null && Object2.SafeName22 != null)
			{
				if (Object1.SafeName22 != Object2.SafeName22) result = false;
			}
			else if ((Object1.SafeName22 == null && Object2.SafeName22 != null) || (Object1.SafeName22 != null && Object2.SafeName22 == null))
			{
				result = false;
			}
			// Like every block here, this one only writes the local result. Neither argument is
			// modified, so calling ValueEquals has no effect on the instances passed in.
			if (Object1.SafeName23 != null && Object2.SafeName23 != null)
			{
				if (Object1.SafeName23 != Object2.SafeName23) result = false;
			}
			else if ((Object1.SafeName23 == null && Object2.SafeName23 != null) || (Object1.SafeName23 != null && Object2.SafeName23 == null))
			{
				result = false;
			}
			if (Object1.SafeName24 != null && Object2.SafeName24 != null)
			{
				if (Object1.SafeName24 != Object2.SafeName24) result = false;
			}
			else if ((Object1.SafeName24 == null && Object2.SafeName24 != null) || (Object1.SafeName24 != null && Object2.SafeName24 == null))
			{
				result = false;
			}
			if (Object1.SafeName25 != null && Object2.SafeName25 != null)
			{
				if (Object1.SafeName25 != Object2.SafeName25) result = false;
			}
			else if ((Object1.SafeName25 == null && Object2.SafeName25 != null) || (Object1.SafeName25 != null && Object2.SafeName25 == null))
			{
				result = false;
			}
			// SafeName26 is compared only when both sides are non-null. Otherwise the else-if
			// below decides whether the null state alone is a mismatch.
			if (Object1.SafeName26 != null && Object2.SafeName26 != null)
			{
				if (Object1.SafeName26 != Object2.SafeName26) result = false;
			}
			else if ((Object1.SafeName26 == null && Object2.SafeName26 != null) || (Object1.SafeName26 != null && Object2.SafeName26 == null))
			{
				result = false;
			}
			if (Object1.SafeName27 != null && Object2.SafeName27 != null)
			{
				if (Object1.SafeName27 != Object2.SafeName27) result = false;
			}
			else if ((Object1.SafeName27 == null && Object2.SafeName27 != null) || (Object1.SafeName27 != null && Object2.SafeName27 == null))
			{
				result = false;
			}
			if (Object1.SafeName28 != null && Object2.SafeName28 != null)
			{
				if (Object1.SafeName28 != Object2.SafeName28) result = false;
			}
			else if ((Object1.SafeName28 == null && Object2.SafeName28 != null) || (Object1.SafeName28 != null && Object2.SafeName28 == null))
			{
				result = false;
			}
			// Only AdminType and the SafeName properties named in this method are compared.
			// Anything else the class or EntityBase holds, such as the key implied by
			// IEntityId<UserManagerKey>, takes no part unless it appears here.
			if (Object1.SafeName29 != null && Object2.SafeName29 != null)
			{
				if (Object1.SafeName29 != Object2.SafeName29) result = false;
			}
			else if ((Object1.SafeName29 == null && Object2.SafeName29 != null) || (Object1.SafeName29 != null && Object2.SafeName29 == null))
			{
				result = false;
			}
			if (Object1.SafeName30 != null && Object2.SafeName30 != null)
			{
				if (Object1.SafeName30 != Object2.SafeName30) result = false;
			}
			else if ((Object1.SafeName30 == null && Object2.SafeName30 != null) || (Object1.SafeName30 != null && Object2.SafeName30 == null))
			{
				result = false;
			}
			if (Object1.SafeName31 != null && Object2.SafeName31 != null)
			{
				if (Object1.SafeName31 != Object2.SafeName31) result = false;
			}
			else if ((Object1.SafeName31 == null && Object2.SafeName31 != null) || (Object1.SafeName31 != null && Object2.SafeName31 == null))
			{
				result = false;
			}
			// The same pattern continues for SafeName32. A set value against a null one clears the
			// flag, and two nulls do not.
			if (Object1.SafeName32 != null && Object2.SafeName32 != null)
			{
				if (Object1.SafeName32 != Object2.SafeName32) result = false;
			}
			else if ((Object1.SafeName32 == null && Object2.SafeName32 != null) || (Object1.SafeName32 != null && Object2.SafeName32 == null))
			{
				result = false;
			}
			if (Object1.SafeName33 != null && Object2.SafeName33 != null)
			{
				if (Object1.SafeName33 != Object2.SafeName33) result = false;
			}
			else if ((Object1.SafeName33 == null && Object2.SafeName33 != null) || (Object1.SafeName33 != null && Object2.SafeName33 == null))
			{
				result = false;
			}
			if (Object1.SafeName34 != null && Object2.SafeName34 != null)
			{
				if (Object1.SafeName34 != Object2.SafeName34) result = false;
			}
			else if ((Object1.SafeName34 == null && Object2.SafeName34 != null) || (Object1.SafeName34 != null && Object2.SafeName34 == null))
			{
				result = false;
			}
			if (Object1.SafeName35 != null && Object2.SafeName35 != null)
			{
				if (Object1.SafeName35 != Object2.SafeName35) result = false;
			}
			else if ((Object1.SafeName35 == null && Object2.SafeName35 != null) || (Object1.SafeName35 != null && Object2.SafeName35 == null))
			{
				result = false;
			}
			// When both SafeName36 values are present, the result hinges on the type's != operator
			// alone. This method applies no trimming, case folding or other normalisation first.
			if (Object1.SafeName36 != null && Object2.SafeName36 != null)
			{
				if (Object1.SafeName36 != Object2.SafeName36) result = false;
			}
			else if ((Object1.SafeName36 == null && Object2.SafeName36 != null) || (Object1.SafeName36 != null && Object2.SafeName36 == null))
			{
				result = false;
			}
			if (Object1.SafeName37 != null && Object2.SafeName37 != null)
			{
				if (Object1.SafeName37 != Object2.SafeName37) result = false;
			}
			else if ((Object1.SafeName37 == null && Object2.SafeName37 != null) || (Object1.SafeName37 != null && Object2.SafeName37 == null))
			{
				result = false;
			}
			if (Object1.SafeName38 != null && Object2.SafeName38 != null)
			{
				if (Object1.SafeName38 != Object2.SafeName38) result = false;
			}
			else if ((Object1.SafeName38 == null && Object2.SafeName38 != null) || (Object1.SafeName38 != null && Object2.SafeName38 == null))
			{
				result = false;
			}
			if (Object1.SafeName39 != null && Object2.SafeName39 != null)
			{
				if (Object1.SafeName39 != Object2.SafeName39) result = false;
			}
			else if ((Object1.SafeName39 == null && Object2.SafeName39 != null) || (Object1.SafeName39 != null && Object2.SafeName39 == null))
			{
				result = false;
			}
			// SafeName40 is checked the same way. By this point 40 of the 100 SafeName properties
			// have been visited, along with AdminType.
			if (Object1.SafeName40 != null && Object2.SafeName40 != null)
			{
				if (Object1.SafeName40 != Object2.SafeName40) result = false;
			}
			else if ((Object1.SafeName40 == null && Object2.SafeName40 != null) || (Object1.SafeName40 != null && Object2.SafeName40 == null))
			{
				result = false;
			}
			if (Object1.SafeName41 != null && Object2.SafeName41 != null)
			{
				if (Object1.SafeName41 != Object2.SafeName41) result = false;
			}
			else if ((Object1.SafeName41 == null && Object2.SafeName41 != null) || (Object1.SafeName41 != null && Object2.SafeName41 == null))
			{
				result = false;
			}
			if (Object1.SafeName42 != null && Object2.SafeName42 != null)
			{
				if (Object1.SafeName42 != Object2.SafeName42) result = false;
			}
			else if ((Object1.SafeName42 == null && Object2.SafeName42 != null) || (Object1.SafeName42 != null && Object2.SafeName42 == null))
			{
				result = false;
			}
			// The else-if's two clauses cover the two exactly-one-null cases. Object1 null with
			// Object2 set is the first clause, and Object1 set with Object2 null is the second.
			if (Object1.SafeName43 != null && Object2.SafeName43 != null)
			{
				if (Object1.SafeName43 != Object2.SafeName43) result = false;
			}
			else if ((Object1.SafeName43 == null && Object2.SafeName43 != null) || (Object1.SafeName43 != null && Object2.SafeName43 == null))
			{
				result = false;
			}
			if (Object1.SafeName44 != null && Object2.SafeName44 != null)
			{
				if (Object1.SafeName44 != Object2.SafeName44) result = false;
			}
			else if ((Object1.SafeName44 == null && Object2.SafeName44 != null) || (Object1.SafeName44 != null && Object2.SafeName44 == null))
			{
				result = false;
			}
			if (Object1.SafeName45 != null && Object2.SafeName45 != null)
			{
				if (Object1.SafeName45 != Object2.SafeName45) result = false;
			}
			else if ((Object1.SafeName45 == null && Object2.SafeName45 != null) || (Object1.SafeName45 != null && Object2.SafeName45 == null))
			{
				result = false;
			}
			// Trace: Object1.SafeName46 is null and Object2.SafeName46 is set. The outer test
			// fails, the first else-if clause is true, and result becomes false.
			if (Object1.SafeName46 != null && Object2.SafeName46 != null)
			{
				if (Object1.SafeName46 != Object2.SafeName46) result = false;
			}
			else if ((Object1.SafeName46 == null && Object2.SafeName46 != null) || (Object1.SafeName46 != null && Object2.SafeName46 == null))
			{
				result = false;
			}
			if (Object1.SafeName47 != null && Object2.SafeName47 != null)
			{
				if (Object1.SafeName47 != Object2.SafeName47) result = false;
			}
			else if ((Object1.SafeName47 == null && Object2.SafeName47 != null) || (Object1.SafeName47 != null && Object2.SafeName47 == null))
			{
				result = false;
			}
			if (Object1.SafeName48 != null && Object2.SafeName48 != null)
			{
				if (Object1.SafeName48 != Object2.SafeName48) result = false;
			}
			else if ((Object1.SafeName48 == null && Object2.SafeName48 != null) || (Object1.SafeName48 != null && Object2.SafeName48 == null))
			{
				result = false;
			}
			if (Object1.SafeName49 != null && Object2.SafeName49 != null)
			{
				if (Object1.SafeName49 != Object2.SafeName49) result = false;
			}
			else if ((Object1.SafeName49 == null && Object2.SafeName49 != null) || (Object1.SafeName49 != null && Object2.SafeName49 == null))
			{
				result = false;
			}
			// SafeName50 marks the midpoint of the SafeName checks. The pattern is unchanged:
			// compare when both are set, flag when exactly one is set, and skip when both are
			// null.
			if (Object1.SafeName50 != null && Object2.SafeName50 != null)
			{
				if (Object1.SafeName50 != Object2.SafeName50) result = false;
			}
			else if ((Object1.SafeName50 == null && Object2.SafeName50 != null) || (Object1.SafeName50 != null && Object2.SafeName50 == null))
			{
				result = false;
			}
			if (Object1.SafeName51 != null && Object2.SafeName51 != null)
			{
				if (Object1.SafeName51 != Object2.SafeName51) result = false;
			}
			else if ((Object1.SafeName51 == null && Object2.SafeName51 != null) || (Object1.SafeName51 != null && Object2.SafeName51 == null))
			{
				result = false;
			}
			if (Object1.SafeName52 != null && Object2.SafeName52 != null)
			{
				if (Object1.SafeName52 != Object2.SafeName52) result = false;
			}
			else if ((Object1.SafeName52 == null && Object2.SafeName52 != null) || (Object1.SafeName52 != null && Object2.SafeName52 == null))
			{
				result = false;
			}
			if (Object1.SafeName53 != null && Object2.SafeName53 != null)
			{
				if (Object1.SafeName53 != Object2.SafeName53) result = false;
			}
			else if ((Object1.SafeName53 == null && Object2.SafeName53 != null) || (Object1.SafeName53 != null && Object2.SafeName53 == null))
			{
				result = false;
			}
			if (Object1.SafeName54 != null && Object2.SafeName54 != null)
			{
				if (Object1.SafeName54 != Object2.SafeName54) result = false;
			}
			else if ((Object1.SafeName54 == null && Object2.SafeName54 != null) || (Object1.SafeName54 != null && Object2.SafeName54 == null))
			{
				result = false;
			}
			if (Object1.SafeName55 != null && Object2.SafeName55 != null)
			{
				if (Object1.SafeName55 != Object2.SafeName55) result = false;
			}
			else if ((Object1.SafeName55 == null && Object2.SafeName55 != null) || (Object1.SafeName55 != null && Object2.SafeName55 == null))
			{
				result = false;
			}
			// The flag is not read between blocks. Every block runs whether or not an earlier one
			// has already found a difference.
			if (Object1.SafeName56 != null && Object2.SafeName56 != null)
			{
				if (Object1.SafeName56 != Object2.SafeName56) result = false;
			}
			else if ((Object1.SafeName56 == null && Object2.SafeName56 != null) || (Object1.SafeName56 != null && Object2.SafeName56 == null))
			{
				result = false;
			}
			if (Object1.SafeName57 != null && Object2.SafeName57 != null)
			{
				if (Object1.SafeName57 != Object2.SafeName57) result = false;
			}
			else if ((Object1.SafeName57 == null && Object2.SafeName57 != null) || (Object1.SafeName57 != null && Object2.SafeName57 == null))
			{
				result = false;
			}
			if (Object1.SafeName58 != null && Object2.SafeName58 != null)
			{
				if (Object1.SafeName58 != Object2.SafeName58) result = false;
			}
			else if ((Object1.SafeName58 == null && Object2.SafeName58 != null) || (Object1.SafeName58 != null && Object2.SafeName58 == null))
			{
				result = false;
			}
			if (Object1.SafeName59 != null && Object2.SafeName59 != null)
			{
				if (Object1.SafeName59 != Object2.SafeName59) result = false;
			}
			else if ((Object1.SafeName59 == null && Object2.SafeName59 != null) || (Object1.SafeName59 != null && Object2.SafeName59 == null))
			{
				result = false;
			}
			// SafeName60 is checked the same way. If both are null, nothing happens and whatever
			// earlier blocks decided is kept.
			if (Object1.SafeName60 != null && Object2.SafeName60 != null)
			{
				if (Object1.SafeName60 != Object2.SafeName60) result = false;
			}
			else if ((Object1.SafeName60 == null && Object2.SafeName60 != null) || (Object1.SafeName60 != null && Object2.SafeName60 == null))
			{
				result = false;
			}
			if (Object1.SafeName61 != null && Object2.SafeName61 != null)
			{
				if (Object1.SafeName61 != Object2.SafeName61) result = false;
			}
			else if ((Object1.SafeName61 == null && Object2.SafeName61 != null) || (Object1.SafeName61 != null && Object2.SafeName61 == null))
			{
				result = false;
			}
			if (Object1.SafeName62 != null && Object2.SafeName62 != null)
			{
				if (Object1.SafeName62 != Object2.SafeName62) result = false;
			}
			else if ((Object1.SafeName62 == null && Object2.SafeName62 != null) || (Object1.SafeName62 != null && Object2.SafeName62 == null))
			{
				result = false;
			}
			if (Object1.SafeName63 != null && Object2.SafeName63 != null)
			{
				if (Object1.SafeName63 != Object2.SafeName63) result = false;
			}
			else if ((Object1.SafeName63 == null && Object2.SafeName63 != null) || (Object1.SafeName63 != null && Object2.SafeName63 == null))
			{
				result = false;
			}
			// Trace: SafeName64 holds equal non-null values on both sides. The outer if is taken,
			// != reports no difference, and the flag keeps its previous value.
			if (Object1.SafeName64 != null && Object2.SafeName64 != null)
			{
				if (Object1.SafeName64 != Object2.SafeName64) result = false;
			}
			else if ((Object1.SafeName64 == null && Object2.SafeName64 != null) || (Object1.SafeName64 != null && Object2.SafeName64 == null))
			{
				result = false;
			}
			if (Object1.SafeName65 != null && Object2.SafeName65 != null)
			{
				if (Object1.SafeName65 != Object2.SafeName65) result = false;
			}
			else if ((Object1.SafeName65 == null && Object2.SafeName65 != null) || (Object1.SafeName65 != null && Object2.SafeName65 == null))
			{
				result = false;
			}
			if (Object1.SafeName66 != null && Object2.SafeName66 != null)
			{
				if (Object1.SafeName66 != Object2.SafeName66) result = false;
			}
			else if ((Object1.SafeName66 == null && Object2.SafeName66 != null) || (Object1.SafeName66 != null && Object2.SafeName66 == null))
			{
				result = false;
			}
			if (Object1.SafeName67 != null && Object2.SafeName67 != null)
			{
				if (Object1.SafeName67 != Object2.SafeName67) result = false;
			}
			else if ((Object1.SafeName67 == null && Object2.SafeName67 != null) || (Object1.SafeName67 != null && Object2.SafeName67 == null))
			{
				result = false;
			}
			// As for all the SafeName properties, the method does not look inside the SafeName68
			// value. Only the type's != decides equality when both are set.
			if (Object1.SafeName68 != null && Object2.SafeName68 != null)
			{
				if (Object1.SafeName68 != Object2.SafeName68) result = false;
			}
			else if ((Object1.SafeName68 == null && Object2.SafeName68 != null) || (Object1.SafeName68 != null && Object2.SafeName68 == null))
			{
				result = false;
			}
			if (Object1.SafeName69 != null && Object2.SafeName69 != null)
			{
				if (Object1.SafeName69 != Object2.SafeName69) result = false;
			}
			else if ((Object1.SafeName69 == null && Object2.SafeName69 != null) || (Object1.SafeName69 != null && Object2.SafeName69 == null))
			{
				result = false;
			}
			if (Object1.SafeName70 != null && Object2.SafeName70 != null)
			{
				if (Object1.SafeName70 != Object2.SafeName70) result = false;
			}
			else if ((Object1.SafeName70 == null && Object2.SafeName70 != null) || (Object1.SafeName70 != null && Object2.SafeName70 == null))
			{
				result = false;
			}
			if (Object1.SafeName71 != null && Object2.SafeName71 != null)
			{
				if (Object1.SafeName71 != Object2.SafeName71) result = false;
			}
			else if ((Object1.SafeName71 == null && Object2.SafeName71 != null) || (Object1.SafeName71 != null && Object2.SafeName71 == null))
			{
				result = false;
			}
			// SafeName72 is treated like the others. A differing null state counts as a difference
			// even if the type's own != would treat a null and a value in some other way.
			if (Object1.SafeName72 != null && Object2.SafeName72 != null)
			{
				if (Object1.SafeName72 != Object2.SafeName72) result = false;
			}
			else if ((Object1.SafeName72 == null && Object2.SafeName72 != null) || (Object1.SafeName72 != null && Object2.SafeName72 == null))
			{
				result = false;
			}
			if (Object1.SafeName73 != null && Object2.SafeName73 != null)
			{
				if (Object1.SafeName73 != Object2.SafeName73) result = false;
			}
			else if ((Object1.SafeName73 == null && Object2.SafeName73 != null) || (Object1.SafeName73 != null && Object2.SafeName73 == null))
			{
				result = false;
			}
			if (Object1.SafeName74 != null && Object2.SafeName74 != null)
			{
				if (Object1.SafeName74 != Object2.SafeName74) result = false;
			}
			else if ((Object1.SafeName74 == null && Object2.SafeName74 != null) || (Object1.SafeName74 != null && Object2.SafeName74 == null))
			{
				result = false;
			}
			if (Object1.SafeName75 != null && Object2.SafeName75 != null)
			{
				if (Object1.SafeName75 != Object2.SafeName75) result = false;
			}
			else if ((Object1.SafeName75 == null && Object2.SafeName75 != null) || (Object1.SafeName75 != null && Object2.SafeName75 == null))
			{
				result = false;
			}
			// Each block depends only on its own property pair and the shared flag. Blocks can be
			// reordered or removed without changing how the others behave, though a removed
			// property would no longer be compared.
			if (Object1.SafeName76 != null && Object2.SafeName76 != null)
			{
				if (Object1.SafeName76 != Object2.SafeName76) result = false;
			}
			else if ((Object1.SafeName76 == null && Object2.SafeName76 != null) || (Object1.SafeName76 != null && Object2.SafeName76 == null))
			{
				result = false;
			}
			if (Object1.SafeName77 != null && Object2.SafeName77 != null)
			{
				if (Object1.SafeName77 != Object2.SafeName77) result = false;
			}
			else if ((Object1.SafeName77 == null && Object2.SafeName77 != null) || (Object1.SafeName77 != null && Object2.SafeName77 == null))
			{
				result = false;
			}
			if (Object1.SafeName78 != null && Object2.SafeName78 != null)
			{
				if (Object1.SafeName78 != Object2.SafeName78) result = false;
			}
			else if ((Object1.SafeName78 == null && Object2.SafeName78 != null) || (Object1.SafeName78 != null && Object2.SafeName78 == null))
			{
				result = false;
			}
			if (Object1.SafeName79 != null && Object2.SafeName79 != null)
			{
				if (Object1.SafeName79 != Object2.SafeName79) result = false;
			}
			else if ((Object1.SafeName79 == null && Object2.SafeName79 != null) || (Object1.SafeName79 != null && Object2.SafeName79 == null))
			{
				result = false;
			}
			// SafeName80 is checked here. Twenty SafeName blocks remain after this one before the
			// flag is returned.
			if (Object1.SafeName80 != null && Object2.SafeName80 != null)
			{
				if (Object1.SafeName80 != Object2.SafeName80) result = false;
			}
			else if ((Object1.SafeName80 == null && Object2.SafeName80 != null) || (Object1.SafeName80 != null && Object2.SafeName80 == null))
			{
				result = false;
			}
			if (Object1.SafeName81 != null && Object2.SafeName81 != null)
			{
				if (Object1.SafeName81 != Object2.SafeName81) result = false;
			}
			else if ((Object1.SafeName81 == null && Object2.SafeName81 != null) || (Object1.SafeName81 != null && Object2.SafeName81 == null))
			{
				result = false;
			}
			if (Object1.SafeName82 != null && Object2.SafeName82 != null)
			{
				if (Object1.SafeName82 != Object2.SafeName82) result = false;
			}
			else if ((Object1.SafeName82 == null && Object2.SafeName82 != null) || (Object1.SafeName82 != null && Object2.SafeName82 == null))
			{
				result = false;
			}
			if (Object1.SafeName83 != null && Object2.SafeName83 != null)
			{
				if (Object1.SafeName83 != Object2.SafeName83) result = false;
			}
			else if ((Object1.SafeName83 == null && Object2.SafeName83 != null) || (Object1.SafeName83 != null && Object2.SafeName83 == null))
			{
				result = false;
			}
			// Trace: both SafeName84 values are null. The outer if fails because neither is
			// non-null, both else-if clauses are false, and the flag is untouched.
			if (Object1.SafeName84 != null && Object2.SafeName84 != null)
			{
				if (Object1.SafeName84 != Object2.SafeName84) result = false;
			}
			else if ((Object1.SafeName84 == null && Object2.SafeName84 != null) || (Object1.SafeName84 != null && Object2.SafeName84 == null))
			{
				result = false;
			}
			if (Object1.SafeName85 != null && Object2.SafeName85 != null)
			{
				if (Object1.SafeName85 != Object2.SafeName85) result = false;
			}
			else if ((Object1.SafeName85 == null && Object2.SafeName85 != null) || (Object1.SafeName85 != null && Object2.SafeName85 == null))
			{
				result = false;
			}
			if (Object1.SafeName86 != null && Object2.SafeName86 != null)
			{
				if (Object1.SafeName86 != Object2.SafeName86) result = false;
			}
			else if ((Object1.SafeName86 == null && Object2.SafeName86 != null) || (Object1.SafeName86 != null && Object2.SafeName86 == null))
			{
				result = false;
			}
			if (Object1.SafeName87 != null && Object2.SafeName87 != null)
			{
				if (Object1.SafeName87 != Object2.SafeName87) result = false;
			}
			else if ((Object1.SafeName87 == null && Object2.SafeName87 != null) || (Object1.SafeName87 != null && Object2.SafeName87 == null))
			{
				result = false;
			}
			// The same three-way test is applied to SafeName88. A single null side clears the flag
			// in the else-if below.
			if (Object1.SafeName88 != null && Object2.SafeName88 != null)
			{
				if (Object1.SafeName88 != Object2.SafeName88) result = false;
			}
			else if ((Object1.SafeName88 == null && Object2.SafeName88 != null) || (Object1.SafeName88 != null && Object2.SafeName88 == null))
			{
				result = false;
			}
			if (Object1.SafeName89 != null && Object2.SafeName89 != null)
			{
				if (Object1.SafeName89 != Object2.SafeName89) result = false;
			}
			else if ((Object1.SafeName89 == null && Object2.SafeName89 != null) || (Object1.SafeName89 != null && Object2.SafeName89 == null))
			{
				result = false;
			}
			if (Object1.SafeName90 != null && Object2.SafeName90 != null)
			{
				if (Object1.SafeName90 != Object2.SafeName90) result = false;
			}
			else if ((Object1.SafeName90 == null && Object2.SafeName90 != null) || (Object1.SafeName90 != null && Object2.SafeName90 == null))
			{
				result = false;
			}
			if (Object1.SafeName91 != null && Object2.SafeName91 != null)
			{
				if (Object1.SafeName91 != Object2.SafeName91) result = false;
			}
			else if ((Object1.SafeName91 == null && Object2.SafeName91 != null) || (Object1.SafeName91 != null && Object2.SafeName91 == null))
			{
				result = false;
			}
			// Like every block, this one only clears the flag. A value pair here that matches
			// cannot make the method return true once an earlier property has differed.
			if (Object1.SafeName92 != null && Object2.SafeName92 != null)
			{
				if (Object1.SafeName92 != Object2.SafeName92) result = false;
			}
			else if ((Object1.SafeName92 == null && Object2.SafeName92 != null) || (Object1.SafeName92 != null && Object2.SafeName92 == null))
			{
				result = false;
			}
			if (Object1.SafeName93 != null && Object2.SafeName93 != null)
			{
				if (Object1.SafeName93 != Object2.SafeName93) result = false;
			}
			else if ((Object1.SafeName93 == null && Object2.SafeName93 != null) || (Object1.SafeName93 != null && Object2.SafeName93 == null))
			{
				result = false;
			}
			if (Object1.SafeName94 != null && Object2.SafeName94 != null)
			{
				if (Object1.SafeName94 != Object2.SafeName94) result = false;
			}
			else if ((Object1.SafeName94 == null && Object2.SafeName94 != null) || (Object1.SafeName94 != null && Object2.SafeName94 == null))
			{
				result = false;
			}
			if (Object1.SafeName95 != null && Object2.SafeName95 != null)
			{
				if (Object1.SafeName95 != Object2.SafeName95) result = false;
			}
			else if ((Object1.SafeName95 == null && Object2.SafeName95 != null) || (Object1.SafeName95 != null && Object2.SafeName95 == null))
			{
				result = false;
			}
			// SafeName96 follows the shared pattern. Any mismatch found here still lets the
			// remaining blocks run before the method returns.
			if (Object1.SafeName96 != null && Object2.SafeName96 != null)
			{
				if (Object1.SafeName96 != Object2.SafeName96) result = false;
			}
			else if ((Object1.SafeName96 == null && Object2.SafeName96 != null) || (Object1.SafeName96 != null && Object2.SafeName96 == null))
			{
				result = false;
			}
			if (Object1.SafeName97 != null && Object2.SafeName97 != null)
			{
				if (Object1.SafeName97 != Object2.SafeName97) result = false;
			}
			else if ((Object1.SafeName97 == null && Object2.SafeName97 != null) || (Object1.SafeName97 != null && Object2.SafeName97 == null))
			{
				result = false;
			}
			if (Object1.SafeName98 != null && Object2.SafeName98 != null)
			{
				if (Object1.SafeName98 != Object2.SafeName98) result = false;
			}
			else if ((Object1.SafeName98 == null && Object2.SafeName98 != null) || (Object1.SafeName98 != null && Object2.SafeName98 == null))
			{
				result = false;
			}
			// SafeName99 is the second-to-last property compared. Its block behaves exactly like
			// SafeName1's.
			if (Object1.SafeName99 != null && Object2.SafeName99 != null)
			{
				if (Object1.SafeName99 != Object2.SafeName99) result = false;
			}
			else if ((Object1.SafeName99 == null && Object2.SafeName99 != null) || (Object1.SafeName99 != null && Object2.SafeName99 == null))
			{
				result = false;
			}
			// SafeName100 is the last property checked. Any property compared in future needs a
			// block placed before the return below.
			if (Object1.SafeName100 != null && Object2.SafeName100 != null)
			{
				// This is the last point where a difference in set values can clear the flag.
				if (Object1.SafeName100 != Object2.SafeName100) result = false;
			}
			else if ((Object1.SafeName100 == null && Object2.SafeName100 != null) || (Object1.SafeName100 != null && Object2.SafeName100 == null))
			{
				result = false;
			}
			// Returns true only if AdminType matched and every SafeName pair was either both null
			// or both set with no difference reported by !=. Any single mismatch among the 101
			// checks yields false.
			return result;
		}
			
		#endregion Custom Methods
		
	} // End Class 
	
} // End Namespace
