#region Using directives

using System;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using AlneVan.Entities;
using AlneVan.Entities.Validation;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Caching;

#endregion

namespace AlneVan.Entities
{		
	/// <summary>
	/// This object represents the properties and methods of a TBAK_SettingJurnal table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbakSettingJurnalBase 
		: EntityBase, AlneVan.Entities.ITbakSettingJurnal, IEntityId<TbakSettingJurnalKey>,
		System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{	
		/// <summary>
		/// entityData is the live values, _originalData the accepted snapshot, and backupData the
		/// copy held during a binding edit.
		/// </summary>
		private TbakSettingJurnalBase.TbakSettingJurnalEntityData entityData;
		private TbakSettingJurnalBase.TbakSettingJurnalEntityData _originalData;
		private TbakSettingJurnalBase.TbakSettingJurnalEntityData backupData;
		
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent collection and all handlers are skipped by serialization, so a deserialized
		/// entity has no container and no subscribers.
		/// </summary>
		[NonSerialized]
		private TList<TbakSettingJurnal> parentCollection;
		
		[NonSerialized] 
		private TbakSettingJurnalEventHandler columnChangingHandler;
		[NonSerialized] 
		private TbakSettingJurnalEventHandler columnChangedHandler;
		[NonSerialized] 
		private CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized] 
		private EventHandler disposedHandler;
		
		#region Column Events
		
		/// <summary>
		/// Occurs before a column value is changed.
		/// </summary>
		public event TbakSettingJurnalEventHandler ColumnChanging
		{
			// Synchronized on an instance accessor locks this object, as do the other event
			// accessors.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangingHandler -= value; }
		}
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event TbakSettingJurnalEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangedHandler -= value; }
		}
		
		#endregion
		
		#region Construstors
			
		/// <summary>
		///	Initializes a new instance of the <see cref="TbakSettingJurnalBase"/> class.
		/// </summary>
		public TbakSettingJurnalBase()
		{
			entityData = new TbakSettingJurnalEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// The setters run with state Added, so a row built here stays Added.
		/// </summary>
		public TbakSettingJurnalBase(string _idSetting, string _jenis, string _coAdebet, string _coaKredit)
		{
			this.entityData = new TbakSettingJurnalEntityData();
			this.backupData = null;

			this.IdSetting = _idSetting;
			this.Jenis = _jenis;
			this.CoAdebet = _coAdebet;
			this.CoaKredit = _coaKredit;
		}		
				
		public static TbakSettingJurnal CreateTbakSettingJurnal(string _idSetting, string _jenis, string _coAdebet, string _coaKredit)
		{
			TbakSettingJurnal newTbakSettingJurnal = new TbakSettingJurnal();
			newTbakSettingJurnal.IdSetting = _idSetting;
			newTbakSettingJurnal.Jenis = _jenis;
			newTbakSettingJurnal.CoAdebet = _coAdebet;
			newTbakSettingJurnal.CoaKredit = _coaKredit;
			return newTbakSettingJurnal;
		}		

		#endregion Constructors	
		
		#region Public Members
		
		#region IdSetting
		/// <summary>
		/// Marks the primary key: not identity, not nullable, length 50. This matches the NotNull
		/// and 50-character rules below.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]		
		public virtual string IdSetting
		{
			get
			{
				return entityData.IdSetting; 
			}
			
			set
			{
				// The early return for an unchanged value means setting the same value twice
				// raises no events and leaves EntityState alone. The key round-trip also depends
				// on it to end.
				if(entityData.IdSetting == value)
					return;
					
				// Changing handlers get the old value and changed handlers get the new one.
				OnColumnChanging(TbakSettingJurnalColumn.IdSetting, entityData.IdSetting);
				entityData.IdSetting = value;
// The key's IdSetting setter writes back into this property. The loop stops at the equality check
// above only because entityData is updated on the line before, so keep that order and keep the
// early return.
EntityId.IdSetting = value;			
				// Only Unchanged becomes Changed. An Added entity stays Added, so a new row is
				// still inserted rather than updated.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(TbakSettingJurnalColumn.IdSetting, entityData.IdSetting);
				OnPropertyChanged("IdSetting");		
			}
		}
		
		/// <summary>
		/// 	 
		/// This property provides access to the original value of the corresponding 
		/// table column. It should only be used to access the column value for 
		/// a row which is not in unchanged state. The current value should be used 
		/// for any updates to the column.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdSetting
		{
			get
			{
				return entityData.OriginalIdSetting; 
			}
			
			set
			{
				entityData.OriginalIdSetting = value;
			}
		}
		#endregion
		
		#region Jenis
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]		
		public virtual string Jenis
		{
			get
			{
				return entityData.Jenis; 
			}
			
			set
			{
				if(entityData.Jenis == value)
					return;
					
				OnColumnChanging(TbakSettingJurnalColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(TbakSettingJurnalColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");		
			}
		}
		#endregion
		
		#region CoAdebet
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]		
		public virtual string CoAdebet
		{
			get
			{
				return entityData.CoAdebet; 
			}
			
			set
			{
				if(entityData.CoAdebet == value)
					return;
					
				OnColumnChanging(TbakSettingJurnalColumn.CoAdebet, entityData.CoAdebet);
				entityData.CoAdebet = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(TbakSettingJurnalColumn.CoAdebet, entityData.CoAdebet);
				OnPropertyChanged("CoAdebet");		
			}
		}
		#endregion
		
		#region CoaKredit
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]		
		public virtual string CoaKredit
		{
			get
			{
				return entityData.CoaKredit; 
			}
			
			set
			{
				if(entityData.CoaKredit == value)
					return;
					
				OnColumnChanging(TbakSettingJurnalColumn.CoaKredit, entityData.CoaKredit);
				entityData.CoaKredit = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(TbakSettingJurnalColumn.CoaKredit, entityData.CoaKredit);
				OnPropertyChanged("CoaKredit");		
			}
		}
		#endregion
		
		#endregion
		#region Validation
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdSetting", "Id Setting"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdSetting", "Id Setting", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("CoAdebet", "Co Adebet", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("CoaKredit", "Coa Kredit", 50));
		}
		#endregion
	
		
		#region Source Table
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBAK_SettingJurnal"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{                                
				// These are the database column names, whose case differs from the property names,
				// such as IDSetting and CoADebet.
				return new string[] {
					"IDSetting",
 "Jenis",
 "CoADebet",
 "CoaKredit"
				};
			}
		}
		#endregion

        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        #region CancelAddNew Event
        /// <summary>
        /// Occurs when CancelNew is called on the Object.
        /// </summary>        
        /// <remarks>
        /// When IBindingList.AddNew() is called on a returned TList<TbakSettingJurnal> collection,
        /// this event will be raised.  The DataGridView control calls AddNew().
        /// A developer may handle the event and cancel the new item by calling
        /// CancelNew on the item.
        /// </remarks>
        public event CancelAddNewEventHandler CancelAddNew
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            add { cancelAddNewHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove { cancelAddNewHandler -= value; }
        }

        /// <summary>
        /// Like the column events, this is silenced by SuppressEntityEvents.
        /// </summary>
        public void OnCancelAddNew()
        {
			if (SuppressEntityEvents)
				return;
				
            // A local copy of the delegate lets a handler removed on another thread not be called
            // through a null reference.
            CancelAddNewEventHandler handler = cancelAddNewHandler;
            if( handler != null )
            {
              handler(this, System.EventArgs.Empty);
            }
       }
      #endregion

		#region Value/Original Value Implementation

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so CancelEdit always restores the data as it was at
			// the first BeginEdit, including EntityState.
			if( !this.inTxn  )
			{

                this.backupData = entityData.Clone() as TbakSettingJurnalEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if( inTxn  )
			{
				// The backup object itself becomes the live data, so it must not be shared
				// elsewhere. BeginEdit stores a clone for this reason.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;
			
				// An item still marked new from binding is removed from its collection on cancel,
				// undoing the grid's AddNew.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbakSettingJurnal)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if( this.inTxn )
			{
				this.backupData = null;

				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// Must use public property
						this.EntityState = AlneVan.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
							this.EntityState = AlneVan.Entities.EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so an item committed without edits is no
				// longer treated as new on a later cancel.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}


		/// <summary>
		/// When overriden in a derived class, gets or sets the parent container of the object.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection;
			}
			
			set
			{
				this.parentCollection = value as TList<TbakSettingJurnal>;			
			}
		}
		

		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is not notified during a binding edit or while events are
			// suppressed.
			if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{				
				this.parentCollection.EntityChanged(this as TbakSettingJurnal);			
			}
		}		
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		protected virtual TbakSettingJurnal Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			TbakSettingJurnal newTbakSettingJurnal = new TbakSettingJurnal();
			
			// Hashtable.Add throws on a duplicate key. Because Equals and GetHashCode are
			// value-based, a second entity with equal values in the same dictionary also throws.
			existingCopies.Add(this, newTbakSettingJurnal);
			// Events are suppressed so the copy's setters raise no column or collection
			// notifications.
			newTbakSettingJurnal.SuppressEntityEvents = true;
			
			newTbakSettingJurnal.IdSetting = IdSetting;
			newTbakSettingJurnal.OriginalIdSetting = OriginalIdSetting; 
			newTbakSettingJurnal.Jenis = Jenis;
			newTbakSettingJurnal.CoAdebet = CoAdebet;
			newTbakSettingJurnal.CoaKredit = CoaKredit;
			// The state is copied after the fields. The setters never move an Added copy away from
			// Added, so this line alone decides the copy's final state.
			newTbakSettingJurnal.EntityState = this.EntityState;

			newTbakSettingJurnal.SuppressEntityEvents = false;

			return newTbakSettingJurnal;
		}
		
		/// <summary>
		/// Returns a non-shared (disconnected) copy of the entity and any nested entities.
		/// </summary>
		/// <returns>TbakSettingJurnal</returns>
		public virtual TbakSettingJurnal Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if( x == null )
				return null;
			
			if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		

		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null )
				return null;
			
			if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a disconnected copy of the entity and any nested entities 
		/// i.e. the copy is generated using all deep copies.
		/// </summary>
		/// <returns>TbakSettingJurnal</returns>
		public virtual TbakSettingJurnal DeepCopy()
		{
            return EntityHelper.Clone<TbakSettingJurnal>(this as TbakSettingJurnal);	
		}		
		#endregion

		#region Data Properties
		/// <summary>
		/// Cancels the current changes.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// Cancelling the edit first restores the backup, which is then replaced by the
			// accepted snapshot.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
            // Clone so later edits do not change the snapshot. Without an earlier AcceptChanges,
            // entityData keeps its current values.
            if (_originalData != null) { entityData = _originalData.Clone() as TbakSettingJurnalEntityData; }			
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties such as <see cref="IsDirty"/>,
		/// will be false. Also, if the object is tracked by a DataRepository (i.e. loaded via
		/// the DataRepository), then the EntityState property will be set 
		/// to EntityState.Unchanged and the object will be stored in the DataRepository cache.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call so it holds the EntityState the base sets.
			base.AcceptChanges();
            _originalData = null;
            // A clone, so current edits do not leak into the original values.
            _originalData = entityData.Clone() as TbakSettingJurnalEntityData;
		}		

		/// <summary>
		/// Returns the properties that have changed for this instance of the TbakSettingJurnal class.
		/// </summary>
		/// <param name="column">The column to check if changed.</param>
		/// <returns><c>true</c> if the property has changed; otherwise.<c>false</c></returns>
		public bool IsPropertyChanged(TbakSettingJurnalColumn column)
		{
			// Compares with the snapshot from AcceptChanges; with none, every column counts as
			// changed.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbakSettingJurnalColumn.IdSetting:
					return entityData.IdSetting != _originalData.IdSetting;
				case TbakSettingJurnalColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbakSettingJurnalColumn.CoAdebet:
					return entityData.CoAdebet != _originalData.CoAdebet;
				case TbakSettingJurnalColumn.CoaKredit:
					return entityData.CoaKredit != _originalData.CoaKredit;
				default:
					return false;
			}
		}		
		
		/// <summary>
		/// Returns true if the current insance values differs from the original column values, otherwise false.
		/// Based on loosely typed properties that accept and return strings.
		/// </summary>
		/// <returns><c>true</c> if this instance has changes; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool retVal = _originalData == null;
			
			// Like IsPropertyChanged, this reports a change when there is no snapshot. Comparison
			// is ordinal string equality, so "a" and "A" differ.
			retVal = retVal || entityData.IdSetting != _originalData.IdSetting;
			retVal = retVal || entityData.Jenis != _originalData.Jenis;
			retVal = retVal || entityData.CoAdebet != _originalData.CoAdebet;
			retVal = retVal || entityData.CoaKredit != _originalData.CoaKredit;			
			return retVal;
		}
		
		/// <summary>
		/// Gets the current entity.
		/// </summary>
		/// <returns><see cref="TbakSettingJurnal"/></returns>
		public TbakSettingJurnal GetOriginalEntity()
		{
			// The rebuilt entity comes from the factory, so its state is Added rather than the
			// snapshot's state. Without a snapshot, the current values are returned instead.
			if( _originalData != null )
                return CreateTbakSettingJurnal(
					_originalData.IdSetting,
					_originalData.Jenis,
					_originalData.CoAdebet,
					_originalData.CoaKredit					);
            else
                return (TbakSettingJurnal)this.Clone();
		}
		#endregion
		
		#region Corresponding Enum
		/// <summary>
		/// Gets the String object tracking key of this instance.
		/// </summary>
		/// <value></value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbakSettingJurnal").Append("|").Append(IdSetting.ToString()).ToString();
				
				return entityTrackingKey;
			}
			
			set
			{
				if(value != null) entityTrackingKey = value;
			}
		}
		#endregion Enums
		
		#region Object members

		/// <summary>
		/// Gets a value indicating whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbakSettingJurnalBase)) 
				return false;
			
			return ValueEquals(this, ((TbakSettingJurnalBase)Object1));
		}

        /// <summary>
        /// Returns a hash code for the entire instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for the entire instance.</returns>
		public override int GetHashCode()
		{
			// A null IdSetting, Jenis, CoAdebet or CoaKredit hashes as an
			// empty string. With XOR, swapping CoAdebet "X" and CoaKredit "Y" gives the same hash.
			return (IdSetting == null ? String.Empty : IdSetting).GetHashCode() ^ 
				(Jenis == null ? String.Empty : Jenis.ToString()).GetHashCode() ^
 				(CoAdebet == null ? String.Empty : CoAdebet.ToString()).GetHashCode() ^
 				(CoaKredit == null ? String.Empty : CoaKredit.ToString()).GetHashCode();
		}

        /// <summary>
        /// Checks whether the current instance equals another instance.
        /// </summary>
        /// <param name="toObject">The object to check for equality with the current object.</param>
        /// <returns>True if the two objects are the same; otherwise false.</returns>
		public virtual bool Equals(TbakSettingJurnalBase toObject)
		{
			if( toObject == null ) return false;
			return ValueEquals(this, toObject);
		}
		
        /// <summary>
        /// Checks whether two instances are equal.
        /// </summary>
        /// <param name="Object1">An instance to check for equality.</param>
        /// <param name="Object2">An instance to check for equality.</param>
        /// <returns>True if the two instances are the same; otherwise false.</returns>		
		public static bool ValueEquals(TbakSettingJurnalBase Object1, TbakSettingJurnalBase Object2)
		{
			// Both null counts as equal; exactly one null does not.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool retVal = true;
			// IdSetting uses string != which handles null. The other columns treat null and empty
			// as different, although GetHashCode does not.
			if (Object1.IdSetting != Object2.IdSetting) retVal = false;
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
			    if (!(Object1.Jenis.Equals(Object2.Jenis))) retVal = false;
			}
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{
			     retVal = false;
			}
			if (Object1.CoAdebet != null && Object2.CoAdebet != null)
			{
			    if (!(Object1.CoAdebet.Equals(Object2.CoAdebet))) retVal = false;
			}
			else if (Object1.CoAdebet == null ^ Object2.CoAdebet == null)
			{
			     retVal = false;
			}
			if (Object1.CoaKredit != null && Object2.CoaKredit != null)
			{
			    if (!(Object1.CoaKredit.Equals(Object2.CoaKredit))) retVal = false;
			}
			else if (Object1.CoaKredit == null ^ Object2.CoaKredit == null)
			{
			     retVal = false;
			}
			
			return retVal;
		}
		#endregion Object Members
		
	#region ISite Members
	
	[SoapIgnore, XmlIgnore, Browsable(false)]
	public System.ComponentModel.ISite Site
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
	#endregion	
	
	#region IDisposable Members
	
	/// <summary>
	/// Occurs when the container is disposed by a call to its 
	/// <see cref="Component.Dispose()"/>  method.
	/// </summary>	
	public event EventHandler Disposed
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { disposedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { disposedHandler -= value; }
	}
	
	/// <summary>
	/// 	Releases all resources used by the current instance of the <see cref="TbakSettingJurnalBase"/> class.
	/// </summary>
	public virtual void Dispose()
	{
		// The container link is dropped before Disposed is raised, so handlers see no parent
		// collection.
		this.parentCollection = null;
		
		Dispose(true); 
		
		// Prevent the finalizer from running
		GC.SuppressFinalize(this);
	}
	
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			if(disposedHandler != null)
				disposedHandler(this, EventArgs.Empty);
		}
		
	}
	
	#endregion

		#region Key Column
        [ XmlIgnore ]
        public virtual TbakSettingJurnalKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // Created lazily and bound to this entity, so setting its IdSetting also
                    // updates the entity.
                    _entityId = new TbakSettingJurnalKey(this);
                }              
                return _entityId; 
            }
            set
            {
                // Binding a key does not copy IdSetting in either direction: the entity keeps its
                // value until one side is set again.
                if (value != null) value.Entity = this;       
                _entityId = value; 
            }
        }
        
		private TbakSettingJurnalKey _entityId;
		#endregion
		private ISite _site = null;
		
		#region EntityState
		private bool inTxn = false;
		
		/// <summary>
		/// Gets the current state of the entity.		
		///	<seealso cref="AlneVan.Entities.TbakSettingJurnal"/>
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override AlneVan.Entities.EntityState EntityState
		{
			get 
			{ 			
				return this.entityData.EntityState; 
			}
			
			set 
			{ 
				this.entityData.EntityState = value; 
			}
		}
		
		#endregion EntityState
		
		#region ToString Method
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			
			// {5} is the runtime type and {4} the newline. {6} adds an error line ending in "\n"
			// only when Error is non-empty, so Error must be non-null.
			return string.Format(
				culture, 
				"{5}{4}- IdSetting: {0}{4}- Jenis: {1}{4}- CoAdebet: {2}{4}- CoaKredit: {3}{4}{6}",
				this.IdSetting,
				(this.Jenis == null ? String.Empty : this.Jenis.ToString()),
				(this.CoAdebet == null ? String.Empty : this.CoAdebet.ToString()),
				(this.CoaKredit == null ? String.Empty : this.CoaKredit.ToString()),
				Environment.NewLine,
				this.GetType(),
				(this.Error.Length == 0) ? String.Empty : String.Format("- Error: {0}\n", this.Error));
		}
		#endregion ToString Method
		
		#region My Generated Code (Inside)
		public virtual void OnColumnChanging(TbakSettingJurnalColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbakSettingJurnalColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(TbakSettingJurnalColumn column, object value)
		{
			// Tracking is dropped before the SuppressEntityEvents check, so even suppressed edits
			// to a tracked, non-Added entity take it out of the manager.
			if (this.IsEntityTracked
					&& this.EntityState != AlneVan.Entities.EntityState.Added
					&& !EntityManager.TrackChangedEntities)
			{
				// This reads the cached field, not the EntityTrackingKey property, so it passes
				// null when the key has never been read.
				EntityManager.StopTracking(entityTrackingKey);
			}
				
			if (SuppressEntityEvents)
				return;

			TbakSettingJurnalEventHandler handler = columnChangingHandler;
			if (handler != null)
			{
				handler(this, new TbakSettingJurnalEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(TbakSettingJurnalColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			TbakSettingJurnalEventHandler handler = columnChangedHandler;
			if (handler != null)
			{
				handler(this, new TbakSettingJurnalEventArgs(column, value));
			}
			
			OnEntityChanged();
		}
		#endregion
	
		#region TbakSettingJurnalEntityData
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected internal class TbakSettingJurnalEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdSetting;
			public string OriginalIdSetting;

			#region EntityState
			/// <summary>
			/// New data starts as Added, so rows built in code stay Added through any number of
			/// setter calls.
			/// </summary>
			private EntityState currentEntityState = AlneVan.Entities.EntityState.Added;		
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			#endregion EntityState
			
			public string Jenis = null;
			public string CoAdebet = null;
			public string CoaKredit = null;
			#endregion

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
	        public object Clone()
	        {
	            TbakSettingJurnalEntityData _tmp = new TbakSettingJurnalEntityData();
				_tmp.IdSetting = this.IdSetting;
				_tmp.OriginalIdSetting = this.OriginalIdSetting;
				_tmp.Jenis = this.Jenis;
				_tmp.CoAdebet = this.CoAdebet;
				_tmp.CoaKredit = this.CoaKredit;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
	        }

			public object Clone(IDictionary existingCopies)
	        {
				if( existingCopies == null ) existingCopies = new Hashtable();
				
				TbakSettingJurnalEntityData _tmp = new TbakSettingJurnalEntityData();
				_tmp.IdSetting = this.IdSetting;
				_tmp.OriginalIdSetting = this.OriginalIdSetting;
				_tmp.Jenis = this.Jenis;
				_tmp.CoAdebet = this.CoAdebet;
				_tmp.CoaKredit = this.CoaKredit;
				_tmp.EntityState = this.EntityState;

				return _tmp;
	        }
		}
		#endregion TbakSettingJurnalEntityData
	}
}
