/*
 * Supplies the table mapping, edit-transaction handling, copying and change detection for a
 * UserManager entity whose data is an admin type plus the fields SafeName1 to SafeName100. Three
 * UserManagerEntityData snapshots are shared: entityData holds the live values, backupData the
 * values at the start of an IEditableObject edit, and _originalData the stored original values.
 * BeginEdit, CancelEdit and EndEdit move between entityData and backupData under the inTxn flag,
 * while CancelChanges and AcceptChanges move between entityData and _originalData.
 * IsPropertyChanged and HasDataChanged compare entityData with _originalData field by field, and
 * the Copy family builds a new UserManager while its events are suppressed.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using AlneVan.Entities;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// Represents a UserManager object.
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, IUserManager, IEntityId<UserManagerKey>
	{		
		#region Variable Declarations

		#endregion

		#region Data Properties
		/// <summary>
		/// Gets the name of the underlying database table that
		/// this entity is mapped to.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore]
		public override string TableName
		{
			// The table name is a fixed string, so every instance reports the same table whatever
			// its data.
			get { return "tblUserManager"; }
		}
		
		/// <summary>
		/// Gets the column names of the database table that is
		/// managed by this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller may alter the result without
				// affecting later reads. It holds 101 entries in a fixed order, "Admin Type" first
				// and then the strings "1" through "100"; any code that looks columns up by
				// position depends on this order staying the same.
				return new string[] {"Admin Type",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59",
				"60",
				"61",
				"62",
				"63",
				"64",
				"65",
				"66",
				"67",
				"68",
				"69",
				"70",
				"71",
				"72",
				"73",
				"74",
				"75",
				"76",
				"77",
				"78",
				"79",
				"80",
				"81",
				"82",
				"83",
				"84",
				"85",
				"86",
				"87",
				"88",
				"89",
				"90",
				"91",
				"92",
				"93",
				"94",
				"95",
				"96",
				"97",
				"98",
				"99",
				"100"};
			}
		}
		
		/// <summary>
		/// Occurs when a pending new item is discarded.
		/// </summary>
		public event UserManagerBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Triggers the <see cref="UserManagerBase.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With SuppressEntityEvents set, as it is on a copy while Copy fills it, no
			// CancelAddNew handler runs at all.
			if ( SuppressEntityEvents ) return;

			// The delegate is read into a local first, so a subscriber removed on another thread
			// between the null check and the call cannot turn the invocation into a
			// NullReferenceException.
			UserManagerBase.CancelAddNewEventHandler handler = CancelAddNew;
			if ( handler != null )
			{
				// The entity itself is passed as sender, and no extra data travels with the event
				// because EventArgs.Empty is used.
				handler( this, System.EventArgs.Empty );
			}
		}
		
		#region IEditableObject members
		/// <summary>
		/// Only the first BeginEdit of a transaction takes a snapshot; while inTxn is true further
		/// calls are ignored, so repeated BeginEdit calls from data binding never overwrite the
		/// backup with values that have already been edited.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone gives the backup its own UserManagerEntityData object, so edits made to
				// entityData during the transaction do not reach it; the as cast yields null if
				// Clone returns some other type.
				backupData = entityData.Clone() as UserManagerEntityData;
				// Setting inTxn also holds back OnEntityChanged notifications to the parent
				// collection until EndEdit or CancelEdit clears it.
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing outside an edit transaction. Inside one, entityData is replaced by the
		/// backup object itself rather than a further copy, the backup reference is dropped and the
		/// transaction is ended before any removal from the collection happens.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;

                // An item that data binding created during this edit is taken back out of its
                // parent collection, so cancelling an add-new leaves the collection as it was;
                // with no parent collection nothing is removed.
                if ( this.bindingIsNew )
                {
                    if (this.parentCollection != null) this.parentCollection.Remove((UserManager)this);
                }
            }
		}

		/// <summary>
		/// Commits the transaction: the backup is discarded and EntityState changes only when
		/// IsDirty reports edits. Outside a transaction it does nothing.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				// The backup is dropped first; once inTxn is cleared below, a later CancelEdit has
				// nothing to roll back to and returns without acting.
				this.backupData = null;
				// When IsDirty is false the state is left as it was, though bindingIsNew is still
				// cleared below.
				if ( this.IsDirty )
				{
					// if this is new then change the state to Added
                    if ( this.bindingIsNew )
                    {
                        // A binding-created entity that received edits becomes Added rather than
                        // Changed; any other state besides Unchanged, such as Added, is kept by
                        // the else branch.
                        EntityState = AlneVan.Entities.EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
						// if not new then change the state to Changed
						if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
					}
				}
				// Cleared on every commit, dirty or not, so a later CancelEdit no longer removes
				// the item from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the subscriber's parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable( false )]
		[XmlIgnore]
		public override object ParentCollection
		{
			// Returns the stored collection, which is null whenever the setter received something
			// that is not a TList<UserManager>.
			get { return parentCollection; }
			// The as cast stores null for any value that is not a TList<UserManager>, so assigning
			// another collection type silently detaches the entity and OnEntityChanged then
			// notifies nobody.
			set { parentCollection = value as TList<UserManager>; }
		}
		
		/// <summary>
		/// Fires the <see cref="IEntity.EntityChanged"/> event.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications to the parent collection are held back while events are suppressed and
			// for the whole of an edit transaction, so the collection sees no intermediate values
			// between BeginEdit and EndEdit; with no parent collection nothing is notified.
			if ( SuppressEntityEvents == false && inTxn == false ) 
			    if (parentCollection != null)
				    parentCollection.EntityChanged(this as UserManager);
		}

		/// <summary>
		/// Creates a new <see cref="UserManager"/> instance and copies the values from
		/// the current <see cref="UserManagerBase"/> instance into this object, recursively if required.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new <see cref="UserManager"/> instance.</returns>
		protected virtual UserManager Copy(System.Collections.IDictionary existingCopies)
		{
			// A null dictionary starts a fresh Hashtable, which is what the parameterless Copy and
			// Clone rely on.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			UserManager copy = new UserManager();
			// The source is recorded before any field is copied, so a nested copy that meets this
			// same entity through existingCopies can find the new object. IDictionary.Add throws
			// ArgumentException when the key is already present, so passing a dictionary that
			// already holds this entity makes Copy throw instead of returning the earlier copy.
			existingCopies.Add(this, copy);
			
			// Events on the copy are suppressed while its fields are filled, so the many setter
			// calls below raise no change notifications on it.
			copy.SuppressEntityEvents = true;
			copy.AdminType = this.AdminType;
			// OriginalAdminType is copied alongside AdminType, so the copy keeps the source's pair
			// of current and original admin type.
			copy.OriginalAdminType = this.OriginalAdminType;
			// SafeName1 through SafeName100 are copied one by one in numeric order; adding or
			// removing such a field means changing this list, TableColumns, IsPropertyChanged and
			// HasDataChanged together so they stay in step.
			copy.SafeName1 = this.SafeName1;
			copy.SafeName2 = this.SafeName2;
			copy.SafeName3 = this.SafeName3;
			copy.SafeName4 = this.SafeName4;
			copy.SafeName5 = this.SafeName5;
			copy.SafeName6 = this.SafeName6;
			copy.SafeName7 = this.SafeName7;
			copy.SafeName8 = this.SafeName8;
			copy.SafeName9 = this.SafeName9;
			copy.SafeName10 = this.SafeName10;
			copy.SafeName11 = this.SafeName11;
			copy.SafeName12 = this.SafeName12;
			copy.SafeName13 = this.SafeName13;
			copy.SafeName14 = this.SafeName14;
			copy.SafeName15 = this.SafeName15;
			copy.SafeName16 = this.SafeName16;
			copy.SafeName17 = this.SafeName17;
			copy.SafeName18 = this.SafeName18;
			copy.SafeName19 = this.SafeName19;
			copy.SafeName20 = this.SafeName20;
			copy.SafeName21 = this.SafeName21;
			copy.SafeName22 = this.SafeName22;
			copy.SafeName23 = this.SafeName23;
			copy.SafeName24 = this.SafeName24;
			copy.SafeName25 = this.SafeName25;
			copy.SafeName26 = this.SafeName26;
			copy.SafeName27 = this.SafeName27;
			copy.SafeName28 = this.SafeName28;
			copy.SafeName29 = this.SafeName29;
			copy.SafeName30 = this.SafeName30;
			copy.SafeName31 = this.SafeName31;
			copy.SafeName32 = this.SafeName32;
			copy.SafeName33 = this.SafeName33;
			copy.SafeName34 = this.SafeName34;
			copy.SafeName35 = this.SafeName35;
			copy.SafeName36 = this.SafeName36;
			copy.SafeName37 = this.SafeName37;
			copy.SafeName38 = this.SafeName38;
			copy.SafeName39 = this.SafeName39;
			copy.SafeName40 = this.SafeName40;
			copy.SafeName41 = this.SafeName41;
			copy.SafeName42 = this.SafeName42;
			copy.SafeName43 = this.SafeName43;
			copy.SafeName44 = this.SafeName44;
			copy.SafeName45 = this.SafeName45;
			copy.SafeName46 = this.SafeName46;
			copy.SafeName47 = this.SafeName47;
			copy.SafeName48 = this.SafeName48;
			copy.SafeName49 = this.SafeName49;
			copy.SafeName50 = this.SafeName50;
			copy.SafeName51 = this.SafeName51;
			copy.SafeName52 = this.SafeName52;
			copy.SafeName53 = this.SafeName53;
			copy.SafeName54 = this.SafeName54;
			copy.SafeName55 = this.SafeName55;
			copy.SafeName56 = this.SafeName56;
			copy.SafeName57 = this.SafeName57;
			copy.SafeName58 = this.SafeName58;
			copy.SafeName59 = this.SafeName59;
			copy.SafeName60 = this.SafeName60;
			copy.SafeName61 = this.SafeName61;
			copy.SafeName62 = this.SafeName62;
			copy.SafeName63 = this.SafeName63;
			copy.SafeName64 = this.SafeName64;
			copy.SafeName65 = this.SafeName65;
			copy.SafeName66 = this.SafeName66;
			copy.SafeName67 = this.SafeName67;
			copy.SafeName68 = this.SafeName68;
			copy.SafeName69 = this.SafeName69;
			copy.SafeName70 = this.SafeName70;
			copy.SafeName71 = this.SafeName71;
			copy.SafeName72 = this.SafeName72;
			copy.SafeName73 = this.SafeName73;
			copy.SafeName74 = this.SafeName74;
			copy.SafeName75 = this.SafeName75;
			copy.SafeName76 = this.SafeName76;
			copy.SafeName77 = this.SafeName77;
			copy.SafeName78 = this.SafeName78;
			copy.SafeName79 = this.SafeName79;
			copy.SafeName80 = this.SafeName80;
			copy.SafeName81 = this.SafeName81;
			copy.SafeName82 = this.SafeName82;
			copy.SafeName83 = this.SafeName83;
			copy.SafeName84 = this.SafeName84;
			copy.SafeName85 = this.SafeName85;
			copy.SafeName86 = this.SafeName86;
			copy.SafeName87 = this.SafeName87;
			copy.SafeName88 = this.SafeName88;
			copy.SafeName89 = this.SafeName89;
			copy.SafeName90 = this.SafeName90;
			copy.SafeName91 = this.SafeName91;
			copy.SafeName92 = this.SafeName92;
			copy.SafeName93 = this.SafeName93;
			copy.SafeName94 = this.SafeName94;
			copy.SafeName95 = this.SafeName95;
			copy.SafeName96 = this.SafeName96;
			copy.SafeName97 = this.SafeName97;
			copy.SafeName98 = this.SafeName98;
			copy.SafeName99 = this.SafeName99;
			copy.SafeName100 = this.SafeName100;
			// EntityState is assigned after all field values, so the copy ends with the source's
			// state whatever the setters did to its state while it was being filled.
			copy.EntityState = this.EntityState;
			// Re-enabled before return so the caller receives a copy that raises events normally.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="UserManager"/> instance and copies the values from
		/// the current <see cref="UserManagerBase"/> instance into this object, recursively if required.
		/// </summary>
		/// <returns>A new <see cref="UserManager"/> instance.</returns>
		public virtual UserManager Copy()
		{
			// Passing null makes Copy start its own tracking dictionary, so each call produces an
			// independent copy.
			return this.Copy( null );
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The ICloneable entry point; it gives the same result as Copy() but typed as object.
			return this.Copy( null );
		}

		///<summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		///</summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>
		/// This is a Shallow Clone only.
		/// </remarks>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Passes the caller's dictionary through so objects copied earlier in the same
			// operation stay tracked; see Copy for what happens if this entity is already a key in
			// it.
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Supports cloning, which creates a new instance of a class with the same value as an existing instance
        /// and copies the values from the child objects recursively if required.
        /// </summary>
        /// <param name="x">Object x</param>
        /// <exception cref="NotSupportedException">Thrown if object Does Not Implement the ICloneable Interface.</exception>
        /// <returns>A new object that is a copy of this instance.</returns>
        public static object MakeCopyOf(object x)
        {
            // A null source yields null instead of an exception.
            if ( x == null ) return null;
            
            // Anything that is not ICloneable is rejected with NotSupportedException rather than
            // being returned unchanged.
            if (x is ICloneable)
            {
                return ((ICloneable) (x)).Clone();
            }
            else
            {
                throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }

        /// <summary>
        /// Supports cloning, which creates a new instance of a class with the same value as an existing instance
        /// and copies the values from the child objects recursively if required.
        /// </summary>
        /// <param name="existingCopies"></param>
        /// <param name="x">Object x</param>
        /// <exception cref="NotSupportedException">Thrown if object Does Not Implement the ICloneable or IClonableEx Interface.</exception>
        /// <returns>A new object that is a copy of this instance.</returns>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            // A null source yields null before any interface test is made.
            if ( x == null ) return null;

            // ICloneableEx is tested first so that an object implementing both interfaces receives
            // the tracking dictionary; testing ICloneable first would drop existingCopies for such
            // objects.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx) (x)).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                // Plain ICloneable objects are cloned without the dictionary, so any copies made
                // inside them are not recorded in existingCopies.
                return ((ICloneable) (x)).Clone();
            }
            else
            {
                throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
        }

		/// <summary>
		/// Creates a new <see cref="UserManager"/> instance and copies the values from
		/// the current <see cref="UserManagerBase"/> instance into this object, recursively if required.
		/// </summary>
		/// <returns>A new <see cref="UserManager"/> instance.</returns>
		/// <remarks>This is a Deep Copy.</remarks>
		public virtual UserManager DeepCopy()
		{
			// Unlike Copy, this hands the whole entity to EntityHelper.Clone, whose result the
			// summary describes as a deep copy.
			return EntityHelper.Clone<UserManager>(this as UserManager);
		}

		/// <summary>
		/// Cancels the current changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Cleared before CancelEdit runs, so it is dropped even when no edit transaction is
			// open and CancelEdit does nothing.
			this.EntityId = null; // rebuilt from the restored values on its next read
            // call the cancelEdit to signal the entity to revert back to its original state
            IEditableObject obj = this;
            // The cast is needed because CancelEdit is implemented explicitly. During an edit it
            // first restores the BeginEdit backup and removes a binding-created item from its
            // collection.
            obj.CancelEdit();
			
			// If there is no original snapshot, entityData keeps its current values.
						
			if (_originalData != null )
			{
				// When a snapshot exists it wins over the backup restored just above, so values
				// return to the stored original; a clone is used so that later edits to entityData
				// cannot alter _originalData.
				entityData = _originalData.Clone() as UserManagerEntityData;
			}
		}

		/// <summary>
		/// Moves the current values into the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first; only afterwards do the current values become the new
			// original snapshot.
			base.AcceptChanges();

			this._originalData = null;
			// Cloning keeps the snapshot separate from entityData, so later edits show up in
			// IsPropertyChanged and HasDataChanged. Example: after AcceptChanges, setting
			// AdminType to a value that compares unequal makes IsPropertyChanged(AdminType) return
			// true until the next AcceptChanges or CancelChanges.
			this._originalData = this.entityData.Clone() as UserManagerEntityData;
		}
		/// <summary>
		/// Determines whether the specified column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(UserManagerColumn column)
		{
			// entityData must be set. With _originalData null every column counts as changed.
			if (this._originalData == null) return true;
			// Each case compares one field of entityData with the same field of _originalData
			// using that field type's != operator, so the answer reflects a difference from the
			// snapshot rather than whether the field was ever assigned.
			switch (column)
			{
				case UserManagerColumn.AdminType:
					// Each call reports on one column only; for example, if AdminType matches the
					// snapshot this returns false even while SafeName1 differs.
					return this.entityData.AdminType != this._originalData.AdminType;
				case UserManagerColumn.SafeName1:
					return this.entityData.SafeName1 != this._originalData.SafeName1;
				case UserManagerColumn.SafeName2:
					return this.entityData.SafeName2 != this._originalData.SafeName2;
				case UserManagerColumn.SafeName3:
					return this.entityData.SafeName3 != this._originalData.SafeName3;
				case UserManagerColumn.SafeName4:
					return this.entityData.SafeName4 != this._originalData.SafeName4;
				case UserManagerColumn.SafeName5:
					return this.entityData.SafeName5 != this._originalData.SafeName5;
				case UserManagerColumn.SafeName6:
					return this.entityData.SafeName6 != this._originalData.SafeName6;
				case UserManagerColumn.SafeName7:
					return this.entityData.SafeName7 != this._originalData.SafeName7;
				case UserManagerColumn.SafeName8:
					return this.entityData.SafeName8 != this._originalData.SafeName8;
				case UserManagerColumn.SafeName9:
					return this.entityData.SafeName9 != this._originalData.SafeName9;
				case UserManagerColumn.SafeName10:
					return this.entityData.SafeName10 != this._originalData.SafeName10;
				case UserManagerColumn.SafeName11:
					return this.entityData.SafeName11 != this._originalData.SafeName11;
				case UserManagerColumn.SafeName12:
					return this.entityData.SafeName12 != this._originalData.SafeName12;
				case UserManagerColumn.SafeName13:
					return this.entityData.SafeName13 != this._originalData.SafeName13;
				case UserManagerColumn.SafeName14:
					return this.entityData.SafeName14 != this._originalData.SafeName14;
				case UserManagerColumn.SafeName15:
					return this.entityData.SafeName15 != this._originalData.SafeName15;
				case UserManagerColumn.SafeName16:
					return this.entityData.SafeName16 != this._originalData.SafeName16;
				case UserManagerColumn.SafeName17:
					return this.entityData.SafeName17 != this._originalData.SafeName17;
				case UserManagerColumn.SafeName18:
					return this.entityData.SafeName18 != this._originalData.SafeName18;
				case UserManagerColumn.SafeName19:
					return this.entityData.SafeName19 != this._originalData.SafeName19;
				case UserManagerColumn.SafeName20:
					return this.entityData.SafeName20 != this._originalData.SafeName20;
				case UserManagerColumn.SafeName21:
					return this.entityData.SafeName21 != this._originalData.SafeName21;
				case UserManagerColumn.SafeName22:
					return this.entityData.SafeName22 != this._originalData.SafeName22;
				case UserManagerColumn.SafeName23:
					return this.entityData.SafeName23 != this._originalData.SafeName23;
				case UserManagerColumn.SafeName24:
					return this.entityData.SafeName24 != this._originalData.SafeName24;
				case UserManagerColumn.SafeName25:
					return this.entityData.SafeName25 != this._originalData.SafeName25;
				case UserManagerColumn.SafeName26:
					return this.entityData.SafeName26 != this._originalData.SafeName26;
				case UserManagerColumn.SafeName27:
					return this.entityData.SafeName27 != this._originalData.SafeName27;
				case UserManagerColumn.SafeName28:
					return this.entityData.SafeName28 != this._originalData.SafeName28;
				case UserManagerColumn.SafeName29:
					return this.entityData.SafeName29 != this._originalData.SafeName29;
				case UserManagerColumn.SafeName30:
					return this.entityData.SafeName30 != this._originalData.SafeName30;
				case UserManagerColumn.SafeName31:
					return this.entityData.SafeName31 != this._originalData.SafeName31;
				case UserManagerColumn.SafeName32:
					return this.entityData.SafeName32 != this._originalData.SafeName32;
				case UserManagerColumn.SafeName33:
					return this.entityData.SafeName33 != this._originalData.SafeName33;
				case UserManagerColumn.SafeName34:
					return this.entityData.SafeName34 != this._originalData.SafeName34;
				case UserManagerColumn.SafeName35:
					return this.entityData.SafeName35 != this._originalData.SafeName35;
				case UserManagerColumn.SafeName36:
					return this.entityData.SafeName36 != this._originalData.SafeName36;
				case UserManagerColumn.SafeName37:
					return this.entityData.SafeName37 != this._originalData.SafeName37;
				case UserManagerColumn.SafeName38:
					return this.entityData.SafeName38 != this._originalData.SafeName38;
				case UserManagerColumn.SafeName39:
					return this.entityData.SafeName39 != this._originalData.SafeName39;
				case UserManagerColumn.SafeName40:
					return this.entityData.SafeName40 != this._originalData.SafeName40;
				case UserManagerColumn.SafeName41:
					return this.entityData.SafeName41 != this._originalData.SafeName41;
				case UserManagerColumn.SafeName42:
					return this.entityData.SafeName42 != this._originalData.SafeName42;
				case UserManagerColumn.SafeName43:
					return this.entityData.SafeName43 != this._originalData.SafeName43;
				case UserManagerColumn.SafeName44:
					return this.entityData.SafeName44 != this._originalData.SafeName44;
				case UserManagerColumn.SafeName45:
					return this.entityData.SafeName45 != this._originalData.SafeName45;
				case UserManagerColumn.SafeName46:
					return this.entityData.SafeName46 != this._originalData.SafeName46;
				case UserManagerColumn.SafeName47:
					return this.entityData.SafeName47 != this._originalData.SafeName47;
				case UserManagerColumn.SafeName48:
					return this.entityData.SafeName48 != this._originalData.SafeName48;
				case UserManagerColumn.SafeName49:
					return this.entityData.SafeName49 != this._originalData.SafeName49;
				case UserManagerColumn.SafeName50:
					return this.entityData.SafeName50 != this._originalData.SafeName50;
				case UserManagerColumn.SafeName51:
					return this.entityData.SafeName51 != this._originalData.SafeName51;
				case UserManagerColumn.SafeName52:
					return this.entityData.SafeName52 != this._originalData.SafeName52;
				case UserManagerColumn.SafeName53:
					return this.entityData.SafeName53 != this._originalData.SafeName53;
				case UserManagerColumn.SafeName54:
					return this.entityData.SafeName54 != this._originalData.SafeName54;
				case UserManagerColumn.SafeName55:
					return this.entityData.SafeName55 != this._originalData.SafeName55;
				case UserManagerColumn.SafeName56:
					return this.entityData.SafeName56 != this._originalData.SafeName56;
				case UserManagerColumn.SafeName57:
					return this.entityData.SafeName57 != this._originalData.SafeName57;
				case UserManagerColumn.SafeName58:
					return this.entityData.SafeName58 != this._originalData.SafeName58;
				case UserManagerColumn.SafeName59:
					return this.entityData.SafeName59 != this._originalData.SafeName59;
				case UserManagerColumn.SafeName60:
					return this.entityData.SafeName60 != this._originalData.SafeName60;
				case UserManagerColumn.SafeName61:
					return this.entityData.SafeName61 != this._originalData.SafeName61;
				case UserManagerColumn.SafeName62:
					return this.entityData.SafeName62 != this._originalData.SafeName62;
				case UserManagerColumn.SafeName63:
					return this.entityData.SafeName63 != this._originalData.SafeName63;
				case UserManagerColumn.SafeName64:
					return this.entityData.SafeName64 != this._originalData.SafeName64;
				case UserManagerColumn.SafeName65:
					return this.entityData.SafeName65 != this._originalData.SafeName65;
				case UserManagerColumn.SafeName66:
					return this.entityData.SafeName66 != this._originalData.SafeName66;
				case UserManagerColumn.SafeName67:
					return this.entityData.SafeName67 != this._originalData.SafeName67;
				case UserManagerColumn.SafeName68:
					return this.entityData.SafeName68 != this._originalData.SafeName68;
				case UserManagerColumn.SafeName69:
					return this.entityData.SafeName69 != this._originalData.SafeName69;
				case UserManagerColumn.SafeName70:
					return this.entityData.SafeName70 != this._originalData.SafeName70;
				case UserManagerColumn.SafeName71:
					return this.entityData.SafeName71 != this._originalData.SafeName71;
				case UserManagerColumn.SafeName72:
					return this.entityData.SafeName72 != this._originalData.SafeName72;
				case UserManagerColumn.SafeName73:
					return this.entityData.SafeName73 != this._originalData.SafeName73;
				case UserManagerColumn.SafeName74:
					return this.entityData.SafeName74 != this._originalData.SafeName74;
				case UserManagerColumn.SafeName75:
					return this.entityData.SafeName75 != this._originalData.SafeName75;
				case UserManagerColumn.SafeName76:
					return this.entityData.SafeName76 != this._originalData.SafeName76;
				case UserManagerColumn.SafeName77:
					return this.entityData.SafeName77 != this._originalData.SafeName77;
				case UserManagerColumn.SafeName78:
					return this.entityData.SafeName78 != this._originalData.SafeName78;
				case UserManagerColumn.SafeName79:
					return this.entityData.SafeName79 != this._originalData.SafeName79;
				case UserManagerColumn.SafeName80:
					return this.entityData.SafeName80 != this._originalData.SafeName80;
				case UserManagerColumn.SafeName81:
					return this.entityData.SafeName81 != this._originalData.SafeName81;
				case UserManagerColumn.SafeName82:
					return this.entityData.SafeName82 != this._originalData.SafeName82;
				case UserManagerColumn.SafeName83:
					return this.entityData.SafeName83 != this._originalData.SafeName83;
				case UserManagerColumn.SafeName84:
					return this.entityData.SafeName84 != this._originalData.SafeName84;
				case UserManagerColumn.SafeName85:
					return this.entityData.SafeName85 != this._originalData.SafeName85;
				case UserManagerColumn.SafeName86:
					return this.entityData.SafeName86 != this._originalData.SafeName86;
				case UserManagerColumn.SafeName87:
					return this.entityData.SafeName87 != this._originalData.SafeName87;
				case UserManagerColumn.SafeName88:
					return this.entityData.SafeName88 != this._originalData.SafeName88;
				case UserManagerColumn.SafeName89:
					return this.entityData.SafeName89 != this._originalData.SafeName89;
				case UserManagerColumn.SafeName90:
					return this.entityData.SafeName90 != this._originalData.SafeName90;
				case UserManagerColumn.SafeName91:
					return this.entityData.SafeName91 != this._originalData.SafeName91;
				case UserManagerColumn.SafeName92:
					return this.entityData.SafeName92 != this._originalData.SafeName92;
				case UserManagerColumn.SafeName93:
					return this.entityData.SafeName93 != this._originalData.SafeName93;
				case UserManagerColumn.SafeName94:
					return this.entityData.SafeName94 != this._originalData.SafeName94;
				case UserManagerColumn.SafeName95:
					return this.entityData.SafeName95 != this._originalData.SafeName95;
				case UserManagerColumn.SafeName96:
					return this.entityData.SafeName96 != this._originalData.SafeName96;
				case UserManagerColumn.SafeName97:
					return this.entityData.SafeName97 != this._originalData.SafeName97;
				case UserManagerColumn.SafeName98:
					return this.entityData.SafeName98 != this._originalData.SafeName98;
				case UserManagerColumn.SafeName99:
					return this.entityData.SafeName99 != this._originalData.SafeName99;
				case UserManagerColumn.SafeName100:
					return this.entityData.SafeName100 != this._originalData.SafeName100;

				// Any UserManagerColumn value not listed above is reported as unchanged.
				default:
					return false;
			}
		}

		/// <summary>
		/// Reports whether the admin type or any of the hundred flags differs from the stored
		/// original. Needs entityData to be set; a null _originalData counts as a change.
		/// </summary>
		public bool HasDataChanged()
		{
			// Starts true when there is no snapshot. Because || short-circuits, once result is
			// true none of the later comparisons run, which is also what keeps the lines below
			// from reading through a null _originalData.
			bool result = this._originalData == null;
			// Example: with a snapshot in place and only SafeName1 different, result is still
			// false after this line, turns true on the SafeName1 line, and the remaining
			// ninety-nine comparisons are skipped.
			result = result || this.entityData.AdminType != this._originalData.AdminType;
			result = result || this.entityData.SafeName1 != this._originalData.SafeName1;
			result = result || this.entityData.SafeName2 != this._originalData.SafeName2;
			result = result || this.entityData.SafeName3 != this._originalData.SafeName3;
			result = result || this.entityData.SafeName4 != this._originalData.SafeName4;
			result = result || this.entityData.SafeName5 != this._originalData.SafeName5;
			result = result || this.entityData.SafeName6 != this._originalData.SafeName6;
			result = result || this.entityData.SafeName7 != this._originalData.SafeName7;
			result = result || this.entityData.SafeName8 != this._originalData.SafeName8;
			result = result || this.entityData.SafeName9 != this._originalData.SafeName9;
			result = result || this.entityData.SafeName10 != this._originalData.SafeName10;
			result = result || this.entityData.SafeName11 != this._originalData.SafeName11;
			result = result || this.entityData.SafeName12 != this._originalData.SafeName12;
			result = result || this.entityData.SafeName13 != this._originalData.SafeName13;
			result = result || this.entityData.SafeName14 != this._originalData.SafeName14;
			result = result || this.entityData.SafeName15 != this._originalData.SafeName15;
			result = result || this.entityData.SafeName16 != this._originalData.SafeName16;
			result = result || this.entityData.SafeName17 != this._originalData.SafeName17;
			result = result || this.entityData.SafeName18 != this._originalData.SafeName18;
			result = result || this.entityData.SafeName19 != this._originalData.SafeName19;
			result = result || this.entityData.SafeName20 != this._originalData.SafeName20;
			result = result || this.entityData.SafeName21 != this._originalData.SafeName21;
			result = result || this.entityData.SafeName22 != this._originalData.SafeName22;
			result = result || this.entityData.SafeName23 != this._originalData.SafeName23;
			result = result || this.entityData.SafeName24 != this._originalData.SafeName24;
			result = result || this.entityData.SafeName25 != this._originalData.SafeName25;
			result = result || this.entityData.SafeName26 != this._originalData.SafeName26;
			result = result || this.entityData.SafeName27 != this._originalData.SafeName27;
			result = result || this.entityData.SafeName28 != this._originalData.SafeName28;
			result = result || this.entityData.SafeName29 != this._originalData.SafeName29;
			result = result || this.entityData.SafeName30 != this._originalData.SafeName30;
			result = result || this.entityData.SafeName31 != this._originalData.SafeName31;
			result = result || this.entityData.SafeName32 != this._originalData.SafeName32;
			result = result || this.entityData.SafeName33 != this._originalData.SafeName33;
			result = result || this.entityData.SafeName34 != this._originalData.SafeName34;
			result = result || this.entityData.SafeName35 != this._originalData.SafeName35;
			result = result || this.entityData.SafeName36 != this._originalData.SafeName36;
			result = result || this.entityData.SafeName37 != this._originalData.SafeName37;
			result = result || this.entityData.SafeName38 != this._originalData.SafeName38;
			result = result || this.entityData.SafeName39 != this._originalData.SafeName39;
			result = result || this.entityData.SafeName40 != this._originalData.SafeName40;
			result = result || this.entityData.SafeName41 != this._originalData.SafeName41;
			result = result || this.entityData.SafeName42 != this._originalData.SafeName42;
			result = result || this.entityData.SafeName43 != this._originalData.SafeName43;
			result = result || this.entityData.SafeName44 != this._originalData.SafeName44;
			result = result || this.entityData.SafeName45 != this._originalData.SafeName45;
			result = result || this.entityData.SafeName46 != this._originalData.SafeName46;
			result = result || this.entityData.SafeName47 != this._originalData.SafeName47;
			result = result || this.entityData.SafeName48 != this._originalData.SafeName48;
			result = result || this.entityData.SafeName49 != this._originalData.SafeName49;
			result = result || this.entityData.SafeName50 != this._originalData.SafeName50;
			result = result || this.entityData.SafeName51 != this._originalData.SafeName51;
			result = result || this.entityData.SafeName52 != this._originalData.SafeName52;
			result = result || this.entityData.SafeName53 != this._originalData.SafeName53;
			result = result || this.entityData.SafeName54 != this._originalData.SafeName54;
			result = result || this.entityData.SafeName55 != this._originalData.SafeName55;
			result = result || this.entityData.SafeName56 != this._originalData.SafeName56;
			result = result || this.entityData.SafeName57 != this._originalData.SafeName57;
			result = result || this.entityData.SafeName58 != this._originalData.SafeName58;
			result = result || this.entityData.SafeName59 != this._originalData.SafeName59;
			result = result || this.entityData.SafeName60 != this._originalData.SafeName60;
			result = result || this.entityData.SafeName61 != this._originalData.SafeName61;
			result = result || this.entityData.SafeName62 != this._originalData.SafeName62;
			result = result || this.entityData.SafeName63 != this._originalData.SafeName63;
			result = result || this.entityData.SafeName64 != this._originalData.SafeName64;
			result = result || this.entityData.SafeName65 != this._originalData.SafeName65;
			result = result || this.entityData.SafeName66 != this._originalData.SafeName66;
			result = result || this.entityData.SafeName67 != this._originalData.SafeName67;
			result = result || this.entityData.SafeName68 != this._originalData.SafeName68;
			result = result || this.entityData.SafeName69 != this._originalData.SafeName69;
			result = result || this.entityData.SafeName70 != this._originalData.SafeName70;
			result = result || this.entityData.SafeName71 != this._originalData.SafeName71;
			result = result || this.entityData.SafeName72 != this._originalData.SafeName72;
			result = result || this.entityData.SafeName73 != this._originalData.SafeName73;
			result = result || this.entityData.SafeName74 != this._originalData.SafeName74;
			result = result || this.entityData.SafeName75 != this._originalData.SafeName75;
			result = result || this.entityData.SafeName76 != this._originalData.SafeName76;
			result = result || this.entityData.SafeName77 != this._originalData.SafeName77;
			result = result || this.entityData.SafeName78 != this._originalData.SafeName78;
			result = result || this.entityData.SafeName79 != this._originalData.SafeName79;
			result = result || this.entityData.SafeName80 != this._originalData.SafeName80;
			result = result || this.entityData.SafeName81 != this._originalData.SafeName81;
			result = result || this.entityData.SafeName82 != this._originalData.SafeName82;
			result = result || this.entityData.SafeName83 != this._originalData.SafeName83;
			result = result || this.entityData.SafeName84 != this._originalData.SafeName84;
			result = result || this.entityData.SafeName85 != this._originalData.SafeName85;
			result = result || this.entityData.SafeName86 != this._originalData.SafeName86;
			result = result || this.entityData.SafeName87 != this._originalData.SafeName87;
			result = result || this.entityData.SafeName88 != this._originalData.SafeName88;
			result = result || this.entityData.SafeName89 != this._originalData.SafeName89;
			result = result || this.entityData.SafeName90 != this._originalData.SafeName90;
			result = result || this.entityData.SafeName91 != this._originalData.SafeName91;
			result = result || this.entityData.SafeName92 != this._originalData.SafeName92;
			result = result || this.entityData.SafeName93 != this._originalData.SafeName93;
			result = result || this.entityData.SafeName94 != this._originalData.SafeName94;
			result = result || this.entityData.SafeName95 != this._originalData.SafeName95;
			result = result || this.entityData.SafeName96 != this._originalData.SafeName96;
			result = result || this.entityData.SafeName97 != this._originalData.SafeName97;
			result = result || this.entityData.SafeName98 != this._originalData.SafeName98;
			result = result || this.entityData.SafeName99 != this._originalData.SafeName99;
			result = result || this.entityData.SafeName100 != this._originalData.SafeName100;

			// True when the snapshot is missing or any of the 101 compared fields differs, unlike
			// IsPropertyChanged, which checks a single column per call.
			return result;
		}
		#endregion
	}
}
