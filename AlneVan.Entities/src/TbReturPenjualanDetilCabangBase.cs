using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using AlneVan.Entities;

namespace AlneVan.Entities
{
#region TbReturPenjualanDetilCabangBase	
	/// <summary>
	/// This object represents the properties and methods of a TbReturPenjualanDetilCabang object.
	/// </summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class TbReturPenjualanDetilCabangBase : EntityBase, ITbReturPenjualanDetilCabang , IEntityId <TbReturPenjualanDetilCabangKey>, IEditableObject
	{	
		#region Variable Declarations
		private TbReturPenjualanDetilCabangEntityData entityData;
		/// <summary>
		/// Holds the values as of the last AcceptChanges, and is null before the first one.
		/// </summary>
		private TbReturPenjualanDetilCabangEntityData _originalData;
		/// <summary>
		/// Non-null only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private TbReturPenjualanDetilCabangEntityData backupData;//used for cancel edit

		private	string entityTrackingKey;
		
		/// <summary>
		/// Not kept through binary serialization. After deserialization the entity has no parent
		/// collection or event handlers until they are set again.
		/// </summary>
		[NonSerialized]
		private TList<TbReturPenjualanDetilCabang> parentCollection;

		private TbReturPenjualanDetilCabangKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		private ISite _site = null;
			
		#endregion
		
		#region Events
		/// <summary>
		/// Handlers are not serialized, so subscriptions do not survive a round trip.
		/// </summary>
		[NonSerialized]
		private TbReturPenjualanDetilCabangEventHandler columnChangingHandler;
		[NonSerialized]
		private TbReturPenjualanDetilCabangEventHandler columnChangedHandler;
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;//CancelAddNew
		[NonSerialized]
		private EventHandler disposedHandler;
        //Dispose
		
		/// <summary>
		///		Fires when the <see cref="ColumnChanging" /> event is raised.
		/// </summary>
		public event TbReturPenjualanDetilCabangEventHandler ColumnChanging
		{
			add{columnChangingHandler += value;}
			remove{columnChangingHandler -= value;}
		}
		
		/// <summary>
		///		Fires when the <see cref="ColumnChanged" /> event is raised.
		/// </summary>
		public event TbReturPenjualanDetilCabangEventHandler ColumnChanged
		{
			add{columnChangedHandler += value;}
			remove{columnChangedHandler -= value;}
		}

		
		#endregion

		#region Constructors
		  
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanDetilCabangBase"/> class.
		/// </summary>
		public TbReturPenjualanDetilCabangBase()
		{
			entityData = new TbReturPenjualanDetilCabangEntityData();
			backupData = null;
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanDetilCabangBase"/> class.
		/// </summary>
		public TbReturPenjualanDetilCabangBase(System.String _idTrx, System.String _idDetil, System.String _kodeBarang, System.Decimal? _hargaJual, System.Decimal? _hargaRetur, System.Decimal? _jumlah, System.Decimal? _subtotal)
		{
			entityData = new TbReturPenjualanDetilCabangEntityData();
			backupData = null;

			// Values go through the setters, so IdDetil also fills EntityId. The state stays Added
			// because new data starts that way.
			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.HargaJual = _hargaJual;
			this.HargaRetur = _hargaRetur;
			this.Jumlah = _jumlah;
			this.Subtotal = _subtotal;
		}
		
		/// <summary>
		/// Create a TbReturPenjualanDetilCabang object from the parameter.
		/// </summary>
		public static TbReturPenjualanDetilCabang CreateTbReturPenjualanDetilCabang(System.String _idTrx, System.String _idDetil, System.String _kodeBarang, System.Decimal? _hargaJual, System.Decimal? _hargaRetur, System.Decimal? _jumlah, System.Decimal? _subtotal)
		{
			// Filled through the setters just like the constructor, so the result is an Added
			// entity.
			TbReturPenjualanDetilCabang _newEntity = new TbReturPenjualanDetilCabang();
			
			_newEntity.IdTrx = _idTrx;
			_newEntity.IdDetil = _idDetil;
			_newEntity.KodeBarang = _kodeBarang;
			_newEntity.HargaJual = _hargaJual;
			_newEntity.HargaRetur = _hargaRetur;
			_newEntity.Jumlah = _jumlah;
			_newEntity.Subtotal = _subtotal;

			return _newEntity;
		}
		#endregion
		
		#region Entity Properties

		[Description("")] 
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}
			
			set
			{
				// Assigning the value already held raises no events and leaves EntityState alone.
				// Nullable values compare as equal when both are null.
				if (entityData.IdTrx == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.IdTrx, entityData.IdTrx);
				// The old value goes to ColumnChanging and the new value to ColumnChanged. State
				// moves only from Unchanged to Changed, so an Added or Deleted entity keeps its
				// state after an edit.
				entityData.IdTrx = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		
		[Description("")] 
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDetil
		{
			get
			{
				return entityData.IdDetil;
			}
			
			set
			{
				if (entityData.IdDetil == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// IdDetil is the key column, so its setter also pushes the new value into
				// EntityId. This keeps the key object in step with the data, and any code that
				// compares or looks up by EntityId sees the change at once.
				EntityId.IdDetil = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}
			
		/// <summary>
		/// Gets or sets the original value of the <see cref="IdDetil"/> property.
		/// This is thread safe.
		/// </summary>
		[Browsable(false)] 
		public virtual System.String OriginalIdDetil
		{
			// A plain field with no events and no state change.
			get { return entityData.OriginalIdDetil; }
			set { entityData.OriginalIdDetil = value; }
		}
		
		[Description("")] 
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String KodeBarang
		{
			get
			{
				return entityData.KodeBarang;
			}
			
			set
			{
				if (entityData.KodeBarang == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}
		
		[Description("")] 
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? HargaJual
		{
			get
			{
				return entityData.HargaJual;
			}
			
			set
			{
				if (entityData.HargaJual == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.HargaJual, entityData.HargaJual);
				entityData.HargaJual = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.HargaJual, entityData.HargaJual);
				OnPropertyChanged("HargaJual");
			}
		}
		
		[Description("")] 
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? HargaRetur
		{
			get
			{
				return entityData.HargaRetur;
			}
			
			set
			{
				if (entityData.HargaRetur == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.HargaRetur, entityData.HargaRetur);
				entityData.HargaRetur = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.HargaRetur, entityData.HargaRetur);
				OnPropertyChanged("HargaRetur");
			}
		}
		
		[Description("")] 
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}
			
			set
			{
				if (entityData.Jumlah == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		
		[Description("")] 
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Subtotal
		{
			get
			{
				return entityData.Subtotal;
			}
			
			set
			{
				if (entityData.Subtotal == value) return;
				
				OnColumnChanging(TbReturPenjualanDetilCabangColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
				OnColumnChanged(TbReturPenjualanDetilCabangColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}
		
		#endregion
		
		#region ValidationRules
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{		
			// IdDetil is the only required field. The three strings are capped at 50 characters,
			// matching the lengths on their DataObjectField attributes. The decimal fields have no
			// rules.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		}
		#endregion
		
		#region Table Information
		[Browsable(false), XmlIgnore]		
		public override string TableName
		{
			get { return "TBReturPenjualanDetilCabang"; }
		}		
		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Order matches the column enum, and the names use the table's spelling, such as
				// IDTrx, not the property names.
				return new string[]
				{
					"IDTrx",  
					"IDDetil",  
					"KodeBarang",  
					"HargaJual",  
					"HargaRetur",  
					"Jumlah",  
					"Subtotal" 				   
				};
			}
		}
		#endregion
		
		#region ICancellable Members
		
		/// <summary>
		/// Occurs when a new item is added to an <see cref="IBindingList"/>.
		/// This overrides the base EntityBase to prevent problems.
		/// </summary>
		public new event CancelAddNewEventHandler CancelAddNew
		{
			add{cancelAddNewHandler += value;}
			remove{cancelAddNewHandler -= value;}
		}
		
		/// <summary>
		/// Raises the <see ref="CancelAddNew"/> event.
		/// This overrides the base EntityBase to prevent problems.
		/// </summary>
		public new void OnCancelAddNew()
		{
            // Suppressed events also silence CancelAddNew.
            if (SuppressEntityEvents)
                return;

            // The handler is read into a local so that an unsubscribe between the null check and
            // the call cannot cause a null call.
            CancelAddNewEventHandler handler = cancelAddNewHandler;
            if(handler != null) handler(this, EventArgs.Empty);
		}
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is a no-op, so the snapshot taken on the first call is the one
			// CancelEdit restores.
			if (inTxn) return;
			
            backupData = entityData.Clone() as TbReturPenjualanDetilCabangEntityData;
			inTxn = true;
		}
		
		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// This is called by when Add New is Cancelled.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (!inTxn) return;
		
			// Restoring the snapshot also brings back the EntityState it held. A row added through
			// binding is then taken out of its parent collection again.
			entityData = backupData;
			this.EntityId = null; // rebuilt from the restored values on its next read
			backupData = null;
			inTxn = false;

            if (this.bindingIsNew)
            {
                if (parentCollection != null)
                    parentCollection.Remove(this as TbReturPenjualanDetilCabang);
            }
		}
		
		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (!inTxn) return;

			backupData = null;
			
			// A row created by binding becomes Added only if it was edited. bindingIsNew is
			// cleared either way, so a later CancelEdit no longer removes it from the collection.
			if (this.IsDirty)
			{
				if (bindingIsNew)
				{
					EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else
				{
					if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				}
			}
			
			bindingIsNew = false;

			inTxn = false;
		}
		#endregion
		
		#region Parent/ Collection Member

		///<summary>
		/// Gets or sets the parent object in master-detail scenarios.
		/// If a collection sets this value to null, target is in async mode.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of this entity type is stored as null, which detaches
			// the entity from change notification.
			set { parentCollection = value as TList<TbReturPenjualanDetilCabang>; }
		}
		#endregion

		#region Change/ EntityChanged Members

        private void OnEntityChanged()
        {
            // No parent notification is sent while an edit is open, while events are suppressed,
            // or when the entity has no parent. EndEdit does not send one either.
            if (SuppressEntityEvents || inTxn || parentCollection == null) return;

            parentCollection.EntityChanged(this as TbReturPenjualanDetilCabang);
        }

        #endregion

        #region ICloneable Members
		
		/// <summary>
		/// Creates a new TbReturPenjualanDetilCabang object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Maintains a list of objects that are already copied so that no object is copied twice in a complex object graph</param>
		/// <returns>a new TbReturPenjualanDetilCabang object that is a copy of this instance.</returns>
		protected virtual TbReturPenjualanDetilCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbReturPenjualanDetilCabang copy = new TbReturPenjualanDetilCabang();
			// Hashtable.Add throws ArgumentException if this entity is already a key in the map.
			existingCopies.Add(this, copy);
				// Events are suppressed so that filling the copy raises no column or collection
				// events.
				copy.SuppressEntityEvents = true;
					copy.IdTrx = IdTrx;
					copy.IdDetil = IdDetil;
					// OriginalIdDetil has no setter logic, so it must be copied explicitly or the
					// copy loses it.
					copy.OriginalIdDetil = OriginalIdDetil;
					copy.KodeBarang = KodeBarang;
					copy.HargaJual = HargaJual;
					copy.HargaRetur = HargaRetur;
					copy.Jumlah = Jumlah;
					copy.Subtotal = Subtotal;
					// State is copied last so that it wins over anything the setters above did to
					// the copy's state.
					copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new TbReturPenjualanDetilCabang object that is a copy of the current instance.
		/// </summary>
		/// <returns>a new TbReturPenjualanDetilCabang object that is a copy of this instance.</returns>
		public virtual TbReturPenjualanDetilCabang Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new TbReturPenjualanDetilCabang object that is a copy of the current instance.
		/// </summary>
		/// <returns>a new TbReturPenjualanDetilCabang object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new TbReturPenjualanDetilCabang object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Maintains a list of objects that are already copied so that no object is copied twice in a complex object graph</param>
		/// <returns>a new TbReturPenjualanDetilCabang object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Static version of the Clone method.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null in gives null out. Anything that is not cloneable throws NotSupportedException.
			if (x == null) return null; //so that we don't have to check that the caller isn't null all the time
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
		/// Static version of the Clone method.
		/// </summary>
		/// <param name="existingCopies">Maintains a list of objects that are already copied so that no object is copied twice in a complex object graph</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null; //so that we don't have to check that the caller isn't null all the time
			// ICloneableEx is preferred so the existingCopies map is passed down. Plain ICloneable
			// loses it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else
			{
				if (x is ICloneable)
				{
					return ((ICloneable)x).Clone();
				}
				else
				{
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				}
			}
		}
		
		/// <summary>
		/// Deep copy of object.
		/// </summary>
		public virtual TbReturPenjualanDetilCabang DeepCopy()
		{
			return EntityHelper.Clone<TbReturPenjualanDetilCabang>(this as TbReturPenjualanDetilCabang);
		}
		#endregion

		#region Entity Data Binding Support / CancelChanges
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// CancelEdit runs first so an open edit is closed and inTxn is reset before the data
			// is replaced.
			IEditableObject obj = (IEditableObject) this; 
			obj.CancelEdit();

			if (_originalData != null)
			{
				// The snapshot is cloned again here, so edits after the cancel cannot reach
				// _originalData.
				entityData = _originalData.Clone() as TbReturPenjualanDetilCabangEntityData;
			}
		}
		#endregion
		
		#region EntityId Properties

		[XmlIgnore] //Exclude from XML Serialization
		public virtual TbReturPenjualanDetilCabangKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity.
				if (_entityId == null)
					_entityId = new TbReturPenjualanDetilCabangKey(this);

				return _entityId;
			}

			set
			{
				// A key assigned from outside is rebound to this entity. Null is stored as given
				// and is replaced by a new key on the next read.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
			
		#endregion
		
		#region Source Data Methods
		/// <summary>
		/// Source data accepted. 
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
            // A clone is stored so that later setter calls, which change entityData, leave the
            // accepted snapshot untouched.
            _originalData = entityData.Clone() as TbReturPenjualanDetilCabangEntityData;
		}
		
		/// <summary>
		/// Determines whether a specific colums has been changed.
		/// </summary>
		public bool IsPropertyChanged(TbReturPenjualanDetilCabangColumn column)
		{
			// Until AcceptChanges sets _originalData, every column counts as changed. Otherwise an
			// unknown column returns false.
			if (_originalData == null) return true;
			switch (column)
			{
				case TbReturPenjualanDetilCabangColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbReturPenjualanDetilCabangColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbReturPenjualanDetilCabangColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbReturPenjualanDetilCabangColumn.HargaJual:
					return entityData.HargaJual != _originalData.HargaJual;
				case TbReturPenjualanDetilCabangColumn.HargaRetur:
					return entityData.HargaRetur != _originalData.HargaRetur;
				case TbReturPenjualanDetilCabangColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbReturPenjualanDetilCabangColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current entity's data has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Every field is compared against the AcceptChanges snapshot, with the same
			// rule as IsPropertyChanged when there is no snapshot.
			bool hasDataChanged = _originalData == null;
            hasDataChanged = hasDataChanged || (entityData.IdTrx != _originalData.IdTrx);
            hasDataChanged = hasDataChanged || (entityData.IdDetil != _originalData.IdDetil);
            hasDataChanged = hasDataChanged || (entityData.KodeBarang != _originalData.KodeBarang);
            hasDataChanged = hasDataChanged || (entityData.HargaJual != _originalData.HargaJual);
            hasDataChanged = hasDataChanged || (entityData.HargaRetur != _originalData.HargaRetur);
            hasDataChanged = hasDataChanged || (entityData.Jumlah != _originalData.Jumlah);
            hasDataChanged = hasDataChanged || (entityData.Subtotal != _originalData.Subtotal);
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public TbReturPenjualanDetilCabang GetOriginalEntity()
		{
			// The returned entity is built from the snapshot values only. OriginalIdDetil is not
			// carried over, and EntityState is whatever the factory gives a new entity.
			if (_originalData != null)
                return TbReturPenjualanDetilCabang.CreateTbReturPenjualanDetilCabang(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.HargaJual, _originalData.HargaRetur, _originalData.Jumlah, _originalData.Subtotal);
			else
				return (TbReturPenjualanDetilCabang) this.Clone();
		}
		#endregion

		#region IEntity Members
		
		/// <summary>
		/// Gets/sets the entity data version. 
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets/Sets the Entity Tracking Key. Used by the IEntityTrackingService
		/// implementation to track entities that it's requested.
		/// </summary>		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				if(null == this.entityTrackingKey)
					this.entityTrackingKey = new StringBuilder("TbReturPenjualanDetilCabang").Append("|").Append(IdDetil.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so once the key is set it cannot be cleared through this
				// setter.
				if(null != value)
					this.entityTrackingKey = value;
			}
		}
		
	
		#endregion
		#region Misc
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
            System.Globalization.CultureInfo cinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Invariant culture fixes the decimal separator as a period. The output starts with
			// the type name, puts each field on its own line, and adds an error line only when
			// Error is not empty.
			return string.Format(
				cinfo,
				"{8}" +
				"{7}- IdTrx: {0}" + 
				"{7}- IdDetil: {1}" + 
				"{7}- KodeBarang: {2}" + 
				"{7}- HargaJual: {3}" + 
				"{7}- HargaRetur: {4}" + 
				"{7}- Jumlah: {5}" + 
				"{7}- Subtotal: {6}" + 
				"{7}{9}"
				, (IdTrx == null ? String.Empty : IdTrx.ToString())
				, IdDetil
				, (KodeBarang == null ? String.Empty : KodeBarang.ToString())
				, (HargaJual == null ? String.Empty : HargaJual.ToString())
				, (HargaRetur == null ? String.Empty : HargaRetur.ToString())
				, (Jumlah == null ? String.Empty : Jumlah.ToString())
				, (Subtotal == null ? String.Empty : Subtotal.ToString())
				, Environment.NewLine
				, this.GetType()
				, Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error) // 9
			);
		}
		#endregion

		#region Column Events

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilCabangColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbReturPenjualanDetilCabangColumn column)
		{
			// The no-value overloads pass null as the value in the event arguments.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilCabangColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbReturPenjualanDetilCabangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilCabangColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbReturPenjualanDetilCabangColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from the tracking manager on its first
			// change, unless the manager is set to track changed entities.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				// The handler is read into a local for the same reason as in OnCancelAddNew.
				TbReturPenjualanDetilCabangEventHandler handler = columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbReturPenjualanDetilCabangEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilCabangColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbReturPenjualanDetilCabangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbReturPenjualanDetilCabangEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbReturPenjualanDetilCabangEventArgs(column, value));
				}

				OnEntityChanged();
			}
		}
		#endregion

		#region Value and Equality comparers
		/// <summary>
		/// Determines equality of 2 <see cref="TbReturPenjualanDetilCabang"/> objects.
		/// </summary>
		/// <param name="Object1">Object to compare with.</param>
		/// <returns>A bool that determines equality.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types compare as unequal. Any TbReturPenjualanDetilCabangBase is
			// compared field by field, not by reference.
			return ((Object1 != null && Object1 != DBNull.Value) && (Object1 is TbReturPenjualanDetilCabangBase)) 
                ? ValueEquals(this, (TbReturPenjualanDetilCabangBase)Object1) 
                : false;
		}

		/// <summary>
		/// Determines equality of 2 <see cref="TbReturPenjualanDetilCabang"/> objects.
		/// </summary>
		/// <returns>A hash code.</returns>
		public override int GetHashCode()
		{
			// The hash is the XOR of each field's string form. Null and empty strings hash alike.
			// The hash changes whenever any field changes, so the entity should not be mutated
			// while it is a key in a hash-based collection.
			return (IdTrx == null ? String.Empty : IdTrx.ToString()).GetHashCode() 
	 ^ (IdDetil == null ? String.Empty : IdDetil).GetHashCode() 
	 ^ (KodeBarang == null ? String.Empty : KodeBarang.ToString()).GetHashCode() 
	 ^ (HargaJual == null ? String.Empty : HargaJual.ToString()).GetHashCode() 
	 ^ (HargaRetur == null ? String.Empty : HargaRetur.ToString()).GetHashCode() 
	 ^ (Jumlah == null ? String.Empty : Jumlah.ToString()).GetHashCode() 
	 ^ (Subtotal == null ? String.Empty : Subtotal.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines equality of all the data fields of 2 <see cref="TbReturPenjualanDetilCabang"/> objects.
		/// </summary>
		/// <param name="toObject">Target <see cref="TbReturPenjualanDetilCabang"/> object.</param>
		/// <returns>A bool that determines equality.</returns>
		public virtual bool Equals(TbReturPenjualanDetilCabangBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines equality of all the data fields of 2 <see cref="TbReturPenjualanDetilCabang"/> objects.
		/// </summary>
		/// <param name="Object1">First object to compare.</param>
		/// <param name="Object2">Second object to compare.</param>
		/// <returns>A bool that determines equality. Returns true if equal, otherwise false.</returns>
		public static bool ValueEquals(TbReturPenjualanDetilCabangBase Object1, TbReturPenjualanDetilCabangBase Object2)
		{
            // Two null arguments are equal. Exactly one null is unequal.
            if (Object1 == null && Object2 == null) return true;
            if (Object1 == null || Object2 == null) return false;

            bool Equal = true;
				// A null field equals only another null. EntityState and OriginalIdDetil are not
				// part of equality.
				if (Object1.IdTrx != null && Object2.IdTrx != null)  
				{
					if (Object1.IdTrx != Object2.IdTrx) Equal = false;
				}
				else
				{
					if (Object1.IdTrx != null || Object2.IdTrx != null)
					{
						Equal = false;
					}
				}
			// String equality already handles null on either side, so IdDetil needs no separate
			// null branch.
			if (Object1.IdDetil != Object2.IdDetil) Equal = false;
				if (Object1.KodeBarang != null && Object2.KodeBarang != null)  
				{
					if (Object1.KodeBarang != Object2.KodeBarang) Equal = false;
				}
				else
				{
					if (Object1.KodeBarang != null || Object2.KodeBarang != null)
					{
						Equal = false;
					}
				}
				if (Object1.HargaJual != null && Object2.HargaJual != null)  
				{
					if (Object1.HargaJual != Object2.HargaJual) Equal = false;
				}
				else
				{
					if (Object1.HargaJual != null || Object2.HargaJual != null)
					{ 
						Equal = false;
					}
				}
				if (Object1.HargaRetur != null && Object2.HargaRetur != null)  
				{
					if (Object1.HargaRetur != Object2.HargaRetur) Equal = false;
				}
				else
				{
					if (Object1.HargaRetur != null || Object2.HargaRetur != null)
					{ 
						Equal = false;
					}
				}
				if (Object1.Jumlah != null && Object2.Jumlah != null)  
				{
					if (Object1.Jumlah != Object2.Jumlah) Equal = false;
				}
				else
				{
					if (Object1.Jumlah != null || Object2.Jumlah != null)
					{ 
						Equal = false;
					}
				}
				if (Object1.Subtotal != null && Object2.Subtotal != null)  
				{
					if (Object1.Subtotal != Object2.Subtotal) Equal = false;
				}
				else
				{
					if (Object1.Subtotal != null || Object2.Subtotal != null)
					{ 
						Equal = false;
					}
				}
			return Equal;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[Browsable(false), SoapIgnore, XmlIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Notify listeners that the object is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			add{disposedHandler += value;}
			remove{disposedHandler -= value;}
		}

		/// <summary>
		/// Releases the resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see an entity that is
			// already detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = disposedHandler;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region TbReturPenjualanDetilCabangEntityData class
        /// <summary>
        /// This class holds all entity's field data
        /// </summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class TbReturPenjualanDetilCabangEntityData : ICloneable, ICloneableEx
        {
            #region Field/ property declarations
            public System.String IdDetil;
            /// <summary>
            /// Gets or sets the original value of the <see cref="IdDetil"/> property.
            /// This is thread safe.
            /// </summary>
            public System.String OriginalIdDetil;
            #endregion

            #region ICloneable Members
            public object Clone()
            {
                TbReturPenjualanDetilCabangEntityData _tmp = new TbReturPenjualanDetilCabangEntityData();
                
                _tmp.IdDetil = this.IdDetil;
                _tmp.OriginalIdDetil = this.OriginalIdDetil;
                _tmp.IdTrx = this.IdTrx;
                _tmp.KodeBarang = this.KodeBarang;
                _tmp.HargaJual = this.HargaJual;
                _tmp.HargaRetur = this.HargaRetur;
                _tmp.Jumlah = this.Jumlah;
                _tmp.Subtotal = this.Subtotal;
                // EntityState is copied so that a restored snapshot also restores the entity's
                // state.
                _tmp.EntityState = this.EntityState;

                return _tmp;
            }

            public object Clone(IDictionary existingCopies)
            {
                if(existingCopies == null) existingCopies = new Hashtable();

                TbReturPenjualanDetilCabangEntityData _tmp = new TbReturPenjualanDetilCabangEntityData();

                _tmp.IdDetil = this.IdDetil;
                _tmp.OriginalIdDetil = this.OriginalIdDetil;
                _tmp.IdTrx = this.IdTrx;
                _tmp.KodeBarang = this.KodeBarang;
                _tmp.HargaJual = this.HargaJual;
                _tmp.HargaRetur = this.HargaRetur;
                _tmp.Jumlah = this.Jumlah;
                _tmp.Subtotal = this.Subtotal;
                _tmp.EntityState = this.EntityState;

                return _tmp;
            }
            #endregion
			
			// Private fields declaration			
            /// <summary>
            /// Gets or sets the entity's current state in the life-cycle.
            /// Value can be Unchanged, Added, Changed or Deleted.
            /// </summary>
            [XmlIgnore, Browsable(false)]
            public EntityState EntityState
            { get { return currentEntityState; } set { currentEntityState = value; } }
            /// <summary>
            /// Fresh entity data starts as Added. A newly built entity therefore stays Added
            /// through its setters until something sets EntityState.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
            #region Public Field Declarations
            public System.String IdTrx = null;
            public System.String KodeBarang = null;
            public System.Decimal? HargaJual = null;
            public System.Decimal? HargaRetur = null;
            public System.Decimal? Jumlah = null;
            public System.Decimal? Subtotal = null;
            #endregion
        }
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}//End of class
	#endregion

	// Repeat of TbReturPenjualanDetilCabangColumn: the copy in TbReturPenjualanDetilCabangColumn.cs
	// is the one built, since it gives IDDetil as the key, as ITbReturPenjualanDetilCabang and the providers do.
#if REPEAT_KEPT_OUT
#region TbReturPenjualanDetilCabangColumn Enum
	/// <summary>
	/// Enumerate the TbReturPenjualanDetilCabang columns.
	/// </summary>
	[Serializable]
public enum TbReturPenjualanDetilCabangColumn : int
	{
		[EnumTextValue("IDTrx")]
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.String, true, true, false, 50)]
		IdTrx = 1,
		[EnumTextValue("IDDetil")]
		[ColumnEnum("IDDetil", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		IdDetil = 2,
		[EnumTextValue("KodeBarang")]
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.String, true, true, false, 50)]
		KodeBarang = 3,
		[EnumTextValue("HargaJual")]
		[ColumnEnum("HargaJual", typeof(System.Decimal), System.Data.DbType.Decimal, true, false, false, 18)]
		HargaJual = 4,
		[EnumTextValue("HargaRetur")]
		[ColumnEnum("HargaRetur", typeof(System.Decimal), System.Data.DbType.Decimal, true, false, false, 18)]
		HargaRetur = 5,
		[EnumTextValue("Jumlah")]
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, true, false, false, 18)]
		Jumlah = 6,
		[EnumTextValue("Subtotal")]
		[ColumnEnum("Subtotal", typeof(System.Decimal), System.Data.DbType.Decimal, true, false, false, 18)]
		Subtotal = 7
	}//End enum

#endregion TbReturPenjualanDetilCabangColumn Enum
#endif
}//End of namespace
