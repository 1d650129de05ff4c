/*
 * Partial UserManagerBase adds 38 virtual string properties, SafeName22 to SafeName59, and every
 * one is a thin wrapper over a field of the same name on the shared entityData object. Each getter
 * returns that field unchanged. Each setter does nothing when the new value equals the stored one.
 * Otherwise it raises OnColumnChanging with the old value, stores the new value, moves EntityState
 * from Unchanged to Changed, then raises OnColumnChanged with the new value and OnPropertyChanged
 * with the property name. All properties share entityData and EntityState, so a write to any one
 * of them changes the state of the whole entity.
 */
#region Using Directives

using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using AlneVan.Entities;

#endregion

namespace AlneVan.Entities
{
	#region UserManagerBase Class
	
	/// <summary>
	/// Represents a UserManagerBase object.
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, AlneVan.Entities.IUserManager
	{
		#region Properties
				
		/// <summary>
		/// Gets or sets the SafeName22 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName22
		{
			// Reads straight from entityData with no conversion or default, so the caller gets
			// exactly what was last stored, including null.
			get
			{			
				return entityData.SafeName22;
			}
			// The order of steps matters: compare, notify changing with the old value, store,
			// update state, then notify changed and property changed.
			set
			{
				// String == compares by value and is case-sensitive, so assigning "abc" over "abc"
				// returns here with no events and no state change; null over null also returns,
				// but null to "" counts as a change.
				if( entityData.SafeName22 == value )
					return;
					
				// This runs before the store, so entityData.SafeName22 still holds the old value
				// and handlers see what is about to be replaced.
				OnColumnChanging(UserManagerColumn.SafeName22, entityData.SafeName22);
				// The DataObjectField attribute above only describes the column (not a key, not
				// identity, nullable, length 5); the string stored here is the one passed in.
				entityData.SafeName22= value;
				// Only Unchanged moves to Changed; any other state is kept as it is, so a later
				// edit never overwrites a state already set.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// This runs after the store, so reading entityData.SafeName22 here passes the new
				// value rather than the old one.
				OnColumnChanged(UserManagerColumn.SafeName22, entityData.SafeName22);				
				// The literal must match the property name exactly, or listeners bound by name
				// miss the change; keep it in step if the property is renamed.
				OnPropertyChanged("SafeName22");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName23 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName23
		{
			// Follows the same get and set sequence as SafeName22, but reads and writes
			// entityData.SafeName23.
			get
			{			
				return entityData.SafeName23;
			}
			set
			{
				// Example: with "ab" stored, assigning "ab" returns here, while assigning "AB"
				// goes on, because the comparison is case-sensitive.
				if( entityData.SafeName23 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName23, entityData.SafeName23);
				entityData.SafeName23= value;
				// Example: on an Unchanged entity, setting "x" to "y" makes it Changed; a second
				// set from "y" to "z" leaves it Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName23, entityData.SafeName23);				
				OnPropertyChanged("SafeName23");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName24 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName24
		{
			// The property is virtual, so a subclass can override it; an override that skips this
			// setter also skips the events and the state update below.
			get
			{			
				return entityData.SafeName24;
			}
			set
			{
				if( entityData.SafeName24 == value )
					return;
					
				// The column key is UserManagerColumn.SafeName24; a handler that switches on that
				// key relies on each property passing its own member.
				OnColumnChanging(UserManagerColumn.SafeName24, entityData.SafeName24);
				entityData.SafeName24= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName24, entityData.SafeName24);				
				// Raised last, after the state update, so a listener that reads EntityState here
				// already sees Changed.
				OnPropertyChanged("SafeName24");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName25 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName25
		{
			// Returns entityData.SafeName25 as is; null is a valid result because the column is
			// declared nullable.
			get
			{			
				return entityData.SafeName25;
			}
			set
			{
				if( entityData.SafeName25 == value )
					return;
					
				// Handlers of the changing step get the column and the old value, but not the new
				// one.
				OnColumnChanging(UserManagerColumn.SafeName25, entityData.SafeName25);
				entityData.SafeName25= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// Handlers of the changed step get the column and the new value, but not the old
				// one; a listener that needs both must capture the old value in the changing step.
				OnColumnChanged(UserManagerColumn.SafeName25, entityData.SafeName25);				
				OnPropertyChanged("SafeName25");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName26 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName26
		{
			// Reads entityData.SafeName26 directly, so a write made to entityData without this
			// setter shows up here without any event.
			get
			{			
				return entityData.SafeName26;
			}
			set
			{
				// An equal value exits before any event is raised, so repeated assignments of the
				// same text from a bound control cause no extra notifications.
				if( entityData.SafeName26 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName26, entityData.SafeName26);
				entityData.SafeName26= value;
				// The state check comes after the store, so the entity only becomes Changed once
				// the value is actually different.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName26, entityData.SafeName26);				
				OnPropertyChanged("SafeName26");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName27 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName27
		{
			// Getter and setter both go through entityData.SafeName27; the property keeps no field
			// of its own.
			get
			{			
				return entityData.SafeName27;
			}
			set
			{
				// Example: stored null and new value null are equal, so this returns; stored null
				// and new value "a" are not equal, so the sequence continues.
				if( entityData.SafeName27 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName27, entityData.SafeName27);
				entityData.SafeName27= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName27, entityData.SafeName27);				
				// The name passed here is "SafeName27"; a mismatch with the property would leave
				// bound controls showing the old text.
				OnPropertyChanged("SafeName27");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName28 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName28
		{
			// Reads entityData.SafeName28 with no check on length or content.
			get
			{			
				return entityData.SafeName28;
			}
			set
			{
				if( entityData.SafeName28 == value )
					return;
					
				// Called with UserManagerColumn.SafeName28 and the value still stored, before the
				// assignment on the next line.
				OnColumnChanging(UserManagerColumn.SafeName28, entityData.SafeName28);
				entityData.SafeName28= value;
				// Example: an entity in a state other than Unchanged keeps that state when
				// SafeName28 changes.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName28, entityData.SafeName28);				
				OnPropertyChanged("SafeName28");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName29 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName29
		{
			// Like the properties above, this getter has no side effects and raises no events.
			get
			{			
				return entityData.SafeName29;
			}
			set
			{
				if( entityData.SafeName29 == value )
					return;
					
				// If a handler of the changing step throws, the lines below do not run, so the
				// value, the state and the later events are all left untouched.
				OnColumnChanging(UserManagerColumn.SafeName29, entityData.SafeName29);
				entityData.SafeName29= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName29, entityData.SafeName29);				
				// Notification order for a real change is OnColumnChanging, OnColumnChanged,
				// OnPropertyChanged, always in that order.
				OnPropertyChanged("SafeName29");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName30 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName30
		{
			// Returns entityData.SafeName30; reading never alters EntityState.
			get
			{			
				return entityData.SafeName30;
			}
			set
			{
				// Example trace: with "x" stored on an Unchanged entity, assigning "y" passes this
				// check.
				if( entityData.SafeName30 == value )
					return;
					
				// Continuing the trace, this call receives SafeName30 and "x".
				OnColumnChanging(UserManagerColumn.SafeName30, entityData.SafeName30);
				entityData.SafeName30= value;
				// Continuing the trace, the state moves from Unchanged to Changed after "y" is
				// stored.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// Continuing the trace, this call receives SafeName30 and "y", and the next line
				// raises the event for "SafeName30".
				OnColumnChanged(UserManagerColumn.SafeName30, entityData.SafeName30);				
				OnPropertyChanged("SafeName30");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName31 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName31
		{
			// Reads entityData.SafeName31 as stored.
			get
			{			
				return entityData.SafeName31;
			}
			set
			{
				// Comparing against entityData, not against a cached copy, means the check always
				// uses the current stored value.
				if( entityData.SafeName31 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName31, entityData.SafeName31);
				entityData.SafeName31= value;
				// The state only moves forward from Unchanged; setting the original value back
				// does not return the entity to Unchanged.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName31, entityData.SafeName31);				
				OnPropertyChanged("SafeName31");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName32 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName32
		{
			// Reads entityData.SafeName32 as stored.
			get
			{			
				return entityData.SafeName32;
			}
			set
			{
				// When the value is equal, nothing below runs, including the state update, so an
				// untouched entity stays Unchanged.
				if( entityData.SafeName32 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName32, entityData.SafeName32);
				entityData.SafeName32= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// This passes the value just stored into entityData.SafeName32.
				OnColumnChanged(UserManagerColumn.SafeName32, entityData.SafeName32);				
				OnPropertyChanged("SafeName32");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName33 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName33
		{
			// Reads entityData.SafeName33 as stored.
			get
			{			
				return entityData.SafeName33;
			}
			set
			{
				if( entityData.SafeName33 == value )
					return;
					
				// The old value goes out first, so a handler here can still compare the stored
				// text with what follows.
				OnColumnChanging(UserManagerColumn.SafeName33, entityData.SafeName33);
				entityData.SafeName33= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName33, entityData.SafeName33);				
				// Listeners use this name to refresh only the SafeName33 binding.
				OnPropertyChanged("SafeName33");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName34 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName34
		{
			// Reads entityData.SafeName34 as stored.
			get
			{			
				return entityData.SafeName34;
			}
			set
			{
				// Example: "a " and "a" differ, since no trimming happens before the comparison.
				if( entityData.SafeName34 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName34, entityData.SafeName34);
				entityData.SafeName34= value;
				// On an entity already past Unchanged this check fails and the state stays as it
				// is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName34, entityData.SafeName34);				
				OnPropertyChanged("SafeName34");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName35 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName35
		{
			// Reads entityData.SafeName35 as stored.
			get
			{			
				return entityData.SafeName35;
			}
			set
			{
				if( entityData.SafeName35 == value )
					return;
					
				// The old value is read from entityData before the assignment below replaces it.
				OnColumnChanging(UserManagerColumn.SafeName35, entityData.SafeName35);
				entityData.SafeName35= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName35, entityData.SafeName35);				
				// Fires only after a real change, never for an equal value.
				OnPropertyChanged("SafeName35");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName36 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName36
		{
			// Reads entityData.SafeName36 as stored.
			get
			{			
				return entityData.SafeName36;
			}
			set
			{
				// Example: with "" stored, assigning "" returns here; assigning null does not,
				// since null and "" are not equal.
				if( entityData.SafeName36 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName36, entityData.SafeName36);
				entityData.SafeName36= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// The new value, which may be null, is passed on as stored.
				OnColumnChanged(UserManagerColumn.SafeName36, entityData.SafeName36);				
				OnPropertyChanged("SafeName36");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName37 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName37
		{
			// Reads entityData.SafeName37 as stored.
			get
			{			
				return entityData.SafeName37;
			}
			set
			{
				if( entityData.SafeName37 == value )
					return;
					
				// The column key and the old value identify which field is about to change.
				OnColumnChanging(UserManagerColumn.SafeName37, entityData.SafeName37);
				entityData.SafeName37= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName37, entityData.SafeName37);				
				// Raised after the state update, like every setter here.
				OnPropertyChanged("SafeName37");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName38 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName38
		{
			// Reads entityData.SafeName38 as stored.
			get
			{			
				return entityData.SafeName38;
			}
			set
			{
				// An equal value leaves every event and the state untouched.
				if( entityData.SafeName38 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName38, entityData.SafeName38);
				entityData.SafeName38= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName38, entityData.SafeName38);				
				// The name string must stay "SafeName38" for name-based binding.
				OnPropertyChanged("SafeName38");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName39 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName39
		{
			// Reads entityData.SafeName39 as stored.
			get
			{			
				return entityData.SafeName39;
			}
			set
			{
				if( entityData.SafeName39 == value )
					return;
					
				// Raised only when the new value differs from the stored one.
				OnColumnChanging(UserManagerColumn.SafeName39, entityData.SafeName39);
				entityData.SafeName39= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName39, entityData.SafeName39);				
				// Last of the three notifications for this property.
				OnPropertyChanged("SafeName39");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName40 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName40
		{
			// Reads entityData.SafeName40 as stored.
			get
			{			
				return entityData.SafeName40;
			}
			set
			{
				if( entityData.SafeName40 == value )
					return;
					
				// Handlers see the old value, because the assignment comes on the next line.
				OnColumnChanging(UserManagerColumn.SafeName40, entityData.SafeName40);
				entityData.SafeName40= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName40, entityData.SafeName40);				
				// Bound listeners refresh SafeName40 from this name.
				OnPropertyChanged("SafeName40");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName41 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName41
		{
			// Reads entityData.SafeName41 as stored.
			get
			{			
				return entityData.SafeName41;
			}
			set
			{
				// Case-sensitive value comparison; "Q" and "q" count as different.
				if( entityData.SafeName41 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName41, entityData.SafeName41);
				entityData.SafeName41= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName41, entityData.SafeName41);				
				// Sent after the value and the state are both updated.
				OnPropertyChanged("SafeName41");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName42 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName42
		{
			// Reads entityData.SafeName42 as stored.
			get
			{			
				return entityData.SafeName42;
			}
			set
			{
				if( entityData.SafeName42 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName42, entityData.SafeName42);
				entityData.SafeName42= value;
				// Unchanged becomes Changed; any other state is kept.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName42, entityData.SafeName42);				
				// Name must match the property for binding.
				OnPropertyChanged("SafeName42");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName43 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName43
		{
			// Reads entityData.SafeName43 as stored.
			get
			{			
				return entityData.SafeName43;
			}
			set
			{
				if( entityData.SafeName43 == value )
					return;
					
				// The old value goes out before the store.
				OnColumnChanging(UserManagerColumn.SafeName43, entityData.SafeName43);
				entityData.SafeName43= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName43, entityData.SafeName43);				
				// Raised only after a real change.
				OnPropertyChanged("SafeName43");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName44 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName44
		{
			// Reads entityData.SafeName44 as stored.
			get
			{			
				return entityData.SafeName44;
			}
			set
			{
				if( entityData.SafeName44 == value )
					return;
					
				// The column key is UserManagerColumn.SafeName44.
				OnColumnChanging(UserManagerColumn.SafeName44, entityData.SafeName44);
				entityData.SafeName44= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// The new value, after the store.
				OnColumnChanged(UserManagerColumn.SafeName44, entityData.SafeName44);				
				OnPropertyChanged("SafeName44");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName45 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName45
		{
			// Reads entityData.SafeName45 as stored.
			get
			{			
				return entityData.SafeName45;
			}
			set
			{
				// An equal value, including null over null, exits early.
				if( entityData.SafeName45 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName45, entityData.SafeName45);
				entityData.SafeName45= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName45, entityData.SafeName45);				
				OnPropertyChanged("SafeName45");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName46 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName46
		{
			// Reads entityData.SafeName46 as stored.
			get
			{			
				return entityData.SafeName46;
			}
			set
			{
				if( entityData.SafeName46 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName46, entityData.SafeName46);
				entityData.SafeName46= value;
				// The first real change on an Unchanged entity marks it Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName46, entityData.SafeName46);				
				OnPropertyChanged("SafeName46");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName47 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName47
		{
			// Reads entityData.SafeName47 as stored.
			get
			{			
				return entityData.SafeName47;
			}
			set
			{
				if( entityData.SafeName47 == value )
					return;
					
				// Handlers see the value about to be replaced.
				OnColumnChanging(UserManagerColumn.SafeName47, entityData.SafeName47);
				entityData.SafeName47= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName47, entityData.SafeName47);				
				OnPropertyChanged("SafeName47");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName48 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName48
		{
			// Reads entityData.SafeName48 as stored.
			get
			{			
				return entityData.SafeName48;
			}
			set
			{
				if( entityData.SafeName48 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName48, entityData.SafeName48);
				entityData.SafeName48= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// Handlers get the value just stored.
				OnColumnChanged(UserManagerColumn.SafeName48, entityData.SafeName48);				
				OnPropertyChanged("SafeName48");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName49 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName49
		{
			// Reads entityData.SafeName49 as stored.
			get
			{			
				return entityData.SafeName49;
			}
			set
			{
				// No event fires for an equal value.
				if( entityData.SafeName49 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName49, entityData.SafeName49);
				entityData.SafeName49= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName49, entityData.SafeName49);				
				OnPropertyChanged("SafeName49");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName50 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName50
		{
			// Reads entityData.SafeName50 as stored.
			get
			{			
				return entityData.SafeName50;
			}
			set
			{
				if( entityData.SafeName50 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName50, entityData.SafeName50);
				entityData.SafeName50= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName50, entityData.SafeName50);				
				// The name string must stay "SafeName50".
				OnPropertyChanged("SafeName50");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName51 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName51
		{
			// Reads entityData.SafeName51 as stored.
			get
			{			
				return entityData.SafeName51;
			}
			set
			{
				if( entityData.SafeName51 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName51, entityData.SafeName51);
				entityData.SafeName51= value;
				// Only the Unchanged state is altered.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName51, entityData.SafeName51);				
				OnPropertyChanged("SafeName51");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName52 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName52
		{
			// Reads entityData.SafeName52 as stored.
			get
			{			
				return entityData.SafeName52;
			}
			set
			{
				if( entityData.SafeName52 == value )
					return;
					
				// The old value goes out first.
				OnColumnChanging(UserManagerColumn.SafeName52, entityData.SafeName52);
				entityData.SafeName52= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName52, entityData.SafeName52);				
				OnPropertyChanged("SafeName52");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName53 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName53
		{
			// Reads entityData.SafeName53 as stored.
			get
			{			
				return entityData.SafeName53;
			}
			set
			{
				if( entityData.SafeName53 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName53, entityData.SafeName53);
				entityData.SafeName53= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// The new value goes out after the store.
				OnColumnChanged(UserManagerColumn.SafeName53, entityData.SafeName53);				
				OnPropertyChanged("SafeName53");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName54 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName54
		{
			// Reads entityData.SafeName54 as stored.
			get
			{			
				return entityData.SafeName54;
			}
			set
			{
				// An equal string exits with no side effects.
				if( entityData.SafeName54 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName54, entityData.SafeName54);
				entityData.SafeName54= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName54, entityData.SafeName54);				
				OnPropertyChanged("SafeName54");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName55 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName55
		{
			// Reads entityData.SafeName55 as stored.
			get
			{			
				return entityData.SafeName55;
			}
			set
			{
				if( entityData.SafeName55 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName55, entityData.SafeName55);
				entityData.SafeName55= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName55, entityData.SafeName55);				
				// Raised only after a real change.
				OnPropertyChanged("SafeName55");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName56 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName56
		{
			// Reads entityData.SafeName56 as stored.
			get
			{			
				return entityData.SafeName56;
			}
			set
			{
				if( entityData.SafeName56 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName56, entityData.SafeName56);
				entityData.SafeName56= value;
				// Moves the entity to Changed only from Unchanged.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName56, entityData.SafeName56);				
				OnPropertyChanged("SafeName56");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName57 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName57
		{
			// Reads entityData.SafeName57 as stored.
			get
			{			
				return entityData.SafeName57;
			}
			set
			{
				if( entityData.SafeName57 == value )
					return;
					
				// The column key and the old value, before the store.
				OnColumnChanging(UserManagerColumn.SafeName57, entityData.SafeName57);
				entityData.SafeName57= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName57, entityData.SafeName57);				
				OnPropertyChanged("SafeName57");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName58 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName58
		{
			// Reads entityData.SafeName58 as stored.
			get
			{			
				return entityData.SafeName58;
			}
			set
			{
				if( entityData.SafeName58 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName58, entityData.SafeName58);
				entityData.SafeName58= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				// The column key and the new value, after the store.
				OnColumnChanged(UserManagerColumn.SafeName58, entityData.SafeName58);				
				OnPropertyChanged("SafeName58");
			}
		}
			
				
		/// <summary>
		/// Gets or sets the SafeName59 property.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 5)]
		public virtual string SafeName59
		{
			// Reads entityData.SafeName59, the last field in this range, as stored.
			get
			{			
				return entityData.SafeName59;
			}
			set
			{
				// Same equality rule as the other setters: case-sensitive, with null equal only to
				// null.
				if( entityData.SafeName59 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName59, entityData.SafeName59);
				entityData.SafeName59= value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(UserManagerColumn.SafeName59, entityData.SafeName59);				
				// The name must match "SafeName59" for bound listeners to refresh.
				OnPropertyChanged("SafeName59");
			}
		}
			
				
		#endregion
	}
	
	#endregion
}
