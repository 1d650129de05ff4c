using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace AlneVan.Entities
{	
	///<summary>
	/// An object representation of the 'TBReturPembelianCabang' table. [No description found]<br/>
	/// 
	///</summary>
	[Serializable, DataObject(), CLSCompliant(true)]
	public abstract class TbReturPembelianCabangBase : EntityBase, ITbReturPembelianCabang, IEntityId<TbReturPembelianCabangKey>, IEditableObject
	{	
		#region Variable Declarations
		
		#region Data Properties
		//we wrap this class around a private EntityData
		//class to aid in Serialization and cloning of the
		//business object.
		private TbReturPembelianCabangEntityData entityData;
		/// <summary>
		/// Holds the values last accepted by AcceptChanges, and stays null until that runs.
		/// </summary>
		private TbReturPembelianCabangEntityData _originalData;

		//Object to store values so multiple edits can
		//be undone with CancelEdit
		private TbReturPembelianCabangEntityData backupData;
		/// <summary>
		/// Filled lazily by the EntityTrackingKey getter, or by its setter.
		/// </summary>
		private string entityTrackingKey;

		#endregion
		
		#region Parent Members
		/// <summary>
		/// It is not serialized, so a deserialized entity has no parent collection until one is
		/// assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbReturPembelianCabang> parentCollection;
		

		#endregion

		#region Event Firing Logic
		
		/// <summary>
		/// Occurs when a change is made to a value of any property in this object and it's value
		/// has changed.
		/// </summary>
		/// <remarks>
		/// This event would not be raised for setting the value of a property to an equal value.
		/// </remarks>
		[NonSerialized]
		TbReturPembelianCabangEventHandler columnChangingHandler;

		public event TbReturPembelianCabangEventHandler ColumnChanging
		{
			// Synchronized locks this instance, so concurrent subscribes and unsubscribes do not
			// lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{ 
				columnChangingHandler += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandler -= value;
			}
		}
			
		/// <summary>
		/// Occurs after a change is made to a value of any property in this object and it's value
		/// has changed.
		/// </summary>
		/// <remarks>
		/// This event would not be raised for setting the value of a property to an equal value.
		/// </remarks>
		[NonSerialized]
		TbReturPembelianCabangEventHandler columnChangedHandler;
		
		public event TbReturPembelianCabangEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{ 
				columnChangedHandler += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandler -= value;
			}
		}
		
		//<remarks>This property is not Serializable</remarks>
		private bool inTxn = false;
		#endregion
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbReturPembelianCabang"/> class.
		///</summary>
		public TbReturPembelianCabangBase()
		{
			entityData = new TbReturPembelianCabangEntityData();
			// A null backup means no edit is open.
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TbReturPembelianCabang"/> class.
		///</summary>
		public TbReturPembelianCabangBase(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, decimal? _diskon, decimal? _grandtotal, string _username, string _nip, string _cabang)
		{
			entityData = new TbReturPembelianCabangEntityData();
			backupData = null;

			// Values go through the setters, so IdTrx also updates EntityId and the state stays
			// Added.
			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdSupplier = _idSupplier;
			this.Jenis = _jenis;
			this.Diskon = _diskon;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
			this.Cabang = _cabang;
		}

		
		///<summary>
		/// Creates a new <see cref="TbReturPembelianCabang"/> instance.
		///</summary>
		public static TbReturPembelianCabang CreateTbReturPembelianCabang(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, decimal? _diskon, decimal? _grandtotal, string _username, string _nip, string _cabang)
		{
			// The factory sets fields through properties on a new entity, so the result is in the
			// Added state.
			TbReturPembelianCabang newTbReturPembelianCabang = new TbReturPembelianCabang();
			newTbReturPembelianCabang.IdTrx = _idTrx;
			newTbReturPembelianCabang.Tgltrx = _tgltrx;
			newTbReturPembelianCabang.IdSupplier = _idSupplier;
			newTbReturPembelianCabang.Jenis = _jenis;
			newTbReturPembelianCabang.Diskon = _diskon;
			newTbReturPembelianCabang.Grandtotal = _grandtotal;
			newTbReturPembelianCabang.Username = _username;
			newTbReturPembelianCabang.Nip = _nip;
			newTbReturPembelianCabang.Cabang = _cabang;
			return newTbReturPembelianCabang;
		}
		#endregion // Constructors
		
		#region Data Properties
		
		
		#region IdTrx
		
		///<summary>
		/// The following property is part of the table's primary key.
		///</summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string IdTrx
		{
			get { return entityData.IdTrx; }
			
			set
			{
			    // Setting an equal value returns here, so no events fire and the state is not
			    // touched. Strings compare ordinally, so "abc" and "ABC" count as different.
			    if (entityData.IdTrx == value)
					return;
				
				// The changing event receives the old value and the changed event receives the new
				// one.
				OnColumnChanging(TbReturPembelianCabangColumn.IdTrx, entityData.IdTrx); 
				entityData.IdTrx = value;
				// Keeps the key object in step with the primary key; the EntityId getter builds
				// that key on first use.
				EntityId.IdTrx = value;
				
				// Only Unchanged moves to Changed; any other state is kept as is, so an entity
				// still in Added is not turned into an update by further edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPembelianCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}

		
		///<summary>
		/// Used in Update() method in the base DataRepository class; passes the original 'IdTrx' column value.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			get { return entityData.OriginalIdTrx; }
			// The IdTrx setter never writes this, so it keeps the key the row had before IdTrx was
			// edited.
			set{ entityData.OriginalIdTrx = value; }
		}
		
		#endregion

        
        #region Tgltrx

        [Description("")]
        [Bindable(true)]
        [DataObjectField(false, false, true)]
        public virtual System.DateTime? Tgltrx
        {
            get { return entityData.Tgltrx; }

            set
            {
                if (entityData.Tgltrx == value)
                    return;

                OnColumnChanging(TbReturPembelianCabangColumn.Tgltrx, entityData.Tgltrx);
                entityData.Tgltrx = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

                OnColumnChanged(TbReturPembelianCabangColumn.Tgltrx, entityData.Tgltrx);
                OnPropertyChanged("Tgltrx");
            }
        }

        #endregion
		
		
		#region IdSupplier
		
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string IdSupplier
		{
			get { return entityData.IdSupplier; }
			
			set
			{
			    if (entityData.IdSupplier == value)
					return;
				
				OnColumnChanging(TbReturPembelianCabangColumn.IdSupplier, entityData.IdSupplier); 
				entityData.IdSupplier = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPembelianCabangColumn.IdSupplier, entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}
		
		#endregion

        
        #region Jenis

        [Description("")]
        [Bindable(true)]
        [DataObjectField(false, false, true, 50)]
        public virtual string Jenis
        {
            get { return entityData.Jenis; }

            set
            {
                if (entityData.Jenis == value)
                    return;

                OnColumnChanging(TbReturPembelianCabangColumn.Jenis, entityData.Jenis);
                entityData.Jenis = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

                OnColumnChanged(TbReturPembelianCabangColumn.Jenis, entityData.Jenis);
                OnPropertyChanged("Jenis");
            }
        }

        #endregion


        #region Diskon

        [Description("")]
        [Bindable(true)]
        [DataObjectField(false, false, true)]
        public virtual decimal? Diskon
        {
            get { return entityData.Diskon; }

            set
            {
                // decimal? equality ignores scale, so setting 1.00 over a stored 1.0 returns here
                // and the stored 1.0 is kept.
                if (entityData.Diskon == value)
                    return;

                OnColumnChanging(TbReturPembelianCabangColumn.Diskon, entityData.Diskon);
                entityData.Diskon = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

                OnColumnChanged(TbReturPembelianCabangColumn.Diskon, entityData.Diskon);
                OnPropertyChanged("Diskon");
            }
        }

        #endregion


        #region Grandtotal

        [Description("")]
        [Bindable(true)]
        [DataObjectField(false, false, true)]
        public virtual decimal? Grandtotal
        {
            get { return entityData.Grandtotal; }

            set
            {
                if (entityData.Grandtotal == value)
                    return;

                OnColumnChanging(TbReturPembelianCabangColumn.Grandtotal, entityData.Grandtotal);
                entityData.Grandtotal = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

                OnColumnChanged(TbReturPembelianCabangColumn.Grandtotal, entityData.Grandtotal);
                OnPropertyChanged("Grandtotal");
            }
        }

        #endregion
		
		
		#region Username
		
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Username
		{
			get { return entityData.Username; }
			
			set
			{
			    if (entityData.Username == value)
					return;
				
				OnColumnChanging(TbReturPembelianCabangColumn.Username, entityData.Username); 
				entityData.Username = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPembelianCabangColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
		
		#endregion

        
        #region Nip

        [Description("")]
        [Bindable(true)]
        [DataObjectField(false, false, true, 50)]
        public virtual string Nip
        {
            get { return entityData.Nip; }

            set
            {
                if (entityData.Nip == value)
                    return;

                OnColumnChanging(TbReturPembelianCabangColumn.Nip, entityData.Nip);
                entityData.Nip = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

                OnColumnChanged(TbReturPembelianCabangColumn.Nip, entityData.Nip);
                OnPropertyChanged("Nip");
            }
        }

        #endregion
		
		
		#region Cabang
		
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Cabang
		{
			get { return entityData.Cabang; }
			
			set
			{
			    if (entityData.Cabang == value)
					return;
				
				OnColumnChanging(TbReturPembelianCabangColumn.Cabang, entityData.Cabang); 
				entityData.Cabang = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPembelianCabangColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}

		#endregion

        #endregion // Data Properties

		#region Validation
				
		///<summary>
		/// This method is called by the IsValid() method.
		///</summary>
		protected override void AddValidationRules()
		{
			// IdTrx is the only field that must be non-null. The other strings may be null but are
			// capped at 50 characters, as are the column lengths. The date and decimals have no
			// rules.
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.NotNull, new Entities.Validation.ValidationRuleArgs("IdTrx", "Id Trx"));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx","Id Trx", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("IdSupplier","Id Supplier", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis","Jenis", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Username","Username", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip","Nip", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang","Cabang", 50));			
		}

		#endregion
		
		#region Table Meta Data

		/// <summary>
		/// Returns the name of the underlying database table.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return @"TBReturPembelianCabang"; }
		}
		
		/// <summary>
        /// Returns the names of the underlying database table columns.
        /// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// These are database column names, in the same order as the properties; their
				// casing differs from the property names.
				return new string[]{
				@"IDTrx",
				@"TGLTRX",
				@"IDSupplier",
				@"Jenis",
				@"Diskon",
				@"Grandtotal",
				@"Username",
				@"NIP",
				@"Cabang",
				};
			}
		}

		
		#endregion
		
		#region BindingsList
		
		[NonSerialized]
        private CancelAddNewEventHandler cancelAddNewHandler;
		
        /// <summary>
        /// Represents the method that handles the CancelAddNew event of a TbReturPembelianCabang.
        /// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when the OnCancelAddNew() method is called, so that a newly added TbReturPembelianCabang
        /// can be dropped again. This event helps to handle the gotcha caused by implementing the
        /// IEditableObject interface.
        /// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add{ this.cancelAddNewHandler += value; }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove{ this.cancelAddNewHandler -= value; }
		}
		
        /// <summary>
        /// Raises the CancelAddNew event.
        /// </summary>
		public void OnCancelAddNew()
		{
			// Like the column events, this is silent while SuppressEntityEvents is set.
			if( !SuppressEntityEvents )
			{
				// Reading the field into a local keeps the null check and the call on the same
				// delegate.
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if ( handler != null )
					{
						handler(this, EventArgs.Empty);
					}
			}
		}

		#endregion

		#region IEditableObject Interface

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
		    // Only the first BeginEdit takes a snapshot; nested calls are ignored, so CancelEdit
		    // returns to the state before the first one.
		    if ( !inTxn ) 
			{ 
				// A clone is needed because the setters write into entityData in place; holding
				// the same reference would make the backup change with every edit.
				this.backupData = this.entityData.Clone() as TbReturPembelianCabangEntityData;
				inTxn = true; 
			}
		}

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The whole data object is swapped back, so EntityState returns to what it was at
                // BeginEdit along with the field values.
                this.entityData = this.backupData;
                this.EntityId = null; // rebuilt from the restored values on its next read
                this.backupData = null;
                inTxn = false;
                
                // A row that binding has just added and never committed is taken out of its parent
                // list when its edit is cancelled.
                if (this.bindingIsNew)
		        {
		            if( this.parentCollection != null )
		                this.parentCollection.Remove((TbReturPembelianCabang)this);
		        }
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                
                // A new binding row becomes Added only if something was actually changed during
                // the edit.
                if ( this.IsDirty )
				{
		            if ( this.bindingIsNew )
		            {
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
		            }
		            else if ( this.EntityState == EntityState.Unchanged ) 
					    this.EntityState = EntityState.Changed;
				}
                // Cleared in every case, so a later CancelEdit never removes a row that has
                // already been committed once.
                this.bindingIsNew = false;
                inTxn = false;
            }
        }
        #endregion
		
		#region Parent Members
		
		/// <summary>
		/// Gets a direct reference to the parent collection this entity belongs to.
		/// </summary>
		[XmlIgnore, Browsable(false) ]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this type is stored as null.
			set { this.parentCollection = value as TList<TbReturPembelianCabang>; }
		}
		#endregion

		#region Copy Methods

        private void OnEntityChanged()
        {
            // The parent collection is not told about changes while an edit is open or while
            // events are suppressed.
            if (!this.SuppressEntityEvents && !this.inTxn)
            {
                if (this.parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as TbReturPembelianCabang);
                }
            }
        }

        /// <summary>
        /// Creates a copy of the current entity and records it among the existing copies.
        /// </summary>
        /// <param name="existingCopies">HashTable of existing copies.</param>
		protected virtual TbReturPembelianCabang Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			TbReturPembelianCabang newTbReturPembelianCabang = new TbReturPembelianCabang();
			// The entry is registered before any field is copied. Hashtable.Add throws
			// ArgumentException if this entity is already a key in the table.
			existingCopies.Add(this, newTbReturPembelianCabang);
			// With events suppressed, the setters on the copy raise no events and do not notify a
			// parent collection.
			newTbReturPembelianCabang.SuppressEntityEvents = true;
			newTbReturPembelianCabang.IdTrx = this.IdTrx;
			// Copied separately because setting IdTrx on the copy does not carry OriginalIdTrx
			// with it.
			newTbReturPembelianCabang.OriginalIdTrx = this.OriginalIdTrx;
			newTbReturPembelianCabang.Tgltrx = this.Tgltrx;
			newTbReturPembelianCabang.IdSupplier = this.IdSupplier;
			newTbReturPembelianCabang.Jenis = this.Jenis;
			newTbReturPembelianCabang.Diskon = this.Diskon;
			newTbReturPembelianCabang.Grandtotal = this.Grandtotal;
			newTbReturPembelianCabang.Username = this.Username;
			newTbReturPembelianCabang.Nip = this.Nip;
			newTbReturPembelianCabang.Cabang = this.Cabang;
			// State is assigned after all setters, because the copy starts as Added and the
			// setters would otherwise leave it there.
			newTbReturPembelianCabang.EntityState = this.EntityState;
			newTbReturPembelianCabang.SuppressEntityEvents = false;
			return newTbReturPembelianCabang;
		}

		///<summary>
		/// Creates a deep copy of the current entity.
		/// The copy does not include any of the child collections like the TList.
		///</summary>
		/// <returns>A new instance of the <see cref="TbReturPembelianCabang"/> class.</returns>
		public virtual TbReturPembelianCabang Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implements the <see cref="ICloneable"/> interface.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// A more general version of the Copy() method.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// This is a static method used for cloning.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives back null instead of throwing.
			if ( x == null ) return null;
			
			if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// More general version of the static "MakeCopyOf" method.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;
			
			// ICloneableEx is tried first, so the table of existing copies is passed along; plain
			// ICloneable cloning drops it.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
			
		}
		
		/// <summary>
		/// Returns a deep copy of the composite object.
		/// The copy also include all of the child collections like the TList.
		/// </summary>
		/// <returns>A new instance of the <see cref="TbReturPembelianCabang"/> class.</returns>
		public virtual TbReturPembelianCabang DeepCopy()
		{
			return EntityHelper.Clone<TbReturPembelianCabang>(this as TbReturPembelianCabang);
		}
		#endregion // Copy Methods
		
		#region Misc Public Methods
        /// <summary>
		/// Reverses changes made to the object since it was last saved to the database.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			System.ComponentModel.IEditableObject obj = this;
			// Any open edit is undone first, so the backup is dropped before the data is replaced.
			obj.CancelEdit();
			
		    if ( _originalData != null ) 
		    {
		        // The snapshot is cloned so that later edits do not alter it and CancelChanges can
		        // be called again.
		        this.entityData = _originalData.Clone() as TbReturPembelianCabangEntityData; 
		    }
		}
		
		///<summary>
		/// Accepts all change made to an entity.
		///</summary>
		public override void AcceptChanges()
		{
		    base.AcceptChanges();
			this._originalData = null; 
			// The snapshot is a clone, so later property sets leave the accepted values untouched.
			this._originalData = this.entityData.Clone() as TbReturPembelianCabangEntityData; 
		}
		
		
		
		///<summary>
		/// Determines whether the specific property data changed for the current object.
		///</summary>
		public bool IsPropertyChanged(TbReturPembelianCabangColumn column)
		{
            if (_originalData == null) return true;
            switch (column)
			{
				case TbReturPembelianCabangColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbReturPembelianCabangColumn.Tgltrx:
					// Presence is compared first and values only when both sides have one; for
					// example, null against a date counts as changed, and null against null does
					// not.
					return (entityData.Tgltrx.HasValue != _originalData.Tgltrx.HasValue || (entityData.Tgltrx.HasValue && entityData.Tgltrx.Value != _originalData.Tgltrx.Value));
				case TbReturPembelianCabangColumn.IdSupplier:
					return entityData.IdSupplier != _originalData.IdSupplier;
				case TbReturPembelianCabangColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbReturPembelianCabangColumn.Diskon:
					// Lifted decimal comparison: null against null is unchanged, null against 0 is
					// changed, and 1.0 against 1.00 is unchanged.
					return entityData.Diskon != _originalData.Diskon;
				case TbReturPembelianCabangColumn.Grandtotal:
					return entityData.Grandtotal != _originalData.Grandtotal;
				case TbReturPembelianCabangColumn.Username:
					return entityData.Username != _originalData.Username;
				case TbReturPembelianCabangColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case TbReturPembelianCabangColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				// A column this switch does not list always reports no change.
				default:
					return false;
			}
		}
	
		///<summary>
		/// Determines whether the entity data has changed from the orignal state of the current object.
		///</summary>
		public bool HasDataChanged()
		{
			bool retValue = _originalData == null;
			// Once one field differs, the remaining comparisons short-circuit.
			retValue = retValue || (entityData.IdTrx != _originalData.IdTrx);
			retValue = retValue || (entityData.Tgltrx.HasValue != _originalData.Tgltrx.HasValue || (entityData.Tgltrx.HasValue && entityData.Tgltrx.Value != _originalData.Tgltrx.Value));
			retValue = retValue || (entityData.IdSupplier != _originalData.IdSupplier);
			retValue = retValue || (entityData.Jenis != _originalData.Jenis);
			retValue = retValue || (entityData.Diskon != _originalData.Diskon);
			retValue = retValue || (entityData.Grandtotal != _originalData.Grandtotal);
			retValue = retValue || (entityData.Username != _originalData.Username);
			retValue = retValue || (entityData.Nip != _originalData.Nip);
			retValue = retValue || (entityData.Cabang != _originalData.Cabang);
			return retValue;
		}
		
		///<summary>
		/// Gets the original entity object with the original non-modified data.
		///</summary>
		public TbReturPembelianCabang GetOriginalEntity()
		{
			// Without an accepted snapshot, the current values are returned as a copy instead.
			if ( _originalData != null )
				return TbReturPembelianCabang.CreateTbReturPembelianCabang(_originalData.IdTrx, _originalData.Tgltrx, _originalData.IdSupplier, _originalData.Jenis, _originalData.Diskon, _originalData.Grandtotal, _originalData.Username, _originalData.Nip, _originalData.Cabang);
			else
				return this.Clone() as TbReturPembelianCabang;
				
		}
		#endregion  // Misc Public Methods

        #region Static ValueEquals Methods.
        /// <summary>
		/// Determines whether the specified object is a <see cref="TbReturPembelianCabangBase"/> with the same values as the current instance.
		/// </summary>
		/// <param name="Object1">The object to compare to the current object.</param>
		/// <returns>true if Object1 has the same values as the current object; otherwise, false.</returns>
        public override bool Equals(System.Object Object1)
        {
            // DBNull.Value is treated as never equal to an entity.
            if (Object1 == null || Object1 == DBNull.Value) return false;
            // Any instance derived from the base type is compared field by field; EntityState and
            // OriginalIdTrx take no part.
            if (Object1 is TbReturPembelianCabangBase) return TbReturPembelianCabangBase.ValueEquals(this, (TbReturPembelianCabangBase)Object1);
            return false;
        }
	
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TbReturPembelianCabang"/>.</returns>
        public override int GetHashCode()
        {
            // Each field's string form is hashed and combined with XOR, and null values hash as
            // the empty string.
            return (this.IdTrx == null ? string.Empty : this.IdTrx.ToString()).GetHashCode()		            ^ (!this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString()).GetHashCode()
		            ^ (this.IdSupplier == null ? string.Empty : this.IdSupplier.ToString()).GetHashCode()		            ^ (this.Jenis == null ? string.Empty : this.Jenis.ToString()).GetHashCode()		            ^ (!this.Diskon.HasValue ? string.Empty : this.Diskon.ToString()).GetHashCode()
		            ^ (!this.Grandtotal.HasValue ? string.Empty : this.Grandtotal.ToString()).GetHashCode()
		            ^ (this.Username == null ? string.Empty : this.Username.ToString()).GetHashCode()		            ^ (this.Nip == null ? string.Empty : this.Nip.ToString()).GetHashCode()		            ^ (this.Cabang == null ? string.Empty : this.Cabang.ToString()).GetHashCode();
        }
        
		/// <summary>
		/// Determines whether the specified <see cref="TbReturPembelianCabang"/> is equal to the current instance.
		/// </summary>
		/// <param name="toObject">Object to compare to</param>
        public virtual bool Equals(TbReturPembelianCabangBase toObject)
        {
            if (toObject == null) return false;
            return TbReturPembelianCabangBase.ValueEquals(this, toObject);
        }
		
		/// <summary>
		/// Determines whether two specified TbReturPembelianCabangBase objects have the same value.
		/// </summary>
		/// <param name="Object1">The first TbReturPembelianCabangBase.</param>
		/// <param name="Object2">The second TbReturPembelianCabangBase, or null to test if the first TbReturPembelianCabangBase is null.</param>
		/// <returns>true if the value of Object1 is the same as the value of Object2; otherwise, false.</returns>
        public static bool ValueEquals(TbReturPembelianCabangBase Object1, TbReturPembelianCabangBase Object2)
        {
			
			// Two nulls are equal, and exactly one null is unequal.
			if ( Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
            // Every field is checked even after a mismatch; the result is only false or true.
            bool equal = true;
		
			
			if (Object1.IdTrx != Object2.IdTrx)
				equal = false;

            if (Object1.Tgltrx == null)
            {
                if (Object2.Tgltrx != null)
                    equal = false;
            }
            else
            {
                if (Object2.Tgltrx == null)
                {
                    equal = false;
                }
                else if (Object1.Tgltrx != Object2.Tgltrx)
                    equal = false;
            }


			// Two nulls match, one null does not, and two strings compare ordinally and
			// case-sensitively.
			if (Object1.IdSupplier != null && Object2.IdSupplier != null)
			{
				if (Object1.IdSupplier != Object2.IdSupplier)
					equal = false;
			}
			else if (Object1.IdSupplier == null ^ Object2.IdSupplier == null)
			{
				equal = false;
			}

			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
					equal = false;
			}
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{
				equal = false;
			}

            // Nullable decimals compare by value, so 2.50 and 2.5 are equal here.
            if (Object1.Diskon == null)
            {
                if (Object2.Diskon != null)
                    equal = false;
            }
            else
            {
                if (Object2.Diskon == null)
                {
                    equal = false;
                }
                else if (Object1.Diskon != Object2.Diskon)
                    equal = false;
            }

            if (Object1.Grandtotal == null)
            {
                if (Object2.Grandtotal != null)
                    equal = false;
            }
            else
            {
                if (Object2.Grandtotal == null)
                {
                    equal = false;
                }
                else if (Object1.Grandtotal != Object2.Grandtotal)
                    equal = false;
            }


			if (Object1.Username != null && Object2.Username != null)
			{
				if (Object1.Username != Object2.Username)
					equal = false;
			}
			else if (Object1.Username == null ^ Object2.Username == null)
			{
				equal = false;
			}

			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip)
					equal = false;
			}
			else if (Object1.Nip == null ^ Object2.Nip == null)
			{
				equal = false;
			}

			if (Object1.Cabang != null && Object2.Cabang != null)
			{
				if (Object1.Cabang != Object2.Cabang)
					equal = false;
			}
			else if (Object1.Cabang == null ^ Object2.Cabang == null)
			{
				equal = false;
			}

	        return equal;
        }
        #endregion Static ValueEquals Methods


        #region ISite Members

        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of the <see cref="TbReturPembelianCabang"/> component.
        /// </summary>
        /// <value>An <see cref="ISite"/> object.</value>
        [Browsable(false), XmlIgnore, SoapIgnore]
        public ISite Site
        {
            get { return this._site; }
            set { _site = value; }
        }
        #endregion 

		#region Dispose Methods

		/// <summary>
		/// Occurs when the <see cref="Dispose()"/> method is called.
		/// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// Releases all resources (i.e. memory) used by the <see cref="TbReturPembelianCabang">TbReturPembelianCabang object</see>.
        /// </summary>
        /// <remarks>
        /// <para>Implements the <see cref="IDisposable.Dispose()"/> method so that the class user can explicitly request that
        /// resource be cleaned up, in this method the object is notified that it's destruction is eminent and should release all 
        /// resources that it's holding therefore avoiding the performance hit of requiring that the destructor be called and wait 
        /// for the GC, releasing all resources results in the class being a lot less expensive to garbage collect and it also
        /// allows the resources to be released even though it may be referenced on the heap.</para>
        /// </remarks>
        public virtual void Dispose()
        {
			// The parent link is dropped before Disposed is raised.
			this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Determines if resources are to be released.
        /// </summary>
        /// <param name="disposing">A boolean value indicating where or not to release resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are copied to a local, so an unsubscribe between the check and the call
                // cannot leave a null delegate.
                EventHandler handler = this.Disposed;
                if (!(handler == null))
                    handler(this, EventArgs.Empty);
            }
        }

        #endregion
		
        #region Entity/Key Interface
		/// <summary>
		/// Gets the TbReturPembelianCabangKey associated with this TbReturPembelianCabang.
		/// </summary>
		[XmlIgnore]
		public virtual TbReturPembelianCabangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily and bound to this entity.
					_entityId = new TbReturPembelianCabangKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is re-pointed at this entity. Assigning null makes the next
					// get build a new key.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private TbReturPembelianCabangKey _entityId;
        #endregion
        
        #region EntityState
		
		/// <summary>
		/// Gets or sets the entities current EntityState in the database.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{				
			// State lives inside entityData, not on the entity, so swapping or cloning entityData
			// during undo, cancel and copy restores or carries the state together with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion
		
		#region EntityTrackingKey

		///<summary>
		/// Gets or sets the entity key used in the EntityLocator and EntityManager.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
		        // Built once and cached, so a later change to IdTrx does not change it. For
		        // example, IdTrx "R001" gives "TbReturPembelianCabang|R001".
		        if (this.entityTrackingKey == null)
		            this.entityTrackingKey = new StringBuilder("TbReturPembelianCabang")
					.Append("|").Append( this.IdTrx.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		
		///<summary>
		/// Creates a string that represents the current object.
		///</summary>
        public override string ToString()
		{
			// {9} is the newline, {10} the runtime type and {11} an error line. The invariant
			// culture applies only to this format, because the date and decimals are turned into
			// strings with the current culture before they reach it.
			return string.Format(
				CultureInfo.InvariantCulture,
                @"{10}{9}- IdTrx: {0}{9}- Tgltrx: {1}{9}- IdSupplier: {2}{9}- Jenis: {3}{9}- Diskon: {4}{9}- Grandtotal: {5}{9}- Username: {6}{9}- Nip: {7}{9}- Cabang: {8}{9}{11}",
				this.IdTrx,
                !this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString(),
                (this.IdSupplier == null ? string.Empty : this.IdSupplier.ToString()),
                (this.Jenis == null ? string.Empty : this.Jenis.ToString()),
                !this.Diskon.HasValue ? string.Empty : this.Diskon.ToString(),
                !this.Grandtotal.HasValue ? string.Empty : this.Grandtotal.ToString(),
                (this.Username == null ? string.Empty : this.Username.ToString()),
                (this.Nip == null ? string.Empty : this.Nip.ToString()),
                (this.Cabang == null ? string.Empty : this.Cabang.ToString()),System.Environment.NewLine, GetType(), (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)));
		}
		#endregion
		
		#region OnPropertyChanged
		
        /// <summary>
        /// Called when [column changing].
        /// </summary>
        /// <param name="column">The column.</param>
        public virtual void OnColumnChanging(TbReturPembelianCabangColumn column)
        {
            OnColumnChanging(column, null);
        }

        /// <summary>
        /// Called when [column changed].
        /// </summary>
        /// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbReturPembelianCabangColumn column)
        {		
			OnColumnChanged(column, null);	
        }
        
		/// <summary>
        /// Called when [column changing].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TbReturPembelianCabangColumn column, object value)
        {
			// This runs before the changing event and also while events are suppressed. A tracked
			// entity that is not Added stops being tracked unless changed entities are kept
			// tracked.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
				
			if ( !SuppressEntityEvents )
			{
				TbReturPembelianCabangEventHandler handler = this.columnChangingHandler;
				if ( handler != null )
				{
					handler(this, new TbReturPembelianCabangEventArgs(column, value));
				}
			}
        }
        /// <summary>
        /// Called when [column changed].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbReturPembelianCabangColumn column, object value)
        {	
			if ( !SuppressEntityEvents )
			{
				TbReturPembelianCabangEventHandler handler = this.columnChangedHandler;
				if ( handler != null )
				{
					handler(this, new TbReturPembelianCabangEventArgs(column, value));
				}
				
				// The parent is notified only after the changed handlers have run, and never while
				// events are suppressed.
				this.OnEntityChanged();
			}
        }
		#endregion



		/// <summary>
		/// Represents the class data for the 'TbReturPembelianCabang' table objects.
		/// <remarks> An instance of this Object represents one row of the 'TbReturPembelianCabang' table. </remarks>
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbReturPembelianCabangEntityData : ICloneable, ICloneableEx
		{
			public string IdTrx;

			public string OriginalIdTrx;
    	
			public System.DateTime? Tgltrx = null;

			public string IdSupplier = null;

			public string Jenis = null;

			public decimal? Diskon = null;

			public decimal? Grandtotal = null;

			public string Username = null;

			public string Nip = null;

			public string Cabang = null;
			
			/// <summary>
			/// A fresh data object starts as Added, and setters only promote Unchanged to Changed,
			/// so a newly built entity stays Added however many properties are set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region IClonable/IClonableEx Methods

			/// <summary>
			/// Supports cloning, which creates a new instance of this class with the same value as an existing instance.
			/// </summary>
			public object Clone()
			{
			
				// Strings are immutable and the other fields are value types, so copying field by
				// field yields an independent copy that includes OriginalIdTrx and the state.
				TbReturPembelianCabangEntityData _tmp = new TbReturPembelianCabangEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
    			_tmp.Tgltrx = this.Tgltrx;
    			_tmp.IdSupplier = this.IdSupplier;
    			_tmp.Jenis = this.Jenis;
    			_tmp.Diskon = this.Diskon;
    			_tmp.Grandtotal = this.Grandtotal;
    			_tmp.Username = this.Username;
    			_tmp.Nip = this.Nip;
    			_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			///<summary>
			/// A more general version of the Clone() method.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				TbReturPembelianCabangEntityData _tmp = new TbReturPembelianCabangEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
    			_tmp.Tgltrx = this.Tgltrx;
    			_tmp.IdSupplier = this.IdSupplier;
    			_tmp.Jenis = this.Jenis;
    			_tmp.Diskon = this.Diskon;
    			_tmp.Grandtotal = this.Grandtotal;
    			_tmp.Username = this.Username;
    			_tmp.Nip = this.Nip;
    			_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
		
			#region Public Properties

			///<summary>
			///Gets the current EntityState. Some of these states indicate if the underlying data needs to
			///be saved to be in sync with the datasource.
			///</summary>
			[XmlIgnore, Browsable(false) ]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#endregion Public Properties
		
		}//End class
		
	}//End Class
	
} // end namespace
