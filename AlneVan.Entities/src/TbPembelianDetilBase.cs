#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a TbPembelianDetil object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	[DataObject()]
	public abstract class TbPembelianDetilBase : EntityBase, ITbPembelianDetil, IEntityId<TbPembelianDetilKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
		#region Variable Declarations

		/// <summary>
		/// Three snapshots of the row: the live values, the values at the last AcceptChanges, and
		/// the values at BeginEdit.
		/// </summary>
		private TbPembelianDetilEntityData entityData;
		private TbPembelianDetilEntityData _originalData;
		private TbPembelianDetilEntityData backupData;
		
		private string entityTrackingKey;

		/// <summary>
		/// The parent link and event subscribers are not serialized, so a deserialized entity has
		/// no parent and no handlers.
		/// </summary>
		[NonSerialized]
		private TList<TbPembelianDetil> parentCollection;

		#endregion

		#region Events

		// Event
		[NonSerialized]
		private TbPembelianDetilEventHandler columnChangingHandler;
		// Event
		[NonSerialized]
		private TbPembelianDetilEventHandler columnChangedHandler;
		
		/// <summary>
		/// Occurs when a the value is being changed for any property.
		/// </summary>
		public event TbPembelianDetilEventHandler ColumnChanging
		{
			// Synchronized accessors lock on this instance while subscribers are added or removed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.columnChangingHandler -= value; }
		}
		
		/// <summary>
		/// Occurs when the value has been changed for any property.
		/// </summary>
		public event TbPembelianDetilEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.columnChangedHandler -= value; }
		}
 
		#endregion
		#region Entity State Event

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;

		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.cancelAddNewHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.cancelAddNewHandler -= value; }
		}
	
		public void OnCancelAddNew()
		{
			// While entity events are suppressed, CancelAddNew subscribers are not called.
			if (!SuppressEntityEvents)
			{
				// The delegate is read into a local, so a concurrent unsubscribe cannot null it
				// between the check and the call.
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);   
				}
			}
		}

		#endregion
		
		#region IEditableObject Members

		bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls are ignored until EndEdit or CancelEdit, so the backup
			// always holds the values from the first call.
			if (!inTxn)
			{			
				this.backupData = this.entityData.Clone() as TbPembelianDetilEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// EntityState lives inside the data object, so swapping in the backup also
				// restores the state the entity had at BeginEdit.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;

				// A row that was added through binding and is then cancelled is taken out of its
				// parent collection. Cancelling an existing row only reverts its values.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbPembelianDetil)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// Edits that leave the data clean produce no state change. A dirty new binding row
				// becomes Added, and a dirty Unchanged row becomes Changed. Added or Changed rows
				// stay as they are.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing was edited, so a later cancel no
				// longer removes the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region (کلاس داده) TbPembelianDetilEntityData

		/// <summary>
		/// This holds every column plus EntityState, so cloning or swapping one instance copies or
		/// swaps the whole row state at once.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPembelianDetilEntityData : ICloneable, ICloneableEx
		{
			public string IdDetil;
			public string OriginalIdDetil;
			
			public string IdTrx = null;
			public string KodeBarang = null;
			public decimal? Harga = null;
			public decimal? Hpp = null;
			public decimal? Jumlah = null;
			public decimal? Diskon = null;
			public decimal? Pajak = null;
			public decimal? Subtotal = null;
			public decimal? Diameter = null;
			public decimal? Panjang = null;
			public decimal? Kubikasi = null;
			public string Keterangan = null;

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as Added until its state
			/// is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region روال‌های دست‌کاری داده‌ها

			public object Clone()
			{
			 	// All fields are strings or nullable decimals, so a memberwise copy shares nothing
			 	// that can be changed in place.
			 	TbPembelianDetilEntityData _tmp = new TbPembelianDetilEntityData();  
				
				_tmp.IdDetil = this.IdDetil;		
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				_tmp.Diameter = this.Diameter;
				_tmp.Panjang = this.Panjang;
				_tmp.Kubikasi = this.Kubikasi;
				_tmp.Keterangan = this.Keterangan;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
            
            public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();
                    
			 	TbPembelianDetilEntityData _tmp = new TbPembelianDetilEntityData();  
								
				_tmp.IdDetil = this.IdDetil;		
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				_tmp.Diameter = this.Diameter;
				_tmp.Panjang = this.Panjang;
				_tmp.Kubikasi = this.Kubikasi;
				_tmp.Keterangan = this.Keterangan;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
		}// end of TbPembelianDetilEntityData

		#endregion
		
		#region Private Members

		TbPembelianDetilKey _entityId;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPembelianDetilBase"/> class.
		/// </summary>
		public TbPembelianDetilBase()
		{

			entityData = new TbPembelianDetilEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPembelianDetilBase"/> class.
		/// </summary>
		public TbPembelianDetilBase(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal, decimal? _diameter, decimal? _panjang, decimal? _kubikasi, string _keterangan)
		{
			entityData = new TbPembelianDetilEntityData();
			backupData = null;

			// Values go through the setters. The fresh data is Added, so no state change results,
			// and there can be no subscribers yet.
			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.Harga = _harga;
			this.Hpp = _hpp;
			this.Jumlah = _jumlah;
			this.Diskon = _diskon;
			this.Pajak = _pajak;
			this.Subtotal = _subtotal;
			this.Diameter = _diameter;
			this.Panjang = _panjang;
			this.Kubikasi = _kubikasi;
			this.Keterangan = _keterangan;
		}

		/// <summary>
		/// Creates a new <see cref="TbPembelianDetil"/> instance.
		/// </summary>
		public static TbPembelianDetil CreateTbPembelianDetil(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal, decimal? _diameter, decimal? _panjang, decimal? _kubikasi, string _keterangan)
		{
			// This uses the derived type's parameterless constructor, so the result starts in
			// Added state.
			TbPembelianDetil newTbPembelianDetil = new TbPembelianDetil();
			newTbPembelianDetil.IdTrx = _idTrx;
			newTbPembelianDetil.IdDetil = _idDetil;
			newTbPembelianDetil.KodeBarang = _kodeBarang;
			newTbPembelianDetil.Harga = _harga;
			newTbPembelianDetil.Hpp = _hpp;
			newTbPembelianDetil.Jumlah = _jumlah;
			newTbPembelianDetil.Diskon = _diskon;
			newTbPembelianDetil.Pajak = _pajak;
			newTbPembelianDetil.Subtotal = _subtotal;
			newTbPembelianDetil.Diameter = _diameter;
			newTbPembelianDetil.Panjang = _panjang;
			newTbPembelianDetil.Kubikasi = _kubikasi;
			newTbPembelianDetil.Keterangan = _keterangan;
			return newTbPembelianDetil;
		}

		#endregion // End of Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Not a key, not an identity column, nullable, and up to 50 characters.
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTrx
		{
			get { return entityData.IdTrx; }

			set
			{
				// An equal value returns early, so no events fire and an Unchanged entity is not
				// marked Changed. For strings, two nulls count as equal.
				if (entityData.IdTrx == value) return;

				// Changing fires before the write and carries the old value. Changed fires after
				// it and carries the new value.
				OnColumnChanging(TbPembelianDetilColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
						
				// Only Unchanged moves to Changed, so Added and any other state are left as they
				// are.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.IdTrx, entityData.IdTrx);				
				OnPropertyChanged("IdTrx");
			}
		}

		/// <summary>
		/// The primary key column. It is not nullable and has at most 50 characters.
		/// </summary>
		[Description("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDetil
		{
			get { return entityData.IdDetil; }

			set
			{
				if (entityData.IdDetil == value) return;

				OnColumnChanging(TbPembelianDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// The key object is kept in step with the column, and reading EntityId creates the
				// key if none exists yet.
				EntityId.IdDetil = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.IdDetil, entityData.IdDetil);				
				OnPropertyChanged("IdDetil");
			}
		}


		[Browsable(false)]
		public virtual string OriginalIdDetil
		{
			get { return entityData.OriginalIdDetil; }
			
			// It is written directly, with no events and no state change, so setting it never
			// marks the entity dirty.
			set	{ entityData.OriginalIdDetil = value; }
		}
		

		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string KodeBarang
		{
			get { return entityData.KodeBarang; }

			set
			{
				if (entityData.KodeBarang == value) return;

				OnColumnChanging(TbPembelianDetilColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.KodeBarang, entityData.KodeBarang);				
				OnPropertyChanged("KodeBarang");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Harga
		{
			get { return entityData.Harga; }

			set
			{
				// Lifted == treats two nulls as equal and null against a value as different.
				if ( entityData.Harga == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Harga, entityData.Harga);
				entityData.Harga = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Harga, entityData.Harga);				
				OnPropertyChanged("Harga");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Hpp
		{
			get { return entityData.Hpp; }

			set
			{
				if ( entityData.Hpp == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Hpp, entityData.Hpp);
				entityData.Hpp = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Hpp, entityData.Hpp);				
				OnPropertyChanged("Hpp");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Jumlah
		{
			get { return entityData.Jumlah; }

			set
			{
				if ( entityData.Jumlah == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Jumlah, entityData.Jumlah);				
				OnPropertyChanged("Jumlah");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Diskon
		{
			get { return entityData.Diskon; }

			set
			{
				if ( entityData.Diskon == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Diskon, entityData.Diskon);				
				OnPropertyChanged("Diskon");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Pajak
		{
			get { return entityData.Pajak; }

			set
			{
				if ( entityData.Pajak == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Pajak, entityData.Pajak);
				entityData.Pajak = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Pajak, entityData.Pajak);				
				OnPropertyChanged("Pajak");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Subtotal
		{
			get { return entityData.Subtotal; }

			set
			{
				if ( entityData.Subtotal == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Subtotal, entityData.Subtotal);				
				OnPropertyChanged("Subtotal");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Diameter
		{
			get { return entityData.Diameter; }

			set
			{
				if ( entityData.Diameter == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Diameter, entityData.Diameter);
				entityData.Diameter = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Diameter, entityData.Diameter);				
				OnPropertyChanged("Diameter");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Panjang
		{
			get { return entityData.Panjang; }

			set
			{
				if ( entityData.Panjang == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Panjang, entityData.Panjang);
				entityData.Panjang = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Panjang, entityData.Panjang);				
				OnPropertyChanged("Panjang");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Kubikasi
		{
			get { return entityData.Kubikasi; }

			set
			{
				if ( entityData.Kubikasi == value) return;		

				OnColumnChanging(TbPembelianDetilColumn.Kubikasi, entityData.Kubikasi);
				entityData.Kubikasi = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Kubikasi, entityData.Kubikasi);				
				OnPropertyChanged("Kubikasi");
			}
		}

		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }

			set
			{
				if (entityData.Keterangan == value) return;

				OnColumnChanging(TbPembelianDetilColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(TbPembelianDetilColumn.Keterangan, entityData.Keterangan);				
				OnPropertyChanged("Keterangan");
			}
		}
		#endregion // End Public Properties
		 
		#region Validation Rules

		/// <summary>
		/// The string length limits match the DataObjectField lengths. Only IdDetil is required,
		/// and the decimal columns have no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
	
			// MaxLength Rule: IdTrx
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
	
			// Required Field Rule: IdDetil
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs( "IdDetil", "Id Detil"));
			// MaxLength Rule: IdDetil
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50)); 
	
			// MaxLength Rule: KodeBarang
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
	
			// MaxLength Rule: Keterangan
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));
		}
		
		#endregion
		
		#region Kolom-kolom

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return("TBPembelianDetil"); }
		}

		[XmlIgnore]
		[Browsable(false)]
        public override string[] TableColumns
        {
			get {
                // These are database column spellings (IDTrx, HPP), not property names. A new
                // array is built on every read, so callers may change it freely.
                string[] _tableColumns = new String[13];

                _tableColumns[0] = "IDTrx";
                _tableColumns[1] = "IDDetil";
                _tableColumns[2] = "KodeBarang";
                _tableColumns[3] = "Harga";
                _tableColumns[4] = "HPP";
                _tableColumns[5] = "Jumlah";
                _tableColumns[6] = "Diskon";
                _tableColumns[7] = "Pajak";
                _tableColumns[8] = "Subtotal";
                _tableColumns[9] = "Diameter";
                _tableColumns[10] = "Panjang";
                _tableColumns[11] = "Kubikasi";
                _tableColumns[12] = "Keterangan";
                return _tableColumns;
            }
        }

		#endregion

		private ISite _site = null;
		
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
		    if (disposing) 
		    {
		        if (this.Disposed != null)
		             this.Disposed(this, EventArgs.Empty);
		    }
		}

        #region IEntityId Interface

       	/// <summary>
		/// Gets or sets the EntityId for this object.
		/// </summary>
		/// <value>An EntityId type object.</value>
		[XmlIgnore]
		public virtual TbPembelianDetilKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily and bound to this entity on first read.
					_entityId = new TbPembelianDetilKey(this);
				}

				return _entityId;
			}
			
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity. Null clears the key, and the
					// next read builds a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion

		#region IEntity Interface
        /// <summary>
		/// Gets or sets the object state.
		/// </summary>
		/// <value>An EntityState value that specifies the state of this object.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the container for this instance.
		/// </summary>
		/// <value>An object reference that points to this object's container.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of this type is stored as null.
			set { parentCollection = value as TList<TbPembelianDetil>; }
		}
		
		/// <summary>
		/// Notifies the parent collection when this object changes.
		/// </summary>
		private void OnEntityChanged()
		{
            // Inside an edit transaction the parent is not told of each column change. It hears of
            // changes only outside BeginEdit/EndEdit.
            if (SuppressEntityEvents || inTxn || parentCollection == null)
                return;

            // Let the parent container know this object value has been changed
            parentCollection.EntityChanged(this as TbPembelianDetil);
		}

		/// <summary>
		/// Gets or sets an System.String value that identifies this object when change tracking is enabled.
		/// </summary>
		/// <value>An System.String value that identifies this object when change tracking is enabled.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example IdDetil "D01" gives
				// "TbPembelianDetil|D01". It is not rebuilt when IdDetil changes later, and
				// IdDetil must be non-null the first time it is read.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbPembelianDetil").Append("|").Append( IdDetil.ToString() ).ToString();

				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the current or lazily built key is kept.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region IComponent Interface ...
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region ICloneable Interface ...

		#region ToString

		public override string ToString()
		{
			// {13} is a newline, {14} the runtime type, and {15} an error line that appears only
			// when Error is non-empty.
			return string.Format(CultureInfo.InvariantCulture, "{14}{13}- IdTrx: {0}{13}- IdDetil: {1}{13}- KodeBarang: {2}{13}- Harga: {3}{13}- Hpp: {4}{13}- Jumlah: {5}{13}- Diskon: {6}{13}- Pajak: {7}{13}- Subtotal: {8}{13}- Diameter: {9}{13}- Panjang: {10}{13}- Kubikasi: {11}{13}- Keterangan: {12}{13}{15}"
									, (this.IdTrx == null ? string.Empty : this.IdTrx.ToString())
									, this.IdDetil
									, (this.KodeBarang == null ? string.Empty : this.KodeBarang.ToString())
									, (this.Harga == null ? string.Empty : this.Harga.ToString())
									, (this.Hpp == null ? string.Empty : this.Hpp.ToString())
									, (this.Jumlah == null ? string.Empty : this.Jumlah.ToString())
									, (this.Diskon == null ? string.Empty : this.Diskon.ToString())
									, (this.Pajak == null ? string.Empty : this.Pajak.ToString())
									, (this.Subtotal == null ? string.Empty : this.Subtotal.ToString())
									, (this.Diameter == null ? string.Empty : this.Diameter.ToString())
									, (this.Panjang == null ? string.Empty : this.Panjang.ToString())
									, (this.Kubikasi == null ? string.Empty : this.Kubikasi.ToString())
									, (this.Keterangan == null ? string.Empty : this.Keterangan.ToString())
									, System.Environment.NewLine
									, this.GetType()
									, (this.Error.Length == 0 ? string.Empty : "- Error: " + this.Error + "\n"));
		}
		#endregion

		#region Copy Methods

		protected virtual TbPembelianDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbPembelianDetil copy = new TbPembelianDetil();
			// The source is registered before any field is copied, so a graph that leads back to
			// this entity reuses this copy instead of recursing. Hashtable.Add throws if this
			// entity is already a key, so each entity may be copied only once per dictionary.
			existingCopies.Add(this, copy);
			// While suppressed, the setters on the copy raise no ColumnChanging or ColumnChanged
			// handlers and do not notify a parent.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.KodeBarang = this.KodeBarang;
			copy.Harga = this.Harga;
			copy.Hpp = this.Hpp;
			copy.Jumlah = this.Jumlah;
			copy.Diskon = this.Diskon;
			copy.Pajak = this.Pajak;
			copy.Subtotal = this.Subtotal;
			copy.Diameter = this.Diameter;
			copy.Panjang = this.Panjang;
			copy.Kubikasi = this.Kubikasi;
			copy.Keterangan = this.Keterangan;
			// State is copied last. The copy starts as Added, and the setters above never move an
			// Added entity, so the copy ends with exactly the source's state. Original data,
			// backup, parent and tracking key are not carried over.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a shallow copy of the TbPembelianDetil object.
		/// </summary>
		/// <returns>A new object that is a shallow copy of this instance.</returns>
		public virtual TbPembelianDetil Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a shallow copy of the TbPembelianDetil object.
		/// </summary>
		/// <returns>A new object that is a shallow copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
			
		/// <summary>
		/// Creates a shallow copy of the TbPembelianDetil object.
		/// </summary>
		/// <returns>A new object that is a shallow copy of this instance.</returns>
        public object Clone(System.Collections.IDictionary existingCopies)
        {
		    return this.Copy(existingCopies);
        }

        /// <summary>
        /// Creates a shallow copy of a TList&lt;TbPembelianDetil&gt; object.
        /// </summary>
        /// <param name="x">The target TList&lt;TbPembelianDetil&gt; instance (required).</param>
        /// <returns>A new object that is a shallow copy of this instance.</returns>
        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;

            // Null gives null. An object that is not cloneable throws NotSupportedException.
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
            }
        }

        /// <summary>
        /// Creates a shallow copy of a TList&lt;TbPembelianDetil&gt;.
        /// </summary>
        /// <param name="x">The target TList&lt;TbPembelianDetil&gt; instance (required).</param>
        /// <param name="existingCopies">System.Collections.IDictionary (required).</param>
        /// <returns>A new object that is copy of this instance.</returns>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            if (x == null)
                return null;
                
            // ICloneableEx is preferred so that the shared copies dictionary reaches nested
            // objects. Plain ICloneable falls back to Clone without it.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
        }

		#endregion

		#region Deep Copy Methods		
		
		/// <summary>
		/// Returns a deep copy of the <see cref="TbPembelianDetil"/> instance.
		/// </summary>
		public virtual TbPembelianDetil DeepCopy()
		{
			return EntityHelper.Clone<TbPembelianDetil>(this as TbPembelianDetil);
		}

		#endregion
		
		#endregion // End of ICloneable Interface

		/// <summary>
		/// Cancels any pending changes to this TbPembelianDetil instance.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject)this).CancelEdit();
			// After any open edit is cancelled, values and state revert to the last AcceptChanges
			// snapshot. If AcceptChanges never ran, entityData keeps its current values.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPembelianDetilEntityData;
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot captures the state it leaves behind.
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TbPembelianDetilEntityData;
		}

		#region Data Properties

		/// <summary>
		/// Determines whether the specific TbPembelianDetilColumn value has been modified.
		/// </summary>
		/// <param name="column">The TbPembelianDetilColumn field to check.</param>
		/// <returns>true if the specified property value has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(TbPembelianDetilColumn column)
		{
			// Without an AcceptChanges snapshot in _originalData every column counts as changed.
			// Comparison is by value: strings ordinal, decimals numeric, and null differs from any value.
			if (_originalData == null) return true;
			switch ( column )
			{
				case TbPembelianDetilColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPembelianDetilColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbPembelianDetilColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbPembelianDetilColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbPembelianDetilColumn.Hpp:
					return entityData.Hpp != _originalData.Hpp;
				case TbPembelianDetilColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbPembelianDetilColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbPembelianDetilColumn.Pajak:
					return entityData.Pajak != _originalData.Pajak;
				case TbPembelianDetilColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				case TbPembelianDetilColumn.Diameter:
					return entityData.Diameter != _originalData.Diameter;
				case TbPembelianDetilColumn.Panjang:
					return entityData.Panjang != _originalData.Panjang;
				case TbPembelianDetilColumn.Kubikasi:
					return entityData.Kubikasi != _originalData.Kubikasi;
				case TbPembelianDetilColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					// A column not listed here always reports unchanged.
					return false;
			}
		}

		/// <summary>
		/// Determines whether any TbPembelianDetilColumn value has changed.
		/// </summary>
		/// <returns>true if any value has been modified; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// EntityState and OriginalIdDetil are not compared. Every field is checked without
			// short-circuit, and any single difference makes the result true. Without
			// _originalData it returns true at once.
			if (_originalData == null) return true;
			bool _ret = false;
			_ret |= entityData.IdTrx != _originalData.IdTrx;
			_ret |= entityData.IdDetil != _originalData.IdDetil;
			_ret |= entityData.KodeBarang != _originalData.KodeBarang;
			_ret |= entityData.Harga != _originalData.Harga;
			_ret |= entityData.Hpp != _originalData.Hpp;
			_ret |= entityData.Jumlah != _originalData.Jumlah;
			_ret |= entityData.Diskon != _originalData.Diskon;
			_ret |= entityData.Pajak != _originalData.Pajak;
			_ret |= entityData.Subtotal != _originalData.Subtotal;
			_ret |= entityData.Diameter != _originalData.Diameter;
			_ret |= entityData.Panjang != _originalData.Panjang;
			_ret |= entityData.Kubikasi != _originalData.Kubikasi;
			_ret |= entityData.Keterangan != _originalData.Keterangan;
			return _ret;
		}

		#endregion

		/// <summary>
		/// Return a clone of the original entity.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public TbPembelianDetil GetOriginalEntity()
		{
			// The factory goes through the setters on a fresh entity, so the result is in Added
			// state whatever state this one has. Without a snapshot, a copy of the current values
			// and state is returned instead.
			if (this._originalData != null)
				return TbPembelianDetil.CreateTbPembelianDetil(this._originalData.IdTrx, this._originalData.IdDetil, this._originalData.KodeBarang, this._originalData.Harga, this._originalData.Hpp, this._originalData.Jumlah, this._originalData.Diskon, this._originalData.Pajak, this._originalData.Subtotal, this._originalData.Diameter, this._originalData.Panjang, this._originalData.Kubikasi, this._originalData.Keterangan);
			else
			    return (TbPembelianDetil)this.Clone();
		}

		#region Generated Equality Test

		/// <summary>
		/// Makes a value equality test between two <see cref="TbPembelianDetil"/> instances.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(TbPembelianDetilBase Object1, TbPembelianDetilBase Object2)
		{
            // If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(Object1, Object2))
			{
				// Two nulls count as equal, as does an entity compared with itself.
				return true;
			}

            // If one is null, but not both, return false.
			if (((object) Object1 == null) || ((object) Object2 == null))
			{
				return false;
			}

		    // Value equality test.
		    bool _ret = true;
		    // Both set: a mismatch clears the result but the remaining fields are still checked.
		    // Exactly one null ends the test at once as unequal. Both null counts as equal.
		    if ((Object1.IdTrx != null) && (Object2.IdTrx != null))
		    {		    
			    if (Object1.IdTrx != Object2.IdTrx)
            		_ret = false;
            }
            else
            {
               	if ((Object1.IdTrx == null) != (Object2.IdTrx == null))
            	{                
         			return false;
		       	}
	        }

		    // String == already treats two nulls as equal and one null as unequal, so no separate
		    // null branch is needed.
		    if (Object1.IdDetil != Object2.IdDetil)
       			_ret = false;

		    if ((Object1.KodeBarang != null) && (Object2.KodeBarang != null))
		    {		    
			    if (Object1.KodeBarang != Object2.KodeBarang)
            		_ret = false;
            }
            else
            {
               	if ((Object1.KodeBarang == null) != (Object2.KodeBarang == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Harga != null) && (Object2.Harga != null))
            {
			    // Lifted decimal comparison is numeric, so 1.0 and 1.00 are equal here.
			    if (Object1.Harga != Object2.Harga)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Harga == null) != (Object2.Harga == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Hpp != null) && (Object2.Hpp != null))
            {
			    if (Object1.Hpp != Object2.Hpp)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Hpp == null) != (Object2.Hpp == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Jumlah != null) && (Object2.Jumlah != null))
            {
			    if (Object1.Jumlah != Object2.Jumlah)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Jumlah == null) != (Object2.Jumlah == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Diskon != null) && (Object2.Diskon != null))
            {
			    if (Object1.Diskon != Object2.Diskon)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Diskon == null) != (Object2.Diskon == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Pajak != null) && (Object2.Pajak != null))
            {
			    if (Object1.Pajak != Object2.Pajak)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Pajak == null) != (Object2.Pajak == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Subtotal != null) && (Object2.Subtotal != null))
            {
			    if (Object1.Subtotal != Object2.Subtotal)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Subtotal == null) != (Object2.Subtotal == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Diameter != null) && (Object2.Diameter != null))
            {
			    if (Object1.Diameter != Object2.Diameter)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Diameter == null) != (Object2.Diameter == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Panjang != null) && (Object2.Panjang != null))
            {
			    if (Object1.Panjang != Object2.Panjang)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Panjang == null) != (Object2.Panjang == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Kubikasi != null) && (Object2.Kubikasi != null))
            {
			    if (Object1.Kubikasi != Object2.Kubikasi)
       				_ret = false;
            }
            else
            {
               	if ((Object1.Kubikasi == null) != (Object2.Kubikasi == null))
            	{                
         			return false;
		       	}
	        }

		    if ((Object1.Keterangan != null) && (Object2.Keterangan != null))
		    {		    
			    if (Object1.Keterangan != Object2.Keterangan)
            		_ret = false;
            }
            else
            {
               	if ((Object1.Keterangan == null) != (Object2.Keterangan == null))
            	{                
         			return false;
		       	}
	        }

			return _ret;
		}

		#endregion // Generated equality test.

		#region Standard Equals Function

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>True if the specified System.Object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// At first do the standard null type comparison.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPembelianDetilBase)) {
				// DBNull and objects of any other type are never equal. Equality is by column
				// values, not identity, and EntityState is ignored.
				return false;
			}

			// Do the value equality test.
			return ValueEquals(this, ((TbPembelianDetilBase)Object1));
		}

		/// <summary>
		/// Returns a unique hash code for this instance.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			 // The hash is the XOR of each column's hash, with null hashed as an empty string. It
			 // changes whenever any column changes, so an entity must not be edited while it is a
			 // key in a hash-based collection.
			 return
				 ((this.IdTrx == null) ? string.Empty : this.IdTrx.ToString()).GetHashCode() ^
				 ((this.IdDetil == null) ? string.Empty : this.IdDetil).GetHashCode() ^
				 ((this.KodeBarang == null) ? string.Empty : this.KodeBarang.ToString()).GetHashCode() ^
				 ((this.Harga == null) ? string.Empty : this.Harga.ToString()).GetHashCode() ^
				 ((this.Hpp == null) ? string.Empty : this.Hpp.ToString()).GetHashCode() ^
				 ((this.Jumlah == null) ? string.Empty : this.Jumlah.ToString()).GetHashCode() ^
				 ((this.Diskon == null) ? string.Empty : this.Diskon.ToString()).GetHashCode() ^
				 ((this.Pajak == null) ? string.Empty : this.Pajak.ToString()).GetHashCode() ^
				 ((this.Subtotal == null) ? string.Empty : this.Subtotal.ToString()).GetHashCode() ^
				 ((this.Diameter == null) ? string.Empty : this.Diameter.ToString()).GetHashCode() ^
				 ((this.Panjang == null) ? string.Empty : this.Panjang.ToString()).GetHashCode() ^
				 ((this.Kubikasi == null) ? string.Empty : this.Kubikasi.ToString()).GetHashCode() ^
				 ((this.Keterangan == null) ? string.Empty : this.Keterangan.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified TbPembelianDetil is equal to the current object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>True if the specified System.Object is equal to the current object; otherwise, false.</returns>
		public virtual bool Equals(TbPembelianDetilBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}

			return TbPembelianDetilBase.ValueEquals(this, toObject);
		}

		#endregion // End of Standard Equals function.
		
        #region EntityState Events
		/// <summary>
		/// This method is called when the value is being changed for any property.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TbPembelianDetilColumn column)
		{
			// These overloads pass null as the value to handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// This method is called when the value is changed for any property.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbPembelianDetilColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// This method is called when the value is being changed for any property.  
		/// You may override this to get this event in a derived class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TbPembelianDetilColumn column, object value)
		{
            // An entity that is tracked and not newly Added is dropped from the entity manager
            // before its first change when changed entities are not tracked. This runs even when
            // events are suppressed.
            if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(this.entityTrackingKey);

			// Suppression blocks both the handlers and the parent notification below.
			if (!SuppressEntityEvents)
			{
				TbPembelianDetilEventHandler handler = this.columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbPembelianDetilEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// This method is called when the value is changed for any property. 
		/// You may override this to get this event in a derived class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbPembelianDetilColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbPembelianDetilEventHandler handler = this.columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbPembelianDetilEventArgs(column, value));
				}
				// Notify the parent container
				this.OnEntityChanged();
			}
		}
        #endregion
	} // End of Class
} // End of Namespace
