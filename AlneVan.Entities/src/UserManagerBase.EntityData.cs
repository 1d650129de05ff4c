/*
 * Holds the state of a user-manager entity: a string key AdminType, its original value and one
 * hundred string slots, SafeName1 to SafeName100, kept in the nested UserManagerEntityData object
 * that EntityState reads and writes through entityData. Identity comes from two lazily built
 * values, the UserManagerKey returned by EntityId and the cached EntityTrackingKey string. The
 * column hooks first let EntityManager stop tracking a changed entity and then raise
 * ColumnChanging, or raise ColumnChanged followed by OnEntityChanged, unless SuppressEntityEvents
 * is set. Dispose detaches the entity from its parent collection and raises Disposed, and the data
 * object copies itself slot by slot through two Clone overloads. Warning 1591, for public members
 * without XML documentation, is switched off here and restored at the end.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Text;

namespace AlneVan.Entities
{
	#region UserManagerBase Class

	/// <summary>
	/// Represents an entity base of type 'UserManager' and is capable of storing and loading itself from a specific database.
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, IUserManager, IEntityId<UserManagerKey>
	{
		#region IComponent

		/// <summary>
		/// The site is kept in _site with no checks, so assigning null simply clears it. The
		/// attributes keep it out of XML and SOAP output and hide it from property grids, so a
		/// design-time container reference does not travel with the entity's data.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Handlers of the Disposed event; like the column events, they are not serialized.
		/// </summary>
		[NonSerialized]
		private System.EventHandler disposedHandler;
		
		/// <summary>
		/// Disposed is raised from Dispose(bool) only when disposing is true. Each call to
		/// Dispose() raises it again, because nothing in these methods records that disposal
		/// already happened.
		/// </summary>
		public event System.EventHandler Disposed
		{
			// Adds and removes lock on this instance, so subscribing from several threads does not
			// lose handlers in the combine and remove steps.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Combining with a null current list yields value itself, and combining a null
				// value leaves the list as it was, so the first subscriber needs no special case.
				this.disposedHandler = (System.EventHandler) Delegate.Combine(this.disposedHandler, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				// Removing a handler that is not subscribed leaves the list unchanged; removing
				// the last one leaves null, which is why Dispose(bool) checks for null before
				// invoking.
				this.disposedHandler = (EventHandler) Delegate.Remove(disposedHandler, value);
			}
		}
		
		/// <summary>
		/// Only the parent collection link is cleared here; entity data, the cached keys and
		/// tracking state stay as they were, so the object can still be read after disposal.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection link is dropped before the Disposed event fires, so handlers
			// see the entity already detached.
			parentCollection = null;
			// Passing true marks a call made from code; with false this class raises nothing.
			Dispose(true);
			// Finalization is suppressed because the shown disposal only raises an event and has
			// no unmanaged state to release.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// An override that does not call this base method will not raise Disposed, since the event
		/// is fired only here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// A call with false, as from a finalizer path, skips the handlers entirely.
			if (disposing) {
				// The handler is copied to a local first so a concurrent remove between the null
				// check and the call cannot leave a null delegate to invoke.
				EventHandler handler = this.disposedHandler;
				// The sender is the entity itself. A handler that throws stops the remaining
				// handlers and lets the exception leave Dispose(), so GC.SuppressFinalize is then
				// not reached.
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
        
        #region Constructors
		
		#endregion

		#region Public Properties

		/// <summary>
		/// The key is left out of XML output; on reading it back, the getter builds a fresh key for
		/// the entity on first access.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]		
		public virtual UserManagerKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity, so reading EntityId
				// on a fresh entity never returns null.
				if (this._entityId == null)
				{
					this._entityId = new UserManagerKey(this);
				}

				// Every read returns the same key object until the setter replaces it, so code
				// holding the key shares it with this entity.
				return this._entityId;
			}
			set
			{
				// A supplied key is re-pointed at this entity, so later changes to the key's
				// AdminType flow into this entity. A null value clears the cache and the next read
				// builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
			
				this._entityId = value;
			}
		}
		
		#region EntityState

		/// <summary>
		/// State lives in entityData rather than on the entity, so replacing entityData, for
		/// example with a clone, replaces the state with it. New data starts as Added.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// OnColumnChanging passes the backing field to EntityManager.StopTracking rather than
		/// reading this property, so it uses whatever value was built or assigned earlier.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			// With AdminType null, the first read throws NullReferenceException at the ToString
			// call, and nothing is cached.
			get
			{
				// The key is built once, from AdminType at first read, and cached. If AdminType
				// changes afterwards the cached key still holds the old value, so anything looking
				// the entity up by this key sees the earlier identity. Example: AdminType "X"
				// gives "UserManager|X".
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("UserManager").Append("|").Append(this.AdminType.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can never be cleared back to the lazily
				// built form through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		
		#endregion

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Each value sits on its own line after the runtime type name, prefixed by a dash, with
		/// the platform line break between lines. Null slots print as empty text through the
		/// conditional checks, and a null AdminType prints empty because string.Format writes null
		/// arguments as nothing. Example: AdminType "X", SafeName1 "a" and every other slot null
		/// give the type name, then "- AdminType: X", "- SafeName1: a", then "- SafeName2: " and so
		/// on to SafeName100, with the error line appended only when Error has text.
		/// </summary>
		public override string ToString()
		{
			// The placeholders run to 103: 0 is AdminType, 1 to 100 are the slots, 101 is the line
			// break, 102 is the runtime type name and 103 the optional error line. Adding a slot
			// means renumbering every index from 101 up or the format call throws FormatException.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{102}{101}- AdminType: {0}{101}- SafeName1: {1}{101}- SafeName2: {2}{101}- SafeName3: {3}{101}- SafeName4: {4}{101}- SafeName5: {5}{101}- SafeName6: {6}{101}- SafeName7: {7}{101}- SafeName8: {8}{101}- SafeName9: {9}{101}- SafeName10: {10}{101}- SafeName11: {11}{101}- SafeName12: {12}{101}- SafeName13: {13}{101}- SafeName14: {14}{101}- SafeName15: {15}{101}- SafeName16: {16}{101}- SafeName17: {17}{101}- SafeName18: {18}{101}- SafeName19: {19}{101}- SafeName20: {20}{101}- SafeName21: {21}{101}- SafeName22: {22}{101}- SafeName23: {23}{101}- SafeName24: {24}{101}- SafeName25: {25}{101}- SafeName26: {26}{101}- SafeName27: {27}{101}- SafeName28: {28}{101}- SafeName29: {29}{101}- SafeName30: {30}{101}- SafeName31: {31}{101}- SafeName32: {32}{101}- SafeName33: {33}{101}- SafeName34: {34}{101}- SafeName35: {35}{101}- SafeName36: {36}{101}- SafeName37: {37}{101}- SafeName38: {38}{101}- SafeName39: {39}{101}- SafeName40: {40}{101}- SafeName41: {41}{101}- SafeName42: {42}{101}- SafeName43: {43}{101}- SafeName44: {44}{101}- SafeName45: {45}{101}- SafeName46: {46}{101}- SafeName47: {47}{101}- SafeName48: {48}{101}- SafeName49: {49}{101}- SafeName50: {50}{101}- SafeName51: {51}{101}- SafeName52: {52}{101}- SafeName53: {53}{101}- SafeName54: {54}{101}- SafeName55: {55}{101}- SafeName56: {56}{101}- SafeName57: {57}{101}- SafeName58: {58}{101}- SafeName59: {59}{101}- SafeName60: {60}{101}- SafeName61: {61}{101}- SafeName62: {62}{101}- SafeName63: {63}{101}- SafeName64: {64}{101}- SafeName65: {65}{101}- SafeName66: {66}{101}- SafeName67: {67}{101}- SafeName68: {68}{101}- SafeName69: {69}{101}- SafeName70: {70}{101}- SafeName71: {71}{101}- SafeName72: {72}{101}- SafeName73: {73}{101}- SafeName74: {74}{101}- SafeName75: {75}{101}- SafeName76: {76}{101}- SafeName77: {77}{101}- SafeName78: {78}{101}- SafeName79: {79}{101}- SafeName80: {80}{101}- SafeName81: {81}{101}- SafeName82: {82}{101}- SafeName83: {83}{101}- SafeName84: {84}{101}- SafeName85: {85}{101}- SafeName86: {86}{101}- SafeName87: {87}{101}- SafeName88: {88}{101}- SafeName89: {89}{101}- SafeName90: {90}{101}- SafeName91: {91}{101}- SafeName92: {92}{101}- SafeName93: {93}{101}- SafeName94: {94}{101}- SafeName95: {95}{101}- SafeName96: {96}{101}- SafeName97: {97}{101}- SafeName98: {98}{101}- SafeName99: {99}{101}- SafeName100: {100}{101}{103}", this.AdminType, SafeName1 == null ? String.Empty : SafeName1.ToString(), SafeName2 == null ? String.Empty : SafeName2.ToString(), SafeName3 == null ? String.Empty : SafeName3.ToString(), SafeName4 == null ? String.Empty : SafeName4.ToString(), SafeName5 == null ? String.Empty : SafeName5.ToString(), SafeName6 == null ? String.Empty : SafeName6.ToString(), SafeName7 == null ? String.Empty : SafeName7.ToString(), SafeName8 == null ? String.Empty : SafeName8.ToString(), SafeName9 == null ? String.Empty : SafeName9.ToString(), SafeName10 == null ? String.Empty : SafeName10.ToString(), SafeName11 == null ? String.Empty : SafeName11.ToString(), SafeName12 == null ? String.Empty : SafeName12.ToString(), SafeName13 == null ? String.Empty : SafeName13.ToString(), SafeName14 == null ? String.Empty : SafeName14.ToString(), SafeName15 == null ? String.Empty : SafeName15.ToString(), SafeName16 == null ? String.Empty : SafeName16.ToString(), SafeName17 == null ? String.Empty : SafeName17.ToString(), SafeName18 == null ? String.Empty : SafeName18.ToString(), SafeName19 == null ? String.Empty : SafeName19.ToString(), SafeName20 == null ? String.Empty : SafeName20.ToString(), SafeName21 == null ? String.Empty : SafeName21.ToString(), SafeName22 == null ? String.Empty : SafeName22.ToString(), SafeName23 == null ? String.Empty : SafeName23.ToString(), SafeName24 == null ? String.Empty : SafeName24.ToString(), SafeName25 == null ? String.Empty : SafeName25.ToString(), SafeName26 == null ? String.Empty : SafeName26.ToString(), SafeName27 == null ? String.Empty : SafeName27.ToString(), SafeName28 == null ? String.Empty : SafeName28.ToString(), SafeName29 == null ? String.Empty : SafeName29.ToString(), SafeName30 == null ? String.Empty : SafeName30.ToString(), SafeName31 == null ? String.Empty : SafeName31.ToString(), SafeName32 == null ? String.Empty : SafeName32.ToString(), SafeName33 == null ? String.Empty : SafeName33.ToString(), SafeName34 == null ? String.Empty : SafeName34.ToString(), SafeName35 == null ? String.Empty : SafeName35.ToString(), SafeName36 == null ? String.Empty : SafeName36.ToString(), SafeName37 == null ? String.Empty : SafeName37.ToString(), SafeName38 == null ? String.Empty : SafeName38.ToString(), SafeName39 == null ? String.Empty : SafeName39.ToString(), SafeName40 == null ? String.Empty : SafeName40.ToString(), SafeName41 == null ? String.Empty : SafeName41.ToString(), SafeName42 == null ? String.Empty : SafeName42.ToString(), SafeName43 == null ? String.Empty : SafeName43.ToString(), SafeName44 == null ? String.Empty : SafeName44.ToString(), SafeName45 == null ? String.Empty : SafeName45.ToString(), SafeName46 == null ? String.Empty : SafeName46.ToString(), SafeName47 == null ? String.Empty : SafeName47.ToString(), SafeName48 == null ? String.Empty : SafeName48.ToString(), SafeName49 == null ? String.Empty : SafeName49.ToString(), SafeName50 == null ? String.Empty : SafeName50.ToString(), SafeName51 == null ? String.Empty : SafeName51.ToString(), SafeName52 == null ? String.Empty : SafeName52.ToString(), SafeName53 == null ? String.Empty : SafeName53.ToString(), SafeName54 == null ? String.Empty : SafeName54.ToString(), SafeName55 == null ? String.Empty : SafeName55.ToString(), SafeName56 == null ? String.Empty : SafeName56.ToString(), SafeName57 == null ? String.Empty : SafeName57.ToString(), SafeName58 == null ? String.Empty : SafeName58.ToString(), SafeName59 == null ? String.Empty : SafeName59.ToString(), SafeName60 == null ? String.Empty : SafeName60.ToString(), SafeName61 == null ? String.Empty : SafeName61.ToString(), SafeName62 == null ? String.Empty : SafeName62.ToString(), SafeName63 == null ? String.Empty : SafeName63.ToString(), SafeName64 == null ? String.Empty : SafeName64.ToString(), SafeName65 == null ? String.Empty : SafeName65.ToString(), SafeName66 == null ? String.Empty : SafeName66.ToString(), SafeName67 == null ? String.Empty : SafeName67.ToString(), SafeName68 == null ? String.Empty : SafeName68.ToString(), SafeName69 == null ? String.Empty : SafeName69.ToString(), SafeName70 == null ? String.Empty : SafeName70.ToString(), SafeName71 == null ? String.Empty : SafeName71.ToString(), SafeName72 == null ? String.Empty : SafeName72.ToString(), SafeName73 == null ? String.Empty : SafeName73.ToString(), SafeName74 == null ? String.Empty : SafeName74.ToString(), SafeName75 == null ? String.Empty : SafeName75.ToString(), SafeName76 == null ? String.Empty : SafeName76.ToString(), SafeName77 == null ? String.Empty : SafeName77.ToString(), SafeName78 == null ? String.Empty : SafeName78.ToString(), SafeName79 == null ? String.Empty : SafeName79.ToString(), SafeName80 == null ? String.Empty : SafeName80.ToString(), SafeName81 == null ? String.Empty : SafeName81.ToString(), SafeName82 == null ? String.Empty : SafeName82.ToString(), SafeName83 == null ? String.Empty : SafeName83.ToString(), SafeName84 == null ? String.Empty : SafeName84.ToString(), SafeName85 == null ? String.Empty : SafeName85.ToString(), SafeName86 == null ? String.Empty : SafeName86.ToString(), SafeName87 == null ? String.Empty : SafeName87.ToString(), SafeName88 == null ? String.Empty : SafeName88.ToString(), SafeName89 == null ? String.Empty : SafeName89.ToString(), SafeName90 == null ? String.Empty : SafeName90.ToString(), SafeName91 == null ? String.Empty : SafeName91.ToString(), SafeName92 == null ? String.Empty : SafeName92.ToString(), SafeName93 == null ? String.Empty : SafeName93.ToString(), SafeName94 == null ? String.Empty : SafeName94.ToString(), SafeName95 == null ? String.Empty : SafeName95.ToString(), SafeName96 == null ? String.Empty : SafeName96.ToString(), SafeName97 == null ? String.Empty : SafeName97.ToString(), SafeName98 == null ? String.Empty : SafeName98.ToString(), SafeName99 == null ? String.Empty : SafeName99.ToString(), SafeName100 == null ? String.Empty : SafeName100.ToString(), System.Environment.NewLine, this.GetType(), Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error));
		}
		
		#region OnPropertyChanging

		/// <summary>
		/// Forwards a null value, so listeners of ColumnChanging cannot tell "no value supplied"
		/// from "about to be set to null". Overriding the two-argument form also changes what this
		/// overload does.
		/// </summary>
		public virtual void OnColumnChanging(UserManagerColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Forwards a null value to the two-argument form, so ColumnChanged listeners get null in
		/// the event args.
		/// </summary>
		public virtual void OnColumnChanged(UserManagerColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// The value is only carried into the event args; this method neither stores it nor changes
		/// entityData.
		/// </summary>
		public virtual void OnColumnChanging(UserManagerColumn column, object value)
		{
			// Tracking stops before listeners are told, and only for entities that are tracked,
			// not newly added, and whose manager is not keeping changed entities. Newly added
			// entities stay tracked so they are not lost before being saved.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			// The tracking step above runs even when events are suppressed; only the notification
			// is skipped.
			if (!SuppressEntityEvents)
			{
				// UserManagerEventArgs is created only when a handler is subscribed, carrying the
				// column and the value passed in.
				if (ColumnChanging != null) ColumnChanging(this, new UserManagerEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// As with the changing hook, the value is only handed to listeners; nothing is written to
		/// entityData here.
		/// </summary>
		public virtual void OnColumnChanged(UserManagerColumn column, object value)
		{
			// With events suppressed, neither the column event nor the general entity-changed
			// notification fires, so bulk loads can set many columns without a flood of events.
			if (!SuppressEntityEvents)
			{
				if (ColumnChanged != null) ColumnChanged(this, new UserManagerEventArgs(column, value));
				// The general notification follows the column-specific one, so column listeners
				// see the change first.
				OnEntityChanged();
			}
		}
		
		#endregion
		
		#endregion

		#region UserManagerEntityData class
		
		/// <summary>
		/// Holds the current column values and the entity state for one entity. It is marked
		/// Serializable so a serialized entity can carry its data, and hidden from editor
		/// completion. It has no reference back to its entity, so only values travel when it is
		/// copied.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class UserManagerEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
		
			/// <summary>
			/// New data starts as Added, so an entity that has not come from storage is treated as
			/// a pending insert.
			/// </summary>
			EntityState currentEntityState = EntityState.Added; 
			
			/// <summary>
			/// AdminType has no initializer and starts null; EntityTrackingKey and ToString both
			/// read it through the entity.
			/// </summary>
			public string AdminType;
			/// <summary>
			/// The original AdminType is kept apart from the current one so a change of the key
			/// column can still be matched to the stored row.
			/// </summary>
			public string OriginalAdminType;			
			
		
			/// <summary>
			/// Every slot starts null explicitly; ToString prints a null slot as empty text and
			/// both Clone methods copy it as null.
			/// </summary>
			public string SafeName1 = null;
			public string SafeName2 = null;
			public string SafeName3 = null;
			public string SafeName4 = null;
			public string SafeName5 = null;
			public string SafeName6 = null;
			public string SafeName7 = null;
			public string SafeName8 = null;
			public string SafeName9 = null;
			public string SafeName10 = null;
			public string SafeName11 = null;
			public string SafeName12 = null;
			public string SafeName13 = null;
			public string SafeName14 = null;
			public string SafeName15 = null;
			public string SafeName16 = null;
			public string SafeName17 = null;
			public string SafeName18 = null;
			public string SafeName19 = null;
			public string SafeName20 = null;
			public string SafeName21 = null;
			public string SafeName22 = null;
			public string SafeName23 = null;
			public string SafeName24 = null;
			public string SafeName25 = null;
			public string SafeName26 = null;
			public string SafeName27 = null;
			public string SafeName28 = null;
			public string SafeName29 = null;
			public string SafeName30 = null;
			public string SafeName31 = null;
			public string SafeName32 = null;
			public string SafeName33 = null;
			public string SafeName34 = null;
			public string SafeName35 = null;
			public string SafeName36 = null;
			public string SafeName37 = null;
			public string SafeName38 = null;
			public string SafeName39 = null;
			public string SafeName40 = null;
			public string SafeName41 = null;
			public string SafeName42 = null;
			public string SafeName43 = null;
			public string SafeName44 = null;
			public string SafeName45 = null;
			public string SafeName46 = null;
			public string SafeName47 = null;
			public string SafeName48 = null;
			public string SafeName49 = null;
			public string SafeName50 = null;
			public string SafeName51 = null;
			public string SafeName52 = null;
			public string SafeName53 = null;
			public string SafeName54 = null;
			public string SafeName55 = null;
			public string SafeName56 = null;
			public string SafeName57 = null;
			public string SafeName58 = null;
			public string SafeName59 = null;
			public string SafeName60 = null;
			public string SafeName61 = null;
			public string SafeName62 = null;
			public string SafeName63 = null;
			public string SafeName64 = null;
			public string SafeName65 = null;
			public string SafeName66 = null;
			public string SafeName67 = null;
			public string SafeName68 = null;
			public string SafeName69 = null;
			public string SafeName70 = null;
			public string SafeName71 = null;
			public string SafeName72 = null;
			public string SafeName73 = null;
			public string SafeName74 = null;
			public string SafeName75 = null;
			public string SafeName76 = null;
			public string SafeName77 = null;
			public string SafeName78 = null;
			public string SafeName79 = null;
			public string SafeName80 = null;
			public string SafeName81 = null;
			public string SafeName82 = null;
			public string SafeName83 = null;
			public string SafeName84 = null;
			public string SafeName85 = null;
			public string SafeName86 = null;
			public string SafeName87 = null;
			public string SafeName88 = null;
			public string SafeName89 = null;
			public string SafeName90 = null;
			public string SafeName91 = null;
			public string SafeName92 = null;
			public string SafeName93 = null;
			public string SafeName94 = null;
			public string SafeName95 = null;
			public string SafeName96 = null;
			public string SafeName97 = null;
			public string SafeName98 = null;
			public string SafeName99 = null;
			/// <summary>
			/// ToString's placeholders 1 to 100 and both Clone methods list these slots one by one,
			/// so adding or removing a slot means editing all three places, and for ToString
			/// renumbering the placeholders after it.
			/// </summary>
			public string SafeName100 = null;
			
			#endregion
			
			#region Public Methods
			/// <summary>
			/// The result is typed object, so callers must cast it back to UserManagerEntityData.
			/// The copy is detached: it belongs to no entity until something assigns it.
			/// </summary>
			public object Clone()
			{
				// Strings are immutable, so copying references gives an independent copy of every
				// slot; the copy also carries over the entity state.
				UserManagerEntityData _tmp = new UserManagerEntityData();
				
				// The original key is copied too, so a clone of data whose AdminType was changed
				// still refers to the stored row by its old key.
				_tmp.AdminType = this.AdminType;
				_tmp.OriginalAdminType = this.OriginalAdminType;
				
				_tmp.SafeName1 = this.SafeName1;
				_tmp.SafeName2 = this.SafeName2;
				_tmp.SafeName3 = this.SafeName3;
				_tmp.SafeName4 = this.SafeName4;
				_tmp.SafeName5 = this.SafeName5;
				_tmp.SafeName6 = this.SafeName6;
				_tmp.SafeName7 = this.SafeName7;
				_tmp.SafeName8 = this.SafeName8;
				_tmp.SafeName9 = this.SafeName9;
				_tmp.SafeName10 = this.SafeName10;
				_tmp.SafeName11 = this.SafeName11;
				_tmp.SafeName12 = this.SafeName12;
				_tmp.SafeName13 = this.SafeName13;
				_tmp.SafeName14 = this.SafeName14;
				_tmp.SafeName15 = this.SafeName15;
				_tmp.SafeName16 = this.SafeName16;
				_tmp.SafeName17 = this.SafeName17;
				_tmp.SafeName18 = this.SafeName18;
				_tmp.SafeName19 = this.SafeName19;
				_tmp.SafeName20 = this.SafeName20;
				_tmp.SafeName21 = this.SafeName21;
				_tmp.SafeName22 = this.SafeName22;
				_tmp.SafeName23 = this.SafeName23;
				_tmp.SafeName24 = this.SafeName24;
				_tmp.SafeName25 = this.SafeName25;
				_tmp.SafeName26 = this.SafeName26;
				_tmp.SafeName27 = this.SafeName27;
				_tmp.SafeName28 = this.SafeName28;
				_tmp.SafeName29 = this.SafeName29;
				_tmp.SafeName30 = this.SafeName30;
				_tmp.SafeName31 = this.SafeName31;
				_tmp.SafeName32 = this.SafeName32;
				_tmp.SafeName33 = this.SafeName33;
				_tmp.SafeName34 = this.SafeName34;
				_tmp.SafeName35 = this.SafeName35;
				_tmp.SafeName36 = this.SafeName36;
				_tmp.SafeName37 = this.SafeName37;
				_tmp.SafeName38 = this.SafeName38;
				_tmp.SafeName39 = this.SafeName39;
				_tmp.SafeName40 = this.SafeName40;
				_tmp.SafeName41 = this.SafeName41;
				_tmp.SafeName42 = this.SafeName42;
				_tmp.SafeName43 = this.SafeName43;
				_tmp.SafeName44 = this.SafeName44;
				_tmp.SafeName45 = this.SafeName45;
				_tmp.SafeName46 = this.SafeName46;
				_tmp.SafeName47 = this.SafeName47;
				_tmp.SafeName48 = this.SafeName48;
				_tmp.SafeName49 = this.SafeName49;
				_tmp.SafeName50 = this.SafeName50;
				_tmp.SafeName51 = this.SafeName51;
				_tmp.SafeName52 = this.SafeName52;
				_tmp.SafeName53 = this.SafeName53;
				_tmp.SafeName54 = this.SafeName54;
				_tmp.SafeName55 = this.SafeName55;
				_tmp.SafeName56 = this.SafeName56;
				_tmp.SafeName57 = this.SafeName57;
				_tmp.SafeName58 = this.SafeName58;
				_tmp.SafeName59 = this.SafeName59;
				_tmp.SafeName60 = this.SafeName60;
				_tmp.SafeName61 = this.SafeName61;
				_tmp.SafeName62 = this.SafeName62;
				_tmp.SafeName63 = this.SafeName63;
				_tmp.SafeName64 = this.SafeName64;
				_tmp.SafeName65 = this.SafeName65;
				_tmp.SafeName66 = this.SafeName66;
				_tmp.SafeName67 = this.SafeName67;
				_tmp.SafeName68 = this.SafeName68;
				_tmp.SafeName69 = this.SafeName69;
				_tmp.SafeName70 = this.SafeName70;
				_tmp.SafeName71 = this.SafeName71;
				_tmp.SafeName72 = this.SafeName72;
				_tmp.SafeName73 = this.SafeName73;
				_tmp.SafeName74 = this.SafeName74;
				_tmp.SafeName75 = this.SafeName75;
				_tmp.SafeName76 = this.SafeName76;
				_tmp.SafeName77 = this.SafeName77;
				_tmp.SafeName78 = this.SafeName78;
				_tmp.SafeName79 = this.SafeName79;
				_tmp.SafeName80 = this.SafeName80;
				_tmp.SafeName81 = this.SafeName81;
				_tmp.SafeName82 = this.SafeName82;
				_tmp.SafeName83 = this.SafeName83;
				_tmp.SafeName84 = this.SafeName84;
				_tmp.SafeName85 = this.SafeName85;
				_tmp.SafeName86 = this.SafeName86;
				_tmp.SafeName87 = this.SafeName87;
				_tmp.SafeName88 = this.SafeName88;
				_tmp.SafeName89 = this.SafeName89;
				_tmp.SafeName90 = this.SafeName90;
				_tmp.SafeName91 = this.SafeName91;
				_tmp.SafeName92 = this.SafeName92;
				_tmp.SafeName93 = this.SafeName93;
				_tmp.SafeName94 = this.SafeName94;
				_tmp.SafeName95 = this.SafeName95;
				_tmp.SafeName96 = this.SafeName96;
				_tmp.SafeName97 = this.SafeName97;
				_tmp.SafeName98 = this.SafeName98;
				_tmp.SafeName99 = this.SafeName99;
				_tmp.SafeName100 = this.SafeName100;
				// Until this step the new object holds its default Added state, so without it a
				// copy of data in any other state would come out as a pending insert.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// The dictionary of existing copies is accepted for the shared cloning contract,
				// but all fields here are strings and no entry is read or added.
				if (existingCopies == null)
					existingCopies = new Hashtable();
                
                // From here the body is the same field-by-field copy as Clone(), so a change to
                // one list of assignments must be made in the other as well.
                UserManagerEntityData _tmp = new UserManagerEntityData();
                
				_tmp.AdminType = this.AdminType;
				_tmp.OriginalAdminType = this.OriginalAdminType;
				
				_tmp.SafeName1 = this.SafeName1;
				_tmp.SafeName2 = this.SafeName2;
				_tmp.SafeName3 = this.SafeName3;
				_tmp.SafeName4 = this.SafeName4;
				_tmp.SafeName5 = this.SafeName5;
				_tmp.SafeName6 = this.SafeName6;
				_tmp.SafeName7 = this.SafeName7;
				_tmp.SafeName8 = this.SafeName8;
				_tmp.SafeName9 = this.SafeName9;
				_tmp.SafeName10 = this.SafeName10;
				_tmp.SafeName11 = this.SafeName11;
				_tmp.SafeName12 = this.SafeName12;
				_tmp.SafeName13 = this.SafeName13;
				_tmp.SafeName14 = this.SafeName14;
				_tmp.SafeName15 = this.SafeName15;
				_tmp.SafeName16 = this.SafeName16;
				_tmp.SafeName17 = this.SafeName17;
				_tmp.SafeName18 = this.SafeName18;
				_tmp.SafeName19 = this.SafeName19;
				_tmp.SafeName20 = this.SafeName20;
				_tmp.SafeName21 = this.SafeName21;
				_tmp.SafeName22 = this.SafeName22;
				_tmp.SafeName23 = this.SafeName23;
				_tmp.SafeName24 = this.SafeName24;
				_tmp.SafeName25 = this.SafeName25;
				_tmp.SafeName26 = this.SafeName26;
				_tmp.SafeName27 = this.SafeName27;
				_tmp.SafeName28 = this.SafeName28;
				_tmp.SafeName29 = this.SafeName29;
				_tmp.SafeName30 = this.SafeName30;
				_tmp.SafeName31 = this.SafeName31;
				_tmp.SafeName32 = this.SafeName32;
				_tmp.SafeName33 = this.SafeName33;
				_tmp.SafeName34 = this.SafeName34;
				_tmp.SafeName35 = this.SafeName35;
				_tmp.SafeName36 = this.SafeName36;
				_tmp.SafeName37 = this.SafeName37;
				_tmp.SafeName38 = this.SafeName38;
				_tmp.SafeName39 = this.SafeName39;
				_tmp.SafeName40 = this.SafeName40;
				_tmp.SafeName41 = this.SafeName41;
				_tmp.SafeName42 = this.SafeName42;
				_tmp.SafeName43 = this.SafeName43;
				_tmp.SafeName44 = this.SafeName44;
				_tmp.SafeName45 = this.SafeName45;
				_tmp.SafeName46 = this.SafeName46;
				_tmp.SafeName47 = this.SafeName47;
				_tmp.SafeName48 = this.SafeName48;
				_tmp.SafeName49 = this.SafeName49;
				_tmp.SafeName50 = this.SafeName50;
				_tmp.SafeName51 = this.SafeName51;
				_tmp.SafeName52 = this.SafeName52;
				_tmp.SafeName53 = this.SafeName53;
				_tmp.SafeName54 = this.SafeName54;
				_tmp.SafeName55 = this.SafeName55;
				_tmp.SafeName56 = this.SafeName56;
				_tmp.SafeName57 = this.SafeName57;
				_tmp.SafeName58 = this.SafeName58;
				_tmp.SafeName59 = this.SafeName59;
				_tmp.SafeName60 = this.SafeName60;
				_tmp.SafeName61 = this.SafeName61;
				_tmp.SafeName62 = this.SafeName62;
				_tmp.SafeName63 = this.SafeName63;
				_tmp.SafeName64 = this.SafeName64;
				_tmp.SafeName65 = this.SafeName65;
				_tmp.SafeName66 = this.SafeName66;
				_tmp.SafeName67 = this.SafeName67;
				_tmp.SafeName68 = this.SafeName68;
				_tmp.SafeName69 = this.SafeName69;
				_tmp.SafeName70 = this.SafeName70;
				_tmp.SafeName71 = this.SafeName71;
				_tmp.SafeName72 = this.SafeName72;
				_tmp.SafeName73 = this.SafeName73;
				_tmp.SafeName74 = this.SafeName74;
				_tmp.SafeName75 = this.SafeName75;
				_tmp.SafeName76 = this.SafeName76;
				_tmp.SafeName77 = this.SafeName77;
				_tmp.SafeName78 = this.SafeName78;
				_tmp.SafeName79 = this.SafeName79;
				_tmp.SafeName80 = this.SafeName80;
				_tmp.SafeName81 = this.SafeName81;
				_tmp.SafeName82 = this.SafeName82;
				_tmp.SafeName83 = this.SafeName83;
				_tmp.SafeName84 = this.SafeName84;
				_tmp.SafeName85 = this.SafeName85;
				_tmp.SafeName86 = this.SafeName86;
				_tmp.SafeName87 = this.SafeName87;
				_tmp.SafeName88 = this.SafeName88;
				_tmp.SafeName89 = this.SafeName89;
				_tmp.SafeName90 = this.SafeName90;
				_tmp.SafeName91 = this.SafeName91;
				_tmp.SafeName92 = this.SafeName92;
				_tmp.SafeName93 = this.SafeName93;
				_tmp.SafeName94 = this.SafeName94;
				_tmp.SafeName95 = this.SafeName95;
				_tmp.SafeName96 = this.SafeName96;
				_tmp.SafeName97 = this.SafeName97;
				_tmp.SafeName98 = this.SafeName98;
				_tmp.SafeName99 = this.SafeName99;
				_tmp.SafeName100 = this.SafeName100;
				// As in Clone(), the state is copied last, replacing the default Added of the new
				// object.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the entity's EntityState.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				// The state is read and written without checks; any EntityState value is accepted
				// as given.
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			#endregion
		}
		
		#endregion


		/// <summary>
		/// Its signature matches System.EventHandler; being declared inside the class, it is named
		/// UserManagerBase.CancelAddNewEventHandler from outside.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion	
}

#pragma warning restore 1591
