/*
 * Gives UserManagerBase value semantics: it can rebuild the entity as it was before edits, compare
 * two instances by value, and hash one by its field values. GetOriginalEntity rebuilds from the
 * _originalData snapshot when one exists and otherwise falls back to Clone. Both Equals overloads
 * screen their argument and then hand the field-by-field decision to the static ValueEquals.
 * GetHashCode folds AdminType and SafeName1 through SafeName100 into one integer. Any change to
 * the set of fields should be made in the snapshot path, the hash and ValueEquals together, so
 * that all three agree.
 */
using System;
using System.Data.SqlTypes;
using System.Transactions;

using AlneVan.Entities;

namespace AlneVan.Entities
{	
	/// <summary>
	/// This class is the base class for any <see cref="UserManager"/> implementation.
	/// It exists to provide a single point for modification in regards to the
	/// commonly used properties and methods and base implementations of the interface methods.
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, AlneVan.Entities.IUserManager, IEntityId<UserManagerKey>	
	{
		#region Methods
		/// <summary>
		/// Gets a <see cref="UserManager"/> object that represents the original value of this object.
		/// </summary>
		public UserManager GetOriginalEntity()
		{
			// When a snapshot of the loaded values is held in _originalData, a new UserManager is
			// built through CreateUserManager. It is passed AdminType followed by SafeName1 to
			// SafeName100, in that order. Because the values come from the snapshot, edits made to
			// this instance since then are left out. Without a snapshot, the result is whatever
			// Clone returns, cast to UserManager. That cast throws InvalidCastException if Clone
			// yields some other subtype of the base.
			if (_originalData != null)
				return CreateUserManager(_originalData.AdminType, _originalData.SafeName1, _originalData.SafeName2, _originalData.SafeName3, _originalData.SafeName4, _originalData.SafeName5, _originalData.SafeName6, _originalData.SafeName7, _originalData.SafeName8, _originalData.SafeName9, _originalData.SafeName10, _originalData.SafeName11, _originalData.SafeName12, _originalData.SafeName13, _originalData.SafeName14, _originalData.SafeName15, _originalData.SafeName16, _originalData.SafeName17, _originalData.SafeName18, _originalData.SafeName19, _originalData.SafeName20, _originalData.SafeName21, _originalData.SafeName22, _originalData.SafeName23, _originalData.SafeName24, _originalData.SafeName25, _originalData.SafeName26, _originalData.SafeName27, _originalData.SafeName28, _originalData.SafeName29, _originalData.SafeName30, _originalData.SafeName31, _originalData.SafeName32, _originalData.SafeName33, _originalData.SafeName34, _originalData.SafeName35, _originalData.SafeName36, _originalData.SafeName37, _originalData.SafeName38, _originalData.SafeName39, _originalData.SafeName40, _originalData.SafeName41, _originalData.SafeName42, _originalData.SafeName43, _originalData.SafeName44, _originalData.SafeName45, _originalData.SafeName46, _originalData.SafeName47, _originalData.SafeName48, _originalData.SafeName49, _originalData.SafeName50, _originalData.SafeName51, _originalData.SafeName52, _originalData.SafeName53, _originalData.SafeName54, _originalData.SafeName55, _originalData.SafeName56, _originalData.SafeName57, _originalData.SafeName58, _originalData.SafeName59, _originalData.SafeName60, _originalData.SafeName61, _originalData.SafeName62, _originalData.SafeName63, _originalData.SafeName64, _originalData.SafeName65, _originalData.SafeName66, _originalData.SafeName67, _originalData.SafeName68, _originalData.SafeName69, _originalData.SafeName70, _originalData.SafeName71, _originalData.SafeName72, _originalData.SafeName73, _originalData.SafeName74, _originalData.SafeName75, _originalData.SafeName76, _originalData.SafeName77, _originalData.SafeName78, _originalData.SafeName79, _originalData.SafeName80, _originalData.SafeName81, _originalData.SafeName82, _originalData.SafeName83, _originalData.SafeName84, _originalData.SafeName85, _originalData.SafeName86, _originalData.SafeName87, _originalData.SafeName88, _originalData.SafeName89, _originalData.SafeName90, _originalData.SafeName91, _originalData.SafeName92, _originalData.SafeName93, _originalData.SafeName94, _originalData.SafeName95, _originalData.SafeName96, _originalData.SafeName97, _originalData.SafeName98, _originalData.SafeName99, _originalData.SafeName100);
			else
				return (UserManager) Clone();
		}

		/// <summary>
		/// This override receives calls made through an object-typed reference, such as from
		/// collections and dictionaries. Callers whose argument has the static type UserManagerBase
		/// bind instead to the virtual overload further down. Both overloads end in the same
		/// ValueEquals check, so the two paths agree for any non-null UserManagerBase.
		/// </summary>
		public override bool Equals(Object Object1)
		{
			// The conditions are checked from left to right, so ValueEquals only runs on a
			// non-null UserManagerBase. A null reference, DBNull.Value (as read from an empty
			// database column) or an object of any other type returns false. None of these throws.
			// The cast cannot fail, because the is test before it has already passed.
			return (Object1 != null && Object1 != System.DBNull.Value &&  Object1 is UserManagerBase && ValueEquals(this, (UserManagerBase)Object1));
		}

		/// <summary>
		/// Equal objects must give equal hash codes for Dictionary and HashSet lookups to work. So
		/// this method and ValueEquals have to read the same fields. The hash is computed from
		/// current property values, so it changes whenever AdminType or any SafeName is edited. An
		/// instance used as a key and then modified is no longer found under its old bucket.
		/// </summary>
		public override int GetHashCode()
		{
			// Each term turns a null field into string.Empty before hashing, so a null field and
			// an empty-string field contribute the same value. SafeName values go through
			// ToString, but AdminType is hashed directly. The 101 hashes are combined with XOR,
			// which ignores order. For example, swapping the values of SafeName1 and SafeName2
			// leaves the result unchanged. Two fields holding the same string cancel each other
			// out, because h ^ h is 0.
			return (this.AdminType == null ? string.Empty : this.AdminType).GetHashCode() ^ (SafeName1 == null ? string.Empty : SafeName1.ToString()).GetHashCode() ^ (SafeName2 == null ? string.Empty : SafeName2.ToString()).GetHashCode() ^ (SafeName3 == null ? string.Empty : SafeName3.ToString()).GetHashCode() ^ (SafeName4 == null ? string.Empty : SafeName4.ToString()).GetHashCode() ^ (SafeName5 == null ? string.Empty : SafeName5.ToString()).GetHashCode() ^ (SafeName6 == null ? string.Empty : SafeName6.ToString()).GetHashCode() ^ (SafeName7 == null ? string.Empty : SafeName7.ToString()).GetHashCode() ^ (SafeName8 == null ? string.Empty : SafeName8.ToString()).GetHashCode() ^ (SafeName9 == null ? string.Empty : SafeName9.ToString()).GetHashCode() ^ (SafeName10 == null ? string.Empty : SafeName10.ToString()).GetHashCode() ^ (SafeName11 == null ? string.Empty : SafeName11.ToString()).GetHashCode() ^ (SafeName12 == null ? string.Empty : SafeName12.ToString()).GetHashCode() ^ (SafeName13 == null ? string.Empty : SafeName13.ToString()).GetHashCode() ^ (SafeName14 == null ? string.Empty : SafeName14.ToString()).GetHashCode() ^ (SafeName15 == null ? string.Empty : SafeName15.ToString()).GetHashCode() ^ (SafeName16 == null ? string.Empty : SafeName16.ToString()).GetHashCode() ^ (SafeName17 == null ? string.Empty : SafeName17.ToString()).GetHashCode() ^ (SafeName18 == null ? string.Empty : SafeName18.ToString()).GetHashCode() ^ (SafeName19 == null ? string.Empty : SafeName19.ToString()).GetHashCode() ^ (SafeName20 == null ? string.Empty : SafeName20.ToString()).GetHashCode() ^ (SafeName21 == null ? string.Empty : SafeName21.ToString()).GetHashCode() ^ (SafeName22 == null ? string.Empty : SafeName22.ToString()).GetHashCode() ^ (SafeName23 == null ? string.Empty : SafeName23.ToString()).GetHashCode() ^ (SafeName24 == null ? string.Empty : SafeName24.ToString()).GetHashCode() ^ (SafeName25 == null ? string.Empty : SafeName25.ToString()).GetHashCode() ^ (SafeName26 == null ? string.Empty : SafeName26.ToString()).GetHashCode() ^ (SafeName27 == null ? string.Empty : SafeName27.ToString()).GetHashCode() ^ (SafeName28 == null ? string.Empty : SafeName28.ToString()).GetHashCode() ^ (SafeName29 == null ? string.Empty : SafeName29.ToString()).GetHashCode() ^ (SafeName30 == null ? string.Empty : SafeName30.ToString()).GetHashCode() ^ (SafeName31 == null ? string.Empty : SafeName31.ToString()).GetHashCode() ^ (SafeName32 == null ? string.Empty : SafeName32.ToString()).GetHashCode() ^ (SafeName33 == null ? string.Empty : SafeName33.ToString()).GetHashCode() ^ (SafeName34 == null ? string.Empty : SafeName34.ToString()).GetHashCode() ^ (SafeName35 == null ? string.Empty : SafeName35.ToString()).GetHashCode() ^ (SafeName36 == null ? string.Empty : SafeName36.ToString()).GetHashCode() ^ (SafeName37 == null ? string.Empty : SafeName37.ToString()).GetHashCode() ^ (SafeName38 == null ? string.Empty : SafeName38.ToString()).GetHashCode() ^ (SafeName39 == null ? string.Empty : SafeName39.ToString()).GetHashCode() ^ (SafeName40 == null ? string.Empty : SafeName40.ToString()).GetHashCode() ^ (SafeName41 == null ? string.Empty : SafeName41.ToString()).GetHashCode() ^ (SafeName42 == null ? string.Empty : SafeName42.ToString()).GetHashCode() ^ (SafeName43 == null ? string.Empty : SafeName43.ToString()).GetHashCode() ^ (SafeName44 == null ? string.Empty : SafeName44.ToString()).GetHashCode() ^ (SafeName45 == null ? string.Empty : SafeName45.ToString()).GetHashCode() ^ (SafeName46 == null ? string.Empty : SafeName46.ToString()).GetHashCode() ^ (SafeName47 == null ? string.Empty : SafeName47.ToString()).GetHashCode() ^ (SafeName48 == null ? string.Empty : SafeName48.ToString()).GetHashCode() ^ (SafeName49 == null ? string.Empty : SafeName49.ToString()).GetHashCode() ^ (SafeName50 == null ? string.Empty : SafeName50.ToString()).GetHashCode() ^ (SafeName51 == null ? string.Empty : SafeName51.ToString()).GetHashCode() ^ (SafeName52 == null ? string.Empty : SafeName52.ToString()).GetHashCode() ^ (SafeName53 == null ? string.Empty : SafeName53.ToString()).GetHashCode() ^ (SafeName54 == null ? string.Empty : SafeName54.ToString()).GetHashCode() ^ (SafeName55 == null ? string.Empty : SafeName55.ToString()).GetHashCode() ^ (SafeName56 == null ? string.Empty : SafeName56.ToString()).GetHashCode() ^ (SafeName57 == null ? string.Empty : SafeName57.ToString()).GetHashCode() ^ (SafeName58 == null ? string.Empty : SafeName58.ToString()).GetHashCode() ^ (SafeName59 == null ? string.Empty : SafeName59.ToString()).GetHashCode() ^ (SafeName60 == null ? string.Empty : SafeName60.ToString()).GetHashCode() ^ (SafeName61 == null ? string.Empty : SafeName61.ToString()).GetHashCode() ^ (SafeName62 == null ? string.Empty : SafeName62.ToString()).GetHashCode() ^ (SafeName63 == null ? string.Empty : SafeName63.ToString()).GetHashCode() ^ (SafeName64 == null ? string.Empty : SafeName64.ToString()).GetHashCode() ^ (SafeName65 == null ? string.Empty : SafeName65.ToString()).GetHashCode() ^ (SafeName66 == null ? string.Empty : SafeName66.ToString()).GetHashCode() ^ (SafeName67 == null ? string.Empty : SafeName67.ToString()).GetHashCode() ^ (SafeName68 == null ? string.Empty : SafeName68.ToString()).GetHashCode() ^ (SafeName69 == null ? string.Empty : SafeName69.ToString()).GetHashCode() ^ (SafeName70 == null ? string.Empty : SafeName70.ToString()).GetHashCode() ^ (SafeName71 == null ? string.Empty : SafeName71.ToString()).GetHashCode() ^ (SafeName72 == null ? string.Empty : SafeName72.ToString()).GetHashCode() ^ (SafeName73 == null ? string.Empty : SafeName73.ToString()).GetHashCode() ^ (SafeName74 == null ? string.Empty : SafeName74.ToString()).GetHashCode() ^ (SafeName75 == null ? string.Empty : SafeName75.ToString()).GetHashCode() ^ (SafeName76 == null ? string.Empty : SafeName76.ToString()).GetHashCode() ^ (SafeName77 == null ? string.Empty : SafeName77.ToString()).GetHashCode() ^ (SafeName78 == null ? string.Empty : SafeName78.ToString()).GetHashCode() ^ (SafeName79 == null ? string.Empty : SafeName79.ToString()).GetHashCode() ^ (SafeName80 == null ? string.Empty : SafeName80.ToString()).GetHashCode() ^ (SafeName81 == null ? string.Empty : SafeName81.ToString()).GetHashCode() ^ (SafeName82 == null ? string.Empty : SafeName82.ToString()).GetHashCode() ^ (SafeName83 == null ? string.Empty : SafeName83.ToString()).GetHashCode() ^ (SafeName84 == null ? string.Empty : SafeName84.ToString()).GetHashCode() ^ (SafeName85 == null ? string.Empty : SafeName85.ToString()).GetHashCode() ^ (SafeName86 == null ? string.Empty : SafeName86.ToString()).GetHashCode() ^ (SafeName87 == null ? string.Empty : SafeName87.ToString()).GetHashCode() ^ (SafeName88 == null ? string.Empty : SafeName88.ToString()).GetHashCode() ^ (SafeName89 == null ? string.Empty : SafeName89.ToString()).GetHashCode() ^ (SafeName90 == null ? string.Empty : SafeName90.ToString()).GetHashCode() ^ (SafeName91 == null ? string.Empty : SafeName91.ToString()).GetHashCode() ^ (SafeName92 == null ? string.Empty : SafeName92.ToString()).GetHashCode() ^ (SafeName93 == null ? string.Empty : SafeName93.ToString()).GetHashCode() ^ (SafeName94 == null ? string.Empty : SafeName94.ToString()).GetHashCode() ^ (SafeName95 == null ? string.Empty : SafeName95.ToString()).GetHashCode() ^ (SafeName96 == null ? string.Empty : SafeName96.ToString()).GetHashCode() ^ (SafeName97 == null ? string.Empty : SafeName97.ToString()).GetHashCode() ^ (SafeName98 == null ? string.Empty : SafeName98.ToString()).GetHashCode() ^ (SafeName99 == null ? string.Empty : SafeName99.ToString()).GetHashCode() ^ (SafeName100 == null ? string.Empty : SafeName100.ToString()).GetHashCode();
		}
		/// <summary>
		/// This is the strongly typed overload. Subclasses can override it, but an override that
		/// drops the ValueEquals call would make it disagree with Equals(Object) and with
		/// GetHashCode.
		/// </summary>
		public virtual bool Equals(UserManagerBase toObject)
		{
			// This typed path only needs the null guard. DBNull and objects of other types cannot
			// reach it because the parameter type excludes them. Returning false here keeps
			// x.Equals(null) from throwing.
			if(toObject == null)
				return false;
			
			// The comparison itself is delegated to the static ValueEquals, with this instance as
			// the first argument. Equals(Object) ends in the same call, so both entry points share
			// one definition of equality.
			return UserManagerBase.ValueEquals(this, toObject);		
		}
		
		//Comparable
		/// <summary>
		/// Compares to object implementing CompareTo
		/// </summary>
		/// <param name="obj">The object to compare to this instance</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
	}	
}
