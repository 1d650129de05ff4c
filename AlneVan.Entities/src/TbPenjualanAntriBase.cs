using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using AlneVan.Entities.Validation;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using AlneVan.Entities;

namespace AlneVan.Entities
{
	/// <summary>
	/// This class is the base class for the <see cref="TbPenjualanAntri"/> class.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class TbPenjualanAntriBase : EntityBase, ITbPenjualanAntri, IEntityId<TbPenjualanAntriKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private Variables
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbPenjualanAntri> parentCollection;
		/// <summary>
		/// Three snapshots: entityData holds the live values, _originalData the baseline taken by
		/// AcceptChanges, and backupData the copy taken by IEditableObject.BeginEdit for CancelEdit
		/// to restore.
		/// </summary>
		private TbPenjualanAntriBase.TbPenjualanAntriEntityData entityData;
		private TbPenjualanAntriBase.TbPenjualanAntriEntityData _originalData;
		private TbPenjualanAntriBase.TbPenjualanAntriEntityData backupData;
		private string entityTrackingKey;
		private TbPenjualanAntriKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, further BeginEdit calls
		/// keep the first snapshot and the parent collection is not notified of changes.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Event Handlers
		/// <summary>
		/// Occurs when changes occur to the properties of the <see cref="TbPenjualanAntri"/> class.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanAntriEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after changes occur to the properties of the <see cref="TbPenjualanAntri"/> class.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanAntriEventHandler ColumnChanged;

		/// <summary>
		/// Occurs when a new row is added using AddNew or is included.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion Event Handlers

		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="TbPenjualanAntriBase"/> class.
		/// </summary>
		public TbPenjualanAntriBase()
		{
			// A fresh data holder starts in the Added state, so a new entity counts as a new row
			// until its state is changed.
			this.entityData = new TbPenjualanAntriBase.TbPenjualanAntriEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanAntriBase"/> class.
		/// </summary>
		public TbPenjualanAntriBase(string _idTrx, string _penjualan, System.DateTime? _tgltrx, string _idCustomer, string _jenis, System.DateTime? _tanggalJatuhTempo, decimal? _ongkosKirim, decimal? _grandtotal, string _username, string _nip, decimal? _uangmuka, decimal? _bayar, decimal? _kembali, string _pengirim, string _alamatKirim)
		{
			this.entityData = new TbPenjualanAntriBase.TbPenjualanAntriEntityData();
			this.backupData = null;

			// Values go through the property setters, so change events fire, EntityId picks up
			// IdTrx, and any derived overrides run before the derived constructor body.
			this.IdTrx = _idTrx;
			this.Penjualan = _penjualan;
			this.Tgltrx = _tgltrx;
			this.IdCustomer = _idCustomer;
			this.Jenis = _jenis;
			this.TanggalJatuhTempo = _tanggalJatuhTempo;
			this.OngkosKirim = _ongkosKirim;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
			this.Uangmuka = _uangmuka;
			this.Bayar = _bayar;
			this.Kembali = _kembali;
			this.Pengirim = _pengirim;
			this.AlamatKirim = _alamatKirim;
		}

		/// <summary>
		/// Creates a new <see cref="TbPenjualanAntri"/> instance.
		/// </summary>
		public static TbPenjualanAntri CreateTbPenjualanAntri(string _idTrx, string _penjualan, System.DateTime? _tgltrx, string _idCustomer, string _jenis, System.DateTime? _tanggalJatuhTempo, decimal? _ongkosKirim, decimal? _grandtotal, string _username, string _nip, decimal? _uangmuka, decimal? _bayar, decimal? _kembali, string _pengirim, string _alamatKirim)
		{
			// Built as the concrete type, so virtual members of TbPenjualanAntri apply to the
			// result.
			TbPenjualanAntri newTbPenjualanAntri = new TbPenjualanAntri();
			newTbPenjualanAntri.IdTrx = _idTrx;
			newTbPenjualanAntri.Penjualan = _penjualan;
			newTbPenjualanAntri.Tgltrx = _tgltrx;
			newTbPenjualanAntri.IdCustomer = _idCustomer;
			newTbPenjualanAntri.Jenis = _jenis;
			newTbPenjualanAntri.TanggalJatuhTempo = _tanggalJatuhTempo;
			newTbPenjualanAntri.OngkosKirim = _ongkosKirim;
			newTbPenjualanAntri.Grandtotal = _grandtotal;
			newTbPenjualanAntri.Username = _username;
			newTbPenjualanAntri.Nip = _nip;
			newTbPenjualanAntri.Uangmuka = _uangmuka;
			newTbPenjualanAntri.Bayar = _bayar;
			newTbPenjualanAntri.Kembali = _kembali;
			newTbPenjualanAntri.Pengirim = _pengirim;
			newTbPenjualanAntri.AlamatKirim = _alamatKirim;
			return newTbPenjualanAntri;
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Primary key, not identity, not nullable, at most 50 characters. The other string columns
		/// are nullable with their own maximum lengths.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTrx
		{
			get
			{ return entityData.IdTrx; }

			set
			{
				// Equal values return early, so a no-op assignment raises no events and leaves
				// EntityState alone. String == compares by value, ordinally.
				if (entityData.IdTrx == value)
				return;
	
				// Called before the assignment, so handlers receive the old value. OnColumnChanged
				// below receives the new one.
				OnColumnChanging(TbPenjualanAntriColumn.IdTrx, entityData.IdTrx);
	
				entityData.IdTrx = value;
				// Keeps the tracking key object in step with the primary key. EntityId is created
				// on first use, so this line can allocate it.
				EntityId.IdTrx = value;

				// Only Unchanged becomes Changed. An Added entity stays Added, so it is still
				// written as a new row rather than an update.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}

		/// <summary>
		/// Gets the original value of IdTrx before it was changed.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdTrx
		{
			get { return entityData.OriginalIdTrx; }
			
			set { entityData.OriginalIdTrx = value; }
		}		

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Penjualan
		{
			get
			{ return entityData.Penjualan; }

			set
			{
				if (entityData.Penjualan == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Penjualan, entityData.Penjualan);
	
				entityData.Penjualan = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Penjualan, entityData.Penjualan);
				OnPropertyChanged("Penjualan");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? Tgltrx
		{
			get
			{ return entityData.Tgltrx; }

			set
			{
                if (entityData.Tgltrx == value)
				    return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Tgltrx, entityData.Tgltrx);
	
				entityData.Tgltrx = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String IdCustomer
		{
			get
			{ return entityData.IdCustomer; }

			set
			{
				if (entityData.IdCustomer == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.IdCustomer, entityData.IdCustomer);
	
				entityData.IdCustomer = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.IdCustomer, entityData.IdCustomer);
				OnPropertyChanged("IdCustomer");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Jenis
		{
			get
			{ return entityData.Jenis; }

			set
			{
				if (entityData.Jenis == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Jenis, entityData.Jenis);
	
				entityData.Jenis = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? TanggalJatuhTempo
		{
			get
			{ return entityData.TanggalJatuhTempo; }

			set
			{
                if (entityData.TanggalJatuhTempo == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.TanggalJatuhTempo, entityData.TanggalJatuhTempo);
	
				entityData.TanggalJatuhTempo = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.TanggalJatuhTempo, entityData.TanggalJatuhTempo);
				OnPropertyChanged("TanggalJatuhTempo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? OngkosKirim
		{
			get
			{ return entityData.OngkosKirim; }

			set
			{
                if (entityData.OngkosKirim == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.OngkosKirim, entityData.OngkosKirim);
	
				entityData.OngkosKirim = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.OngkosKirim, entityData.OngkosKirim);
				OnPropertyChanged("OngkosKirim");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Grandtotal
		{
			get
			{ return entityData.Grandtotal; }

			set
			{
                if (entityData.Grandtotal == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Grandtotal, entityData.Grandtotal);
	
				entityData.Grandtotal = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Username
		{
			get
			{ return entityData.Username; }

			set
			{
				if (entityData.Username == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Username, entityData.Username);
	
				entityData.Username = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Nip
		{
			get
			{ return entityData.Nip; }

			set
			{
				if (entityData.Nip == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Nip, entityData.Nip);
	
				entityData.Nip = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Uangmuka
		{
			get
			{ return entityData.Uangmuka; }

			set
			{
                if (entityData.Uangmuka == value)
					return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Uangmuka, entityData.Uangmuka);
	
				entityData.Uangmuka = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Uangmuka, entityData.Uangmuka);
				OnPropertyChanged("Uangmuka");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Bayar
		{
			get
			{ return entityData.Bayar; }

			set
			{
                if (entityData.Bayar == value)
					return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Bayar, entityData.Bayar);
	
				entityData.Bayar = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Kembali
		{
			get
			{ return entityData.Kembali; }

			set
			{
                if (entityData.Kembali == value)
					return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Kembali, entityData.Kembali);
	
				entityData.Kembali = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Kembali, entityData.Kembali);
				OnPropertyChanged("Kembali");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Pengirim
		{
			get
			{ return entityData.Pengirim; }

			set
			{
				if (entityData.Pengirim == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.Pengirim, entityData.Pengirim);
	
				entityData.Pengirim = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.Pengirim, entityData.Pengirim);
				OnPropertyChanged("Pengirim");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 250)]
		public virtual System.String AlamatKirim
		{
			get
			{ return entityData.AlamatKirim; }

			set
			{
				if (entityData.AlamatKirim == value)
				return;
	
				OnColumnChanging(TbPenjualanAntriColumn.AlamatKirim, entityData.AlamatKirim);
	
				entityData.AlamatKirim = value;

				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPenjualanAntriColumn.AlamatKirim, entityData.AlamatKirim);
				OnPropertyChanged("AlamatKirim");
			}
		}

		#endregion Public Properties
		
		#region Strongly Typed Methods

        /// <summary>
        /// Adds the validation rules for this object.
        /// <remarks>To add new rules, <see cref="TbPenjualanAntri"/>.
        /// The validation rules added here are used to support validating the object via the IDataErrorInfo interface and
        /// calls to the object's Validate() method.
        /// </remarks>
        /// </summary>
        protected override void AddValidationRules()
        {
            
		    // IdTrx is the only required field, matching its non-nullable key column. The length
		    // limits repeat the DataObjectField sizes, 50 everywhere except AlamatKirim at 250.
		    ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Penjualan", "Penjualan", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCustomer", "Id Customer", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pengirim", "Pengirim", 50));
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatKirim", "Alamat Kirim", 250));
        }
		#endregion

		#region Source Table and Properties

		/// <summary>
		/// Gets the table the class represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Name as spelled in the database, which differs from the class name.
			get { return "TBPenjualan_Antri"; }
		}
		
		/// <summary>
		/// Gets a list of columns in the TBPenjualan_Antri table.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Database spellings in property order. A new array is returned on each call, so
				// callers may modify it.
				return new string[]
				{
				"IDTrx",
				"Penjualan",
				"TGLTRX",
				"IDCustomer",
				"Jenis",
				"TanggalJatuhTempo",
				"OngkosKirim",
				"Grandtotal",
				"Username",
				"NIP",
				"uangmuka",
				"Bayar",
				"Kembali",
				"Pengirim",
				"AlamatKirim",
				};
			}
		}
			
		#endregion

		#region CancelAddNew
		/// <summary>
		/// Run when the entity is cancelled adding a new row.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    
		/// <summary>
		/// Occurs when the AddNew calls are cancelled to allow discarding the new row.
		/// </summary>
		public new void OnCancelAddNew()
		{
			// Suppressed entities raise no cancel notification.
			if(!SuppressEntityEvents)
			{			
				CancelAddNewEventHandler handler = CancelAddNew;
			 	if (handler != null)
			 	{
					handler(this, EventArgs.Empty);
			 	}
			}
		}
		#endregion

		#region Object Member Properties

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshot taken only on the first BeginEdit. Binding controls may call it
				// repeatedly, and a later call must not overwrite the state to roll back to.
				this.backupData = this.entityData.Clone() as TbPenjualanAntriBase.TbPenjualanAntriEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
        {
			if (this.inTxn)
			{
				// Puts back the values from BeginEdit, EntityState included, since that is stored
				// inside the snapshot.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;

				// A row created by the binding's AddNew and then cancelled is removed from its
				// collection, not left behind empty.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
					{
						this.parentCollection.Remove((TbPenjualanAntri)this);
					}
				}
			}
        }

        void IEditableObject.EndEdit()
        {
			if (this.inTxn)
			{
				this.backupData = null;

                // Without changes the state is left as it was. A new binding row that was never
                // edited does not become Added here.
                if (this.IsDirty)
                {
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                }

				// Cleared on every EndEdit, so a later CancelEdit no longer removes the row from
				// its collection.
				bindingIsNew = false;
				this.inTxn = false;
			}
        }
		#endregion

		/// <summary>
		/// Gets or sets the <see cref="List{T}"/> containing this <see cref="IEntity"/>.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// Anything other than a TList of TbPenjualanAntri is stored as null.
			set{ this.parentCollection = value as TList<TbPenjualanAntri>; }
		}
		
		/// <summary>
		/// Called when the object is considered to be dirty.
		/// </summary>
		private void OnEntityChanged ()
		{
			// Changes made inside an edit transaction or with events suppressed do not reach the
			// parent collection.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbPenjualanAntri);
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbPenjualanAntri"/> object.
		/// </summary>
		protected virtual TbPenjualanAntri Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbPenjualanAntri copy = new TbPenjualanAntri();
			// Registered before the fields are copied, so a graph that leads back here can reuse
			// this copy. Hashtable.Add throws if this entity is already a key.
			existingCopies.Add(this, copy);
			// Events are off while the copy is filled, so its setters notify no one.
			copy.SuppressEntityEvents = true;
            copy.IdTrx = this.IdTrx;
            // Set explicitly because the IdTrx setter does not change OriginalIdTrx.
            copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Penjualan = this.Penjualan;
			copy.Tgltrx = this.Tgltrx;
			copy.IdCustomer = this.IdCustomer;
			copy.Jenis = this.Jenis;
			copy.TanggalJatuhTempo = this.TanggalJatuhTempo;
			copy.OngkosKirim = this.OngkosKirim;
			copy.Grandtotal = this.Grandtotal;
			copy.Username = this.Username;
			copy.Nip = this.Nip;
			copy.Uangmuka = this.Uangmuka;
			copy.Bayar = this.Bayar;
			copy.Kembali = this.Kembali;
			copy.Pengirim = this.Pengirim;
			copy.AlamatKirim = this.AlamatKirim;
			// Copied last so the copy ends in the source's state whatever the setters did along
			// the way.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbPenjualanAntri"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbPenjualanAntri"/> object that is a copy of this instance.</returns> 
		public virtual TbPenjualanAntri Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbPenjualanAntri"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbPenjualanAntri"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbPenjualanAntri"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies.</param>
		/// <returns>A new <see cref="TbPenjualanAntri"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		/// <param name="x">The x.</param>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;
			
			// Null gives null. Any object that is not ICloneable throws NotSupportedException.
			if(x is ICloneable) return ((ICloneable)x).Clone();
			
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			
			// ICloneableEx is preferred because it passes existingCopies on and keeps shared
			// references shared. Plain ICloneable starts a new map.
			if(x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}	
			
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		/// <summary>
		/// Creates a deep copy of the current <see cref="TbPenjualanAntri"/> object.
		/// </summary>
		/// <returns>A new <see cref="TbPenjualanAntri"/> object that is a deep copy of this instance.</returns>
		public virtual TbPenjualanAntri DeepCopy()
		{
			// Depth of the copy is decided by EntityHelper.Clone, not by Copy above.
			return EntityHelper.Clone<TbPenjualanAntri>(this as TbPenjualanAntri);
		}
		
		/// <summary>
		/// Reject all changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			(this as IEditableObject).CancelEdit();
			// Any open binding edit is rolled back first. Then the live values are replaced by the
			// baseline from AcceptChanges.
    		if(this._originalData != null)
    		{
    		    // A clone, so later edits do not alter the stored baseline.
    		    this.entityData = this._originalData.Clone() as TbPenjualanAntriBase.TbPenjualanAntriEntityData;
		    }
		}
		
		/// <summary>
		/// Accepts all the changes that have been made.
		/// </summary>
		public override void AcceptChanges()
		{ 
			// The base runs first, then the baseline is taken from the values as they stand
			// afterwards.
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so that later edits do not change the baseline.
			this._originalData = this.entityData.Clone() as TbPenjualanAntriBase.TbPenjualanAntriEntityData;
			return;
		}
		
		/// <summary>
		/// Determines whether a specified property has changed.
		/// The property has changed if the specified property's current value
		/// and the specified property's original value are different.
		/// </summary>
		/// <param name="column">An enum containing the field to check.</param>
		/// <returns>true/false</returns>
		public bool IsPropertyChanged(TbPenjualanAntriColumn column)
		{
		    if (_originalData == null) return true;
		    switch (column)
		    {
		        case TbPenjualanAntriColumn.IdTrx:
		            // Compares against the baseline from AcceptChanges.
		            return entityData.IdTrx != _originalData.IdTrx;
		        case TbPenjualanAntriColumn.Penjualan:
		            return entityData.Penjualan != _originalData.Penjualan;
		        case TbPenjualanAntriColumn.Tgltrx:
		            {
		                System.DateTime? a = entityData.Tgltrx;
		                System.DateTime? b = _originalData.Tgltrx;
		                // Changed when only one side is null, or both have values that differ.
		                // Null against null is unchanged.
		                return ((a.HasValue != b.HasValue) || (a.HasValue && a.GetValueOrDefault() != b.GetValueOrDefault()));
		            }
		        case TbPenjualanAntriColumn.IdCustomer:
		            return entityData.IdCustomer != _originalData.IdCustomer;
		        case TbPenjualanAntriColumn.Jenis:
		            return entityData.Jenis != _originalData.Jenis;
		        case TbPenjualanAntriColumn.TanggalJatuhTempo:
		            {
		                System.DateTime? a = entityData.TanggalJatuhTempo;
		                System.DateTime? b = _originalData.TanggalJatuhTempo;
		                return ((a.HasValue != b.HasValue) || (a.HasValue && a.GetValueOrDefault() != b.GetValueOrDefault()));
		            }
		        case TbPenjualanAntriColumn.OngkosKirim:
		            {
		                System.Decimal? a = entityData.OngkosKirim;
		                System.Decimal? b = _originalData.OngkosKirim;
		                // Null and 0 both give 0 from GetValueOrDefault, so the HasValue test is
		                // what reports null to 0m as changed. Decimal equality ignores scale: 5.0m
		                // against 5.00m is unchanged.
		                return (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue));
		            }
		        case TbPenjualanAntriColumn.Grandtotal:
		            {
		                System.Decimal? a = entityData.Grandtotal;
		                System.Decimal? b = _originalData.Grandtotal;
		                return (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue));
		            }
		        case TbPenjualanAntriColumn.Username:
		            return entityData.Username != _originalData.Username;
		        case TbPenjualanAntriColumn.Nip:
		            return entityData.Nip != _originalData.Nip;
		        case TbPenjualanAntriColumn.Uangmuka:
		            {
		                System.Decimal? a = entityData.Uangmuka;
		                System.Decimal? b = _originalData.Uangmuka;
		                return (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue));
		            }
		        case TbPenjualanAntriColumn.Bayar:
		            {
		                System.Decimal? a = entityData.Bayar;
		                System.Decimal? b = _originalData.Bayar;
		                return (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue));
		            }
		        case TbPenjualanAntriColumn.Kembali:
		            {
		                System.Decimal? a = entityData.Kembali;
		                System.Decimal? b = _originalData.Kembali;
		                return (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue));
		            }
		        case TbPenjualanAntriColumn.Pengirim:
		            return entityData.Pengirim != _originalData.Pengirim;
		        case TbPenjualanAntriColumn.AlamatKirim:
		            return entityData.AlamatKirim != _originalData.AlamatKirim;
		        // Unknown columns are reported as unchanged.
		        default:
		            return false;
		    }
		}

		/// <summary>
		/// Determines whether the current instance has had any of its property values changed.
		/// </summary>
		/// <returns>true/false</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;

			// As in IsPropertyChanged, a missing baseline counts as a change. The || stops
			// comparing at the first difference.
			result = result || entityData.IdTrx != _originalData.IdTrx;
			result = result || entityData.Penjualan != _originalData.Penjualan;
			// True when exactly one side is null or both have values that differ. Two nulls count
			// as equal.
			result = result || (entityData.Tgltrx != _originalData.Tgltrx && (entityData.Tgltrx == null || _originalData.Tgltrx == null || (System.DateTime)entityData.Tgltrx != (System.DateTime)_originalData.Tgltrx));
			result = result || entityData.IdCustomer != _originalData.IdCustomer;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || (entityData.TanggalJatuhTempo != _originalData.TanggalJatuhTempo && (entityData.TanggalJatuhTempo == null || _originalData.TanggalJatuhTempo == null || (System.DateTime)entityData.TanggalJatuhTempo != (System.DateTime)_originalData.TanggalJatuhTempo));
			result = result || (entityData.OngkosKirim != _originalData.OngkosKirim && (entityData.OngkosKirim == null || _originalData.OngkosKirim == null || (System.Decimal)entityData.OngkosKirim != (System.Decimal)_originalData.OngkosKirim));
			result = result || (entityData.Grandtotal != _originalData.Grandtotal && (entityData.Grandtotal == null || _originalData.Grandtotal == null || (System.Decimal)entityData.Grandtotal != (System.Decimal)_originalData.Grandtotal));
			result = result || entityData.Username != _originalData.Username;
			result = result || entityData.Nip != _originalData.Nip;
			result = result || (entityData.Uangmuka != _originalData.Uangmuka && (entityData.Uangmuka == null || _originalData.Uangmuka == null || (System.Decimal)entityData.Uangmuka != (System.Decimal)_originalData.Uangmuka));
			result = result || (entityData.Bayar != _originalData.Bayar && (entityData.Bayar == null || _originalData.Bayar == null || (System.Decimal)entityData.Bayar != (System.Decimal)_originalData.Bayar));
			result = result || (entityData.Kembali != _originalData.Kembali && (entityData.Kembali == null || _originalData.Kembali == null || (System.Decimal)entityData.Kembali != (System.Decimal)_originalData.Kembali));
			result = result || entityData.Pengirim != _originalData.Pengirim;
			result = result || entityData.AlamatKirim != _originalData.AlamatKirim;
			return result;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public TbPenjualanAntri GetOriginalEntity()
		{
			// Rebuilt through the factory, so the result is a new entity in the Added state and no
			// longer carries the stored entity state.
			if (this._originalData != null)
				return CreateTbPenjualanAntri(this._originalData.IdTrx, this._originalData.Penjualan, this._originalData.Tgltrx, this._originalData.IdCustomer, this._originalData.Jenis, this._originalData.TanggalJatuhTempo, this._originalData.OngkosKirim, this._originalData.Grandtotal, this._originalData.Username, this._originalData.Nip, this._originalData.Uangmuka, this._originalData.Bayar, this._originalData.Kembali, this._originalData.Pengirim, this._originalData.AlamatKirim);
			
			// Without a baseline, the current values are the best original available, returned as
			// a copy.
			return (TbPenjualanAntri)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object instance.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object instance. </param>
		/// <returns>true/false</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal. Any TbPenjualanAntriBase is compared by
			// value, not by reference.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbPenjualanAntriBase)
				return ValueEquals(this, (TbPenjualanAntriBase)Object1);
			else
				return false;
		}
	
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Object. </returns>
		public override int GetHashCode()
		{
		    // Built from every mutable field, so the hash changes whenever a property changes. Do
		    // not edit an entity while it is a key in a hashed collection.
		    // Null and empty strings contribute the same hash.
		    return
		        (this.IdTrx == null ? string.Empty : this.IdTrx).GetHashCode() ^
		        ((this.Penjualan == null)?string.Empty:this.Penjualan.ToString()).GetHashCode() ^
		        ((!this.Tgltrx.HasValue)?string.Empty:this.Tgltrx.ToString()).GetHashCode() ^
		        ((this.IdCustomer == null)?string.Empty:this.IdCustomer.ToString()).GetHashCode() ^
		        ((this.Jenis == null)?string.Empty:this.Jenis.ToString()).GetHashCode() ^
		        ((!this.TanggalJatuhTempo.HasValue)?string.Empty:this.TanggalJatuhTempo.ToString()).GetHashCode() ^
		        ((!this.OngkosKirim.HasValue)?string.Empty:this.OngkosKirim.ToString()).GetHashCode() ^
		        ((!this.Grandtotal.HasValue)?string.Empty:this.Grandtotal.ToString()).GetHashCode() ^
		        ((this.Username == null)?string.Empty:this.Username.ToString()).GetHashCode() ^
		        ((this.Nip == null)?string.Empty:this.Nip.ToString()).GetHashCode() ^
		        ((!this.Uangmuka.HasValue)?string.Empty:this.Uangmuka.ToString()).GetHashCode() ^
		        ((!this.Bayar.HasValue)?string.Empty:this.Bayar.ToString()).GetHashCode() ^
		        ((!this.Kembali.HasValue)?string.Empty:this.Kembali.ToString()).GetHashCode() ^
		        ((this.Pengirim == null)?string.Empty:this.Pengirim.ToString()).GetHashCode() ^
		        ((this.AlamatKirim == null)?string.Empty:this.AlamatKirim.ToString()).GetHashCode();
		}
	   	
	    /// <summary>
	    /// Determines whether the specified TbPenjualanAntriBase instance is considered equal to this one.
	    /// </summary>
	    /// <param name="toObject">The TbPenjualanAntriBase to compare.</param>
	    /// <returns>true/false</returns>
		public virtual bool Equals(TbPenjualanAntriBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

	    /// <summary>
		/// Determines whether the specified TbPenjualanAntriBase instances are considered equal.
	    /// </summary>
	    /// <param name="Object1">The first TbPenjualanAntriBase to compare.</param>
	    /// <param name="Object2">The second TbPenjualanAntriBase to compare. </param>
	    /// <returns>true/false</returns>
		public static bool ValueEquals(TbPenjualanAntriBase Object1, TbPenjualanAntriBase Object2)
		{
			bool equalsResult = true;
			if (Object1 == null && Object2 == null) // both are null
				return true;
			else if (Object1 == null ^ Object2 == null) // one or the other is null, but not both
				return false;

			// String != handles null on either side, so IdTrx needs no separate null check.
			if (Object1.IdTrx != Object2.IdTrx)
				equalsResult = false;
			if (Object1.Penjualan != null && Object2.Penjualan != null)
			{
				if (Object1.Penjualan != Object2.Penjualan)
					equalsResult = false;
			}
			else if (Object1.Penjualan == null ^ Object2.Penjualan == null)
			{
				equalsResult = false;
			}


			// Lifted comparisons: two nulls are equal, one null is unequal. Amounts compare by
			// numeric value, so 10m equals 10.00m.
			if (Object1.Tgltrx != null && Object2.Tgltrx != null)
			{
				if (Object1.Tgltrx != Object2.Tgltrx)
					equalsResult = false;
			}
			else if (Object1.Tgltrx == null ^ Object2.Tgltrx == null)
			{
				equalsResult = false;
			}


			if (Object1.IdCustomer != null && Object2.IdCustomer != null)
			{
				if (Object1.IdCustomer != Object2.IdCustomer)
					equalsResult = false;
			}
			else if (Object1.IdCustomer == null ^ Object2.IdCustomer == null)
			{
				equalsResult = false;
			}


			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
					equalsResult = false;
			}
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{
				equalsResult = false;
			}


			if (Object1.TanggalJatuhTempo != null && Object2.TanggalJatuhTempo != null)
			{
				if (Object1.TanggalJatuhTempo != Object2.TanggalJatuhTempo)
					equalsResult = false;
			}
			else if (Object1.TanggalJatuhTempo == null ^ Object2.TanggalJatuhTempo == null)
			{
				equalsResult = false;
			}


			if (Object1.OngkosKirim != null && Object2.OngkosKirim != null)
			{
				if (Object1.OngkosKirim != Object2.OngkosKirim)
					equalsResult = false;
			}
			else if (Object1.OngkosKirim == null ^ Object2.OngkosKirim == null)
			{
				equalsResult = false;
			}


			if (Object1.Grandtotal != null && Object2.Grandtotal != null)
			{
				if (Object1.Grandtotal != Object2.Grandtotal)
					equalsResult = false;
			}
			else if (Object1.Grandtotal == null ^ Object2.Grandtotal == null)
			{
				equalsResult = false;
			}


			if (Object1.Username != null && Object2.Username != null)
			{
				if (Object1.Username != Object2.Username)
					equalsResult = false;
			}
			else if (Object1.Username == null ^ Object2.Username == null)
			{
				equalsResult = false;
			}


			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip)
					equalsResult = false;
			}
			else if (Object1.Nip == null ^ Object2.Nip == null)
			{
				equalsResult = false;
			}


			if (Object1.Uangmuka != null && Object2.Uangmuka != null)
			{
				if (Object1.Uangmuka != Object2.Uangmuka)
					equalsResult = false;
			}
			else if (Object1.Uangmuka == null ^ Object2.Uangmuka == null)
			{
				equalsResult = false;
			}


			if (Object1.Bayar != null && Object2.Bayar != null)
			{
				if (Object1.Bayar != Object2.Bayar)
					equalsResult = false;
			}
			else if (Object1.Bayar == null ^ Object2.Bayar == null)
			{
				equalsResult = false;
			}


			if (Object1.Kembali != null && Object2.Kembali != null)
			{
				if (Object1.Kembali != Object2.Kembali)
					equalsResult = false;
			}
			else if (Object1.Kembali == null ^ Object2.Kembali == null)
			{
				equalsResult = false;
			}


			if (Object1.Pengirim != null && Object2.Pengirim != null)
			{
				if (Object1.Pengirim != Object2.Pengirim)
					equalsResult = false;
			}
			else if (Object1.Pengirim == null ^ Object2.Pengirim == null)
			{
				equalsResult = false;
			}


			if (Object1.AlamatKirim != null && Object2.AlamatKirim != null)
			{
				if (Object1.AlamatKirim != Object2.AlamatKirim)
					equalsResult = false;
			}
			else if (Object1.AlamatKirim == null ^ Object2.AlamatKirim == null)
			{
				equalsResult = false;
			}

			return equalsResult;
		}
		
		#endregion
		
		#region Object Member Methods
		#region IComponent Members
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		/// <summary>
		/// Releases all resources used by the current instance of the <see cref="TbPenjualanAntri"/> class.
		/// </summary>
		/// <remarks>The Dispose method leaves the <see cref="TbPenjualanAntri"/> in an unusable state.
		/// After calling Dispose, you must release all references to the 
		/// <see cref="TbPenjualanAntri"/> so the garbage collector can reclaim 
		/// the memory that the <see cref="TbPenjualanAntri"/> was occupying.</remarks>
		public virtual void Dispose()
		{
			// The collection link is cut before Disposed fires, so handlers no longer see the
			// entity in a collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the managed path. It is never raised with disposing
				// false.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}	
		#endregion
		
		#region Custom Properties
		
		/// <summary>
		/// Gets the <see cref="TbPenjualanAntriKey"/> key for this instance.
		/// </summary>
		/// <value>The <see cref="TbPenjualanAntriKey"/> key for this instance that is used for entity tracking.</value>
		[XmlIgnore]
		public virtual TbPenjualanAntriKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity. The IdTrx setter writes through
				// it.
				if(_entityId == null )
				{
					_entityId = new TbPenjualanAntriKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// Points the supplied key back at this entity, so a key taken from elsewhere
					// is re-bound here.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion

		#region Helper Properties

		/// <summary>
		/// Gets or sets the state of this <see cref="IEntity"/>.
		/// </summary>
		/// <value>The entity state.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override AlneVan.Entities.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
	
		/// <summary>
		/// Gets the Entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once and cached. For IdTrx "A1" it is "TbPenjualanAntri|A1", and it
				// keeps that value even after IdTrx changes. A null IdTrx throws here.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbPenjualanAntri")
						.Append("|").Append(this.IdTrx.ToString()).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
            // {15} is the line break, {16} the runtime type, {17} the error line, empty when Error
            // is empty. Dates and amounts become text before formatting, so they follow the
            // current culture despite the invariant provider.
            return string.Format(CultureInfo.InvariantCulture,
                        "{16}{15}- IdTrx: {0}{15}- Penjualan: {1}{15}- Tgltrx: {2}{15}- IdCustomer: {3}{15}- Jenis: {4}{15}- TanggalJatuhTempo: {5}{15}- OngkosKirim: {6}{15}- Grandtotal: {7}{15}- Username: {8}{15}- Nip: {9}{15}- Uangmuka: {10}{15}- Bayar: {11}{15}- Kembali: {12}{15}- Pengirim: {13}{15}- AlamatKirim: {14}{15}{17}",
                        this.IdTrx,
                        (this.Penjualan == null)?string.Empty:this.Penjualan.ToString(),
                        (!this.Tgltrx.HasValue)?string.Empty:this.Tgltrx.ToString(),
                        (this.IdCustomer == null)?string.Empty:this.IdCustomer.ToString(),
                        (this.Jenis == null)?string.Empty:this.Jenis.ToString(),
                        (!this.TanggalJatuhTempo.HasValue)?string.Empty:this.TanggalJatuhTempo.ToString(),
                        (!this.OngkosKirim.HasValue)?string.Empty:this.OngkosKirim.ToString(),
                        (!this.Grandtotal.HasValue)?string.Empty:this.Grandtotal.ToString(),
                        (this.Username == null)?string.Empty:this.Username.ToString(),
                        (this.Nip == null)?string.Empty:this.Nip.ToString(),
                        (!this.Uangmuka.HasValue)?string.Empty:this.Uangmuka.ToString(),
                        (!this.Bayar.HasValue)?string.Empty:this.Bayar.ToString(),
                        (!this.Kembali.HasValue)?string.Empty:this.Kembali.ToString(),
                        (this.Pengirim == null)?string.Empty:this.Pengirim.ToString(),
                        (this.AlamatKirim == null)?string.Empty:this.AlamatKirim.ToString(),
                        Environment.NewLine,
                        this.GetType(),
                        (Error.Length == 0)
                            ? string.Empty
                            : string.Format("- Error: {0}\n", Error)
            );
        }

		#endregion

		#region Changed Event Handlers
		/// <summary>
		/// Called when the object is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbPenjualanAntriColumn column)
		{
			// No value is passed, so handlers receive null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called after the object has been changed.
		/// </summary>
		public virtual void OnColumnChanged(TbPenjualanAntriColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when the object is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbPenjualanAntriColumn column, object value)
		{
			// Editing an entity that is tracked, not Added, while changed entities are not tracked
			// removes it from the entity manager. Later lookups then do not get the edited
			// instance.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) 
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{			
				TbPenjualanAntriEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbPenjualanAntriEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called after the object has been changed.
		/// </summary>
		public virtual void OnColumnChanged(TbPenjualanAntriColumn column, object value)
		{
    		if (!SuppressEntityEvents)
    		{			
				TbPenjualanAntriEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbPenjualanAntriEventArgs(column, value));
				}
    			
			    // Only reached when events are not suppressed, so suppressed changes also skip the
			    // collection notice.
			    OnEntityChanged();
    		}
		}
		#endregion
		
		#region TbPenjualanAntriEntityData class

		/// <summary>
		/// This class stores all the values in an instance of type <see cref="TbPenjualanAntri"/> for easy reset and/or depersist behavior.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPenjualanAntriEntityData : ICloneable, ICloneableEx
		{
			#region Private Member Variables
			/// <summary>
			/// Defaults to Added, which is why a newly constructed entity counts as a new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
            public System.String IdTrx = null;
            public System.String OriginalIdTrx = null;
			public System.String Penjualan = null;
			public System.DateTime? Tgltrx = null;
			public System.String IdCustomer = null;
			public System.String Jenis = null;
			public System.DateTime? TanggalJatuhTempo = null;
			public System.Decimal? OngkosKirim = null;
			public System.Decimal? Grandtotal = null;
			public System.String Username = null;
			public System.String Nip = null;
			public System.Decimal? Uangmuka = null;
			public System.Decimal? Bayar = null;
			public System.Decimal? Kembali = null;
			public System.String Pengirim = null;
			public System.String AlamatKirim = null;
			#endregion
			
			#region CloneableEx Members

			/// <summary>
			/// Clone
			/// </summary>
			public object Clone()
			{
				// Strings are immutable and the nullable fields are value types, so this
				// field-by-field copy is fully independent of the source.
				TbPenjualanAntriEntityData copy = new TbPenjualanAntriEntityData();

				copy.IdTrx = this.IdTrx;
				copy.OriginalIdTrx = this.OriginalIdTrx;
				copy.Penjualan = this.Penjualan;
				copy.Tgltrx = this.Tgltrx;
				copy.IdCustomer = this.IdCustomer;
				copy.Jenis = this.Jenis;
				copy.TanggalJatuhTempo = this.TanggalJatuhTempo;
				copy.OngkosKirim = this.OngkosKirim;
				copy.Grandtotal = this.Grandtotal;
				copy.Username = this.Username;
				copy.Nip = this.Nip;
				copy.Uangmuka = this.Uangmuka;
				copy.Bayar = this.Bayar;
				copy.Kembali = this.Kembali;
				copy.Pengirim = this.Pengirim;
				copy.AlamatKirim = this.AlamatKirim;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Clone
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Produces the same copy as Clone(). The map is only defaulted here and not
				// otherwise read.
				if(existingCopies == null) existingCopies = new Hashtable();
				TbPenjualanAntriEntityData copy = new TbPenjualanAntriEntityData();

				copy.IdTrx = this.IdTrx;
				copy.OriginalIdTrx = this.OriginalIdTrx;
				copy.Penjualan = this.Penjualan;
				copy.Tgltrx = this.Tgltrx;
				copy.IdCustomer = this.IdCustomer;
				copy.Jenis = this.Jenis;
				copy.TanggalJatuhTempo = this.TanggalJatuhTempo;
				copy.OngkosKirim = this.OngkosKirim;
				copy.Grandtotal = this.Grandtotal;
				copy.Username = this.Username;
				copy.Nip = this.Nip;
				copy.Uangmuka = this.Uangmuka;
				copy.Bayar = this.Bayar;
				copy.Kembali = this.Kembali;
				copy.Pengirim = this.Pengirim;
				copy.AlamatKirim = this.AlamatKirim;
				copy.EntityState = this.EntityState;
				return copy;
			}
		#endregion CloneableEx Members		
			
			#region IEntityInfo Members

			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{ get { return currentEntityState; } set { currentEntityState = value; } }
			#endregion
		}
		#endregion
	}
}
