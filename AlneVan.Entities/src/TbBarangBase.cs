#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Globalization;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;

using Microsoft.Practices.EnterpriseLibrary.Caching;

using Microsoft.Practices.EnterpriseLibrary.Caching;

using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion Using Directives

namespace AlneVan.Entities
{	
	#region TbBarangBase
	
	/// <summary>
	/// This class is the base class for the TbBarang class.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbBarangBase : EntityBase, ITbBarang, IEntityId<TbBarangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations
		// <summary>
		// Hold all data of the class.
		// </summary>
		private TbBarangEntityData entityData;

		/// <summary>
		/// This is a shadow copy of the original object (as populated by ExecuteReader.)
		/// It is present only while there are pending changes and is used to ensure concurrency.
		/// </summary>
		private TbBarangEntityData _originalData;
		
		/// <summary>
		/// Holds the values from IEditableObject.BeginEdit, which CancelEdit restores. It is null
		/// outside an edit transaction, which inTxn marks.
		/// </summary>
		private TbBarangEntityData backupData;
		
		/// <summary>
		/// The EntityTrackingKey getter builds this the first time it is read and then keeps it. A
		/// later change to KodeBarang does not rebuild it.
		/// </summary>
		private string entityTrackingKey;
		#region Parent (TList<TbBarang>) TbBarang

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list. OnEntityChanged and
		/// CancelEdit skip the list until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbBarang> parentCollection;
		#endregion Parent (TList<TbBarang>) TbBarang
		
		/// <summary>
		/// Created the first time EntityId is read. The KodeBarang setter keeps the key's
		/// KodeBarang in step with the entity data.
		/// </summary>
		private TbBarangKey _entityId;
		
		#region Events
		
		
		

	#region ColumnChanging and ColumnChanged Events
	
	/// <summary>
	/// Occurs when a change is made to a column value.
	/// </summary>
	[NonSerialized]
	private TbBarangEventHandler _columnChanging = null; // Occurs when a column value is changing.
	
	/// <summary>
	/// Occurs after a change is made to a column value.
	/// </summary>
	[NonSerialized]
	private TbBarangEventHandler _columnChanged = null; // Occurs when a column value is changed.
	
	/// <summary>
	/// Occurs when a column value is changing.
	/// </summary>
	public event TbBarangEventHandler ColumnChanging
	{
		add
		{
			// Explicit add/remove over a [NonSerialized] field keeps subscribers out of serialized
			// copies. After deserialization the handler list starts empty.
			_columnChanging = (TbBarangEventHandler) Delegate.Combine(_columnChanging, value);
		}
		remove
		{
			_columnChanging = (TbBarangEventHandler) Delegate.Remove(_columnChanging, value);
		}
	}
	
	/// <summary>
	/// Occurs after a column value is changed.
	/// </summary>
	public event TbBarangEventHandler ColumnChanged
	{
		add
		{
			_columnChanged = (TbBarangEventHandler) Delegate.Combine(_columnChanged, value);
		}
		remove
		{
			_columnChanged = (TbBarangEventHandler) Delegate.Remove(_columnChanged, value);
		}
	}
	#endregion ColumnChanging and ColumnChanged Events

	#endregion Events

		
		
		// Value indicating if we are currently within a txn.
		private bool inTxn = false;
		
		#endregion Variable Declarations
		
		#region Constructors
		/// <summary>
		/// A new entity starts in EntityState.Added, the default of TbBarangEntityData. There is no
		/// backup because no edit is open.
		/// </summary>
		public TbBarangBase()
		{
			entityData = new TbBarangEntityData();
			backupData = null;
		}
				
		        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbBarangBase"/> class.
        /// </summary>
        /// <param name="_kodeBarang">A <see cref="System.String"/> instance.</param>
        /// <param name="_kodeBarcode">A <see cref="System.String"/> instance.</param>
        /// <param name="_nama">A <see cref="System.String"/> instance.</param>
        /// <param name="_satuan">A <see cref="System.String"/> instance.</param>
        /// <param name="_kategori">A <see cref="System.String"/> instance.</param>
        /// <param name="_stokMinimal">A <see cref="System.Decimal"/> instance.</param>
        /// <param name="_isPenjualan">A <see cref="System.Int32"/> instance.</param>
		public TbBarangBase(string _kodeBarang, string _kodeBarcode, string _nama, string _satuan, string _kategori, decimal? _stokMinimal, int? _isPenjualan)
		{
            entityData = new TbBarangEntityData();
            backupData = null;

            // Values go through the setters. The new data starts as Added, and the setters only
            // move Unchanged to Changed, so the entity stays Added.
            this.KodeBarang = _kodeBarang;
            this.KodeBarcode = _kodeBarcode;
            this.Nama = _nama;
            this.Satuan = _satuan;
            this.Kategori = _kategori;
            this.StokMinimal = _stokMinimal;
            this.IsPenjualan = _isPenjualan;
		}
		
		/// <summary>Creates a new <see cref="TbBarang"/> instance.</summary>
		/// <param name="_kodeBarang">A <see cref="System.String"/> instance.</param>
		/// <param name="_kodeBarcode">A <see cref="System.String"/> instance.</param>
		/// <param name="_nama">A <see cref="System.String"/> instance.</param>
		/// <param name="_satuan">A <see cref="System.String"/> instance.</param>
		/// <param name="_kategori">A <see cref="System.String"/> instance.</param>
		/// <param name="_stokMinimal">A <see cref="System.Decimal"/> instance.</param>
		/// <param name="_isPenjualan">A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a <see cref="TbBarang"/> instance.</returns>		
		public static TbBarang CreateTbBarang(string _kodeBarang, string _kodeBarcode, string _nama, string _satuan, string _kategori, decimal? _stokMinimal, int? _isPenjualan)
		{
			// Same values as the value constructor but yields the concrete TbBarang. The result is
			// Added, not Unchanged, and OriginalKodeBarang is left unset.
			TbBarang newInstance = new TbBarang();
			newInstance.KodeBarang = _kodeBarang;
			newInstance.KodeBarcode = _kodeBarcode;
			newInstance.Nama = _nama;
			newInstance.Satuan = _satuan;
			newInstance.Kategori = _kategori;
			newInstance.StokMinimal = _stokMinimal;
			newInstance.IsPenjualan = _isPenjualan;			
			return newInstance;
		}			

		
		#endregion Constructors

		#region Properties
	
		/// <value>This type is <see cref="System.String"/>.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string KodeBarang
		{
			get
			{
				return entityData.KodeBarang;
			}
			set
			{
				// An equal value returns early, so assigning the same value raises no events and
				// leaves the state alone.
				if (entityData.KodeBarang == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				OnColumnChanging(TbBarangColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (EntityId != null)
				{
					// Keeps the key object in step with the column, so EntityId reports the
					// current key value.
					EntityId.KodeBarang = value;
				}
				
				// Only Unchanged moves to Changed. An Added entity remains Added after edits.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}	
		
		/// <summary>
		/// This property (ReadOnly) would expose the original (unchanged) PrimaryKey value, whereas the EntityId (current) object would
		/// provide access to any changed value. Current use is only in procedures.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalKodeBarang
		{
			get
			{
				return entityData.OriginalKodeBarang;
			}
			set
			{
				// Plain assignment with no events and no state change. The KodeBarang setter never
				// touches it, so the previous key survives a key change.
				entityData.OriginalKodeBarang = value;
			}
		}

		/// <value>This type is <see cref="System.String"/>.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string KodeBarcode
		{
			get
			{
				return entityData.KodeBarcode;
			}
			set
			{
				if (entityData.KodeBarcode == value)
					return;

				OnColumnChanging(TbBarangColumn.KodeBarcode, entityData.KodeBarcode);
				entityData.KodeBarcode = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.KodeBarcode, entityData.KodeBarcode);
				OnPropertyChanged("KodeBarcode");
			}
		}	
	
		/// <value>This type is <see cref="System.String"/>.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nama
		{
			get
			{
				return entityData.Nama;
			}
			set
			{
				if (entityData.Nama == value)
					return;
					
				OnColumnChanging(TbBarangColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}	
	
		/// <value>This type is <see cref="System.String"/>.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Satuan
		{
			get
			{
				return entityData.Satuan;
			}
			set
			{
				if (entityData.Satuan == value)
					return;
					
				OnColumnChanging(TbBarangColumn.Satuan, entityData.Satuan);
				entityData.Satuan = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.Satuan, entityData.Satuan);
				OnPropertyChanged("Satuan");
			}
		}	
	
		/// <value>This type is <see cref="System.String"/>.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Kategori
		{
			get
			{
				return entityData.Kategori;
			}
			set
			{
				if (entityData.Kategori == value)
					return;
					
				OnColumnChanging(TbBarangColumn.Kategori, entityData.Kategori);
				entityData.Kategori = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.Kategori, entityData.Kategori);
				OnPropertyChanged("Kategori");
			}
		}	
	
		/// <value>This type is <see cref="System.Decimal"/>.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? StokMinimal
		{
			get
			{
				return entityData.StokMinimal;
			}
			set
			{
				// Nullable decimal comparison: null equals only null, and 5 equals 5.00. Changing
				// only the scale therefore returns here and keeps the old value.
				if (entityData.StokMinimal == value)
					return;
					
				OnColumnChanging(TbBarangColumn.StokMinimal, entityData.StokMinimal);
				entityData.StokMinimal = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.StokMinimal, entityData.StokMinimal);
				OnPropertyChanged("StokMinimal");
			}
		}	
	
		/// <value>This type is <see cref="System.Int32"/>.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IsPenjualan
		{
			get
			{
				return entityData.IsPenjualan;
			}
			set
			{
				if (entityData.IsPenjualan == value)
					return;
					
				OnColumnChanging(TbBarangColumn.IsPenjualan, entityData.IsPenjualan);
				entityData.IsPenjualan = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbBarangColumn.IsPenjualan, entityData.IsPenjualan);
				OnPropertyChanged("IsPenjualan");
			}
		}	
		#endregion Properties

		#region Source Foreign Key Property
		#endregion	
	
	#region Validation
	///<summary>
	/// Adds Validation Rules
	///</summary>
		
	protected override void AddValidationRules() 
	{
		// Only KodeBarang, the primary key per DataObjectField(true, ...), must be non-null. The
		// other strings may be null but are capped at 50 characters, matching their
		// DataObjectField length.
		this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("KodeBarang", "Kode Barang"));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
	
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeBarcode", "Kode Barcode", 50));
	
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
	
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Satuan", "Satuan", 50));
	
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
	
	}
	
	#endregion
	
	#region Table Properties
			
	/// <summary>
	/// Represents the name of the database table/view <c>TBBarang</c> that this class maps to.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore]
	public override string TableName
	{
		get {return "TBBarang";}
	}

	/// <summary>
	/// Represents the list of Database table/view Column names that this class maps to.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore]
	public override string[] TableColumns
	{
		get
		{
			// Order follows the properties. IsPenjualan maps to the column named is_penjualan, not
			// to its property name.
			return new string[] {
			  "KodeBarang"
			, "KodeBarcode"
			, "Nama"
			, "Satuan"
			, "Kategori"
			, "StokMinimal"
			, "is_penjualan"
			};
		}
	}	
	#endregion
			
	#region Events Code
	#region CancelAddNew

	/// <summary>
	/// Occurs when AddNew is canceled. This event is only raised if AddNew returns a non-null value.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	/// <summary>
	/// Occurs when AddNew is canceled. This event is only raised if AddNew returns a non-null value.
	/// </summary>
	[NonSerialized]
	private CancelAddNewEventHandler _cancelAddNew = null;
	
	/// <summary>
	/// <para>Occurs when AddNew is canceled. This event is only raised if AddNew returns a non-null value.
	/// </para><para>Due to the typically short lifecycle of Entity objects, it is recommended that you do not use the
	/// CancelAddNew event of an entity while instances of that entity exist in the system. Use the same event
	/// on the entity list instead.</para>
	/// </summary>
	public event CancelAddNewEventHandler CancelAddNew
	{
		add
		{
			_cancelAddNew = (CancelAddNewEventHandler) Delegate.Combine(_cancelAddNew, value);
		}
		remove
		{
			_cancelAddNew = (CancelAddNewEventHandler) Delegate.Remove(_cancelAddNew, value);
		}
	}
	
	/// <summary>
	/// <para>Raises the CancelAddNew event.</para>
	/// </summary>
	public void OnCancelAddNew()
	{
	
		if (!SuppressEntityEvents)
		{
			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call cannot leave it null.
			CancelAddNewEventHandler handler = _cancelAddNew;
			if (handler != null)
			{			
				handler(this, EventArgs.Empty);
			}
		}
	}

	#endregion CancelAddNew
	#endregion Events code
		
	#region IEditableObject Members
	void IEditableObject.BeginEdit()
	{
		// A nested BeginEdit is ignored, so the backup always holds the values from the first call
		// of the transaction.
		if (!inTxn)
		{
			backupData = this.entityData.Clone() as TbBarangEntityData;
			inTxn = true;
		}
	}
	void IEditableObject.CancelEdit()
	{
		if (inTxn)
		{
			// Restores the backup object itself, including the EntityState it had at BeginEdit.
			this.entityData = backupData;
			this.EntityId = null; // rebuilt from the restored values on its next read
			backupData = null;
			inTxn = false;
			
			// An entity still flagged bindingIsNew is taken out of its parent list when its edit
			// is cancelled.
			if (bindingIsNew)
			{
				if (parentCollection != null)
					parentCollection.Remove((TbBarang)this);
			}
		}
	}
	void IEditableObject.EndEdit()
	{
		if (inTxn)
		{
			// The backup is dropped first: once EndEdit runs, CancelEdit has nothing to roll back
			// to.
			backupData = null;
			if ( IsDirty )
			{
				// A dirty new binding row becomes Added. An existing Unchanged row becomes
				// Changed.
				if ( bindingIsNew )
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
			}
			// Cleared even when nothing changed, so a later CancelEdit will not remove the entity
			// from its list.
			bindingIsNew = false;
			inTxn = false;
		}
	}
	#endregion IEditableObject Members
	
	#region Public Properties
	
	/// <summary>
	/// This Entity's parent collection.
	/// </summary>
	/// <value>The parent collection.</value>
	[Browsable(false)]
	[XmlIgnore]
	public override object ParentCollection
	{
		get { return parentCollection; }
		// 'as' yields null for any other type, detaching the entity instead of throwing.
		set { parentCollection = value as TList<TbBarang>; }
	}

	#region entityChanged
	/// <summary>
	/// Notifies the parent collection of a change to a property.
	/// </summary>
	private void OnEntityChanged()
	{
		// Check SuppressEntityEvents first because it is faster for batch-updates.
		if ( ! SuppressEntityEvents && ! this.inTxn && this.parentCollection != null )
		{
		
			// Only raised outside an edit transaction and while events are not suppressed. Edits
			// made between BeginEdit and EndEdit reach the list only through later changes.
			this.parentCollection.EntityChanged(this as TbBarang);		
		}
	}
	#endregion entityChanged

	/// <summary>
	/// Gets or sets the key of this entity.
	/// </summary>
	[XmlIgnore]
	public virtual TbBarangKey EntityId
	{
		get
		{
			if ( _entityId == null )
			{
				// Built from this entity on first read. The setter instead points the given key's
				// Entity back at this instance.
				_entityId = new TbBarangKey(this);
			}
			return _entityId;
		}
		set
		{
			if ( value != null )
			{
				value.Entity = this;
			}
			_entityId = value;
		}
	}

	/// <summary>
	/// Stores the state of the object, added, deleted, etc.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	public override EntityState EntityState
	{
		get
		{
			// State lives in entityData, so swapping that object in CancelEdit or CancelChanges
			// also swaps the state.
			return entityData.EntityState;
		}
		set
		{
			entityData.EntityState = value;
		}
	}

	/// <summary>
	/// Gets or sets the key used to track this entity.
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
		get
		{
			if ( entityTrackingKey == null )
				entityTrackingKey = new StringBuilder("TbBarang").Append("|").Append(this.KodeBarang.ToString()).ToString();
			return entityTrackingKey;
		}
		set
		{
			// Null is ignored, so the key cannot be cleared to force a rebuild.
			if ( value != null )
				entityTrackingKey = value;
		}
	}

	
	#endregion Public Properties
	
	#region Methods
	/// <summary>
	/// Make a deep copy of this object.
	/// </summary>
	protected virtual TbBarang Copy(IDictionary existingCopies)
	{	
		if ( existingCopies == null )
		{
			// Maps each source to its copy. A fresh map is used when none is passed.
			existingCopies = new Hashtable();
		}
	
		TbBarang copy = new TbBarang();	
		// Hashtable keys use this class's Equals and GetHashCode. Add throws if an entity with
		// equal values is already a key, even a distinct instance.
		existingCopies.Add(this, copy);
		// The copy's setters run with events suppressed, so no handlers or list notifications fire
		// while it is filled.
		copy.SuppressEntityEvents = true;
			copy.KodeBarang = this.KodeBarang;
			// Copied explicitly because no setter derives it from KodeBarang.
			copy.OriginalKodeBarang = this.OriginalKodeBarang;
			copy.KodeBarcode = this.KodeBarcode;
			copy.Nama = this.Nama;
			copy.Satuan = this.Satuan;
			copy.Kategori = this.Kategori;
			copy.StokMinimal = this.StokMinimal;
			copy.IsPenjualan = this.IsPenjualan;

		// Overrides the Added default, so a copy of an Unchanged entity is Unchanged too.
		copy.EntityState = this.EntityState;
		copy.SuppressEntityEvents = false;	
		return copy;	
	}
	public virtual TbBarang Copy()
	{
		return this.Copy(null);
	}
	
	#region ICloneableEx Members

	public object Clone () 
	{ 								
		// Each call starts a new copy map.
		return this.Copy(null);		
	} 

	
	public object Clone( IDictionary existingCopies ) 
	{ 
		return this.Copy(existingCopies);
	} 
	
	/// <summary>
	/// Returns a copy of the object.
	/// </summary>
	/// <returns>A copy of the object.</returns>
	public static object MakeCopyOf(object x) 
	{ 
		if ( x == null )
			return null;

		// Null returns null. Anything that is not ICloneable throws NotSupportedException.
		if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}
		throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
	}

	/// <summary>
	/// Returns a copy of the object.
	/// </summary>
	/// <returns>A copy of the object.</returns>
	public static object MakeCopyOf(object x, IDictionary existingCopies) 
	{ 
		if ( x == null )
			return null;
	
		// ICloneableEx is preferred so the shared map is passed on. Plain ICloneable is the
		// fallback and gets no map.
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
	#endregion
	
	public virtual TbBarang DeepCopy()
	{
	
		return EntityHelper.Clone<TbBarang>(this as TbBarang);
	}

	/// <summary>
	/// 	CancelChanges
	///		Rollback to the Original values!	<seealso cref="AcceptChanges"/>
	/// </summary>
	public override void CancelChanges()
	{
		this.EntityId = null; // rebuilt from the restored values on its next read
		// reset object state
		(this as IEditableObject).CancelEdit();
		
		
		if ( _originalData != null)
		{
			// Uses a fresh copy of the shadow, so edits after CancelChanges do not alter the
			// shadow itself.
			entityData = _originalData.Clone() as TbBarangEntityData;
		}
	}
	
	/// <summary>
	/// Commits all changes to this object
	/// </summary>		
	public override void AcceptChanges()
	{
		// The base runs first. The shadow is then replaced by a copy, not a reference, so later
		// edits leave it intact for IsPropertyChanged and CancelChanges.
		base.AcceptChanges();
		
		// remove the shadow copy - nothing to roll-back to now
		_originalData = null;
		
		// make another shadow copy
		_originalData = entityData.Clone() as TbBarangEntityData;
		
	}

	/// <summary>
	/// 	Determines if the property value has been changed from
	///		it's original value
	/// </summary>
	/// <value><c>True</c> if the property value was changed, otherwise <c>False</c>.</value>
	public bool IsPropertyChanged(TbBarangColumn column)
	{
		// Compares current data with the values captured at the last AcceptChanges. Columns not
		// listed report false. Without a snapshot every column counts as changed.
		if (_originalData == null) return true;
		switch( column )
		{
			case TbBarangColumn.KodeBarang:
				return entityData.KodeBarang != _originalData.KodeBarang;
			case TbBarangColumn.KodeBarcode:
				return entityData.KodeBarcode != _originalData.KodeBarcode;
			case TbBarangColumn.Nama:
				return entityData.Nama != _originalData.Nama;
			case TbBarangColumn.Satuan:
				return entityData.Satuan != _originalData.Satuan;
			case TbBarangColumn.Kategori:
				return entityData.Kategori != _originalData.Kategori;
			case TbBarangColumn.StokMinimal:
				return entityData.StokMinimal != _originalData.StokMinimal;
			case TbBarangColumn.IsPenjualan:
				return entityData.IsPenjualan != _originalData.IsPenjualan;
			default:
				return false;
		}
	}
	
	///<summary>
	/// 	Determines whether any data in the entity has been changed from
	///		it's original values
	///</summary>
	///<value><c>True</c> if any of the properties value(s) were changed, otherwise <c>False</c>.</value>
	public bool HasDataChanged()
	{
		bool changed = _originalData == null;
		
		changed =  changed || entityData.KodeBarang != _originalData.KodeBarang;
		changed =  changed || entityData.KodeBarcode != _originalData.KodeBarcode;
		changed =  changed || entityData.Nama != _originalData.Nama;
		changed =  changed || entityData.Satuan != _originalData.Satuan;
		changed =  changed || entityData.Kategori != _originalData.Kategori;
		changed =  changed || entityData.StokMinimal != _originalData.StokMinimal;
		changed =  changed || entityData.IsPenjualan != _originalData.IsPenjualan;
	
		return changed;
	}

	/// <summary>
	/// Returns an entity holding the original values of this object.
	/// </summary>		
	public TbBarang GetOriginalEntity()
	{
		// With no shadow, the current values are cloned, so the result equals this entity, state
		// included.
		if (_originalData != null)
			return CreateTbBarang(_originalData.KodeBarang, _originalData.KodeBarcode, _originalData.Nama, _originalData.Satuan, _originalData.Kategori, _originalData.StokMinimal, _originalData.IsPenjualan);
		else
			return (TbBarang)this.Clone();			
	}

	/// <summary>
	/// Determines whether the given object is equal to this instance.
	/// </summary>
	/// <seealso cref="ValueEquals"/>
	/// <param name="Object1"></param>
	/// <returns>True if the objects are deemed to be equal, otherwise false.</returns>
	public override bool Equals(object Object1)
	{
		// Null, DBNull and objects of other types are never equal. Any TbBarangBase subclass is
		// compared by value.
		if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is TbBarangBase) )
			return false;		
	
		return ValueEquals(this, (TbBarangBase)Object1);		
	}
	
	/// <summary>
	/// Serves as a hash function for a particular type. 
	/// </summary>
	public override int GetHashCode()
	{
        // XOR of column hashes, with null hashed as the empty string. XOR ignores which column a
        // value is in: Nama "A" with Satuan "B" hashes the same as Nama "B" with Satuan "A".
        // Changing any column changes the hash, so an entity must not be edited while it is a
        // Hashtable key, as in Copy.
        return (KodeBarang == null ? string.Empty : KodeBarang).GetHashCode() ^ (KodeBarcode == null ? string.Empty : KodeBarcode.ToString()).GetHashCode() ^ (Nama == null ? string.Empty : Nama.ToString()).GetHashCode() ^ (Satuan == null ? string.Empty : Satuan.ToString()).GetHashCode() ^ (Kategori == null ? string.Empty : Kategori.ToString()).GetHashCode() ^ (!StokMinimal.HasValue ? string.Empty : StokMinimal.ToString()).GetHashCode() ^ (!IsPenjualan.HasValue ? string.Empty : IsPenjualan.ToString()).GetHashCode();
	}
	
	public virtual bool Equals(TbBarangBase toObject)
	{
		if (toObject == null)
		{
			return false;
		}
		
		return ValueEquals(this, toObject);
	}
	/// <summary>
	/// The logic used to test equality of two objects
	/// </summary>
	/// <seealso cref="Equals"/>
	/// <param name="Object1"></param>
	/// <param name="Object2"></param>
	/// <returns>True if the objects are deemed to be equal, otherwise false.</returns>
	public static bool ValueEquals(TbBarangBase Object1, TbBarangBase Object2)
	{
		// Two null arguments are equal and one null is not. Every column follows the same rule,
		// with null equal only to null. All columns are compared, with no early exit after a
		// mismatch.
		bool equal = true;

		if (Object1 == null && Object2 == null)
			return true;
		if (Object1 == null ^ Object2 == null)
			return false;
		if (Object1.KodeBarang != Object2.KodeBarang)
			equal = false;			
		if (Object1.KodeBarcode != null && Object2.KodeBarcode != null)
		{
			if (Object1.KodeBarcode != Object2.KodeBarcode)
				equal = false;
		}
		else
		{
			if ((Object1.KodeBarcode == null) ^ (Object2.KodeBarcode == null))
			{
				equal = false;
			}
		}
		if (Object1.Nama != null && Object2.Nama != null)
		{
			if (Object1.Nama != Object2.Nama)
				equal = false;
		}
		else
		{
			if ((Object1.Nama == null) ^ (Object2.Nama == null))
			{
				equal = false;
			}
		}
		if (Object1.Satuan != null && Object2.Satuan != null)
		{
			if (Object1.Satuan != Object2.Satuan)
				equal = false;
		}
		else
		{
			if ((Object1.Satuan == null) ^ (Object2.Satuan == null))
			{
				equal = false;
			}
		}
		if (Object1.Kategori != null && Object2.Kategori != null)
		{
			if (Object1.Kategori != Object2.Kategori)
				equal = false;
		}
		else
		{
			if ((Object1.Kategori == null) ^ (Object2.Kategori == null))
			{
				equal = false;
			}
		}
		if (Object1.StokMinimal.HasValue && Object2.StokMinimal.HasValue)
		{
			if (Object1.StokMinimal != Object2.StokMinimal)
				equal = false;
		}
		else
		{
			if (Object1.StokMinimal.HasValue ^ Object2.StokMinimal.HasValue)
			{
				equal = false;
			}
		}
		if (Object1.IsPenjualan.HasValue && Object2.IsPenjualan.HasValue)
		{
			if (Object1.IsPenjualan != Object2.IsPenjualan)
				equal = false;
		}
		else
		{
			if (Object1.IsPenjualan.HasValue ^ Object2.IsPenjualan.HasValue)
			{
				equal = false;
			}
		}
								
		return equal;
	}

	/// <summary>
	/// Sorting is not supported by this entity. To provide an implementation, inherit and override.
	/// </summary>
	/// <param name="obj"><see cref="object"/>An instance of the TbBarang to compare with this instance. 
	///</param>
	/// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
	public virtual int CompareTo(object obj)
	{
		// Always throws, so sorting these with the default comparer fails unless a subclass
		// overrides this.
		throw new NotSupportedException();
	}

	/// <summary>
	/// Returns a String that represents the current object.
	/// </summary>
	public override string ToString()
	{
		// Placeholder 7 is the newline, 8 the type name, and 9 an error line or empty. Example:
		// the type name, then "- KodeBarang: B001" on its own line, and so on.
		return string.Format(CultureInfo.InvariantCulture,
			"{8}{7}- KodeBarang: {0}{7}- KodeBarcode: {1}{7}- Nama: {2}{7}- Satuan: {3}{7}- Kategori: {4}{7}- StokMinimal: {5}{7}- IsPenjualan: {6}{7}{9}",
			this.KodeBarang,
			(this.KodeBarcode == null) ? string.Empty : this.KodeBarcode.ToString(),
			(this.Nama == null) ? string.Empty : this.Nama.ToString(),
			(this.Satuan == null) ? string.Empty : this.Satuan.ToString(),
			(this.Kategori == null) ? string.Empty : this.Kategori.ToString(),
			(!this.StokMinimal.HasValue) ? string.Empty : this.StokMinimal.ToString(),
			(!this.IsPenjualan.HasValue) ? string.Empty : this.IsPenjualan.ToString(),
			System.Environment.NewLine,
			this.GetType(),
			this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
	}

	#region Column Changing and Changed Methods

	/// <summary>
	/// Raises the <see cref="ColumnChanging" /> event.
	/// </summary>
	/// <param name="column">The <see cref="TbBarangColumn"/> which has raised the event.</param>
	public virtual void OnColumnChanging(TbBarangColumn column)
	{
		OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Raises the <see cref="ColumnChanged" /> event.
	/// </summary>
	/// <param name="column">The <see cref="TbBarangColumn"/> which has raised the event.</param>
	public virtual void OnColumnChanged(TbBarangColumn column)
	{
		OnColumnChanged(column, null);
	}
	
	/// <summary>
	/// Raises the <see cref="ColumnChanging" /> event.
	/// </summary>
	/// <param name="column">The <see cref="TbBarangColumn"/> which has raised the event.</param>
	/// <param name="value">The changed value.</param>
	public virtual void OnColumnChanging(TbBarangColumn column, object value)
	{
		// A tracked entity that is not Added leaves the tracker on its first column change unless
		// EntityManager.TrackChangedEntities is set. This runs even when events are suppressed.
		if ( IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
			EntityManager.StopTracking(entityTrackingKey);
		
		if (!SuppressEntityEvents)
		{
			TbBarangEventHandler handler = _columnChanging;
			if (handler != null)
			{
				handler(this, new TbBarangEventArgs(column, value));
			}
		}
	}
	
	/// <summary>
	/// Raises the <see cref="ColumnChanged" /> event.
	/// </summary>
	/// <param name="column">The <see cref="TbBarangColumn"/> which has raised the event.</param>
	/// <param name="value">The changed value.</param>
	public virtual void OnColumnChanged(TbBarangColumn column, object value)
	{
		if (!SuppressEntityEvents)
		{
			TbBarangEventHandler handler = _columnChanged;
			if (handler != null)
			{
				handler(this, new TbBarangEventArgs(column, value));
			}
			
			// The parent list is told only after the ColumnChanged handlers, and never while
			// events are suppressed.
			OnEntityChanged();
		}
	}

	#endregion Column Changing and Changed Methods

	#region Disposable Members

	#region ISite Members

	/// <summary>
	/// Associates an <see cref="T:System.ComponentModel.ISite"></see> with the <see cref="T:System.ComponentModel.Component"></see>.
	/// </summary>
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
	ISite _site = null;
	#endregion

	#region IDisposable Members
	
	/// <summary>
	/// For more information see <see cref="M:System.IDisposable.Dispose()"></see>.
	/// </summary>
	public virtual void Dispose()
	{
		// The parent link is dropped before Disposed fires, so handlers see a detached entity.
		parentCollection = null;
		
		Dispose(true);
		GC.SuppressFinalize( this );
	}
	#endregion

	#region Disposed Event
	[NonSerialized]
	private EventHandler _disposed;
	
	/// <summary>
	/// When implemented by a class, adds an event handler to be invoked when the <see cref="M:System.ComponentModel.Component.Dispose"></see> method is called.
	/// </summary>
	public event EventHandler Disposed
	{
		add {_disposed = (EventHandler)Delegate.Combine(_disposed, value);}
		remove {_disposed = (EventHandler)Delegate.Remove(_disposed, value);}
	}
	/// <summary>
	/// <para>Raises the Disposed event when disposing.</para>
	/// </summary>	
	protected virtual void Dispose(bool disposing)
	{
		// Dispose() always passes true, so Disposed fires on every Dispose call.
		if ( disposing)
		{
			EventHandler handler = _disposed;
			if (handler != null) handler(this, EventArgs.Empty);
		}
	}
	#endregion

	#endregion Disposable Members
	#endregion Methods

	#region TbBarangEntityData class

	/// <summary>
	/// This class holds the underlying data for the <see cref="TbBarang"/> class.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected internal class TbBarangEntityData : ICloneable, ICloneableEx
	{
		#region Variable Declarations
		public string KodeBarang;
		public string OriginalKodeBarang;
		public string KodeBarcode = null;
		public string Nama = null;
		public string Satuan = null;
		public string Kategori = null;
		public decimal? StokMinimal = null;
		public int? IsPenjualan = null;
		/// <summary>
		/// New data starts as Added. Clone overwrites this with the source's state.
		/// </summary>
		private EntityState currentEntityState = AlneVan.Entities.EntityState.Added;
		#endregion
		
		#region Constructors
		public TbBarangEntityData()
		{

		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Implementation of the ICloneable interface, 
		/// returns a new instance of the <see cref="TbBarangEntityData"/> class
		/// that is a value copy of the instance.
		/// </summary>
		/// <returns>A new instance of the <see cref="TbBarangEntityData"/> class</returns>
		public object Clone()
		{
			// Field-by-field copy. Strings are immutable and the nullables are values, so the copy
			// shares nothing mutable with the source.
			TbBarangEntityData copy;
			
			copy = new TbBarangEntityData();
			copy.KodeBarang = this.KodeBarang;
			copy.OriginalKodeBarang = this.OriginalKodeBarang;
			copy.KodeBarcode = this.KodeBarcode;
			copy.Nama = this.Nama;
			copy.Satuan = this.Satuan;
			copy.Kategori = this.Kategori;
			copy.StokMinimal = this.StokMinimal;
			copy.IsPenjualan = this.IsPenjualan;
			copy.EntityState = this.EntityState;
			return copy;
		}
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null) existingCopies = new Hashtable();
			
			TbBarangEntityData copy;
			
			copy = new TbBarangEntityData();
			copy.KodeBarang = this.KodeBarang;
			copy.OriginalKodeBarang = this.OriginalKodeBarang;
			copy.KodeBarcode = this.KodeBarcode;
			copy.Nama = this.Nama;
			copy.Satuan = this.Satuan;
			copy.Kategori = this.Kategori;
			copy.StokMinimal = this.StokMinimal;
			copy.IsPenjualan = this.IsPenjualan;
			copy.EntityState = this.EntityState;
			return copy;
		}
		
		/// <summary>
		/// Stores the state of the object, added, deleted, etc.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public EntityState EntityState
		{
			get
			{
				return currentEntityState;
			}
			set
			{
				currentEntityState = value;
			}
		}		
		#endregion
	}	
	#endregion TbBarangEntityData class		

	} // End Class
	#endregion TbBarangBase
} // End Namespace
