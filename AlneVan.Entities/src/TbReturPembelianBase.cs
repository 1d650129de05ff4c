#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using AlneVan.Entities;
using AlneVan.Entities.Validation;
using System.Text;
#endregion

namespace AlneVan.Entities
{		
	#region TbReturPembelianBase Class
	/// <summary>
	/// This is the  base class which provides default implementations the ITbReturPembelian interface.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract class TbReturPembelianBase : EntityBase, ITbReturPembelian, IEntityId<TbReturPembelianKey>, IEditableObject
	{
		#region Variable Declarations

		/// <summary>
		/// Member variables copy of the entity
		/// </summary>
		private TbReturPembelianEntityData entityData;

		/// <summary>
		/// Member variables for original of the entity
		/// </summary>
		private TbReturPembelianEntityData _originalData;

		/// <summary>
		/// temporary copy of entity needed for transactions
		/// </summary>
		private TbReturPembelianEntityData backupData;

		/// <summary>
		/// Internal tracking key, keeps track of entity in cache.
		/// </summary>
		private string entityTrackingKey;

					
		/// <summary>
		/// Entity Key object.
		/// </summary>
		private TbReturPembelianKey _entityId;

		/// <summary>
		/// Container for parent collection object.
		/// </summary>
		[NonSerialized]
        private TList<TbReturPembelian> parentCollection;

		/// <summary>
		/// Indicates whether an edit is in progress.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Events information.
		
		/// <summary>
		/// Occurs before Changing.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TbReturPembelianEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after Changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TbReturPembelianEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPembelianBase"/> class.
		/// </summary>
		public TbReturPembelianBase()
		{			
			// A null backupData means no BeginEdit is in progress.
			entityData = new TbReturPembelianEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbReturPembelianBase"/> class.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="_tgltrx"></param>
		/// <param name="_idSupplier"></param>
		/// <param name="_jenis"></param>
		/// <param name="_diskon"></param>
		/// <param name="_grandtotal"></param>
		/// <param name="_username"></param>
		/// <param name="_nip"></param>
		public TbReturPembelianBase(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, decimal? _diskon, decimal? _grandtotal, string _username, string _nip)
		{
			entityData = new TbReturPembelianEntityData();
			backupData = null;

			// The values go through the setters, so the column events fire and EntityId picks up
			// IdTrx. With the default Added state, the setters leave the state as Added.
			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdSupplier = _idSupplier;
			this.Jenis = _jenis;
			this.Diskon = _diskon;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="TbReturPembelian"/> instance.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="_tgltrx"></param>
		/// <param name="_idSupplier"></param>
		/// <param name="_jenis"></param>
		/// <param name="_diskon"></param>
		/// <param name="_grandtotal"></param>
		/// <param name="_username"></param>
		/// <param name="_nip"></param>
		public static TbReturPembelian CreateTbReturPembelian(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, decimal? _diskon, decimal? _grandtotal, string _username, string _nip)
		{
			// The values are assigned through the setters, with the same events and key update as
			// a direct property assignment.
			TbReturPembelian newTbReturPembelian = new TbReturPembelian();
			newTbReturPembelian.IdTrx = _idTrx;
			newTbReturPembelian.Tgltrx = _tgltrx;
			newTbReturPembelian.IdSupplier = _idSupplier;
			newTbReturPembelian.Jenis = _jenis;
			newTbReturPembelian.Diskon = _diskon;
			newTbReturPembelian.Grandtotal = _grandtotal;
			newTbReturPembelian.Username = _username;
			newTbReturPembelian.Nip = _nip;
			return newTbReturPembelian;
		}

		#endregion
		
		#region Public Properties
		/// <summary>
		///	Gets or sets the IdTrx property.
		/// </summary>
		/// <value>This type is varchar.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		[Description(@"")]
		public virtual string IdTrx
		{
			get 
			{ 
				return entityData.IdTrx; 
			}
			set
			{
				// If the value is equal, nothing happens: no events, no state change, and no
				// PropertyChanged notification.
				if (entityData.IdTrx == value) 
					return;
					
				// The changing event carries the old value and fires before the assignment. The
				// changed event after it carries the new value.
				OnColumnChanging(TbReturPembelianColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// The key object mirrors IdTrx. Reading EntityId here creates the key on first
				// use, so setting IdTrx always leaves a non-null EntityId.
				EntityId.IdTrx = value;
															
				// Only Unchanged moves to Changed. Added and any other state are left as they are,
				// so a new row stays Added however often it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		/// <summary>
		///	Gets or sets the original IdTrx property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			get 
			{ 
				return entityData.OriginalIdTrx; 
			}
			set {
				entityData.OriginalIdTrx = value;
			}
		}
        
		/// <summary>
		///	Gets or sets the Tgltrx property.
		/// </summary>
		/// <value>This type is datetime.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual DateTime? Tgltrx
		{
			get 
			{ 
				return entityData.Tgltrx; 
			}
			set
			{
				if (entityData.Tgltrx == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}
        
		/// <summary>
		///	Gets or sets the IdSupplier property.
		/// </summary>
		/// <value>This type is varchar.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string IdSupplier
		{
			get 
			{ 
				return entityData.IdSupplier; 
			}
			set
			{
				if (entityData.IdSupplier == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.IdSupplier, entityData.IdSupplier);
				entityData.IdSupplier = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.IdSupplier, entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}
        
		/// <summary>
		///	Gets or sets the Jenis property.
		/// </summary>
		/// <value>This type is varchar.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string Jenis
		{
			get 
			{ 
				return entityData.Jenis; 
			}
			set
			{
				if (entityData.Jenis == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
        
		/// <summary>
		///	Gets or sets the Diskon property.
		/// </summary>
		/// <value>This type is decimal.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual decimal? Diskon
		{
			get 
			{ 
				return entityData.Diskon; 
			}
			set
			{
				if (entityData.Diskon == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
        
		/// <summary>
		///	Gets or sets the Grandtotal property.
		/// </summary>
		/// <value>This type is decimal.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual decimal? Grandtotal
		{
			get 
			{ 
				return entityData.Grandtotal; 
			}
			set
			{
				if (entityData.Grandtotal == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}
        
		/// <summary>
		///	Gets or sets the Username property.
		/// </summary>
		/// <value>This type is varchar.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string Username
		{
			get 
			{ 
				return entityData.Username; 
			}
			set
			{
				if (entityData.Username == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Username, entityData.Username);
				entityData.Username = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
        
		/// <summary>
		///	Gets or sets the Nip property.
		/// </summary>
		/// <value>This type is varchar.</value>
        [Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string Nip
		{
			get 
			{ 
				return entityData.Nip; 
			}
			set
			{
				if (entityData.Nip == value) 
					return;
					
				OnColumnChanging(TbReturPembelianColumn.Nip, entityData.Nip);
				entityData.Nip = value;
															
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbReturPembelianColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
        
		#endregion
		
		#region Validation

		/// <summary>
		/// More validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdTrx, the key, must be non-null. The 50-character limits match the
			// DataObjectField lengths, and the date and decimal columns have no rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSupplier", "Id Supplier", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		}
		#endregion 
		
		#region Source Table Properties
		
		/// <summary>
		/// 	Returns the name of the source database table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override String TableName
		{
			get { return "TBReturPembelian"; }
		}
		
		/// <summary>
		/// 	The list of columns in the source database table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get	
			{	
				// These are the database column names, whose casing differs from the property
				// names. The order follows the property order.
				String[] list = new String[8];
				list[0] = "IDTrx";
				list[1] = "TGLTRX";
				list[2] = "IDSupplier";
				list[3] = "Jenis";
				list[4] = "Diskon";
				list[5] = "Grandtotal";
				list[6] = "Username";
				list[7] = "NIP";
				return list;
			}
		}
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// 	The delegate for the CancelAddNew event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// 	The CancelAddNew event signals when the entity is rolled back while it is in an add in progress state.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// 	Fires the CancelAddNew event signal.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local so that an unsubscribe between the check and
				// the call cannot leave a null delegate.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a backup. Nested calls are ignored, so CancelEdit
				// always returns to the values from the first BeginEdit.
				backupData = entityData.Clone() as TbReturPembelianEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup is swapped in as a whole, which restores the values, OriginalIdTrx
				// and EntityState together.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;

				// if this is a new row that has been cancelled
				// remove it from the parent collection
				if (bindingIsNew)
				{
					// A cancelled add-new row is removed only when it belongs to a collection. A
					// detached row is simply reset.
					if(parentCollection != null)
                        parentCollection.Remove(this as TbReturPembelian);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// End Edit can be called independently, so without these value
				// comparisons, another copy of this item would be added to the
				// parent collection.
				if (this.IsDirty)
				{
					// if this is new row that has been accepted, change the state
					// to New and remove the flag
					if (bindingIsNew)
					{
						// Set state of new row to added (like it was when 
						// directly added to collection).
						// The 'bindingIsNew' flag indicates it is
						// not yet in the database.
						EntityState = EntityState.Added;
                        // An accepted add-new row becomes Added so that it is inserted like a row
                        // added to the collection directly. It is already in the collection, so it
                        // is not added again.
                        bindingIsNew = false;

						// don't need to add it to collection
						// because it is already there (from when
						// the user clicked 'add new')
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The add-new flag is cleared even when nothing changed, so a later CancelEdit can
				// no longer remove the row.
				bindingIsNew = false;
				inTxn = false;

			}
		}
		
		/// <summary>
		/// 	Gets or sets the parent collection of this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// A value of any other type becomes null, which detaches the entity from its
			// collection.
			set { parentCollection = value as TList<TbReturPembelian>; }
		}

		
		void OnEntityChanged()
		{
			// if not in a transaction, move to the cache
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
                // The parent collection is told about a change only outside a BeginEdit/EndEdit
                // pair, when events are not suppressed, and when there is a parent.
                parentCollection.EntityChanged(this as TbReturPembelian);
            }
		}
		
		/// <summary>
		/// Creates a new <see cref="TbReturPembelian"/> object with the exact (without clone) same property values of this instance
		/// </summary>
		/// <returns>A new <see cref="TbReturPembelian"/> object.</returns>
		public virtual TbReturPembelian Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbReturPembelian"/> object with the exact (without clone) same property values of this instance
		/// </summary>
		/// <returns>A new <see cref="TbReturPembelian"/> object.</returns>
        protected virtual TbReturPembelian Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbReturPembelian copy = new TbReturPembelian();
			// The copy is registered before any field is copied. Hashtable.Add throws
			// ArgumentException if this instance is already in existingCopies, so one dictionary
			// cannot hold the same source twice.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so its setters raise no
			// ColumnChanging or ColumnChanged events and never notify a parent collection. They
			// are switched back on before the copy is returned.
			copy.SuppressEntityEvents = true;

			copy.IdTrx = this.IdTrx;
			// OriginalIdTrx has to be copied on its own, because the IdTrx setter never touches
			// it.
			copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Tgltrx = this.Tgltrx;
			copy.IdSupplier = this.IdSupplier;
			copy.Jenis = this.Jenis;
			copy.Diskon = this.Diskon;
			copy.Grandtotal = this.Grandtotal;
			copy.Username = this.Username;
			copy.Nip = this.Nip;
			// EntityState is copied after all the property setters have run. A setter would move
			// an Unchanged copy to Changed, so copying the state earlier would leave the copy with
			// the wrong state.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			
			return copy;

		}
		
		/// <summary>
		/// Returns a cloned copy of Entity with a new EntityId
		/// </summary>
		/// <returns>
		/// New Entity with new EntityId</returns>
		public object Clone() 
		{
			// The copy keeps this entity's EntityState and values, and it gets its own EntityId
			// object through the IdTrx setter.
			return this.Copy();
		}
		
		/// <summary>
		/// Returns a cloned copy of Entity with a new EntityId
		/// </summary>
		/// <returns>
		/// New Entity with new EntityId</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Object copy factory method
		/// </summary>
		/// <returns>
		/// New Entity with new EntityId</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return (x as ICloneable).Clone(); // prevents cloning it twice
			}
			      
			// Values that cannot be cloned are rejected, not shared by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Object copy factory method
		/// </summary>
		/// <returns>
		/// New Entity with new EntityId</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so that the shared dictionary reaches the child and each
			// object is copied only once.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies); // prevents cloning it twice
			}
			
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Deep copy returns a new copy of an object containing new copies of all child objects
		///     as well.  There is no overloaded version of this method.  If a child collection were
		///     included as a paramater, the effect of Deep Copy would be lost for the child collection.
		/// </summary>
		public virtual TbReturPembelian DeepCopy()
		{
			return EntityHelper.Clone(this as TbReturPembelian);
		}

		#endregion
		
		#region Changed Properties Information
		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			System.ComponentModel.IEditableObject editable = this;
			// CancelEdit runs first. It discards any binding backup and removes a cancelled
			// add-new row from the parent collection before the values are reset.
			editable.CancelEdit();
			// entityData is refilled only from the accepted snapshot. If
			// AcceptChanges has never run, _originalData is null and entityData keeps its values.
			if (_originalData != null)
			{
				// A clone is restored so that edits after the cancel leave the snapshot intact.
				entityData = _originalData.Clone() as TbReturPembelianEntityData;
			}
		}
	
		/// <summary>
		/// Accepts the changes made to the property values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate clone, so later property edits cannot alter it.
			_originalData = entityData.Clone() as TbReturPembelianEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific property is changed.
		/// </summary>
		public bool IsPropertyChanged(TbReturPembelianColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case TbReturPembelianColumn.IdTrx:
					// This compares with the snapshot from AcceptChanges. With _originalData null, every
					// column counts as changed; otherwise an unknown column returns
					// false.
					return entityData.IdTrx != _originalData.IdTrx; 
				case TbReturPembelianColumn.Tgltrx:
					return entityData.Tgltrx != _originalData.Tgltrx; 
				case TbReturPembelianColumn.IdSupplier:
					return entityData.IdSupplier != _originalData.IdSupplier; 
				case TbReturPembelianColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis; 
				case TbReturPembelianColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon; 
				case TbReturPembelianColumn.Grandtotal:
					return entityData.Grandtotal != _originalData.Grandtotal; 
				case TbReturPembelianColumn.Username:
					return entityData.Username != _originalData.Username; 
				case TbReturPembelianColumn.Nip:
					return entityData.Nip != _originalData.Nip; 
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if any scalar properties have changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// A missing snapshot counts as a change here too. The || stops further comparisons once
			// one field differs.
			bool retVal = _originalData == null;
			retVal = retVal || entityData.IdTrx != _originalData.IdTrx;
			retVal = retVal || entityData.Tgltrx != _originalData.Tgltrx;
			retVal = retVal || entityData.IdSupplier != _originalData.IdSupplier;
			retVal = retVal || entityData.Jenis != _originalData.Jenis;
			retVal = retVal || entityData.Diskon != _originalData.Diskon;
			retVal = retVal || entityData.Grandtotal != _originalData.Grandtotal;
			retVal = retVal || entityData.Username != _originalData.Username;
			retVal = retVal || entityData.Nip != _originalData.Nip;
			return retVal;
		}
		
		/// <summary>
		/// Returns an object having the original values
		/// (the way it was last fetched from the database).
		/// </summary>
		/// <returns>
		/// TbReturPembelian</returns>
		public TbReturPembelian GetOriginalEntity()
		{
			// The result is built from the snapshot through the factory, so its OriginalIdTrx is
			// not set. Without a snapshot, a copy of the current values is returned instead.
			if (_originalData != null)
				return CreateTbReturPembelian(_originalData.IdTrx, _originalData.Tgltrx, _originalData.IdSupplier, _originalData.Jenis, _originalData.Diskon, _originalData.Grandtotal, _originalData.Username, _originalData.Nip);
			else
				return Clone() as TbReturPembelian;
		}
		#endregion
		
		#region Object member method
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary> 
		/// <param name="Object1">Object to compare with the current Object.</param>
		/// <returns>
		/// true if the specified Object is equal to the current Object; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of any other type are never equal to this entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbReturPembelianBase)
				return ValueEquals(this, ((TbReturPembelianBase)Object1));
				
			return false;
		}
		
		/// <summary>
		/// Implements the GetHashCode() method of the base object.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// The hash is the XOR of the per-field hashes, with a null or empty value hashed as
			// the empty string. It uses the same eight fields as ValueEquals, so equal entities
			// hash alike. The hash changes whenever a property changes. Two fields holding the
			// same text cancel out, so IdSupplier "A" with Nip "A" hashes the same as both being
			// null.
			return		(IdTrx == null ? string.Empty : IdTrx).GetHashCode()
					^   (!Tgltrx.HasValue ? string.Empty : Tgltrx.ToString()).GetHashCode()
					^   (IdSupplier == null ? string.Empty : IdSupplier).GetHashCode()
					^   (Jenis == null ? string.Empty : Jenis).GetHashCode()
					^   (!Diskon.HasValue ? string.Empty : Diskon.ToString()).GetHashCode()
					^   (!Grandtotal.HasValue ? string.Empty : Grandtotal.ToString()).GetHashCode()
					^   (Username == null ? string.Empty : Username).GetHashCode()
					^   (Nip == null ? string.Empty : Nip).GetHashCode();
		}

		/// <summary>
		/// Check Values if Equal.
		/// </summary>
		public virtual bool Equals(TbReturPembelianBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///  Returns true if ObjectA and ObjectB Are Equal.
		/// </summary>
		public static bool ValueEquals(TbReturPembelianBase Object1, TbReturPembelianBase Object2)
		{
			// All eight values are compared, with no early exit. EntityState and OriginalIdTrx do
			// not take part, so rows in different states can still be equal.
			bool equal = true;
			
			if (Object1 == null && Object2 == null)
				return true;
			
			// Exactly one null operand makes them unequal, and two nulls were already treated as
			// equal.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			if (!Object.Equals(Object1.IdTrx, Object2.IdTrx))
				equal = false;
				
			// Object.Equals on a Nullable without a value against null is true, so an empty date
			// equals only another empty date.
			if (Object.Equals(Object1.Tgltrx, null) && !Object.Equals(Object2.Tgltrx, null))
			{
				equal = false;
			}
			else if (!Object.Equals(Object1.Tgltrx, null) && Object.Equals(Object2.Tgltrx, null))
			{
				equal = false;
			}		
			else
			{
				if (!Object.Equals(Object1.Tgltrx, Object2.Tgltrx))				
					equal = false;
			}
				
			// For strings, if either side is null they are equal only when both are null.
			// Otherwise the comparison is ordinal and case-sensitive.
			if (Object.Equals(Object1.IdSupplier, null) || Object.Equals(Object2.IdSupplier, null))		
			{
				if (!Object.ReferenceEquals(Object1.IdSupplier, Object2.IdSupplier))
				{
					equal = false;
				}
			}
			else
			{					
				if (!Object.Equals(Object1.IdSupplier, Object2.IdSupplier))				
					equal = false;
			}
				
			if (Object.Equals(Object1.Jenis, null) || Object.Equals(Object2.Jenis, null))		
			{
				if (!Object.ReferenceEquals(Object1.Jenis, Object2.Jenis))
				{
					equal = false;
				}
			}
			else
			{					
				if (!Object.Equals(Object1.Jenis, Object2.Jenis))				
					equal = false;
			}
				
			if (Object.Equals(Object1.Diskon, null) && !Object.Equals(Object2.Diskon, null))
			{
				equal = false;
			}
			else if (!Object.Equals(Object1.Diskon, null) && Object.Equals(Object2.Diskon, null))
			{
				equal = false;
			}		
			else
			{
				if (!Object.Equals(Object1.Diskon, Object2.Diskon))				
					equal = false;
			}
				
			if (Object.Equals(Object1.Grandtotal, null) && !Object.Equals(Object2.Grandtotal, null))
			{
				equal = false;
			}
			else if (!Object.Equals(Object1.Grandtotal, null) && Object.Equals(Object2.Grandtotal, null))
			{
				equal = false;
			}		
			else
			{
				if (!Object.Equals(Object1.Grandtotal, Object2.Grandtotal))				
					equal = false;
			}
				
			if (Object.Equals(Object1.Username, null) || Object.Equals(Object2.Username, null))		
			{
				if (!Object.ReferenceEquals(Object1.Username, Object2.Username))
				{
					equal = false;
				}
			}
			else
			{					
				if (!Object.Equals(Object1.Username, Object2.Username))				
					equal = false;
			}
				
			if (Object.Equals(Object1.Nip, null) || Object.Equals(Object2.Nip, null))		
			{
				if (!Object.ReferenceEquals(Object1.Nip, Object2.Nip))
				{
					equal = false;
				}
			}
			else
			{					
				if (!Object.Equals(Object1.Nip, Object2.Nip))				
					equal = false;
			}
				
			return equal;			
		}
		
		#endregion
		
		#region IComponent Members

		/// <summary>
		///	Implements IComponent.Site property.  
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }		
			set { _site = value; }
		}
		
		/// <summary>
		/// Internal member variable for IComponent.Site property.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Implements IComponent.Disposed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;
		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// Implements IDisposable.Dispose.
		/// </summary>
		public virtual void Dispose()
		{		
			// The parent collection is released before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit dispose, not with disposing false.
			if (disposing && Disposed != null) 
				Disposed(this, EventArgs.Empty);
		}

		#endregion

		#region Entity Key features
		/// <summary>
		///   Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual TbReturPembelianKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity.
				if(_entityId == null)
				{
					_entityId = new TbReturPembelianKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is rebound to this entity. A null clears the key, and the
					// next read creates a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region Public members

		#region Private entityData class			
		/// <summary>
		/// This is a private class that stores the data for each instance.
		/// This is needed by the Copy() methods.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbReturPembelianEntityData : ICloneable, ICloneableEx
		{
			#region Constructors
			
			/// <summary>
			/// Initializes a new instance of the <see cref="TbReturPembelianEntityData"/> class.
			/// </summary>			
			public TbReturPembelianEntityData()
			{
								
			}
			#endregion
		
			#region EntityState

			/// <summary>
			/// Current EntityState of the instance.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
		
			#region OriginalIdTrx

			/// <summary>
			/// Original IdTrx value when object is first loaded into memory.
			/// If the value is modified by the user this value should reflect 
			/// the orginal value in the database.
			/// </summary>
			public string OriginalIdTrx;
			#endregion
			
			#region Programmer-defined variable declarations
						
			/// <summary>
			/// IdTrx
			/// </summary>
			public string IdTrx = null;
			/// <summary>
			/// Tgltrx
			/// </summary>
			public DateTime? Tgltrx = null;
			/// <summary>
			/// IdSupplier
			/// </summary>
			public string IdSupplier = null;
			/// <summary>
			/// Jenis
			/// </summary>
			public string Jenis = null;
			/// <summary>
			/// Diskon
			/// </summary>
			public decimal? Diskon = null;
			/// <summary>
			/// Grandtotal
			/// </summary>
			public decimal? Grandtotal = null;
			/// <summary>
			/// Username
			/// </summary>
			public string Username = null;
			/// <summary>
			/// Nip
			/// </summary>
			public string Nip = null;
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Copies the values of an instance.
			/// </summary>
			public object Clone()
			{
				// The EntityState and OriginalIdTrx are copied as well. The strings are immutable,
				// so sharing the references does not link the two copies.
				TbReturPembelianEntityData _tmp = new TbReturPembelianEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members
			/// <summary>
			/// Copies the values from an existing (source) TbReturPembelianEntityData instance to a target TbReturPembelianEntityData instance.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				
				TbReturPembelianEntityData _tmp = new TbReturPembelianEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion			
		}
					#endregion		
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a String that represents the current Object
		/// </summary>
		public override string ToString()
		{
			// Uses the invariant culture to ensure consistent output in all regions.
			System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture; 
			
			// The invariant culture fixes the date and decimal formats. The type name comes first,
			// and an Error line is added only when Error is not empty.
			return String.Format(ci, "{9}{8}- IdTrx: {0}{8}- Tgltrx: {1}{8}- IdSupplier: {2}{8}- Jenis: {3}{8}- Diskon: {4}{8}- Grandtotal: {5}{8}- Username: {6}{8}- Nip: {7}{8}{10}", IdTrx, Tgltrx, IdSupplier, Jenis, Diskon, Grandtotal, Username, Nip, System.Environment.NewLine, this.GetType(), (Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)));			
		}
		#endregion
		
		#region Properties Columns Enumerator
		/// <summary>
		/// Called when a column is changing, without a value.
		/// </summary>
		public virtual void OnColumnChanging(TbReturPembelianColumn column)
		{
			// These overloads pass null as the value to the event handlers.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a column has changed, without a value.
		/// </summary>
		public virtual void OnColumnChanged(TbReturPembelianColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		public virtual void OnColumnChanging(TbReturPembelianColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from the EntityManager cache on its
			// first column change when changed entities are not to be tracked. This runs even when
			// entity events are suppressed.
			if (IsEntityTracked
				&& this.EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if(!SuppressEntityEvents)
			{
				TbReturPembelianEventHandler handler = ColumnChanging;
				if(handler != null) 
				{				
					handler(this, new TbReturPembelianEventArgs( column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		public virtual void OnColumnChanged(TbReturPembelianColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TbReturPembelianEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbReturPembelianEventArgs(column, value));
				}
				
				// The parent collection is notified only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Source Repository Information
		/// <summary>
		/// 	Gets or sets a value indicating the current EntityState of the instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// EntityState is held inside entityData. A CancelEdit restore, CancelChanges and every
			// Clone therefore bring the state back along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion		
				
		#region Source Repository Information (Entity Tracking Key)
		/// <summary>
		/// Gets or sets a value indicating the key of 
		/// the Entity that uniquely identifies this row.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once from IdTrx and then cached. For example, IdTrx
				// "R001" gives "TbReturPembelian|R001". Later IdTrx changes do not update it, and
				// IdTrx must be non-null on the first read or ToString throws
				// NullReferenceException.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbReturPembelian")
					.Append("|").Append( IdTrx.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, and the current key is kept.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
	} // End of Class
	#endregion
}
