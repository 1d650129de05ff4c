/*
 * Exposes 38 nullable string columns, SafeName60 through SafeName97, as bindable virtual
 * properties on the UserManagerBase partial class, each backed by a same-named member of the
 * shared entityData object. Getters read entityData directly. Setters share one sequence: skip
 * when the value is equal, call OnColumnChanging with the old value, store the new value, move
 * EntityState from Unchanged to Changed, call OnColumnChanged with the stored value, then call
 * OnPropertyChanged with the property name. entityData and EntityState are state shared with the
 * rest of the partial class, so these setters and other members of the class affect one another's
 * view of the row.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using AlneVan.Entities;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// Represents the base class of a <see cref="UserManager"/> entity.
	/// </summary>
	public abstract partial class UserManagerBase
		: EntityBase,
		IUserManager
		{	
		#region Public Properties 
		
		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName60
		{
			// Returns the current SafeName60 slot of entityData unchanged; a null stored there
			// comes back as null, with no default substituted.
			get
			{
				return this.entityData.SafeName60;
			}
			set
			{
				// String == compares by value, so assigning "ab" over "ab" returns here with no
				// hooks and no state change; null over null also returns, but "" over null does
				// not, because the two differ.
				if (this.entityData.SafeName60 == value) return;

				// Placed before the assignment so the hook receives the old value; moving it below
				// the next line would hand it the new value instead.
				OnColumnChanging(UserManagerColumn.SafeName60, this.entityData.SafeName60);
				this.entityData.SafeName60 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				// Runs after both the store and the state update, so a handler reading SafeName60
				// or EntityState here already sees the new value and the promoted state.
				OnColumnChanged(UserManagerColumn.SafeName60, this.entityData.SafeName60);
				// The literal must match the property name exactly; renaming the property without
				// changing this string sends notifications under a name no binding uses.
				OnPropertyChanged("SafeName60");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName61
		{
			// Read side of SafeName61: no caching, so a later write to entityData through other
			// members of the class shows up here at once.
			get
			{
				return this.entityData.SafeName61;
			}
			set
			{
				// Trace from an Unchanged entity holding "ab": setting "cd" passes this check, the
				// changing hook gets "ab", the field becomes "cd", the state becomes Changed, the
				// changed hook gets "cd", then "SafeName61" is notified.
				if (this.entityData.SafeName61 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName61, this.entityData.SafeName61);
				this.entityData.SafeName61 = value;
				// Setting the value back to "ab" later runs every step again, and EntityState
				// stays Changed; restoring the original value does not return it to Unchanged.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName61, this.entityData.SafeName61);
				OnPropertyChanged("SafeName61");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName62
		{
			// The DataObjectField attribute above marks SafeName62 as not a key, not an identity,
			// nullable and of length 5; the getter and setter do not act on that metadata.
			get
			{
				return this.entityData.SafeName62;
			}
			set
			{
				if (this.entityData.SafeName62 == value) return;

				// The column identifier passed here must name the same column as the entityData
				// member being written; pairing UserManagerColumn.SafeName62 with another slot
				// would report changes against the wrong column.
				OnColumnChanging(UserManagerColumn.SafeName62, this.entityData.SafeName62);
				this.entityData.SafeName62 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName62, this.entityData.SafeName62);
				OnPropertyChanged("SafeName62");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName63
		{
			// SafeName63 is virtual, so a derived class can override this getter; the setter's
			// hook calls go through whatever OnColumnChanging and OnColumnChanged resolve to.
			get
			{
				return this.entityData.SafeName63;
			}
			set
			{
				if (this.entityData.SafeName63 == value) return;

				// A hook that throws here stops the setter before the assignment, leaving
				// entityData and EntityState as they were.
				OnColumnChanging(UserManagerColumn.SafeName63, this.entityData.SafeName63);
				this.entityData.SafeName63 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName63, this.entityData.SafeName63);
				OnPropertyChanged("SafeName63");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName64
		{
			// Plain pass-through read of the SafeName64 slot.
			get
			{
				return this.entityData.SafeName64;
			}
			set
			{
				if (this.entityData.SafeName64 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName64, this.entityData.SafeName64);
				this.entityData.SafeName64 = value;
				// Only the Unchanged state is promoted; any other current state is left as it is
				// by this line.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName64, this.entityData.SafeName64);
				OnPropertyChanged("SafeName64");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName65
		{
			// Plain pass-through read of the SafeName65 slot.
			get
			{
				return this.entityData.SafeName65;
			}
			set
			{
				// The comparison is ordinal and case-sensitive, so "AB" over "ab" counts as a
				// change and goes through the full notification sequence.
				if (this.entityData.SafeName65 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName65, this.entityData.SafeName65);
				this.entityData.SafeName65 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName65, this.entityData.SafeName65);
				OnPropertyChanged("SafeName65");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName66
		{
			// Reads the SafeName66 slot.
			get
			{
				return this.entityData.SafeName66;
			}
			set
			{
				if (this.entityData.SafeName66 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName66, this.entityData.SafeName66);
				this.entityData.SafeName66 = value;
				// The state check comes after the write, so an exception thrown by the assignment
				// itself would leave EntityState untouched.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName66, this.entityData.SafeName66);
				OnPropertyChanged("SafeName66");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName67
		{
			// Reads the SafeName67 slot.
			get
			{
				return this.entityData.SafeName67;
			}
			set
			{
				if (this.entityData.SafeName67 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName67, this.entityData.SafeName67);
				this.entityData.SafeName67 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				// Notification order is column hook first, then the property-name notification, so
				// column-level handlers run before binding listeners refresh.
				OnColumnChanged(UserManagerColumn.SafeName67, this.entityData.SafeName67);
				OnPropertyChanged("SafeName67");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName68
		{
			// Reads the SafeName68 slot.
			get
			{
				return this.entityData.SafeName68;
			}
			set
			{
				// A no-op assignment raises nothing, so binding a control that writes back its
				// unchanged text does not mark the entity as changed.
				if (this.entityData.SafeName68 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName68, this.entityData.SafeName68);
				this.entityData.SafeName68 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName68, this.entityData.SafeName68);
				OnPropertyChanged("SafeName68");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName69
		{
			// Reads the SafeName69 slot.
			get
			{
				return this.entityData.SafeName69;
			}
			set
			{
				if (this.entityData.SafeName69 == value) return;

				// Gets the pre-assignment value; for a first write to a null column this argument
				// is null.
				OnColumnChanging(UserManagerColumn.SafeName69, this.entityData.SafeName69);
				this.entityData.SafeName69 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName69, this.entityData.SafeName69);
				OnPropertyChanged("SafeName69");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName70
		{
			// Reads the SafeName70 slot.
			get
			{
				return this.entityData.SafeName70;
			}
			set
			{
				if (this.entityData.SafeName70 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName70, this.entityData.SafeName70);
				this.entityData.SafeName70 = value;
				// Setting null over a non-null value is a real change here, so it also promotes
				// Unchanged to Changed.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName70, this.entityData.SafeName70);
				OnPropertyChanged("SafeName70");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName71
		{
			// Reads the SafeName71 slot.
			get
			{
				return this.entityData.SafeName71;
			}
			set
			{
				if (this.entityData.SafeName71 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName71, this.entityData.SafeName71);
				this.entityData.SafeName71 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName71, this.entityData.SafeName71);
				// The name passed is "SafeName71", matching this property; each setter passes only
				// its own name.
				OnPropertyChanged("SafeName71");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName72
		{
			// Reads the SafeName72 slot.
			get
			{
				return this.entityData.SafeName72;
			}
			set
			{
				// Early return keeps repeated equal assignments from firing hooks or changing
				// EntityState.
				if (this.entityData.SafeName72 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName72, this.entityData.SafeName72);
				this.entityData.SafeName72 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName72, this.entityData.SafeName72);
				OnPropertyChanged("SafeName72");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName73
		{
			// Reads the SafeName73 slot.
			get
			{
				return this.entityData.SafeName73;
			}
			set
			{
				if (this.entityData.SafeName73 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName73, this.entityData.SafeName73);
				this.entityData.SafeName73 = value;
				// Reaching this line means the value differed from the stored one, since equal
				// values returned earlier.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName73, this.entityData.SafeName73);
				OnPropertyChanged("SafeName73");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName74
		{
			// Reads the SafeName74 slot.
			get
			{
				return this.entityData.SafeName74;
			}
			set
			{
				if (this.entityData.SafeName74 == value) return;

				// Hook receives the column identifier and the old value; the new value is not
				// passed here.
				OnColumnChanging(UserManagerColumn.SafeName74, this.entityData.SafeName74);
				this.entityData.SafeName74 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName74, this.entityData.SafeName74);
				OnPropertyChanged("SafeName74");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName75
		{
			// Reads the SafeName75 slot.
			get
			{
				return this.entityData.SafeName75;
			}
			set
			{
				if (this.entityData.SafeName75 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName75, this.entityData.SafeName75);
				this.entityData.SafeName75 = value;
				// Two consecutive different assignments run this check twice; the second finds
				// Changed and leaves it.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName75, this.entityData.SafeName75);
				OnPropertyChanged("SafeName75");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName76
		{
			// Reads the SafeName76 slot.
			get
			{
				return this.entityData.SafeName76;
			}
			set
			{
				if (this.entityData.SafeName76 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName76, this.entityData.SafeName76);
				this.entityData.SafeName76 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				// Passes the value read back from entityData after the store, the same value that
				// was just assigned.
				OnColumnChanged(UserManagerColumn.SafeName76, this.entityData.SafeName76);
				OnPropertyChanged("SafeName76");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName77
		{
			// Reads the SafeName77 slot.
			get
			{
				return this.entityData.SafeName77;
			}
			set
			{
				// Example: stored null, assigned "x": the values differ, so the setter continues
				// and the changing hook gets null.
				if (this.entityData.SafeName77 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName77, this.entityData.SafeName77);
				this.entityData.SafeName77 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName77, this.entityData.SafeName77);
				OnPropertyChanged("SafeName77");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName78
		{
			// Reads the SafeName78 slot.
			get
			{
				return this.entityData.SafeName78;
			}
			set
			{
				if (this.entityData.SafeName78 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName78, this.entityData.SafeName78);
				this.entityData.SafeName78 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName78, this.entityData.SafeName78);
				// Listeners keyed on "SafeName78" see this only after the column hooks have run.
				OnPropertyChanged("SafeName78");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName79
		{
			// Reads the SafeName79 slot.
			get
			{
				return this.entityData.SafeName79;
			}
			set
			{
				if (this.entityData.SafeName79 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName79, this.entityData.SafeName79);
				this.entityData.SafeName79 = value;
				// Promotion depends on EntityState as it stands after the changing hook, so a hook
				// that alters EntityState affects what happens here.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName79, this.entityData.SafeName79);
				OnPropertyChanged("SafeName79");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName80
		{
			// Reads the SafeName80 slot.
			get
			{
				return this.entityData.SafeName80;
			}
			set
			{
				if (this.entityData.SafeName80 == value) return;

				// Runs once per actual change; equal assignments exit before reaching it.
				OnColumnChanging(UserManagerColumn.SafeName80, this.entityData.SafeName80);
				this.entityData.SafeName80 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName80, this.entityData.SafeName80);
				OnPropertyChanged("SafeName80");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName81
		{
			// Reads the SafeName81 slot.
			get
			{
				return this.entityData.SafeName81;
			}
			set
			{
				if (this.entityData.SafeName81 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName81, this.entityData.SafeName81);
				// The only write to the SafeName81 slot in this setter; it always comes after the
				// changing hook.
				this.entityData.SafeName81 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName81, this.entityData.SafeName81);
				OnPropertyChanged("SafeName81");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName82
		{
			// Reads the SafeName82 slot.
			get
			{
				return this.entityData.SafeName82;
			}
			set
			{
				if (this.entityData.SafeName82 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName82, this.entityData.SafeName82);
				this.entityData.SafeName82 = value;
				// From Unchanged, one differing assignment to any SafeName column is enough to
				// make the whole entity Changed.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName82, this.entityData.SafeName82);
				OnPropertyChanged("SafeName82");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName83
		{
			// Reads the SafeName83 slot.
			get
			{
				return this.entityData.SafeName83;
			}
			set
			{
				if (this.entityData.SafeName83 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName83, this.entityData.SafeName83);
				this.entityData.SafeName83 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName83, this.entityData.SafeName83);
				// The literal is "SafeName83"; keep it in step with the property name.
				OnPropertyChanged("SafeName83");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName84
		{
			// Reads the SafeName84 slot.
			get
			{
				return this.entityData.SafeName84;
			}
			set
			{
				// Compares the incoming value against entityData, not against any value held by
				// this property, since the property keeps no copy.
				if (this.entityData.SafeName84 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName84, this.entityData.SafeName84);
				this.entityData.SafeName84 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName84, this.entityData.SafeName84);
				OnPropertyChanged("SafeName84");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName85
		{
			// Reads the SafeName85 slot.
			get
			{
				return this.entityData.SafeName85;
			}
			set
			{
				if (this.entityData.SafeName85 == value) return;

				// Same old-value-first call used by every property here, with
				// UserManagerColumn.SafeName85 identifying the column.
				OnColumnChanging(UserManagerColumn.SafeName85, this.entityData.SafeName85);
				this.entityData.SafeName85 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName85, this.entityData.SafeName85);
				OnPropertyChanged("SafeName85");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName86
		{
			// Reads the SafeName86 slot.
			get
			{
				return this.entityData.SafeName86;
			}
			set
			{
				if (this.entityData.SafeName86 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName86, this.entityData.SafeName86);
				this.entityData.SafeName86 = value;
				// Leaves any state other than Unchanged as it is, so this setter never sets the
				// entity back to Unchanged.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName86, this.entityData.SafeName86);
				OnPropertyChanged("SafeName86");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName87
		{
			// Reads the SafeName87 slot.
			get
			{
				return this.entityData.SafeName87;
			}
			set
			{
				if (this.entityData.SafeName87 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName87, this.entityData.SafeName87);
				this.entityData.SafeName87 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				// Called after the state line, so a handler checking EntityState already sees
				// Changed if the entity started Unchanged.
				OnColumnChanged(UserManagerColumn.SafeName87, this.entityData.SafeName87);
				OnPropertyChanged("SafeName87");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName88
		{
			// Reads the SafeName88 slot.
			get
			{
				return this.entityData.SafeName88;
			}
			set
			{
				// An empty string over an empty string returns here; an empty string over null
				// continues.
				if (this.entityData.SafeName88 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName88, this.entityData.SafeName88);
				this.entityData.SafeName88 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName88, this.entityData.SafeName88);
				OnPropertyChanged("SafeName88");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName89
		{
			// Reads the SafeName89 slot.
			get
			{
				return this.entityData.SafeName89;
			}
			set
			{
				if (this.entityData.SafeName89 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName89, this.entityData.SafeName89);
				this.entityData.SafeName89 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName89, this.entityData.SafeName89);
				// Final step of the setter; nothing follows it, so listeners see a fully updated
				// entity.
				OnPropertyChanged("SafeName89");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName90
		{
			// Reads the SafeName90 slot.
			get
			{
				return this.entityData.SafeName90;
			}
			set
			{
				if (this.entityData.SafeName90 == value) return;

				// A throwing handler here leaves the old SafeName90 value in entityData.
				OnColumnChanging(UserManagerColumn.SafeName90, this.entityData.SafeName90);
				this.entityData.SafeName90 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName90, this.entityData.SafeName90);
				OnPropertyChanged("SafeName90");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName91
		{
			// Reads the SafeName91 slot.
			get
			{
				return this.entityData.SafeName91;
			}
			set
			{
				if (this.entityData.SafeName91 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName91, this.entityData.SafeName91);
				this.entityData.SafeName91 = value;
				// Promotion applies to the whole entity, not to one column; no per-column dirty
				// flag is set in this setter.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName91, this.entityData.SafeName91);
				OnPropertyChanged("SafeName91");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName92
		{
			// Reads the SafeName92 slot.
			get
			{
				return this.entityData.SafeName92;
			}
			set
			{
				if (this.entityData.SafeName92 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName92, this.entityData.SafeName92);
				this.entityData.SafeName92 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName92, this.entityData.SafeName92);
				// Notifies under "SafeName92" only; no other property name is raised by this
				// setter.
				OnPropertyChanged("SafeName92");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName93
		{
			// Reads the SafeName93 slot.
			get
			{
				return this.entityData.SafeName93;
			}
			set
			{
				// Value equality, not reference equality, decides the early exit, so two distinct
				// string objects with the same text count as equal.
				if (this.entityData.SafeName93 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName93, this.entityData.SafeName93);
				this.entityData.SafeName93 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName93, this.entityData.SafeName93);
				OnPropertyChanged("SafeName93");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName94
		{
			// Reads the SafeName94 slot.
			get
			{
				return this.entityData.SafeName94;
			}
			set
			{
				if (this.entityData.SafeName94 == value) return;

				// Old value captured by reading entityData at call time, before the store below.
				OnColumnChanging(UserManagerColumn.SafeName94, this.entityData.SafeName94);
				this.entityData.SafeName94 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName94, this.entityData.SafeName94);
				OnPropertyChanged("SafeName94");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName95
		{
			// Reads the SafeName95 slot.
			get
			{
				return this.entityData.SafeName95;
			}
			set
			{
				if (this.entityData.SafeName95 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName95, this.entityData.SafeName95);
				this.entityData.SafeName95 = value;
				// Only the Unchanged-to-Changed step happens here; no other transition is made.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName95, this.entityData.SafeName95);
				OnPropertyChanged("SafeName95");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName96
		{
			// Reads the SafeName96 slot.
			get
			{
				return this.entityData.SafeName96;
			}
			set
			{
				if (this.entityData.SafeName96 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName96, this.entityData.SafeName96);
				this.entityData.SafeName96 = value;
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				// New value passed after the store; it equals the value just assigned.
				OnColumnChanged(UserManagerColumn.SafeName96, this.entityData.SafeName96);
				OnPropertyChanged("SafeName96");
			}
		}


		/// <value>This type is varchar</value>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		public virtual System.String SafeName97
		{
			// Reads the SafeName97, the last column in this range.
			get
			{
				return this.entityData.SafeName97;
			}
			set
			{
				// Equal values exit before any hook; for example, null assigned over null changes
				// nothing.
				if (this.entityData.SafeName97 == value) return;

				OnColumnChanging(UserManagerColumn.SafeName97, this.entityData.SafeName97);
				this.entityData.SafeName97 = value;
				// Same single promotion from Unchanged as every other setter in this range.
				if( this.EntityState == EntityState.Unchanged )this.EntityState = EntityState.Changed; // once Changed... always Changed...
				OnColumnChanged(UserManagerColumn.SafeName97, this.entityData.SafeName97);
				// Last notification in this range; the literal must stay "SafeName97" to match the
				// property.
				OnPropertyChanged("SafeName97");
			}
		}



		#endregion
	}
}
