using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using AlneVan.Entities;
using AlneVan.Entities.Validation;
using AlneVan;

namespace AlneVan.Entities
{
#region AlneVan.Entities.TbKasDiBank

	/// <summary>
	/// This is a Entity base class which provides programmatic access to rows in the TBKasDiBank table.
	/// </summary>
	[Serializable]
	#region CLSCompliant(true) Attribute
	[System.CLSCompliant(true)]	
	#endregion
	#region DataObject Attribute
	
    [DataObject]	
	#endregion	
	
	public abstract class TbKasDiBankBase 
		: EntityBase, ITbKasDiBank, IEntityId<TbKasDiBankKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
        #region Variable Declarations

        private TbKasDiBankBase.TbKasDiBankEntityData entityData;
        private TbKasDiBankBase.TbKasDiBankEntityData _originalData;
        private TbKasDiBankBase.TbKasDiBankEntityData backupData;
        
        private string entityTrackingKey;
		
		[NonSerialized]
		private TList<TbKasDiBank> parentCollection;
        
        // event handler
		[NonSerialized]
		private TbKasDiBankEventHandler onColumnChanging;
		[NonSerialized]
		private TbKasDiBankEventHandler onColumnChanged;
		 
		// CancelAddNew event handler.
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

		// Component Model
		[NonSerialized]
		private System.EventHandler onDisposed;
		
		private TbKasDiBankKey _entityId;

		///<summary>
		/// Fires when a column value is about to be changed.
		/// </summary>
		public event TbKasDiBankEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}

		///<summary>
		/// Fires after a column value has been changed.
		/// </summary>
		public event TbKasDiBankEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}
		#endregion
		#region Private helpers
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. It also holds back parent list
		/// notifications.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Construction
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankBase"/> class.
		/// </summary>
		public TbKasDiBankBase()
		{	
			// set the entity data instance with the default values
			entityData = new TbKasDiBankBase.TbKasDiBankEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankBase"/> class.
		/// </summary>
		public TbKasDiBankBase(string _idtransaksi, string _bank, DateTime? _tanggal, decimal? _debet, decimal? _kredit, string _keterangan, string _kategori, string _namaUser)
		{	
			// set the entity data instance with the explicit values
			entityData = new TbKasDiBankBase.TbKasDiBankEntityData();
			backupData = null;
			
			// The setters run on a new object in the Added state, so these assignments leave it
			// Added. No handlers can be attached yet.
			Idtransaksi = _idtransaksi;
			Bank = _bank;
			Tanggal = _tanggal;
			Debet = _debet;
			Kredit = _kredit;
			Keterangan = _keterangan;
			Kategori = _kategori;
			NamaUser = _namaUser;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankBase"/> class.
		/// and explicitly sets the value on the underling data object without tracking changes.
		/// </summary>
		public static TbKasDiBank CreateTbKasDiBank(string _idtransaksi, string _bank, DateTime? _tanggal, decimal? _debet, decimal? _kredit, string _keterangan, string _kategori, string _namaUser)
		{
			// Each assignment goes through the property setter. Because the new entity starts
			// Added, the state stays Added.
			TbKasDiBank newTbKasDiBank = new TbKasDiBank();
			newTbKasDiBank.Idtransaksi = _idtransaksi;
			newTbKasDiBank.Bank = _bank;
			newTbKasDiBank.Tanggal = _tanggal;
			newTbKasDiBank.Debet = _debet;
			newTbKasDiBank.Kredit = _kredit;
			newTbKasDiBank.Keterangan = _keterangan;
			newTbKasDiBank.Kategori = _kategori;
			newTbKasDiBank.NamaUser = _namaUser;
			return newTbKasDiBank;
		}
		#endregion

		#region Properties

        
        
		/// <summary>
		///   
		///   
		///		Column Name:  Idtransaksi
		///		Table:  TBKasDiBank
		///		Primary Key:  True
		///  Nullable:  False
		/// Max Length: 50
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Idtransaksi
		{
			get { return entityData.Idtransaksi; }
			set
			{ 
				// Assigning an equal value is a no-op: no events fire and the state does not
				// change. Strings compare by value here.
				if (entityData.Idtransaksi != value)
				{
					// The changing event fires before the assignment and carries the old value.
					// The changed event below fires after it and carries the new one. Keep this
					// order so listeners see both sides of the edit.
					OnColumnChanging(TbKasDiBankColumn.Idtransaksi, entityData.Idtransaksi);
					entityData.Idtransaksi = value;
					// The key object must follow the primary key column, or lookups by EntityId
					// would use a stale Idtransaksi.
					EntityId.Idtransaksi = value;
                    // Only an Unchanged entity moves to Changed. An Added entity stays Added, so a
                    // row that was never saved is still inserted, not updated.
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Idtransaksi, entityData.Idtransaksi);
					OnPropertyChanged("Idtransaksi");
				}
			}
		}
		
		///<summary>
		/// Original Column Idtransaksi.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtransaksi
		{
			get { return entityData.OriginalIdtransaksi; }
			set { entityData.OriginalIdtransaksi = value; }
		}
		/// <summary>
		///   
		///   
		///		Column Name:  Bank
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: 50
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Bank
		{
			get { return entityData.Bank; }
			set
			{ 
				if (entityData.Bank != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Bank, entityData.Bank);
					entityData.Bank = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Bank, entityData.Bank);
					OnPropertyChanged("Bank");
				}
			}
		}
		/// <summary>
		///   
		///   
		///		Column Name:  Tanggal
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: n/a
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual DateTime? Tanggal
		{
			get { return entityData.Tanggal; }
			set
			{ 
				if (entityData.Tanggal != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Tanggal, entityData.Tanggal);
					entityData.Tanggal = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Tanggal, entityData.Tanggal);
					OnPropertyChanged("Tanggal");
				}
			}
		}
		/// <summary>
		///  
		///   
		///		Column Name:  Debet
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: n/a
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Debet
		{
			get { return entityData.Debet; }
			set
			{ 
				if (entityData.Debet != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Debet, entityData.Debet);
					entityData.Debet = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Debet, entityData.Debet);
					OnPropertyChanged("Debet");
				}
			}
		}
		/// <summary>
		///   
		///   
		///		Column Name:  Kredit
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: n/a
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Kredit
		{
			get { return entityData.Kredit; }
			set
			{ 
				if (entityData.Kredit != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Kredit, entityData.Kredit);
					entityData.Kredit = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Kredit, entityData.Kredit);
					OnPropertyChanged("Kredit");
				}
			}
		}
		/// <summary>
		///   
		///   
		///		Column Name:  Keterangan
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: 200
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true, 200)]
		[Description("")]
		[Bindable(true)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{ 
				if (entityData.Keterangan != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Keterangan, entityData.Keterangan);
					entityData.Keterangan = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Keterangan, entityData.Keterangan);
					OnPropertyChanged("Keterangan");
				}
			}
		}
		/// <summary>
		///   
		///   
		///		Column Name:  Kategori
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: 50
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Kategori
		{
			get { return entityData.Kategori; }
			set
			{ 
				if (entityData.Kategori != value)
				{
					OnColumnChanging(TbKasDiBankColumn.Kategori, entityData.Kategori);
					entityData.Kategori = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.Kategori, entityData.Kategori);
					OnPropertyChanged("Kategori");
				}
			}
		}
		/// <summary>
		///  
		///   
		///		Column Name:  NamaUser
		///		Table:  TBKasDiBank
		///		Primary Key:  False
		///  Nullable:  True
		/// Max Length: 50
		/// </summary>
		/// <remarks>
		/// 
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string NamaUser
		{
			get { return entityData.NamaUser; }
			set
			{ 
				if (entityData.NamaUser != value)
				{
					OnColumnChanging(TbKasDiBankColumn.NamaUser, entityData.NamaUser);
					entityData.NamaUser = value;
                    if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbKasDiBankColumn.NamaUser, entityData.NamaUser);
					OnPropertyChanged("NamaUser");
				}
			}
		}
		#endregion

		#region Source Foreign Key Property

		#endregion
		
		#region Method Overrides
		/// <summary>
		/// AddRules for validation.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Idtransaksi is the only required field. The string limits match the column sizes
			// given on each property.
			ValidationRules.AddRule(
						CommonRules.NotNull, 
						new ValidationRuleArgs("Idtransaksi", "Idtransaksi"));
			ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Idtransaksi", "Idtransaksi", 50));
						
			ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Bank", "Bank", 50));
			ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 200));
			ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
			ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("NamaUser", "Nama User", 50));			
		}

		
		/// <summary>
		/// Gets the name of the table associated with this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBKasDiBank";}
		}
		
		/// <summary>
		/// Gets the columns.
		/// </summary>
		/// <value>The columns.</value>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// The names follow the table column order used by this entity.
				return new string[] { "idtransaksi", "Bank", "Tanggal", "Debet", "Kredit", "Keterangan", "Kategori", "NamaUser" }; 
			}
		}

		#region CancelAddNew
		/// <summary>
		/// Occurs when a AddNew Operation is Cancelled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { onCancelAddNew += value; }
			remove { onCancelAddNew -= value; }
		}

		/// <summary>
		/// Triggers the CancelAddNew Event if suppressEntityEvents is false.
		/// </summary>
		public void OnCancelAddNew()
		{
		    if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit while an edit is open is ignored, so the snapshot always
				// holds the values from the first call. Clone gives a separate copy, so later
				// setter calls do not reach the backup.
				backupData = entityData.Clone() as TbKasDiBankBase.TbKasDiBankEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, including EntityState. Any change made
				// during the edit is dropped in one step.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;

				// A row added through list binding and cancelled before EndEdit is taken out of
				// the owning list again.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbKasDiBank)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// An edit that changed nothing leaves the state as it was.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// when in a list binding scenario and a new item has been added, 
						// the added event is deferred until the first property value has been 
						// set or until the binding is cancelled.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// This is cleared on both paths, so the deferred Added handling runs at most once
				// per new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
            
        #region Source Parent Property

        /// <summary>
        /// Gets the parent collection governing this entity, if any.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // Any value that is not a TList of this entity type leaves the entity without a
            // parent.
            set { parentCollection = value as TList<TbKasDiBank>; }               
        }
        
        /// <summary>
        /// Fires the Changed event and notifies the parent collection if there is one.
        /// </summary>
        private void OnEntityChanged()
        {
			// Parent notification is held back while an IEditableObject edit is open and while
			// events are suppressed. The list hears about the row only outside a binding edit.
			if (!SuppressEntityEvents && !inTxn &&  parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbKasDiBank); 
			}
        }
        #endregion
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbKasDiBankBase"/> class
		/// by copying primitive properties only. 
		/// </summary>
		/// <remarks>Child properties are NOT copied.</remarks>
		/// <returns>A new <see cref="TbKasDiBank"/> instance.</returns>
		protected virtual TbKasDiBank Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			TbKasDiBank copy = new TbKasDiBank();
			// The copy is registered before its fields are filled, so a graph that points back to
			// this entity reuses this copy. Hashtable.Add throws if this entity is already a key
			// in the map.
			existingCopies.Add(this, copy);
			
			// Events are silenced so that filling the copy raises no column or list notifications.
			copy.SuppressEntityEvents = true;
					copy.Idtransaksi = this.Idtransaksi;
					copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
					copy.Bank = this.Bank;
					copy.Tanggal = this.Tanggal;
					copy.Debet = this.Debet;
					copy.Kredit = this.Kredit;
					copy.Keterangan = this.Keterangan;
					copy.Kategori = this.Kategori;
					copy.NamaUser = this.NamaUser;
					// The state is copied last. The setters above could otherwise leave a value
					// that does not match the source, for example a source that is Unchanged.
					copy.EntityState = this.EntityState;
					copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TbKasDiBankBase"/> class
		/// by copying primitive properties only. 
		/// </summary>
		/// <remarks>Child properties are NOT copied.</remarks>
		/// <returns>A new <see cref="TbKasDiBank"/> instance.</returns> 		
		public virtual TbKasDiBank Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TbKasDiBankBase"/> class
		/// by copying primitive properties only. 
		/// </summary>
		/// <remarks>Child properties are NOT copied.</remarks>
		/// <returns>A new <see cref="TbKasDiBank"/> instance.</returns> 		
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbKasDiBankBase"/> class
		/// by copying primitive properties only. 
		/// </summary>
		/// <remarks>Child properties are NOT copied.</remarks>
		/// <returns>A new <see cref="TbKasDiBank"/> instance.</returns> 		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a new <see cref="ICloneable"> instance by copying from an existing ICloneable type.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Clone is used when available. Anything else that is non-null is refused with
			// NotSupportedException.
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}		
		/// <summary>
		/// Returns a new <see cref="ICloneable"> instance by copying from an existing ICloneable type.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// The map-aware clone is preferred, so shared references are copied once. Plain
			// ICloneable is the fallback.
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="TbKasDiBank"/> instance.
		/// </summary>
		/// <returns>A cloned <see cref="TbKasDiBank"/> instance</returns>
		public virtual TbKasDiBank DeepCopy()
		{
			// The full copy is left to EntityHelper. Copy above duplicates only the column values.
			return EntityHelper.Clone<TbKasDiBank>(this as TbKasDiBank);
		}
		/// <summary>
		/// Cancel Changes to the current entity.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject)this).CancelEdit();
			// Reverts to the snapshot taken by the last AcceptChanges. The CancelEdit call above
			// first closes any open binding edit.
			if (_originalData != null) entityData = _originalData.Clone() as TbKasDiBankBase.TbKasDiBankEntityData;
		}
     
            
        /// <summary>
        /// AcceptChanges - sets an IsDirty entity to not dirty.
        /// </summary>
        public override void AcceptChanges()
        {
			base.AcceptChanges();
			// be sure to do a deep copy
			_originalData = null;
			// A clone is kept, not a reference, so later edits to entityData cannot change the
			// saved original values.
			_originalData = entityData.Clone() as TbKasDiBankBase.TbKasDiBankEntityData;
        }
		

        /// <summary>
		/// Determines if the column specified had a changed value.
        /// </summary>
        /// <param name="column">TbKasDiBankColumn Enum Value</param>
        /// <returns>Bool indicating if the specified table column has changed.</returns>
        public bool IsPropertyChanged(TbKasDiBankColumn column)
        {
            // Without _originalData, which is set by AcceptChanges, every column counts as
            // changed. Each case compares the current value with that snapshot.
            if (_originalData == null) return true;
            switch (column)
            {
                case TbKasDiBankColumn.Idtransaksi:
					return entityData.Idtransaksi != _originalData.Idtransaksi;
                case TbKasDiBankColumn.Bank:
					return entityData.Bank != _originalData.Bank;
                case TbKasDiBankColumn.Tanggal:
					// The XOR is true when exactly one side is null, for example current 5 and
					// original null. The second part runs only when the current value is non-null.
					// At that point the XOR was false, so the original is non-null too and the
					// casts are sound.
					return ((entityData.Tanggal == null) ^ (_originalData.Tanggal == null))
					|| (entityData.Tanggal != null 
						// ReSharper disable PossibleInvalidOperationException
						&& (((DateTime)entityData.Tanggal).CompareTo((DateTime)_originalData.Tanggal) != 0));
						// ReSharper restore PossibleInvalidOperationException
                case TbKasDiBankColumn.Debet:
					// The same null-aware comparison applies to decimals. The values 10.0 and
					// 10.00 compare equal as decimals, so changing only the scale is not reported.
					return ((entityData.Debet == null) ^ (_originalData.Debet == null))
					|| (entityData.Debet != null 
						// ReSharper disable PossibleInvalidOperationException
						&& ((decimal)entityData.Debet != (decimal)_originalData.Debet));
						// ReSharper restore PossibleInvalidOperationException
                case TbKasDiBankColumn.Kredit:
					return ((entityData.Kredit == null) ^ (_originalData.Kredit == null))
					|| (entityData.Kredit != null 
						// ReSharper disable PossibleInvalidOperationException
						&& ((decimal)entityData.Kredit != (decimal)_originalData.Kredit));
						// ReSharper restore PossibleInvalidOperationException
                case TbKasDiBankColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
                case TbKasDiBankColumn.Kategori:
					return entityData.Kategori != _originalData.Kategori;
                case TbKasDiBankColumn.NamaUser:
					return entityData.NamaUser != _originalData.NamaUser;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Determines if the object has had any property changes.
        /// </summary>
        public bool HasDataChanged()
        {
        	// Each field is ORed in, so the first difference makes the result true. Like
        	// IsPropertyChanged, this reports a change when there is no AcceptChanges snapshot.
        	var result = _originalData == null;
			result = result || entityData.Idtransaksi != _originalData.Idtransaksi;
			result = result || entityData.Bank != _originalData.Bank;
			result = result || ((entityData.Tanggal == null) ^ (_originalData.Tanggal == null))
					|| (entityData.Tanggal != null 
						// ReSharper disable PossibleInvalidOperationException
						&& (((DateTime)entityData.Tanggal).CompareTo((DateTime)_originalData.Tanggal) != 0));
						// ReSharper restore PossibleInvalidOperationException
			result = result || ((entityData.Debet == null) ^ (_originalData.Debet == null))
					|| (entityData.Debet != null 
						// ReSharper disable PossibleInvalidOperationException
						&& ((decimal)entityData.Debet != (decimal)_originalData.Debet));
						// ReSharper restore PossibleInvalidOperationException
			result = result || ((entityData.Kredit == null) ^ (_originalData.Kredit == null))
					|| (entityData.Kredit != null 
						// ReSharper disable PossibleInvalidOperationException
						&& ((decimal)entityData.Kredit != (decimal)_originalData.Kredit));
						// ReSharper restore PossibleInvalidOperationException
			result = result || entityData.Keterangan != _originalData.Keterangan;
			result = result || entityData.Kategori != _originalData.Kategori;
			result = result || entityData.NamaUser != _originalData.NamaUser;
			return result;
        }
		
		/// <summary>
		/// Creates a Entity instance from the original/persisted data.
		/// </summary>
		public TbKasDiBank GetOriginalEntity()
		{    
		    // The entity is rebuilt from the saved original values. CreateTbKasDiBank starts in
		    // the Added state.
		    if (_originalData != null)
				return CreateTbKasDiBank(_originalData.Idtransaksi, _originalData.Bank, _originalData.Tanggal, _originalData.Debet, _originalData.Kredit, _originalData.Keterangan, _originalData.Kategori, _originalData.NamaUser);
		    // With no snapshot yet, a copy of the current values stands in for the original.
		    return this.Clone() as TbKasDiBank;
		}

		#region Value Equality Semantics

        /// <summary>
        /// Any instance of <see cref="TbKasDiBankBase"/> is equal to another instance
		/// if they both have the same values for the DataObject Field properties.
        /// </summary>
        /// <param name="Object1">The <see cref="TbKasDiBankBase"/> to compare.</param>
        /// <returns>
        /// 	<c>true</c> if the objects are equal; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(Object Object1)
        {
            // DBNull and any non-entity object compare unequal. Otherwise equality is by field
            // values, not by reference.
            if (Object1 != null
				&&  Object1 != System.DBNull.Value
				&&  Object1 is TbKasDiBankBase)
			{
                return ValueEquals(this, (TbKasDiBankBase)Object1);
			}
			return false;
        }

        public override int GetHashCode() 
        {
			// Null fields hash as an empty string, so null and "" give the same contribution.
			// Because the hash changes
			// with the fields, it also changes when a field is edited, which matters for keys held
			// in hashed collections.
			return ((Idtransaksi == null) ? string.Empty : Idtransaksi).GetHashCode()
					^ (((object)Bank == null) ? string.Empty : Bank.ToString()).GetHashCode()
					^ ((!Tanggal.HasValue) ? string.Empty : Tanggal.ToString()).GetHashCode()
					^ ((!Debet.HasValue) ? string.Empty : Debet.ToString()).GetHashCode()
					^ ((!Kredit.HasValue) ? string.Empty : Kredit.ToString()).GetHashCode()
					^ (((object)Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode()
					^ (((object)Kategori == null) ? string.Empty : Kategori.ToString()).GetHashCode()
					^ (((object)NamaUser == null) ? string.Empty : NamaUser.ToString()).GetHashCode();
        } 
  
        public virtual bool Equals(TbKasDiBankBase toObject)
        {
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
        }

		/// <summary>
        /// Determines if two <see cref="TbKasDiBankBase"/> instances
		/// have the same values for the Value Equality Semantics properties fo the objects.
        /// </summary>
        /// <param name="Object1">The <see cref="TbKasDiBankBase"/> to compare.</param>
        /// <param name="Object2">The other <see cref="TbKasDiBankBase"/> to compare.</param>
        /// <returns>
        /// 	<c>true</c> if the objects are equal; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(TbKasDiBankBase Object1, TbKasDiBankBase Object2)
		{
			var result = true;
				
			// Two nulls are equal and one null is not. Past this point, both arguments are
			// non-null.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
				
			// Every field is checked and result only ever goes from true to false. The outcome
			// does not depend on the order of these checks.
			if (Object1.Idtransaksi != Object2.Idtransaksi)
			{
				result = false;
			}
		
			// Two null strings count as equal. A null and a non-null string do not, even when the
			// non-null one is empty.
			if ((Object1.Bank != null) && (Object2.Bank != null))
			{
				if (Object1.Bank != Object2.Bank)
				{
					result = false;
				}
			}
			else if ((Object1.Bank == null) ^ (Object2.Bank == null))
			{
				result = false;
			}
		
					
			// If either date is missing, the two are equal only when both are missing. Otherwise
			// the values are compared with CompareTo.
			if (!Object1.Tanggal.HasValue || !Object2.Tanggal.HasValue)
			{
				if (Object1.Tanggal.HasValue != Object2.Tanggal.HasValue)
				{
					result = false;
				}
			}
			else
			{
				// ReSharper disable PossibleInvalidOperationException
				if (Object1.Tanggal.HasValue != Object2.Tanggal.HasValue 
					|| (Object1.Tanggal.HasValue  
						&& ((DateTime)Object1.Tanggal).CompareTo(Object2.Tanggal) != 0))
				// ReSharper restore PossibleInvalidOperationException
				{
					result = false;
				}
			}
					
			// This has the same null handling as the date check. Present values compare by decimal
			// value.
			if (!Object1.Debet.HasValue || !Object2.Debet.HasValue)
			{
				if (Object1.Debet.HasValue != Object2.Debet.HasValue)
				{
					result = false;
				}
			}
			else
			{
				// ReSharper disable PossibleInvalidOperationException
				if (Object1.Debet.HasValue != Object2.Debet.HasValue 
					|| (Object1.Debet.HasValue  
						&& (Object1.Debet.Value != Object2.Debet.Value)))
				// ReSharper restore PossibleInvalidOperationException
				{
					result = false;
				}
			}
					
			if (!Object1.Kredit.HasValue || !Object2.Kredit.HasValue)
			{
				if (Object1.Kredit.HasValue != Object2.Kredit.HasValue)
				{
					result = false;
				}
			}
			else
			{
				// ReSharper disable PossibleInvalidOperationException
				if (Object1.Kredit.HasValue != Object2.Kredit.HasValue 
					|| (Object1.Kredit.HasValue  
						&& (Object1.Kredit.Value != Object2.Kredit.Value)))
				// ReSharper restore PossibleInvalidOperationException
				{
					result = false;
				}
			}
		
			if ((Object1.Keterangan != null) && (Object2.Keterangan != null))
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{
					result = false;
				}
			}
			else if ((Object1.Keterangan == null) ^ (Object2.Keterangan == null))
			{
				result = false;
			}
		
			if ((Object1.Kategori != null) && (Object2.Kategori != null))
			{
				if (Object1.Kategori != Object2.Kategori)
				{
					result = false;
				}
			}
			else if ((Object1.Kategori == null) ^ (Object2.Kategori == null))
			{
				result = false;
			}
		
			if ((Object1.NamaUser != null) && (Object2.NamaUser != null))
			{
				if (Object1.NamaUser != Object2.NamaUser)
				{
					result = false;
				}
			}
			else if ((Object1.NamaUser == null) ^ (Object2.NamaUser == null))
			{
				result = false;
			}
					
			return result;
		}

        #endregion
        
       	#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			// Ordering is not defined for this entity. Sorting a list of them by the default
			// comparer throws.
			throw new NotSupportedException();
		}

		#endregion

		#region Component Designer support

		ISite _site = null;

		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with this Component.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		public event System.EventHandler Disposed
		{
			add { onDisposed += value; }
			remove { onDisposed -= value; }
		}
		#endregion
        
        #region IDisposable Members

        public virtual void Dispose()
        {
            // The owning list is released before Disposed is raised, so handlers see the entity
            // already detached.
            this.parentCollection = null;
            Dispose(true);

            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposed fires only on the explicit path, where disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (onDisposed != null)
                    onDisposed(this, EventArgs.Empty);
            }
        }
            
        #endregion
		
		#region EntityId Property

		/// <summary>
		/// Gets the EntityId for TBKasDiBank entity. 
		/// </summary>
		[XmlIgnore]
		public virtual TbKasDiBankKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity. The Idtransaksi
				// setter writes through it, so the key always exists after that setter runs.
				if (_entityId == null)
				{
					_entityId = new TbKasDiBankKey(this);
				}
				return _entityId;
			}
			set 
			{
				if (value != null)
				{
					// A key set from outside is pointed back at this entity before it is stored. A
					// null value clears the key, and the next read rebuilds it.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

		#endregion Entity EntityId Property
		
		#region EntityState Property

		/// <summary>
		/// Entity's state.
		/// </summary>
		[XmlIgnore, Browsable(false)]
        public override EntityState EntityState 
        { 
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }
		
		#endregion Entity EntityState Property
		
		#region EntityTrackingKey Property

        /// <summary>
        /// Gets the entity tracking key.
        /// </summary>
		[XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // The key is built once and cached. For Idtransaksi "K1" it is "TbKasDiBank|K1". A
                // later change of Idtransaksi does not rebuild it.
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("TbKasDiBank")
						.Append("|").Append( Idtransaksi.ToString()).ToString();
                return entityTrackingKey;
            }
            set 
            { 
                // A null value leaves the cached key as it is.
                if (value != null)
                    entityTrackingKey = value;
            }
        }	
        #endregion
		
		#region To String Method

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current Entity.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current Entity.</returns>
		/// <remarks><see cref="IEntity.Error"/> if the entity has any unsatisfied business rules</remarks>
        public override string ToString()
        {
            // Placeholder {8} is the newline, {9} is the runtime type name and {10} is an error
            // line, which appears only when validation reports an error. Null values print as
            // empty text. InvariantCulture fixes the format string handling, while the nullable
            // values themselves are formatted by their own ToString.
            return string.Format(CultureInfo.InvariantCulture,
				@"{9}{8}- Idtransaksi: {0}{8}- Bank: {1}{8}- Tanggal: {2}{8}- Debet: {3}{8}- Kredit: {4}{8}- Keterangan: {5}{8}- Kategori: {6}{8}- NamaUser: {7}{8}{10}",
				Idtransaksi, ((object)Bank == null) ? string.Empty : Bank.ToString(), (!Tanggal.HasValue) ? string.Empty : Tanggal.ToString(), (!Debet.HasValue) ? string.Empty : Debet.ToString(), (!Kredit.HasValue) ? string.Empty : Kredit.ToString(), ((object)Keterangan == null) ? string.Empty : Keterangan.ToString(), ((object)Kategori == null) ? string.Empty : Kategori.ToString(), ((object)NamaUser == null) ? string.Empty : NamaUser.ToString(), System.Environment.NewLine, this.GetType(), Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)
				);
		}
		#endregion

		#endregion

		#region Column Changing / Changed Events

		/// <summary>
		/// Called when column value is changing.
		/// </summary>
		/// <param name="column">The <see cref="TbKasDiBankColumn"/>.</param>
		/// <remarks>Triggered before <see cref="IEntity.ColumnChanging(int)"/>,  <b>IEntity.BeginEdit()</b> and <b>IEntity.RejectChanges()</b>.</remarks>
        public virtual void OnColumnChanging(TbKasDiBankColumn column)
        {
				OnColumnChanging(column, null);
        }
        
        /// <summary>
		/// Called when column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="TbKasDiBankColumn"/>.</param>
		/// <remarks>Triggered after <see cref="IEntity.ColumnChanged(int)"/>,  <b>IEntity.EndEdit()</b>.</remarks>
        public virtual void OnColumnChanged(TbKasDiBankColumn column)
        {
				OnColumnChanged(column, null);
        }

        /// <summary>
		/// Called when column value is changing.
		/// </summary>
		/// <param name="column">The <see cref="TbKasDiBankColumn"/>.</param>
		/// <param name="value">The value.</param>
		/// <remarks>Triggered before <see cref="IEntity.ColumnChanging(int)"/>,  <b>IEntity.BeginEdit()</b> and <b>IEntity.RejectChanges()</b>.</remarks>
        public virtual void OnColumnChanging(TbKasDiBankColumn column, object value)
        {
		    // When the manager does not keep changed entities, an already-stored entity stops
		    // being tracked on its first edit. Added entities stay tracked.
		    if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			    EntityManager.StopTracking(entityTrackingKey);
			// Tracking is handled above even when events are suppressed. Only the listener call is
			// skipped.
			if (!SuppressEntityEvents)
			{
				TbKasDiBankEventHandler handler = this.onColumnChanging;
				if (handler != null)
				{
					handler(this, new TbKasDiBankEventArgs(column, value));
				}
			}
		}
        /// <summary>
		/// Called when column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="TbKasDiBankColumn"/>.</param>
		/// <param name="value">The value.</param>
		/// <remarks>Triggered after <see cref="IEntity.ColumnChanged(int)"/>,  <b>IEntity.EndEdit()</b>.</remarks>
		public virtual void OnColumnChanged(TbKasDiBankColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbKasDiBankEventHandler handler = this.onColumnChanged;
				if (handler != null)
				{
					handler(this, new TbKasDiBankEventArgs(column, value));
				}
			    // The parent list is told after the column listeners have run.
			    this.OnEntityChanged();
			}
			
			return;
		}
		#endregion
		
		#region Entity Data
		/// <summary>
		/// This type supports the <c>TbKasDiBankBase</c> framework infrastructure and is not intended to be used directly from your code.
		/// This class represents a wrapper to the underlying row data and is the official backbone of this instance.
		/// </summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbKasDiBankEntityData : ICloneable, ICloneableEx
		{
			
			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added. That is why a freshly built entity is not marked Changed
			/// by its setters.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
				

			/// <summary>
			/// 
			/// </summary>
			public System.String Idtransaksi = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String OriginalIdtransaksi = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Bank = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? Tanggal = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Decimal? Debet = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Decimal? Kredit = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Keterangan = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Kategori = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String NamaUser = null;

			#region ICloneable Members
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				// Each field is copied one by one. Strings and nullable values need no deeper
				// copy.
				var copy = new TbKasDiBankBase.TbKasDiBankEntityData();
					copy.Idtransaksi = this.Idtransaksi;
					copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
					copy.Bank = this.Bank;
					copy.Tanggal = this.Tanggal;
					copy.Debet = this.Debet;
					copy.Kredit = this.Kredit;
					copy.Keterangan = this.Keterangan;
					copy.Kategori = this.Kategori;
					copy.NamaUser = this.NamaUser;
					copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary> 
			/// Returns a Clone of this instance.
			/// </summary>
			/// <returns>A cloned copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{ 
			    if (existingCopies == null)
					existingCopies = new Hashtable();
			    var copy = new TbKasDiBankBase.TbKasDiBankEntityData();
					copy.Idtransaksi = this.Idtransaksi;
					copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
					copy.Bank = this.Bank;
					copy.Tanggal = this.Tanggal;
					copy.Debet = this.Debet;
					copy.Kredit = this.Kredit;
					copy.Keterangan = this.Keterangan;
					copy.Kategori = this.Kategori;
					copy.NamaUser = this.NamaUser;
					copy.EntityState = this.EntityState;
                return copy;
			}
			#endregion
		}
		
		#endregion

		/// <summary>
		/// Handles the cancellation of an AddNew operation.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region ITbKasDiBank Members

		#endregion
	}
#endregion
}
