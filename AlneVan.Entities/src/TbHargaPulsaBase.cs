using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{
	/// <summary>
	/// This class is the base class for the TbHargaPulsa and ITbHargaPulsa classes.
	/// </summary>
    /// 
    /// <remarks>
    /// The properties for this class are specified in the <see cref="ITbHargaPulsa"/> interface.
    /// </remarks>
    [Serializable, CLSCompliant(true)]
	[DataObject()]
	public abstract class TbHargaPulsaBase 
		: EntityBase, ITbHargaPulsa, IEntityId<TbHargaPulsaKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{


        
		#region Static Interface Methods

		private TbHargaPulsaEntityData entityData;

		/// <summary>
		///  Gets or sets the NamaServer column value.
		/// </summary>
		/// <value>The NamaServer value.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NamaServer
		{
			get { return entityData.NamaServer; }
			set
			{
				// Setting the same value returns early, so no events fire and EntityState stays as
				// it was; a repeated assignment never marks the record as Changed.
				if (entityData.NamaServer == value) 
				{ 
					return; 
				}
				
				// The changing event is raised before the store and receives the old value, so
				// handlers can still read the value that is about to be replaced.
				OnColumnChanging(TbHargaPulsaColumn.NamaServer, entityData.NamaServer);
				entityData.NamaServer = value;
				// The key fields are written into EntityId as well as entityData, so the tracking
				// key object stays in step with the current key values; Nominal, HargaJual and
				// FormatSms are not part of the key and skip this step.
				EntityId.NamaServer = value;
                // Only Unchanged moves to Changed, so a record still in Added (the default for new
                // data) stays Added and is later inserted rather than updated.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				// The changed event is raised after the store and receives the new value; the
				// property change notice follows it, so bound controls refresh last.
				OnColumnChanged(TbHargaPulsaColumn.NamaServer, entityData.NamaServer);
				OnPropertyChanged("NamaServer");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalNamaServer
		{
			get { return entityData.OriginalNamaServer; }
			set { entityData.OriginalNamaServer = value;}
		}


		/// <summary>
		///  Gets or sets the Produk column value.
		/// </summary>
		/// <value>The Produk value.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Produk
		{
			get { return entityData.Produk; }
			set
			{
				if (entityData.Produk == value) 
				{ 
					return; 
				}
				
				OnColumnChanging(TbHargaPulsaColumn.Produk, entityData.Produk);
				entityData.Produk = value;
				EntityId.Produk = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaPulsaColumn.Produk, entityData.Produk);
				OnPropertyChanged("Produk");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalProduk
		{
			get { return entityData.OriginalProduk; }
			set { entityData.OriginalProduk = value;}
		}


		/// <summary>
		///  Gets or sets the Kode column value.
		/// </summary>
		/// <value>The Kode value.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Kode
		{
			get { return entityData.Kode; }
			set
			{
				if (entityData.Kode == value) 
				{ 
					return; 
				}
				
				OnColumnChanging(TbHargaPulsaColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				EntityId.Kode = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaPulsaColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalKode
		{
			get { return entityData.OriginalKode; }
			set { entityData.OriginalKode = value;}
		}


		/// <summary>
		///  Gets or sets the Nominal column value.
		/// </summary>
		/// <value>The Nominal value.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Nominal
		{
			get { return entityData.Nominal; }
			set
			{
				if (entityData.Nominal == value) 
				{ 
					return; 
				}
				
				OnColumnChanging(TbHargaPulsaColumn.Nominal, entityData.Nominal);
				entityData.Nominal = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaPulsaColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}


		/// <summary>
		///  Gets or sets the HargaJual column value.
		/// </summary>
		/// <value>The HargaJual value.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? HargaJual
		{
			get { return entityData.HargaJual; }
			set
			{
				if (entityData.HargaJual == value) 
				{ 
					return; 
				}
				
				OnColumnChanging(TbHargaPulsaColumn.HargaJual, entityData.HargaJual);
				entityData.HargaJual = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaPulsaColumn.HargaJual, entityData.HargaJual);
				OnPropertyChanged("HargaJual");
			}
		}


		/// <summary>
		///  Gets or sets the FormatSms column value.
		/// </summary>
		/// <value>The FormatSms value.</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String FormatSms
		{
			get { return entityData.FormatSms; }
			set
			{
				if (entityData.FormatSms == value) 
				{ 
					return; 
				}
				
				OnColumnChanging(TbHargaPulsaColumn.FormatSms, entityData.FormatSms);
				entityData.FormatSms = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaPulsaColumn.FormatSms, entityData.FormatSms);
				OnPropertyChanged("FormatSms");
			}
		}

        /// <summary>
        /// Adds the validation rules for this object.
        /// </summary>
        /// <remarks>
        /// Override this method to add your own custom validation rules.  You must still call
        /// the base class to get the default validation rules added to your object.  You only
        /// need to make a simple call to: <code>base.AddValidationRules();</code>.
        /// </remarks>
        protected override void AddValidationRules()
        {
			// The three key columns are required and limited to 50 characters; FormatSms may be
			// null but is also limited to 50.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NamaServer", "Nama Server"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NamaServer", "Nama Server", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Produk", "Produk"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Produk", "Produk", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kode", "Kode"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("FormatSms", "Format Sms", 50));
        }
		
		/// <summary>
		///  Returns the name of the database table this object maps to.
		/// </summary>
		/// <value>The name of the database table this object maps to.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBHargaPulsa"; }
		}
		
		/// <summary>
		///  An array of column names this object persists to.
		/// </summary>
		/// <value>An array of the column names this object persists to.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order follows the table's columns; the last entry is spelled FormatSMS here
				// while the property is FormatSms.
				string[] _array = new string[6];
				_array[0] = "NamaServer";
				_array[1] = "Produk";
				_array[2] = "Kode";
				_array[3] = "Nominal";
				_array[4] = "HargaJual";
				_array[5] = "FormatSMS";
				return _array;
			}
		}

		#endregion
		
		#region Factory Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaPulsaBase"/> class.
		/// </summary>
		public TbHargaPulsaBase()
		{
			entityData = new TbHargaPulsaEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaPulsaBase"/> class.
		/// </summary>
		/// <param name="_namaServer">Nama Server.</param>
		/// <param name="_produk">Produk.</param>
		/// <param name="_kode">Kode.</param>
		/// <param name="_nominal">Nominal.</param>
		/// <param name="_hargaJual">Harga Jual.</param>
		/// <param name="_formatSms">Format Sms.</param>
		public TbHargaPulsaBase(System.String _namaServer, System.String _produk, System.String _kode, System.Decimal? _nominal, System.Decimal? _hargaJual, System.String _formatSms)
		{
			entityData = new TbHargaPulsaEntityData();
			this.backupData = null;

			// Values go through the property setters, so column events fire and key values are
			// copied into EntityId during construction.
			this.NamaServer = _namaServer;
			this.Produk = _produk;
			this.Kode = _kode;
			this.Nominal = _nominal;
			this.HargaJual = _hargaJual;
			this.FormatSms = _formatSms;
		}

		/// <summary>
		/// Factory method that creates a new instance of the <see cref="TbHargaPulsa"/> class.
		/// </summary>
		/// <param name="_namaServer">Nama Server.</param>
		/// <param name="_produk">Produk.</param>
		/// <param name="_kode">Kode.</param>
		/// <param name="_nominal">Nominal.</param>
		/// <param name="_hargaJual">Harga Jual.</param>
		/// <param name="_formatSms">Format Sms.</param>
		public static TbHargaPulsa CreateTbHargaPulsa(System.String _namaServer, System.String _produk, System.String _kode, System.Decimal? _nominal, System.Decimal? _hargaJual, System.String _formatSms)
		{
			// The entity is built with the default constructor and filled through the setters, so
			// it starts in the Added state.
			TbHargaPulsa newTbHargaPulsa = new TbHargaPulsa();
			newTbHargaPulsa.NamaServer = _namaServer;
			newTbHargaPulsa.Produk = _produk;
			newTbHargaPulsa.Kode = _kode;
			newTbHargaPulsa.Nominal = _nominal;
			newTbHargaPulsa.HargaJual = _hargaJual;
			newTbHargaPulsa.FormatSms = _formatSms;
			return newTbHargaPulsa;
		}

		#endregion Factory Construction

        #region Events

		#region AddNew

        /// <summary>
        /// Represents the method that handles the <see cref="CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when the <see cref="AddNew"/> method is cancelled.
        /// </summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Raises the <see cref="CancelAddNew"/> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            // The handler is copied to a local before the null check, so a handler removed at the
            // same time cannot be invoked as null.
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
		#endregion AddNew

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbHargaPulsaColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbHargaPulsaColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbHargaPulsaColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbHargaPulsaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbHargaPulsaColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbHargaPulsaColumn column, object value)
		{
			// When the entity manager does not track changed entities, any edit to a tracked
			// entity that is not Added removes it from tracking by its cached key.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			// With SuppressEntityEvents set, no changing handler runs, but the tracking step above
			// still takes place.
			if (!SuppressEntityEvents)
			{
				TbHargaPulsaEventHandler handler = columnChangingHandlers;
				if (handler != null)
				{
					handler(this, new TbHargaPulsaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbHargaPulsaColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbHargaPulsaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbHargaPulsaEventHandler handler = columnChangedHandlers;
				if (handler != null)
				{
					handler(this, new TbHargaPulsaEventArgs(column, value));
				}

				// The parent collection is told of the change only from here, and only when events
				// are not suppressed.
				OnEntityChanged();
			}
		}

		#endregion Events

		#region Methods

		#region Source Columns Specific
		#region IEditableObject Members

		private bool inTxn = false;
		private TbHargaPulsaEntityData backupData;

		/// <summary>
		/// Called by Begin Edit Method
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the first backup,
				// so CancelEdit returns to the state before the outermost edit.
				this.backupData = entityData.Clone() as TbHargaPulsaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// This method is called when the CancelEdit method is called.  Useful for DataSet type functionality.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{					
				// The whole data object is swapped back, which restores EntityState together with
				// the column values; no column events are raised for this restore.
				this.entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through data binding and then cancelled is removed from its parent
				// collection, so an abandoned new row does not remain in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((TbHargaPulsa)this);
					}
				}
			}
		}
		
		/// <summary>
		/// Called by EndEdit Method.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
	        {
				this.backupData = null;
				// EntityState is updated only when the entity reports itself dirty; a record
				// created through binding becomes Added, any other Unchanged record becomes
				// Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
                    else
                    {
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
				}
				// The binding flag is cleared even when nothing was changed, so a later cancel no
				// longer removes this row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion		
		#endregion

		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList of TbHargaPulsa is stored as null through the as cast,
			// which detaches the entity from collection notices.
			set { parentCollection = value as TList<TbHargaPulsa>; }
		}

		private void OnEntityChanged()
		{
			// While an IEditableObject edit is open, the parent collection is not told of column
			// changes; edits inside BeginEdit and EndEdit stay local to the entity until then.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TbHargaPulsa);
				}
			}
		}

		#region Copy

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		protected virtual TbHargaPulsa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbHargaPulsa copy = new TbHargaPulsa();
			// The copy is registered before fields are set, so other clones that share this
			// dictionary can find it; passing the same source twice with one dictionary throws
			// from Hashtable.Add on the duplicate key.
			existingCopies.Add(this, copy);
			// Events stay suppressed while copying, so filling the copy raises no column events
			// and no collection notices.
			copy.SuppressEntityEvents = true;
			
			copy.NamaServer = NamaServer;
			// Original values are copied as well, so the copy keeps the same record of which key
			// values were first loaded.
			copy.OriginalNamaServer = OriginalNamaServer;
			copy.Produk = Produk;
			copy.OriginalProduk = OriginalProduk;
			copy.Kode = Kode;
			copy.OriginalKode = OriginalKode;
			copy.Nominal = Nominal;
			copy.HargaJual = HargaJual;
			copy.FormatSms = FormatSms;
			// EntityState is copied last because each setter above moves an Unchanged copy to
			// Changed; writing it last leaves the copy with the same state as the source.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public virtual TbHargaPulsa Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <param name="x">The object to Clone.</param>
		/// <returns>A cloned copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null rather than an exception; any other object without
			// ICloneable throws NotSupportedException.
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the object using an existing copies hashtable.
		/// </summary>
		/// <param name="x">The object to Clone.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A cloned copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so the shared dictionary of existing copies is passed
			// on; plain ICloneable is the fallback and ignores that dictionary.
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
		/// Returns a Typed TbHargaPulsa Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual TbHargaPulsa DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper to produce a deep copy.
			return EntityHelper.Clone<TbHargaPulsa>(this as TbHargaPulsa);
		}
		
		#endregion Copy


		#region Changed Methods

        /// <summary>
        /// Rejects changes made to this entity.
        /// </summary>
        /// <remarks>
        /// Essentially calls the CancelEdit method explicitly and sets null to the
        /// data variables.
        /// </remarks>
        public override void CancelChanges()
        {
        	this.EntityId = null; // rebuilt from the restored values on its next read
            IEditableObject self = this;
            // The open edit, if any, is cancelled first, then the current data is replaced from
            // the original snapshot taken at the last AcceptChanges.
            self.CancelEdit();
			if (this._originalData != null)
			{
				// A clone is used so later edits to the entity do not change the stored original
				// snapshot.
				this.entityData = _originalData.Clone() as TbHargaPulsaEntityData;
			}
        }

		/// <summary>
		/// Accepts all changes made to this entity.
		/// </summary>
		/// <remarks>
		/// Copies the current data to the original data variables and sets the EntityState
		/// to unchanged.
		/// </remarks>
		public override void AcceptChanges()
		{	
			// The base call runs first; the snapshot taken after it holds the state the base
			// leaves behind, and it becomes the baseline for IsPropertyChanged, HasDataChanged and
			// CancelChanges.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TbHargaPulsaEntityData;
		}
		
		/// <summary>
		///  Determines if the named column value has changed.
		/// </summary>
		/// <param name="column">The column name to check.</param>
		/// <returns>A boolean value indicating if the named column value has changed.</returns>
		public bool IsPropertyChanged(TbHargaPulsaColumn column)
		{
			// Each case compares the current value with the snapshot from the last AcceptChanges;
			// a column not listed here is reported as unchanged.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbHargaPulsaColumn.NamaServer:
					return entityData.NamaServer != _originalData.NamaServer;
				case TbHargaPulsaColumn.Produk:
					return entityData.Produk != _originalData.Produk;
				case TbHargaPulsaColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				case TbHargaPulsaColumn.Nominal:
					return entityData.Nominal != _originalData.Nominal;
				case TbHargaPulsaColumn.HargaJual:
					return entityData.HargaJual != _originalData.HargaJual;
				case TbHargaPulsaColumn.FormatSms:
					return entityData.FormatSms != _originalData.FormatSms;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the entity has had any properties changed.
		/// </summary>
		/// <returns>A boolean indicating if the entity has been changed.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// The checks are joined with short-circuit or, so comparison stops at the first column
			// that differs.
			result = result || entityData.NamaServer != _originalData.NamaServer;
			result = result || entityData.Produk != _originalData.Produk;
			result = result || entityData.Kode != _originalData.Kode;
			result = result || entityData.Nominal != _originalData.Nominal;
			result = result || entityData.HargaJual != _originalData.HargaJual;
			result = result || entityData.FormatSms != _originalData.FormatSms;
			return result;
		}
		#endregion Changed Methods


		/// <summary>
		///  Creates a new instance of the TbHargaPulsa Class.
		/// </summary>
		public TbHargaPulsa GetOriginalEntity()
		{
			// With a stored original snapshot, a new entity is built from its values through the
			// factory, so it starts in the Added state with those values marked through the
			// setters.
			if (_originalData != null)
				return TbHargaPulsaBase.CreateTbHargaPulsa(this._originalData.NamaServer, this._originalData.Produk, this._originalData.Kode, this._originalData.Nominal, this._originalData.HargaJual, this._originalData.FormatSms);
			// Without a snapshot, a copy of the current state is returned instead.
			return (TbHargaPulsa)this.Clone();
		}

		#region Equals
		/// <summary>
		/// Determines whether the given object has the same values as this instance.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		/// <returns>Returns a Boolean based on equality rules, overloaded Equals(); method</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not TbHargaPulsaBase are never equal to this entity.
			if (!(Object1 == null || Object1 == DBNull.Value) && Object1 is TbHargaPulsaBase)
				return ValueEquals(this, (TbHargaPulsaBase)Object1);
			return false;
		} // end method Equals

		/// <summary>
		/// Provides a hash code built from all column values of the current Object.
		/// </summary>
		/// <returns>Returns an int Hash Code based on all properties of this instance.</returns>
		public override int GetHashCode()
		{
	        // The hash is the XOR of every column's hash, with absent nullable values hashed as
	        // the empty string; two records equal under ValueEquals give the same hash. For
	        // example Nominal of 10000 hashes the text "10000".
	        return  (this.NamaServer == null ? String.Empty : this.NamaServer).GetHashCode() ^ 
				(this.Produk == null ? String.Empty : this.Produk).GetHashCode() ^ 
				(this.Kode == null ? String.Empty : this.Kode).GetHashCode() ^ 
				(!this.Nominal.HasValue ? String.Empty : this.Nominal.ToString()).GetHashCode() ^ 
				(!this.HargaJual.HasValue ? String.Empty : this.HargaJual.ToString()).GetHashCode() ^ 
				(this.FormatSms==null ? String.Empty : this.FormatSms.ToString()).GetHashCode();
		}// end method GetHashCode

		/// <summary>
		/// The above method just calls this method.
		/// :: Added to provide an overloaded version since the base Equals method above can't be overloaded.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>Returns a boolean indicating whether the passed in object is equal to this</returns>
		public virtual bool Equals(TbHargaPulsaBase toObject)
		{
			if (toObject == null) return false;
			return TbHargaPulsaBase.ValueEquals(this, toObject);
		}// end method Equals

		/// <summary>
		/// Determines if both TbHargaPulsa Objects are the same based on values not referenece.
		/// </summary>
		/// <param name="Object1">The Left Hand Side of the equation.</param>
		/// <param name="Object2">The Right Hand Side of the equation.</param>
		/// <returns>Returns a boolean.</returns>
		public static bool ValueEquals(TbHargaPulsaBase Object1, TbHargaPulsaBase Object2)
		{
			// if both null, then return true
			// if one is null, but not the other, return false
			
			#region Null(s) Check
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
			#endregion
			
			// Compare all fields
			bool equalObjects = true;
			
			#region PrimaryKey Compare
                
			// All fields are checked even after a mismatch is found; the result is equal only when
			// every key and every other column matches.
			if (Object1.NamaServer != Object2.NamaServer)
			{
				equalObjects = false;
			}
			if (Object1.Produk != Object2.Produk)
			{
				equalObjects = false;
			}
			if (Object1.Kode != Object2.Kode)
			{
				equalObjects = false;
			}
			#endregion PrimaryKey Compare
					
			#region Other Column Compare
                
			// Two absent values count as equal; one absent and one present count as different.
			if( Object1.Nominal != null && Object2.Nominal != null)
			{
				if (Object1.Nominal != Object2.Nominal)
				{
					equalObjects = false;
				}
			}
			else if (Object1.Nominal == null ^ Object2.Nominal == null) 
			{
				equalObjects = false;
			}

			if( Object1.HargaJual != null && Object2.HargaJual != null)
			{
				if (Object1.HargaJual != Object2.HargaJual)
				{
					equalObjects = false;
				}
			}
			else if (Object1.HargaJual == null ^ Object2.HargaJual == null) 
			{
				equalObjects = false;
			}

			if( Object1.FormatSms != null && Object2.FormatSms != null)
			{
				if (Object1.FormatSms != Object2.FormatSms)
				{
					equalObjects = false;
				}
			}
			else if (Object1.FormatSms == null ^ Object2.FormatSms == null) 
			{
				equalObjects = false;
			}
					
			#endregion Other Column Compare
			
			return equalObjects;
		} // end method ValueEquals
 
		#endregion Equals

		/// <summary>
		/// Returns a string that lists the column values of this entity.
		/// </summary>
		/// <returns>A string describing this entity.</returns>
		public override string ToString()
		{
			// Placeholder 6 is the line break and 7 is the runtime type name, which opens the
			// text; 8 adds an error line only when Error is not empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{7}{6}- NamaServer: {0}{6}- Produk: {1}{6}- Kode: {2}{6}- Nominal: {3}{6}- HargaJual: {4}{6}- FormatSms: {5}{6}{8}",
				this.NamaServer,
				this.Produk,
				this.Kode,
				(!this.Nominal.HasValue) ? string.Empty : this.Nominal.ToString(),
				(!this.HargaJual.HasValue) ? string.Empty : this.HargaJual.ToString(),
				(this.FormatSms == null) ? string.Empty : this.FormatSms.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

        #endregion

        #region IComponent Members

        ISite _site = null;

        /// <summary>
        /// Gets or Sets the <see cref="T:System.ComponentModel.ISite" /> associated with this component.
        /// </summary>
        /// <value></value>
        /// <returns>The ISite associated with the Component, or null if the Component does not have a site.</returns>
        [Browsable(false), XmlIgnore, SoapIgnore]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose() method.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            // The entity is detached from its collection before the Disposed event is raised, so
            // handlers see it already detached.
            this.parentCollection = null;
            Dispose(true);
            // There is no finalizer work to run once Dispose has been called.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && Disposed != null)
            {
                Disposed(this, EventArgs.Empty);
            }
        }

        #endregion
        #region Public MetaData Properties (non-CodeSmith)

		/// <summary>
		/// Gets the EntityId, which provides unique identification for this entity.  This EntityId
		/// is based off the unique identifiers of the TbHargaPulsa table.  A TbHargaPulsaKey instance
		/// also implements IEntityKey which is used within the EntityManager for optimized entity tracking.
		/// </summary>
		[XmlIgnore]
		public virtual TbHargaPulsaKey EntityId
		{
			get
			{
				// The key object is created on first use and then reused; the key setters above
				// keep it current.
				if (_entityId == null)
				{
					_entityId = new TbHargaPulsaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned from outside is bound to this entity before it is stored; a
					// null key is stored as is and rebuilt on the next read.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		
		/// <summary>
		/// Specifies the EntityState for this Entity.  This controls how this object gets persisted.
		/// The default value is Added since this instance must have been created to call Save.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				// EntityState lives in the data object, so swapping or cloning entityData carries
				// the state with it.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Access to the unique tracking key for this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
                // The tracking key is built once from the type name and the three key values
                // joined by bars, for example TbHargaPulsa|S1|P1|K1, and is cached; later key
                // changes do not rebuild it.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("TbHargaPulsa").Append("|").Append(this.NamaServer.ToString())
					.Append("|").Append(this.Produk.ToString())
					.Append("|").Append(this.Kode.ToString()).ToString();
                return this.entityTrackingKey;
			}
			set
			{
                // A null value is ignored, so a key once built or set cannot be cleared through
                // this setter.
                if (value != null)
    				this.entityTrackingKey = value;
			}
		}
		#endregion

        #region Properties and Methods

		/// <summary>
		/// Used internally in the collection's Find method to match items in the collection.
		/// <p>This property should not be used directly for any other reason.</p>
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[NonSerialized]
		private TList<TbHargaPulsa> parentCollection;

		private TbHargaPulsaKey _entityId;

		/// <summary>
		/// Occurs as the value of each column in the entity is changing.
		/// </summary>
		public event TbHargaPulsaEventHandler ColumnChanging
		{
			add { columnChangingHandlers += value; }
			remove { columnChangingHandlers -= value; }
		}
		
		/// <summary>
		/// Occurs after the entity is changed.
		/// </summary>
		public event TbHargaPulsaEventHandler ColumnChanged
		{
			add { columnChangedHandlers += value; }
			remove { columnChangedHandlers -= value; }
		}
		
		/// <summary>
		/// Used internally by the Data Repository's generated save methods and the entity's EndEdit method.  
		/// Represents the original state of the object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
        private TbHargaPulsaEntityData _originalData;
		
		/// <summary>
		/// The handler fields are not serialized, so a deserialized entity has no column event
		/// subscribers.
		/// </summary>
		[NonSerialized] 
		TbHargaPulsaEventHandler columnChangingHandlers;
		
		[NonSerialized] 
		TbHargaPulsaEventHandler columnChangedHandlers;
		#region Column Type and Name Classes

		/// <summary>
		/// Specifies the name and data type of of column on the table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbHargaPulsaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			#region AddNew and CancelAddNew Methods

			/// <summary>
			/// Object clone for all the db types, for DataSet AddNew Support
			/// </summary>
			/// <returns>A clone of all the data</returns>
			public object Clone()
			{
				// Every column, original key value and the state are copied; all members are
				// strings, nullable decimals or an enum, so the copy shares no mutable data with
				// the source.
				TbHargaPulsaEntityData _tmpObj = new TbHargaPulsaEntityData();
				_tmpObj.NamaServer = this.NamaServer;
				_tmpObj.OriginalNamaServer = this.OriginalNamaServer;
				_tmpObj.Produk = this.Produk;
				_tmpObj.OriginalProduk = this.OriginalProduk;
				_tmpObj.Kode = this.Kode;
				_tmpObj.OriginalKode = this.OriginalKode;
				_tmpObj.Nominal = this.Nominal;
				_tmpObj.HargaJual = this.HargaJual;
				_tmpObj.FormatSms = this.FormatSms;
				_tmpObj.EntityState = this.EntityState;
				return _tmpObj;
			}

			/// <summary>
			/// Object clone for all the db types, for DataSet AddNew Support
			/// </summary>
			/// <returns>A clone of all the data</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is accepted to satisfy ICloneableEx but is not used beyond the
				// null check, since this data holds no references that need tracking.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TbHargaPulsaEntityData _tmpObj = new TbHargaPulsaEntityData();
				_tmpObj.NamaServer = this.NamaServer;
				_tmpObj.OriginalNamaServer = this.OriginalNamaServer;
				_tmpObj.Produk = this.Produk;
				_tmpObj.OriginalProduk = this.OriginalProduk;
				_tmpObj.Kode = this.Kode;
				_tmpObj.OriginalKode = this.OriginalKode;
				_tmpObj.Nominal = this.Nominal;
				_tmpObj.HargaJual = this.HargaJual;
				_tmpObj.FormatSms = this.FormatSms;
				_tmpObj.EntityState = this.EntityState;
				return _tmpObj;
			}
			#endregion

			public System.String NamaServer;
			
			public System.String OriginalNamaServer;

			public System.String Produk;
			
			public System.String OriginalProduk;

			public System.String Kode;
			
			public System.String OriginalKode;

			public System.Decimal? Nominal = null;

			public System.Decimal? HargaJual = null;

			public System.String FormatSms = null;

			/// <summary>
			/// New data starts as Added, so a record built with the default constructor is inserted
			/// on save unless its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Specifies the current EntityState that will be used by the Data Repository for persistence.
			/// This value defaults to Added since an instance would have to exist prior this object
			/// being available to the Data Repository.  This cannot be set by the DataSource, but
			/// only internally.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set
				{
					currentEntityState = value;
				}
			}
			#endregion
		} // End Class Type TbHargaPulsaEntityData
		#endregion Column Type and Name Classes
		/// <summary>
		/// Cached key used to track this entity in the EntityManager.
		/// </summary>
		private string entityTrackingKey;

		#endregion Properties and Methods
	}//End Class
}
