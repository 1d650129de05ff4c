#region Using Directives

using System;

using System.ComponentModel;

using System.Collections;


using System.Xml.Serialization;

using AlneVan.Entities;

using System.Data;

#endregion



namespace AlneVan.Entities

{
	#region TbGajiProduksiBase Class



	/// <summary>

	/// This class is the base class for the TbGajiProduksi and TbGajiProduksiEntityData class hierarchies

	/// </summary>

	[Serializable]

	[System.ComponentModel.DataObject]

	[CLSCompliant(true)]

	public abstract partial class TbGajiProduksiBase : EntityBase, AlneVan.Entities.ITbGajiProduksi, IEntityId<TbGajiProduksiKey>, IEditableObject

	{	



		#region Variable Declarations

		/// <summary>
		/// entityData holds the current values and the state. _originalData is the snapshot taken
		/// by AcceptChanges. backupData lives only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private TbGajiProduksiEntityData entityData;
		private TbGajiProduksiEntityData _originalData;
		private TbGajiProduksiEntityData backupData;		

		private string entityTrackingKey;
		[NonSerialized]
		private TList<TbGajiProduksi> parentCollection;
		[NonSerialized]
		private TbGajiProduksiEventHandler onTbGajiProduksiChanging;
		[NonSerialized]
		private TbGajiProduksiEventHandler onTbGajiProduksiChanged;
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

		[NonSerialized]
		private EventHandler onDispose = null;
		private TbGajiProduksiKey _entityId;

		#endregion

		#region Events

		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. While it is set, the parent
		/// collection is not told about column changes.
		/// </summary>
		private bool inTxn = false;
		[field: NonSerialized]
		public event TbGajiProduksiEventHandler ColumnChanging
		{
			add{ onTbGajiProduksiChanging += value;}
			remove{ onTbGajiProduksiChanging -= value;}
		}
		[field: NonSerialized]
		public event TbGajiProduksiEventHandler ColumnChanged
		{
			add{ onTbGajiProduksiChanged += value;}
			remove{ onTbGajiProduksiChanged -= value;}
		}
		#endregion
		
		#region Constructors

		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TbGajiProduksiBase"/> class.
		/// </summary>
		public TbGajiProduksiBase()
		{			
			this.entityData = new TbGajiProduksiEntityData();
			this.backupData = null;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="TbGajiProduksiBase"/> class.
		/// </summary>
		public TbGajiProduksiBase(System.String _idGajiProduksi, System.Nullable<System.DateTime> _tanggalProduksi, System.String _nip, System.String _nama, System.Nullable<System.Decimal> _debit, System.Nullable<System.Decimal> _kredit, System.String _keterangan)
		{
			this.entityData = new TbGajiProduksiEntityData();
			this.backupData = null;
	
			// Values go through the property setters. A null argument matches the empty default,
			// so it raises no event and leaves the field untouched.
			this.IdGajiProduksi = _idGajiProduksi;
			this.TanggalProduksi = _tanggalProduksi;
			this.Nip = _nip;
			this.Nama = _nama;
			this.Debit = _debit;
			this.Kredit = _kredit;
			this.Keterangan = _keterangan;
		}

		/// <summary>
		/// The result is in the Added state, because fresh entity data starts as Added and the
		/// setters never leave Added.
		/// </summary>
		public static TbGajiProduksi CreateTbGajiProduksi(System.String _idGajiProduksi, System.Nullable<System.DateTime> _tanggalProduksi, System.String _nip, System.String _nama, System.Nullable<System.Decimal> _debit, System.Nullable<System.Decimal> _kredit, System.String _keterangan)
		{
			TbGajiProduksi newTbGajiProduksi = new TbGajiProduksi();
			newTbGajiProduksi.IdGajiProduksi = _idGajiProduksi;
			newTbGajiProduksi.TanggalProduksi = _tanggalProduksi;
			newTbGajiProduksi.Nip = _nip;
			newTbGajiProduksi.Nama = _nama;
			newTbGajiProduksi.Debit = _debit;
			newTbGajiProduksi.Kredit = _kredit;
			newTbGajiProduksi.Keterangan = _keterangan;
			return newTbGajiProduksi;
		}

		#endregion Constructors
	
		#region Properties
	
		#region IdGajiProduksi

		/// <value>This type is varchar.</value>
		/// <remarks>Key, Not Null</remarks>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdGajiProduksi
		{
			get{ return entityData.IdGajiProduksi; }
			set
			{
				// Assigning the current value returns early: no events fire and the state does not
				// change. String values are compared ordinally and are case-sensitive.
				if(entityData.IdGajiProduksi == value) return;
				
				// The Changing event receives the old value before assignment, and the Changed
				// event below receives the new value after it.
				OnColumnChanging(TbGajiProduksiColumn.IdGajiProduksi, entityData.IdGajiProduksi);
				entityData.IdGajiProduksi = value;
				
				// The key object is kept in step with the key column. Reading EntityId creates the
				// key on first access.
				EntityId.IdGajiProduksi = value;
				
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.IdGajiProduksi, entityData.IdGajiProduksi);
				OnPropertyChanged("IdGajiProduksi");
			}
		}
		
		/// <summary>
		///  Used to hold the value of the IdGajiProduksi column before modification
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdGajiProduksi
		{
			// The IdGajiProduksi setter never updates this value. It changes only when assigned
			// here or carried over by a copy or clone.
			get{ return entityData.OriginalIdGajiProduksi; }
			set{ entityData.OriginalIdGajiProduksi = value; }
		}
		#endregion
		
		#region TanggalProduksi

		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> TanggalProduksi
		{
			get{ return entityData.TanggalProduksi; }
			set
			{
				if(entityData.TanggalProduksi == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.TanggalProduksi, entityData.TanggalProduksi);
				entityData.TanggalProduksi = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.TanggalProduksi, entityData.TanggalProduksi);
				OnPropertyChanged("TanggalProduksi");
			}
		}
		#endregion
		
		#region Nip

		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String Nip
		{
			get{ return entityData.Nip; }
			set
			{
				if(entityData.Nip == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
		#endregion
		
		#region Nama

		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 150)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Nama
		{
			get{ return entityData.Nama; }
			set
			{
				if(entityData.Nama == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		#endregion
		
		#region Debit

		/// <value>This type is money.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Debit
		{
			get{ return entityData.Debit; }
			set
			{
				if(entityData.Debit == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.Debit, entityData.Debit);
				entityData.Debit = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.Debit, entityData.Debit);
				OnPropertyChanged("Debit");
			}
		}
		#endregion
		
		#region Kredit

		/// <value>This type is money.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Kredit
		{
			get{ return entityData.Kredit; }
			set
			{
				if(entityData.Kredit == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		#endregion
		
		#region Keterangan

		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 250)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String Keterangan
		{
			get{ return entityData.Keterangan; }
			set
			{
				if(entityData.Keterangan == value) return;
				
				OnColumnChanging(TbGajiProduksiColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiProduksiColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		#endregion
		#endregion

		#region Source Foreign Key Property

		#endregion

		#region String Property

		#endregion
		
		#region Validation Rules

		/// <summary>
		/// Only IdGajiProduksi is required. The length limits 50, 150 and 250 match the
		/// DataObjectField sizes on the properties.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdGajiProduksi", "Id Gaji Produksi"));

			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdGajiProduksi", "Id Gaji Produksi", 50));

			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));

			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 150));

			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 250));

		}
		#endregion

		#region TableMetaData
		
		/// <summary>
		///		Returns the tablename for this instance
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBGajiProduksi"; }
		}
		
		/// <summary>
		/// Returns the column names for this table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{ 
				// These are database column names and differ from the property names in case and
				// underscores. They are listed in the same order as the properties.
				return new string[]{"IDGajiProduksi", "Tanggal_Produksi", "NIP", "Nama", "Debit", "Kredit", "Keterangan"};
			}
		}
		#endregion

	#region Data Properties


		#region Source Parent Property

		#endregion
		


		#region Custom Navigation Properties

		#endregion

	#endregion

		#region ICancelAddNew members

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew
		{
			add{ onCancelAddNew += value;}
			remove{ onCancelAddNew -= value;}
		}

		public void OnCancelAddNew()
		{
			// Handlers are skipped while entity events are suppressed.
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if( handler != null )
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Only the first BeginEdit takes a snapshot and nested calls are ignored. CancelEdit
		/// therefore reverts to the values held at the first BeginEdit, not the latest one.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				backupData = entityData.Clone() as TbGajiProduksiEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// The whole data object is swapped back, which also restores the EntityState held
				// at BeginEdit.
				this.entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData		= null;
				inTxn			= false;

				// A row that was new to the binding and is then cancelled is removed from its
				// parent collection, so an abandoned grid row leaves nothing behind.
				if( bindingIsNew ) 
				{
					if ( parentCollection != null ) parentCollection.Remove((TbGajiProduksi)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{	
				backupData = null;

				if (this.IsDirty)
				{
					// A new binding row that was actually edited becomes Added when the edit
					// commits. Any other edited row only moves from Unchanged to Changed, so Added
					// or Deleted states are kept.
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew=false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}					
				}
				// reset flags	
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override Object ParentCollection
		{
			get{ return parentCollection; }
			// A value that is not a TList<TbGajiProduksi> is stored as null.
			set{ parentCollection = value as TList<TbGajiProduksi>; }
		}

		private void OnEntityChanged()
		{
			// notify the collection that this object is changing 
			// but ignore it if we're just reverting back to the original state
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbGajiProduksi);
			}
		}
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbGajiProduksi object.</returns>
		protected virtual TbGajiProduksi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			
			TbGajiProduksi copy = new TbGajiProduksi();

			// Hashtable.Add throws ArgumentException if this entity is already a key, so a
			// dictionary that already holds this entity cannot be passed back in.
			existingCopies.Add(this, copy);
			{
				// Events are suppressed so filling the copy raises no ColumnChanging,
				// ColumnChanged or parent notifications. The setters still run their state logic,
				// which is why EntityState is copied last, after every field.
				copy.SuppressEntityEvents = true;
				copy.IdGajiProduksi = this.IdGajiProduksi;
				copy.OriginalIdGajiProduksi = this.OriginalIdGajiProduksi;
				copy.TanggalProduksi = this.TanggalProduksi;
				copy.Nip = this.Nip;
				copy.Nama = this.Nama;
				copy.Debit = this.Debit;
				copy.Kredit = this.Kredit;
				copy.Keterangan = this.Keterangan;
				// The new copy starts as Added, so the source's state must be assigned after the
				// fields. The copy then matches the source exactly, for example Unchanged stays
				// Unchanged.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			
			
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbGajiProduksi object.</returns>
		public virtual TbGajiProduksi Copy()
		{
			return this.Copy(null); 
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbGajiProduksi object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="existingCopies">A IDictionary of existing copies, used to avoid circular references and deep looping.</param>
		/// <returns>A new TbGajiProduksi object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///	Clones the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		/// <exception cref="NotSupportedException" />
		public static object MakeCopyOf(object x)
		{
			// A null input returns null. Any object that is not ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Clones the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		/// <exception cref="NotSupportedException" />
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so the shared dictionary is passed on. Plain ICloneable
			// objects are copied without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deeps the copy.
		/// </summary>
		/// <returns></returns>
		public virtual TbGajiProduksi DeepCopy()
		{
			return EntityHelper.Clone<TbGajiProduksi>(this as TbGajiProduksi);
		}
				
		#endregion ICloneable Members
		
		#region Misc Methods
		
		/// <summary>
		/// Cancel all changes current edits
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
		    // Any open binding edit is ended first, so the backup cannot later overwrite the
		    // restored values.
		    IEditableObject obj = this;
			obj.CancelEdit();
			
			
			if (_originalData != null )
			{
				// A clone is restored, so later edits do not alter the snapshot, and a second
				// CancelChanges returns to the same values.
				this.entityData = _originalData.Clone() as TbGajiProduksiEntityData;
			}
		}
		
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base class has handled the accept. It is cloned so
			// that further edits to entityData leave it intact.
			base.AcceptChanges();
			_originalData = null;
			
			_originalData = entityData.Clone() as TbGajiProduksiEntityData;
		}
		
		/// <summary>
		///		Determines whether the specific Property value has changed from its original value found when
		///     the entity was retreived from the datasource.
		/// </summary>
		/// <param name="column">The TbGajiProduksiColumn enum value.</param>
		/// <returns>
		/// 	<c>true</c> if the specific Property value has changed from its original value; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbGajiProduksiColumn column)
		{
			// This compares with the snapshot from AcceptChanges; with _originalData null, every
			// column counts as changed. Otherwise a column not listed returns false.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbGajiProduksiColumn.IdGajiProduksi:
					return entityData.IdGajiProduksi != _originalData.IdGajiProduksi;
				case TbGajiProduksiColumn.TanggalProduksi:
					return entityData.TanggalProduksi != _originalData.TanggalProduksi;
				case TbGajiProduksiColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case TbGajiProduksiColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbGajiProduksiColumn.Debit:
					return entityData.Debit != _originalData.Debit;
				case TbGajiProduksiColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbGajiProduksiColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}
		
		/// <summary>
		///		Determines whether this entity has changed by checking each property against its original value
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has any changed property values; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this reports a change when there is no snapshot. The || stops
			// comparing once one field differs.
			bool changed = this._originalData == null;
			changed = changed || entityData.IdGajiProduksi != this._originalData.IdGajiProduksi;
			changed = changed || entityData.TanggalProduksi != this._originalData.TanggalProduksi;
			changed = changed || entityData.Nip != this._originalData.Nip;
			changed = changed || entityData.Nama != this._originalData.Nama;
			changed = changed || entityData.Debit != this._originalData.Debit;
			changed = changed || entityData.Kredit != this._originalData.Kredit;
			changed = changed || entityData.Keterangan != this._originalData.Keterangan;
			return changed;
		}
		
		/// <summary>
		///	Gets the original entity representation.
		/// </summary>
		/// <returns>Returns a TbGajiProduksi Entity with the original values</returns>
		public TbGajiProduksi GetOriginalEntity()
		{
			// With no snapshot, the current values are returned as a copy instead of the original
			// ones.
			if (_originalData != null)
				return TbGajiProduksi.CreateTbGajiProduksi(this._originalData.IdGajiProduksi, this._originalData.TanggalProduksi, this._originalData.Nip, this._originalData.Nama, this._originalData.Debit, this._originalData.Kredit, this._originalData.Keterangan);
			else
				return (TbGajiProduksi)Clone();
		}

		/// <summary>
		/// Equality compares all seven values, not object identity. DBNull and objects of other
		/// types are never equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbGajiProduksiBase)
				return ValueEquals(this, (TbGajiProduksiBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// All seven values go into the hash, and it
			// changes whenever a property changes, so an entity used as a hash key must not be
			// edited while stored. A null value hashes as the empty string.
			return
				(IdGajiProduksi == null ? string.Empty : IdGajiProduksi).GetHashCode () ^ (TanggalProduksi == null ? string.Empty : TanggalProduksi.ToString ()).GetHashCode () ^ (Nip == null ? string.Empty : Nip.ToString ()).GetHashCode () ^ (Nama == null ? string.Empty : Nama.ToString ()).GetHashCode () ^ (Debit == null ? string.Empty : Debit.ToString ()).GetHashCode () ^ (Kredit == null ? string.Empty : Kredit.ToString ()).GetHashCode () ^ (Keterangan == null ? string.Empty : Keterangan.ToString ()).GetHashCode ();
		}

		public virtual bool Equals(TbGajiProduksiBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal and one null is not. Otherwise every field is compared and the
		/// result is false if any differs.
		/// </summary>
		public static bool ValueEquals(TbGajiProduksiBase Object1, TbGajiProduksiBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			// one or the other is null, but no both
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool equal = true;

			// String != compares values and treats two nulls as equal, so the key needs no
			// separate null check.
			if (Object1.IdGajiProduksi != Object2.IdGajiProduksi ) equal = false;
			if (Object1.TanggalProduksi != null && Object2.TanggalProduksi != null)
			{
				if (Object1.TanggalProduksi != Object2.TanggalProduksi) equal = false;
			}
			else if (Object1.TanggalProduksi == null ^ Object2.TanggalProduksi == null)
			{
				equal = false;
			}
			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip) equal = false;
			}
			else if (Object1.Nip == null ^ Object2.Nip == null)
			{
				equal = false;
			}
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama) equal = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{
				equal = false;
			}
			if (Object1.Debit != null && Object2.Debit != null)
			{
				if (Object1.Debit != Object2.Debit) equal = false;
			}
			else if (Object1.Debit == null ^ Object2.Debit == null)
			{
				equal = false;
			}
			if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit != Object2.Kredit) equal = false;
			}
			else if (Object1.Kredit == null ^ Object2.Kredit == null)
			{
				equal = false;
			}
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan) equal = false;
			}
			else if (Object1.Keterangan == null ^ Object2.Keterangan == null)
			{
				equal = false;
			}
			return equal;
		}
		
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		#endregion
		
		#region IComponent Members

		[Browsable(false), System.Xml.Serialization.SoapIgnore, XmlIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		public event EventHandler Disposed
		{
			add{ onDispose += value;}
			remove{ onDispose -= value;}
		}
		#endregion
		
		#region IDisposable Members

		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = onDispose;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
	
		#region IEntityId<TbGajiProduksiKey> Members
		[XmlIgnore]
		public virtual TbGajiProduksiKey EntityId
		{
			get
			{
				// The key is created lazily from this entity. The setter below points any assigned
				// key back at this entity.
				if(this._entityId == null)
				{
					this._entityId = new TbGajiProduksiKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null) 
				{
					value.Entity = (TbGajiProduksi)this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region EntityState

		/// <summary>
		/// Returns the entity state of the current TbGajiProduksi.
		/// </summary>
		/// <returns>One of the EntityState values.</returns>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{
			get{ return entityData.EntityState;	}
			set{ entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey

		/// <summary>
		/// The entity tracking key is based on the object type and primary key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. For example, Id "A1" gives
				// "TbGajiProduksi|A1". Later Id changes do not update it, and reading it while the
				// Id is null throws.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new System.Text.StringBuilder("TbGajiProduksi").Append("|").Append(this.IdGajiProduksi.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cache cannot be cleared through this setter.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region XML Methods
		
		/// <summary>
		/// Prints out the current values of all the properties
		/// </summary>
		/// <returns>ToString override</returns>
		public override string ToString()
		{
			// An error line is added only when Error is non-empty.
			return
			 $"{this.GetType()}" + System.Environment.NewLine + 
										$"- IdGajiProduksi: {this.IdGajiProduksi}" + System.Environment.NewLine +
										$"- TanggalProduksi: {(this.TanggalProduksi == null ? string.Empty : this.TanggalProduksi.ToString())}" + System.Environment.NewLine +
										$"- Nip: {(this.Nip== null ? string.Empty : this.Nip.ToString())}" + System.Environment.NewLine +
										$"- Nama: {(this.Nama== null ? string.Empty : this.Nama.ToString())}" + System.Environment.NewLine +
										$"- Debit: {(this.Debit == null ? string.Empty : this.Debit.ToString())}" + System.Environment.NewLine +
										$"- Kredit: {(this.Kredit == null ? string.Empty : this.Kredit.ToString())}" + System.Environment.NewLine +
										$"- Keterangan: {(this.Keterangan== null ? string.Empty : this.Keterangan.ToString())}" + System.Environment.NewLine +
							(Error.Length==0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		
		#endregion

		#region Events trigger

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbGajiProduksiColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbGajiProduksiColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbGajiProduksiColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbGajiProduksiColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbGajiProduksiColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbGajiProduksiColumn column, object value)
		{
			// Editing an entity that is tracked and not Added drops it from the entity manager's
			// tracking unless the manager keeps changed entities. This happens even when entity
			// events are suppressed, and it runs before the new value is stored.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbGajiProduksiEventHandler handler = onTbGajiProduksiChanging;
				if (handler != null)
				{
					handler(this, new TbGajiProduksiEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbGajiProduksiColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbGajiProduksiColumn column, object value)
		{
			// With events suppressed, the value and the state still change, but neither the
			// handlers nor the parent collection hear about it.
			if (!SuppressEntityEvents)
			{
				TbGajiProduksiEventHandler handler = onTbGajiProduksiChanged;
				if (handler != null)
				{
					handler(this, new TbGajiProduksiEventArgs(column, value));
				}

				OnEntityChanged();
			}
		}

		#endregion


		#region TbGajiProduksiEntityData Class
		
		/// <summary>
		///  TbGajiProduksiEntityData
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class TbGajiProduksiEntityData : ICloneable, AlneVan.Entities.ICloneableEx
		{

			#region Variable Declarations
			/// <summary>
			/// Fresh entity data counts as a new row until something assigns another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public System.String IdGajiProduksi;
			public System.String OriginalIdGajiProduksi;
			public System.Nullable<System.DateTime> TanggalProduksi = null;
			public System.String Nip = null;
			public System.String Nama = null;
			public System.Nullable<System.Decimal> Debit = null;
			public System.Nullable<System.Decimal> Kredit = null;
			public System.String Keterangan = null;
			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			///	Clone
			/// </summary>
			/// <returns>A cloned TbGajiProduksiEntityData object.</returns>
			public object Clone()
			{
				// Every field is a string or a nullable value, so copying the fields gives a copy
				// that edits to the source cannot reach.
				TbGajiProduksiEntityData copy = new TbGajiProduksiEntityData();
				
				copy.IdGajiProduksi = this.IdGajiProduksi;
				copy.OriginalIdGajiProduksi = this.OriginalIdGajiProduksi;
				copy.TanggalProduksi = this.TanggalProduksi;
				copy.Nip = this.Nip;
				copy.Nama = this.Nama;
				copy.Debit = this.Debit;
				copy.Kredit = this.Kredit;
				copy.Keterangan = this.Keterangan;
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			
			#endregion ICloneable Members

			#region ICloneableEx Members
			
			/// <summary>
			///	Clone
			/// </summary>
			/// <param name="existingCopies">A IDictionary of existing copies, used to avoid circular references and deep looping.</param>
			/// <returns>A cloned TbGajiProduksiEntityData object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				
				TbGajiProduksiEntityData copy = new TbGajiProduksiEntityData();
				
				copy.IdGajiProduksi = this.IdGajiProduksi;
				copy.OriginalIdGajiProduksi = this.OriginalIdGajiProduksi;
				copy.TanggalProduksi = this.TanggalProduksi;
				copy.Nip = this.Nip;
				copy.Nama = this.Nama;
				copy.Debit = this.Debit;
				copy.Kredit = this.Kredit;
				copy.Keterangan = this.Keterangan;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			///	EntityState
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value; }
			}
			#endregion ICloneableEx Members	
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
	#endregion
}
