using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;	
using System.ComponentModel;
using System.Runtime.CompilerServices;

using AlneVan.Entities.Validation;

namespace AlneVan.Entities 
{
	/// <summary>
	/// This object represents the properties and methods of a TbServerPulsa object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbServerPulsaBase
		: EntityBase
		   , ITbServerPulsa, IEntityId<TbServerPulsaKey>
		   , ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{	
		#region Variable Declarations

		/// <summary>
		/// Holds the current values plus EntityState; edit and cancel operations swap this whole
		/// object, so the state is restored together with the values.
		/// </summary>
		private TbServerPulsaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until it first runs.
		/// </summary>
		private TbServerPulsaEntityData _originalData;
		private TbServerPulsaEntityData backupData;
		
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and sends no change
		/// notices.
		/// </summary>
		[NonSerialized]
		private TList<TbServerPulsa> parentCollection;

		private bool inTxn = false;

		private ISite _site = null;
		
		#endregion 

		#region Public Events

		
        /// <summary>
        ///		Occurs before the <see cref='TbServerPulsa'/>  value of a column changes.
        /// </summary>
        [field: NonSerialized]
		public event TbServerPulsaEventHandler ColumnChanging;
    
        /// <summary>
        ///		Occurs after the <see cref='TbServerPulsa'/>  value of a column changes.
        /// </summary>
		[field: NonSerialized]
		public event TbServerPulsaEventHandler ColumnChanged;
		
		
		#endregion
		
		#region Constructors

		public TbServerPulsaBase()
		{
			entityData = new TbServerPulsaEntityData();
			backupData = null;
		}

		public TbServerPulsaBase(string _namaServer, string _noServer, string _pin)
		{
			entityData = new TbServerPulsaEntityData();
			backupData = null;

			// Goes through the setters, so the key is filled too; EntityState stays Added because
			// new data starts that way.
			this.NamaServer = _namaServer;
			this.NoServer = _noServer;
			this.Pin = _pin;
		}

		public static TbServerPulsa CreateTbServerPulsa(string _namaServer, string _noServer, string _pin)
		{
			TbServerPulsa newTbServerPulsa = new TbServerPulsa();
			newTbServerPulsa.NamaServer = _namaServer;
			newTbServerPulsa.NoServer = _noServer;
			newTbServerPulsa.Pin = _pin;
			
			return newTbServerPulsa;
		}
		
		#endregion // End Constructors

		#region Public Properties
		
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string NamaServer
		{
			get
			{
				return entityData.NamaServer;
			}
			
			set
			{
				// An unchanged value raises no events and leaves EntityState alone.
				if (entityData.NamaServer == value)
					return;   
			
				OnColumnChanging(TbServerPulsaColumn.NamaServer, entityData.NamaServer);
				entityData.NamaServer = value;
				
                // Name and number are the key fields, so the key is kept in step; EntityId creates
                // the key on first use.
                EntityId.NamaServer = value;
				
				// Only Unchanged becomes Changed; Added stays Added.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbServerPulsaColumn.NamaServer, entityData.NamaServer);
				OnPropertyChanged("NamaServer");
			}
		}
		
		/// <summary>
		/// Gets or sets the original NamaServer value. This is the value
		/// of the NamaServer as it was originally loaded from the 
		/// data store.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNamaServer
		{
			get
			{
				return entityData.OriginalNamaServer;
			}
			
			set
			{
				entityData.OriginalNamaServer = value;
			}
		}

		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string NoServer
		{
			get
			{
				return entityData.NoServer;
			}
			
			set
			{
				if (entityData.NoServer == value)
					return;   
			
				OnColumnChanging(TbServerPulsaColumn.NoServer, entityData.NoServer);
				entityData.NoServer = value;
				
                EntityId.NoServer = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbServerPulsaColumn.NoServer, entityData.NoServer);
				OnPropertyChanged("NoServer");
			}
		}
		
		/// <summary>
		/// Gets or sets the original NoServer value. This is the value
		/// of the NoServer as it was originally loaded from the 
		/// data store.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoServer
		{
			get
			{
				return entityData.OriginalNoServer;
			}
			
			set
			{
				entityData.OriginalNoServer = value;
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Pin
		{
			get
			{
				return entityData.Pin;
			}
			
			set
			{
				if (entityData.Pin == value)
					return;   
			
				OnColumnChanging(TbServerPulsaColumn.Pin, entityData.Pin);
				entityData.Pin = value;
			
				// Pin is not a key field, so EntityId is not updated here.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbServerPulsaColumn.Pin, entityData.Pin);
				OnPropertyChanged("Pin");
			}
		}
 		#endregion
		
		#region Validation Rules
		
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("NamaServer", "Nama Server"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NamaServer", "Nama Server", 50));
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("NoServer", "No Server"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NoServer", "No Server", 50));
			// Pin has no NotNull rule; it is the nullable column, and a null Pin is handled in
			// equality, hashing and ToString.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Pin", "Pin", 50));
		}
		#endregion
		
		#region Helper Properties
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TBServerPulsa";
			}
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Database column names; the third is PIN while the property is Pin.
				return new string[]{ 
					"NamaServer", 
					"NoServer", 
					"PIN"
					};
			}
		}
		
		#endregion

		#region Change Tracking Methods

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// Copied to a local so an unsubscribe after the null check cannot leave a null
				// handler to call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep it until EndEdit or
			// CancelEdit.
			if(!inTxn)
			{
				backupData = entityData.Clone() as TbServerPulsaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores values and EntityState together, since both live in entityData.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				
				// An item added through binding and then cancelled is taken out of its parent
				// list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbServerPulsa)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				
				// IsDirty decides the state: a binding-new entity becomes Added, an Unchanged one
				// becomes Changed; with no changes the state is kept.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// item from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Collection
		
		/// <summary>
		/// Gets or sets the parent collection supplied
		/// to the <see cref="TbServerPulsa"/>
		/// when it was previously created.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<TbServerPulsa>;
			}
		}

		#endregion
		
		/// <summary>
		/// Notifies the parent collection that this entity has changed,
		/// unless entity events are suppressed or an edit is in progress.
		/// </summary>
		private void OnEntityChanged()
		{
			// No parent notice while events are suppressed or an edit is open; EndEdit sends none
			// afterwards.
			if (!(SuppressEntityEvents || inTxn) && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbServerPulsa);
			}
		}
		#endregion

		#region Copy Methods

		protected virtual TbServerPulsa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbServerPulsa copy = new TbServerPulsa();
			// Registered before the fields are copied; Hashtable.Add throws if this entity is
			// already in the map.
			existingCopies.Add(this, copy);

			// Suppressed so the setters raise no events on the copy; the state they leave is then
			// overwritten with this entity's state.
			copy.SuppressEntityEvents = true;
				copy.NamaServer = this.NamaServer;
				copy.OriginalNamaServer = this.OriginalNamaServer;
				copy.NoServer = this.NoServer;
				copy.OriginalNoServer = this.OriginalNoServer;
				copy.Pin = this.Pin;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		/// Creates a deep copy of the current <see cref="TbServerPulsa"/> entity.
		///</summary>
		///<returns>A copy of this instance.</returns>
		public virtual TbServerPulsa Copy()
		{
			return Copy(null);
		}
		
		///<summary>
		/// Creates a shallow copy of the current <see cref="TbServerPulsa"/> entity.
		///</summary>
		///<returns>A shallow copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Performs a shallow copy of the current <see cref="TbServerPulsa"/> entity.
		/// </summary>
		/// <param name="existingCopies">collection of existing copied references</param>
		/// <returns>A copy of this instance</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		} 
		
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;

			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is preferred so the existing-copies map is passed along; ICloneable is the
		/// fallback, and anything else throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			
			if(x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy of the current <see cref="TbServerPulsa"/> entity.
		/// </summary>
		/// <returns>A deep copy of this instance</returns>
		public virtual TbServerPulsa DeepCopy()
		{
			return EntityHelper.Clone<TbServerPulsa>(this as TbServerPulsa);
		}
		
		#endregion

		#region Entity Specific Changes Methods
		
		///<summary>
		///	Resets the <see cref="TbServerPulsa"/> object to the initial state.
		///</summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject) this).CancelEdit();
			
			// CancelEdit first drops any open edit; then values and state come from a clone of the
			// AcceptChanges snapshot, or entityData is kept when there is none.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbServerPulsaEntityData;				
			}
			
		}
		
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// A clone, so later edits to entityData do not alter the snapshot.
			_originalData = entityData.Clone() as TbServerPulsaEntityData;
			
		}

		/// <summary>
		/// Determines if the current <see cref="TbServerPulsa"/> has been modified
		/// since it has been loaded.
		/// </summary>
		/// <param name="column">The name of the property to check for changes.</param>
		/// <returns>A boolean true or false.</returns>
		public bool IsPropertyChanged(TbServerPulsaColumn column)
		{
			// Before AcceptChanges has run _originalData is null and every column counts as
			// changed. Otherwise unknown columns report no change.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbServerPulsaColumn.NamaServer:
					return entityData.NamaServer != _originalData.NamaServer;
				
				case TbServerPulsaColumn.NoServer:
					return entityData.NoServer != _originalData.NoServer;
				
				case TbServerPulsaColumn.Pin:
					return entityData.Pin != _originalData.Pin;
			
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether the specific <see cref="TbServerPulsa"/> object
		/// 	has been modified since it has been loaded.
		/// </summary>
		/// <returns>A boolean true or false.</returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, a null _originalData counts as a change.
			bool hasDataChanged = _originalData == null;
			
			hasDataChanged = hasDataChanged || (entityData.NamaServer != _originalData.NamaServer);
			hasDataChanged = hasDataChanged || (entityData.NoServer != _originalData.NoServer);
			hasDataChanged = hasDataChanged || (entityData.Pin != _originalData.Pin);
			
			return hasDataChanged;
		}

		/// <summary>
		///	Builds an original copy of the entity. Once loaded from db the _originalData
		/// 	is set in AcceptChanges() method.
		/// </summary>
		/// <returns></returns>
		public TbServerPulsa GetOriginalEntity()
		{
			// Built through the factory, so the snapshot's Original fields and EntityState are not
			// carried over; with no snapshot the result is a copy of the current values.
			if(_originalData != null)
				return CreateTbServerPulsa(_originalData.NamaServer, _originalData.NoServer, _originalData.Pin);
			else
				return this.Clone() as TbServerPulsa;
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			if ((Object1 == null))
				return false;
			
			// Any TbServerPulsaBase compares by value, whatever its concrete type.
			if((Object1 is TbServerPulsaBase))
				return ValueEquals(this, (TbServerPulsaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
		public override int GetHashCode()
		{
			// A null NamaServer, NoServer or Pin hashes as an empty string,
			// which is allowed because unequal entities may share a hash.
			return
				(NamaServer == null ? string.Empty : NamaServer).GetHashCode() ^
				(NoServer == null ? string.Empty : NoServer).GetHashCode() ^
				((Pin == null)?string.Empty:Pin.ToString()).GetHashCode()
				;
		}


		/// <summary>
		/// Determines whether the specified <see cref="TbServerPulsa"/> is equal to this instance.
		/// </summary>
		/// <param name="toCompare">The <see cref="TbServerPulsa"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="TbServerPulsa"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbServerPulsaBase toObject)
		{
			if (toObject == null)
				return false;
			else			
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares 2 instances of type <see cref="TbServerPulsa"/> for equality.
		/// </summary>
		/// <param name="Object1">The <see cref="TbServerPulsa"/> entity to compare to Object2.</param>
		/// <param name="Object2">The <see cref="TbServerPulsa"/> entity to compare to Object1.</param>
		/// <returns>
		/// 	<c>true</c> if the entities are equal, otherwise <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbServerPulsaBase Object1, TbServerPulsaBase Object2)
		{
		
			//Both objects are null
			if ((Object1 == null) && (Object2 == null))
				return true;
			else if ((Object1 == null) || (Object2 == null))
				return false;

			bool toReturn = true;

					// Only the three values are compared; EntityState, the Original fields and the
					// key are ignored. Two null Pins are equal, but null against a value is not.
					if((Object1.NamaServer != Object2.NamaServer))
						toReturn = false;
					if((Object1.NoServer != Object2.NoServer))
						toReturn = false;
		        if((Object1.Pin != null) && (Object2.Pin != null))
		        {
		            if((Object1.Pin != Object2.Pin))
					toReturn = false;
		        }
		        else if((Object1.Pin == null) ^ (Object2.Pin == null))
		        {
		            toReturn = false;
		        }
			return toReturn;
		}
		
		#endregion

		#region IComponent Members

        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		[field: NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// Detached from the parent list before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && Disposed !=null)
				Disposed(this, EventArgs.Empty);
		}


		#endregion
		
		#region EntityId Property
		/// <summary>
		/// Represents the Enitty Id for this instance of
		/// this <see cref="TbServerPulsa"/> object.
		/// </summary>
		[XmlIgnore]
		public virtual TbServerPulsaKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new TbServerPulsaKey(this);
				}
				return _entityId;
			}
			set
			{
				if ( value != null )
				{
					// An assigned key is rebound to this entity; assigning null clears it, and the
					// next get builds a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private TbServerPulsaKey _entityId;
		#endregion
		
		#region EntityState
	
		/// <summary>
		/// Define the Current State of the Entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override AlneVan.Entities.EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Track this <see cref="TbServerPulsa"/> entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so later changes to name or number leave it as it was.
				// Example: name "Alpha" and number "0811" give "TbServerPulsa|Alpha|0811".
				// NamaServer and NoServer must not be null.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbServerPulsa")
						.Append("|").Append(this.NamaServer.ToString())
						.Append("|").Append(this.NoServer.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			// The type name comes first, then one line per field; a null Pin prints empty, and the
			// error line appears only when Error is non-empty.
			return String.Format(
				System.Globalization.CultureInfo.InvariantCulture,		
				"{4}{3}- NamaServer: {0}{3}- NoServer: {1}{3}- Pin: {2}{3}{5}",
				this.NamaServer,
				this.NoServer,
				(this.Pin == null)?string.Empty:Pin.ToString(),				
				Environment.NewLine,
				GetType(),
				Error.Length==0?string.Empty:string.Format("- Error: {0}\n", Error)
				);
		}
		#endregion
		
		#region OnColumnChanged/OnColumnChanging event
		public virtual void OnColumnChanging(TbServerPulsaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbServerPulsaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(TbServerPulsaColumn column, object value)
		{
			// Unless the manager tracks changed entities, a tracked entity that is not Added stops
			// being tracked before it changes.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

            if(!SuppressEntityEvents)
            {		
				if (ColumnChanging != null)
				{
					ColumnChanging(this, new TbServerPulsaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbServerPulsaColumn column, object value)
		{
            // With events suppressed, neither ColumnChanged nor the parent notice is sent.
            if(!SuppressEntityEvents)
            {
				if (ColumnChanged != null)
				{
					ColumnChanged(this, new TbServerPulsaEventArgs(column, value));
				}

				this.OnEntityChanged();
			}
		}
		
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbServerPulsaEntityData : ICloneable, ICloneableEx 
		{
			public string NamaServer = null;
			public string OriginalNamaServer = null;
			public string NoServer = null;
			public string OriginalNoServer = null;
			public string Pin = null;

			public object Clone()
			{
				TbServerPulsaEntityData _tmp = new TbServerPulsaEntityData();
				_tmp.NamaServer = this.NamaServer;
				_tmp.OriginalNamaServer = this.OriginalNamaServer;
				_tmp.NoServer = this.NoServer;
				_tmp.OriginalNoServer = this.OriginalNoServer;
				_tmp.Pin = this.Pin;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			} 
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TbServerPulsaEntityData _tmp = new TbServerPulsaEntityData();
				_tmp.NamaServer = this.NamaServer;
				_tmp.OriginalNamaServer = this.OriginalNamaServer;
				_tmp.NoServer = this.NoServer;
				_tmp.OriginalNoServer = this.OriginalNoServer;
				_tmp.Pin = this.Pin;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the current state of the entity data.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data starts as Added, so a new entity is Added until something sets another
			/// state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion
	} // End Entities
} // End namespace
