using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

namespace AlneVan.Entities
{

	/// <summary>
	/// This is a supplier row with change tracking. It keeps the live values, a snapshot from
	/// AcceptChanges, and a backup for data-bound editing.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	[Serializable]
	public abstract class TbSupplierBase 
		: EntityBase
		, ITbSupplier
		, IEntityId<AlneVan.Entities.TbSupplierKey>
		, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// These are the live values. _originalData is the AcceptChanges snapshot, and backupData
		/// is the snapshot held only while an IEditableObject edit is open.
		/// </summary>
		private TbSupplierBase.TbSupplierEntityData entityData;
		private TbSupplierBase.TbSupplierEntityData _originalData = null;
		private TbSupplierBase.TbSupplierEntityData backupData = null;
		private string entityTrackingKey;
		/// <summary>
		/// Handlers and the parent collection are not serialized. A deserialized entity therefore
		/// has no subscribers and no list.
		/// </summary>
		[NonSerialized]
		private TList<TbSupplier> parentCollection;
		[NonSerialized]
		private TbSupplierEventHandler columnChangingHandler;
		[NonSerialized]
		private TbSupplierEventHandler columnChangedHandler;
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized]
		private EventHandler disposedHandler;
		private AlneVan.Entities.TbSupplierKey _entityId;
		
		public event AlneVan.Entities.TbSupplierEventHandler ColumnChanging
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// do not lose handlers.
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
		
		public event AlneVan.Entities.TbSupplierEventHandler ColumnChanged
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
		
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the TbSupplierBase class.
		/// </summary>
		public TbSupplierBase()
		{
			// A new entity has no original snapshot until AcceptChanges runs.
			this.entityData = new TbSupplierEntityData();
			this.backupData = null;
		}
		
		
		/// <summary> 
		/// Initializes a new instance of the TbSupplierBase class.
		/// </summary>
		public TbSupplierBase(System.String _idsupplier, System.String _namasupplier, System.String _alamat, System.String _notlp, System.String _fax, System.String _bank, System.String _nomerrekening, System.String _atasnama, System.String _email)
		{
			this.entityData = new TbSupplierEntityData();
			this.backupData = null;

			// Values go through the setters so the primary key object is filled too. No handlers
			// can be attached yet, and the state stays Added.
			this.Idsupplier = _idsupplier;
			this.Namasupplier = _namasupplier;
			this.Alamat = _alamat;
			this.Notlp = _notlp;
			this.Fax = _fax;
			this.Bank = _bank;
			this.Nomerrekening = _nomerrekening;
			this.Atasnama = _atasnama;
			this.Email = _email;
		}

		/// <summary>
		/// The entity is built through the setters, so the result is Added and its EntityId matches
		/// Idsupplier.
		/// </summary>
		public static TbSupplier CreateTbSupplier(System.String _idsupplier, System.String _namasupplier, System.String _alamat, System.String _notlp, System.String _fax, System.String _bank, System.String _nomerrekening, System.String _atasnama, System.String _email)
		{
			TbSupplier newTbSupplier = new TbSupplier();
			newTbSupplier.Idsupplier = _idsupplier;
			newTbSupplier.Namasupplier = _namasupplier;
			newTbSupplier.Alamat = _alamat;
			newTbSupplier.Notlp = _notlp;
			newTbSupplier.Fax = _fax;
			newTbSupplier.Bank = _bank;
			newTbSupplier.Nomerrekening = _nomerrekening;
			newTbSupplier.Atasnama = _atasnama;
			newTbSupplier.Email = _email;
			return newTbSupplier;
		}
		#endregion Constructors

		#region Properties		
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(true, false, false, 50)]
		public virtual System.String Idsupplier
		{
			get
			{
				return this.entityData.Idsupplier;
			}
			
			set
			{
				// Setting the same value returns early, so no events fire and EntityState does not
				// move. For strings this is a value comparison, and null equals null.
				if (this.entityData.Idsupplier == value)
					return;
				
				// ColumnChanging must run before the assignment, because it receives the old
				// value. ColumnChanged further down receives the new one.
				OnColumnChanging(TbSupplierColumn.Idsupplier, this.entityData.Idsupplier);
				this.entityData.Idsupplier = value;
				// This keeps the primary key object in step with the column. Reading EntityId
				// creates the key on first use, so this line also builds it.
				this.EntityId.Idsupplier = value;
				// Only Unchanged is promoted to Changed. Added and the deletion states are left
				// alone, so editing a new row never makes it look like an update.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Idsupplier, this.entityData.Idsupplier);

				OnPropertyChanged("Idsupplier");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <remarks>
		/// This property does not fire the PropertyChanged event. 
		/// </remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OriginalIdsupplier
		{
			get
			{
				return this.entityData.OriginalIdsupplier;
			}

			set
			{
				// This setter raises no events and leaves EntityState unchanged.
				this.entityData.OriginalIdsupplier = value;
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Namasupplier
		{
			get
			{
				return this.entityData.Namasupplier;
			}
			
			set
			{
				if (this.entityData.Namasupplier == value)
					return;

                OnColumnChanging(TbSupplierColumn.Namasupplier, this.entityData.Namasupplier);
                this.entityData.Namasupplier = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Namasupplier, this.entityData.Namasupplier);

				OnPropertyChanged("Namasupplier");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 100)]
		public virtual System.String Alamat
		{
			get
			{
				return this.entityData.Alamat;
			}
			
			set
			{
				if (this.entityData.Alamat == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Alamat, this.entityData.Alamat);
				this.entityData.Alamat = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Alamat, this.entityData.Alamat);

				OnPropertyChanged("Alamat");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Notlp
		{
			get
			{
				return this.entityData.Notlp;
			}
			
			set
			{
				if (this.entityData.Notlp == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Notlp, this.entityData.Notlp);
				this.entityData.Notlp = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Notlp, this.entityData.Notlp);

				OnPropertyChanged("Notlp");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Fax
		{
			get
			{
				return this.entityData.Fax;
			}
			
			set
			{
				if (this.entityData.Fax == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Fax, this.entityData.Fax);
				this.entityData.Fax = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Fax, this.entityData.Fax);

				OnPropertyChanged("Fax");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Bank
		{
			get
			{
				return this.entityData.Bank;
			}
			
			set
			{
				if (this.entityData.Bank == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Bank, this.entityData.Bank);
				this.entityData.Bank = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Bank, this.entityData.Bank);

				OnPropertyChanged("Bank");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Nomerrekening
		{
			get
			{
				return this.entityData.Nomerrekening;
			}
			
			set
			{
				if (this.entityData.Nomerrekening == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Nomerrekening, this.entityData.Nomerrekening);
				this.entityData.Nomerrekening = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Nomerrekening, this.entityData.Nomerrekening);

				OnPropertyChanged("Nomerrekening");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Atasnama
		{
			get
			{
				return this.entityData.Atasnama;
			}
			
			set
			{
				if (this.entityData.Atasnama == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Atasnama, this.entityData.Atasnama);
				this.entityData.Atasnama = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Atasnama, this.entityData.Atasnama);

				OnPropertyChanged("Atasnama");
			}
		}
	
		/// <summary>
		///  
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.Description(""),
		System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual System.String Email
		{
			get
			{
				return this.entityData.Email;
			}
			
			set
			{
				if (this.entityData.Email == value)
					return;
				
				OnColumnChanging(TbSupplierColumn.Email, this.entityData.Email);
				this.entityData.Email = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbSupplierColumn.Email, this.entityData.Email);

				OnPropertyChanged("Email");
			}
		}
		#endregion
		
		
		#region Validation
		
		/// <summary>
		///  Initializes validation rules for the TbSupplier entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			//Column 'Idsupplier'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull,
				new AlneVan.Entities.Validation.ValidationRuleArgs("Idsupplier", "Idsupplier"));

			// These maximum lengths match the DataObjectField sizes, which are 50 for most columns
			// and 100 for Alamat.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Idsupplier", "Idsupplier", 50));

			// Column 'Namasupplier'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Namasupplier", "Namasupplier", 50));

			// Column 'Alamat'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 100));

			// Column 'Notlp'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Notlp", "Notlp", 50));

			// Column 'Fax'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Fax", "Fax", 50));

			// Column 'Bank'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Bank", "Bank", 50));

			// Column 'Nomerrekening'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nomerrekening", "Nomerrekening", 50));

			// Column 'Atasnama'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Atasnama", "Atasnama", 50));

			// Column 'Email'

			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength,
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Email", "Email", 50));

		}
		#endregion Validation

		#region Revertable

		#region TableName

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			// This is the database table this entity maps to.
			get { return "TBSupplier"; }
		}
		#endregion

		#region TableColumns
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.String[] TableColumns
		{
			get
			{
				// A new array is returned on every read, so callers may change it. The order
				// matches the column order of the constructor.
				return new System.String[] {"IDSUPPLIER", "NAMASUPPLIER", "ALAMAT", "NOTLP", "FAX", "BANK", "NOMERREKENING", "ATASNAMA", "EMAIL"};
			}
		}
		#endregion TableColumns
		
		#region CancelAddNewEventHandler
		
		/// <summary>
		///  Fired by the CancelAddNew() method.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		
		/// <summary>
		///  Event fired by the <see cref="CancelAddNew"/> method.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.cancelAddNewHandler += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.cancelAddNewHandler -= value;
			}
		}
		
		/// <summary>
		///  Effectively removes any records added to track an ADO.NET data view "AddNew" action.
		/// </summary>
		public void OnCancelAddNew()
		{
			TbSupplierBase.CancelAddNewEventHandler handler;
			
			if (SuppressEntityEvents == false)
			{
				// The handler is read into a local first, so an unsubscribe between the check and
				// the call cannot cause a null call.
				handler = cancelAddNewHandler;
				
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				} // if
			} // if
		}
		#endregion CancelAddNewEventHandler
		
		#region IEditableObject Members
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always reflects the values from
			// before the first call.
			if (inTxn == false)
			{
				this.backupData = this.entityData.Clone() as TbSupplierEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The backup holds EntityState as well, so cancelling also rolls back any state
				// change made during the edit.
				this.entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				
				// A row that a bound grid added but never committed is taken out of its list when
				// the edit is cancelled.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((AlneVan.Entities.TbSupplier)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				// The backup is dropped on commit. Values changed during the edit stay.
				backupData = null;

				if (IsDirty)
				{
					if (bindingIsNew == true)
					{
						// A committed new row becomes Added only if something in it was actually
						// set.
						this.EntityState = AlneVan.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
                        if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
                    }
				}
				
				// The new-row flag is cleared on every commit, even when nothing was changed.
				bindingIsNew = false;
				inTxn = false;
			}
		}		
		#endregion
		
		#region ParentCollection
		
		/// <summary>
		///  Gets or sets the parent collection to which this entity belongs.
		/// </summary>
		/// <value>The IList that holds this entity.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}

			set
			{
				// Any object that is not a TList of TbSupplier results in null, which detaches the
				// entity from its list.
				parentCollection = value as TList<AlneVan.Entities.TbSupplier>;
			}
		}
		
		/// <summary>
		///  Notifies the parent collection (if loaded) that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is not notified while an IEditableObject edit is open, nor
			// while events are suppressed.
			if (SuppressEntityEvents || inTxn || parentCollection == null)
			{
				return;
			}
						
			// The notification runs only after the ColumnChanged handlers, because it is called at
			// the end of OnColumnChanged.
			parentCollection.EntityChanged(this as AlneVan.Entities.TbSupplier);
		}
		#endregion ParentCollection
		
		#region Copy Methods

		/// <summary>
		/// <para>Creates a new object that is a copy of the current instance.</para>
		/// </summary>
		/// <param name="existingCopies">A list of existing copied objects from the database</param>
		/// <returns>
		///		<para>A new object that is a copy of this instance.</para>
		/// </returns>			
		protected virtual AlneVan.Entities.TbSupplier Copy(System.Collections.IDictionary existingCopies)
		{
			// create a new dictionary if existing copies is null
			if (existingCopies == null)
			{
				// A Hashtable keys on the overridden Equals and GetHashCode. Add throws if an
				// entity equal by value to this one is already a key.
				existingCopies = new System.Collections.Hashtable();
			}
	
			// clone a new object
			AlneVan.Entities.TbSupplier copy = new AlneVan.Entities.TbSupplier();

			// add the copied object to the existing copies hashtable
			existingCopies.Add(this, copy);
	
			// Events are off while the copy is filled, so its setters do not notify a parent
			// collection or handlers. They are turned back on before the copy is returned.
			copy.SuppressEntityEvents = true;
			copy.Idsupplier = this.Idsupplier;
			// OriginalIdsupplier has no change logic, so it has to be copied as its own field.
			copy.OriginalIdsupplier = this.OriginalIdsupplier;
			copy.Namasupplier = this.Namasupplier;
			copy.Alamat = this.Alamat;
			copy.Notlp = this.Notlp;
			copy.Fax = this.Fax;
			copy.Bank = this.Bank;
			copy.Nomerrekening = this.Nomerrekening;
			copy.Atasnama = this.Atasnama;
			copy.Email = this.Email;
			// The state is copied after the fields. Otherwise the setters, which promote Unchanged
			// to Changed, could alter it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// <para>Creates a new object that is a copy of the current instance.</para>
		/// </summary>
		/// <returns>
		///		<para>A new object that is a copy of this instance.</para>
		/// </returns>
		public virtual AlneVan.Entities.TbSupplier Copy()
		{
			// Passing null makes Copy start its own table of copied objects.
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneable.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneableEx.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the given object, using its ICloneable implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// An object without ICloneable makes this throw NotSupportedException. Null input
			// returns null.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the given object, preferring its ICloneableEx implementation.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first, so the same existingCopies table is passed along and
			// shared across the whole copy.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this entity.
		/// </summary>
		public virtual AlneVan.Entities.TbSupplier DeepCopy()
		{
			return EntityHelper.Clone<AlneVan.Entities.TbSupplier>(this as AlneVan.Entities.TbSupplier);
		}
		#endregion
		
		#region Original Data
		
		#region CancelChanges

		/// <summary>
		///  Cancels any changes made to the entity since it was first loaded.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// Any open IEditableObject edit is closed first, which can also remove an uncommitted
			// new row from its list. After that the values are reverted to the AcceptChanges
			// snapshot.
			IEditableObject eo = this;
			eo.CancelEdit();

			// revert _entityData to _originalData
			if (_originalData != null)
			{
				// A clone is used so that later edits never write into the snapshot itself.
				entityData = _originalData.Clone() as TbSupplierEntityData;
			}
		}
		
		/// <summary>
		///  Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///		Additionally ensures the EntityState is set to <c>Unchanged</c> if the object is
		///		either <c>Changed</c> or <c>New</c>.  If this object is marked for deletion it will
		///		be set to <c>UnchangedMarkedForDeletion</c>.  Finally it calls <see cref="EntityBase.AcceptChanges">
		///		EntityBase.AcceptChanges()</see> on the base object.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it captures any state the base sets.
			// It is cloned, so later edits leave it intact.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbSupplierEntityData;
		}
		#endregion CancelChanges
		
		#region IsPropertyChanged
		
		/// <summary>
		///  Returns true if the value of the specified column has changed; otherwise false.
		/// </summary>
		/// <param name="column">The column to be checked for modifications.</param>
		public bool IsPropertyChanged(AlneVan.Entities.TbSupplierColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
                case TbSupplierColumn.Idsupplier:
                    // Strings compare by value here.
                    return (this.entityData.Idsupplier != this._originalData.Idsupplier);
                case TbSupplierColumn.Namasupplier:
                    return (this.entityData.Namasupplier != this._originalData.Namasupplier);
                case TbSupplierColumn.Alamat:
                    return (this.entityData.Alamat != this._originalData.Alamat);
                case TbSupplierColumn.Notlp:
                    return (this.entityData.Notlp != this._originalData.Notlp);
                case TbSupplierColumn.Fax:
                    return (this.entityData.Fax != this._originalData.Fax);
                case TbSupplierColumn.Bank:
                    return (this.entityData.Bank != this._originalData.Bank);
                case TbSupplierColumn.Nomerrekening:
                    return (this.entityData.Nomerrekening != this._originalData.Nomerrekening);
                case TbSupplierColumn.Atasnama:
                    return (this.entityData.Atasnama != this._originalData.Atasnama);
                case TbSupplierColumn.Email:
                    return (this.entityData.Email != this._originalData.Email);
                default:
                    // A column not listed here is reported as unchanged.
                    return false;
			} 
		}
		
		/// <summary>
		///  Returns true if the data has changed
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;

			// Each check after the first difference short-circuits. The result is true as soon as
			// any one column differs from the snapshot.
			result = result || (this.entityData.Idsupplier != this._originalData.Idsupplier);
			result = result || (this.entityData.Namasupplier != this._originalData.Namasupplier);
			result = result || (this.entityData.Alamat != this._originalData.Alamat);
			result = result || (this.entityData.Notlp != this._originalData.Notlp);
			result = result || (this.entityData.Fax != this._originalData.Fax);
			result = result || (this.entityData.Bank != this._originalData.Bank);
			result = result || (this.entityData.Nomerrekening != this._originalData.Nomerrekening);
			result = result || (this.entityData.Atasnama != this._originalData.Atasnama);
			result = result || (this.entityData.Email != this._originalData.Email);

			return result;
		}
		#endregion IsPropertyChanged
		
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>An entity of type TbSupplier that contains the original values. </returns>
		public TbSupplier GetOriginalEntity()
		{			
			// The rebuilt entity is new, so its EntityState is Added, and OriginalIdsupplier is
			// not carried over. Without a snapshot, a copy of the current values is returned
			// instead.
			if (this._originalData != null)
				return AlneVan.Entities.TbSupplier.CreateTbSupplier(this._originalData.Idsupplier, this._originalData.Namasupplier, this._originalData.Alamat, this._originalData.Notlp, this._originalData.Fax, this._originalData.Bank, this._originalData.Nomerrekening, this._originalData.Atasnama, this._originalData.Email);
			else
				return this.Clone() as TbSupplier;	
		}
		#endregion
		
		#endregion Revertable 
		
		#region Comparison Operators / Methods
		
		/// <summary>
		///  Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current details table.</param>
		/// <returns>True if the specified <see cref="Object"/> is equal to the current instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Any subclass of TbSupplierBase is
			// compared by value.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbSupplierBase)) return false;
			return ValueEquals(this, (TbSupplierBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable 
		/// for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// The field hashes are XORed, so the order of the fields does not count. For example,
			// Notlp "1" with Fax "2" hashes the same as Notlp "2" with Fax "1". A null field
			// hashes like an empty string. The hash changes whenever a field changes, so the
			// entity must not be edited while it is a key in a hash table.
			return ((this.Idsupplier == null ? string.Empty : this.Idsupplier.ToString()).GetHashCode() ^ 
				((this.Namasupplier == null ? string.Empty : this.Namasupplier.ToString()).GetHashCode()) ^ 
				((this.Alamat == null ? string.Empty : this.Alamat.ToString()).GetHashCode()) ^ 
				((this.Notlp == null ? string.Empty : this.Notlp.ToString()).GetHashCode()) ^ 
				((this.Fax == null ? string.Empty : this.Fax.ToString()).GetHashCode()) ^ 
				((this.Bank == null ? string.Empty : this.Bank.ToString()).GetHashCode()) ^ 
				((this.Nomerrekening == null ? string.Empty : this.Nomerrekening.ToString()).GetHashCode()) ^ 
				((this.Atasnama == null ? string.Empty : this.Atasnama.ToString()).GetHashCode()) ^ 
				((this.Email == null ? string.Empty : this.Email.ToString()).GetHashCode())				);
		}

		/// <summary>
		///  Determines whether the specified <see cref="TbSupplierBase">TbSupplier</see> is equal to the current <see cref="TbSupplierBase">TbSupplier</see>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbSupplierBase">TbSupplier</see> to compare with the current details table.</param>
		/// <returns>True if the specified <see cref="TbSupplierBase">TbSupplier</see> is equal to the current instance; otherwise, false.</returns>
		public virtual bool Equals(TbSupplierBase toObject)
		{
			if (toObject == null) return false;
			return TbSupplierBase.ValueEquals(this, toObject);
		}



		/// <summary>
		///  Compares the values of each member of two TbSupplierBase instances.
		///  Do not use reference equality (==) which might have been implemented by a derived class.
		/// </summary>
		/// <param name="Object1">The first TbSupplier to compare.</param>
		/// <param name="Object2">The second TbSupplier to compare.</param>
		/// <returns>True if all fields are equivalent; otherwise, false.</returns>
		public static bool ValueEquals(TbSupplierBase Object1, TbSupplierBase Object2)
		{
			// Every field is compared without stopping early. EntityState and OriginalIdsupplier
			// are not part of equality. A null field never equals a non-null one.
			bool eq;
			
			if (Object1 == null && Object2 == null) return true;
			
			if ((Object1 == null && Object2 != null)
				|| (Object2 == null && Object1 != null)) return false;
			
			eq = true;
			
			// idsupplier 
			if(Object1.Idsupplier != Object2.Idsupplier) eq = false;
			
			// namasupplier 
			if (Object1.Namasupplier != null && Object2.Namasupplier != null)
			{
				//Compare the values
				if (Object1.Namasupplier != Object2.Namasupplier) eq = false;
			}
			else if ((Object1.Namasupplier == null && Object2.Namasupplier != null)
				|| (Object2.Namasupplier == null && Object1.Namasupplier != null))
				eq = false;

            
			// alamat 
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				//Compare the values
				if (Object1.Alamat != Object2.Alamat) eq = false;
			}
			else if ((Object1.Alamat == null && Object2.Alamat != null)
				|| (Object2.Alamat == null && Object1.Alamat != null))
				eq = false;

            
			// notlp 
			if (Object1.Notlp != null && Object2.Notlp != null)
			{
				//Compare the values
				if (Object1.Notlp != Object2.Notlp) eq = false;
			}
			else if ((Object1.Notlp == null && Object2.Notlp != null)
				|| (Object2.Notlp == null && Object1.Notlp != null))
				eq = false;

            
			// fax 
			if (Object1.Fax != null && Object2.Fax != null)
			{
				//Compare the values
				if (Object1.Fax != Object2.Fax) eq = false;
			}
			else if ((Object1.Fax == null && Object2.Fax != null)
				|| (Object2.Fax == null && Object1.Fax != null))
				eq = false;

            
			// bank 
			if (Object1.Bank != null && Object2.Bank != null)
			{
				//Compare the values
				if (Object1.Bank != Object2.Bank) eq = false;
			}
			else if ((Object1.Bank == null && Object2.Bank != null)
				|| (Object2.Bank == null && Object1.Bank != null))
				eq = false;

            
			// nomerrekening 
			if (Object1.Nomerrekening != null && Object2.Nomerrekening != null)
			{
				//Compare the values
				if (Object1.Nomerrekening != Object2.Nomerrekening) eq = false;
			}
			else if ((Object1.Nomerrekening == null && Object2.Nomerrekening != null)
				|| (Object2.Nomerrekening == null && Object1.Nomerrekening != null))
				eq = false;

            
			// atasnama 
			if (Object1.Atasnama != null && Object2.Atasnama != null)
			{
				//Compare the values
				if (Object1.Atasnama != Object2.Atasnama) eq = false;
			}
			else if ((Object1.Atasnama == null && Object2.Atasnama != null)
				|| (Object2.Atasnama == null && Object1.Atasnama != null))
				eq = false;

            
			// email 
			if (Object1.Email != null && Object2.Email != null)
			{
				//Compare the values
				if (Object1.Email != Object2.Email) eq = false;
			}
			else if ((Object1.Email == null && Object2.Email != null)
				|| (Object2.Email == null && Object1.Email != null))
				eq = false;

            
			return eq;
		}
		#endregion Comparison Operators / Methods
		
		#region Site
		
		/// <summary>
		///  Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region Disposed
		
		/// <summary>
		///  Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				disposedHandler += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				disposedHandler -= value;
			}
		}
		
		/// <summary>
		///  Releases all resources used by the System.ComponentModel.MarshalByValueComponent.
		/// </summary>
		/// <remarks>Do not override this method in sub-classes.  Instead override the Dispose( bool disposing ) method.</remarks>
		public virtual void Dispose()
		{
			// The parent collection is cleared before Disposed fires, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			
			// Dispose of resources held by this instance.
			Dispose(true);
			
			// Suppress finalization of this disposed instance.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///  Releases the unmanaged resources used by the System.ComponentModel.MarshalByValueComponent and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		/// <remarks>This method is called by the public Dispose() method and the Finalize method. Dispose() invokes the protected Dispose(Boolean) 
		/// method with the disposing parameter set to true. Finalize invokes Dispose with disposing set to false.  When the disposing parameter is true, this 
		/// method releases all resources held by any managed objects that this component references.</remarks>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit Dispose path, where disposing is true.
			if (disposing == true)
			{
				EventHandler handler = disposedHandler;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		
		/// <summary>
		///  A strongly-typed collection of primary-keys for TbSupplier.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual AlneVan.Entities.TbSupplierKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created lazily and bound to this entity.
					this._entityId = new AlneVan.Entities.TbSupplierKey(this);
				}

				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// The key's Entity is pointed back at this instance before the key is stored.
					value.Entity = this;
				}

				this._entityId = value;
			}
		}
		#endregion
		
		#region EntityState
		
		/// <summary>
		///  Gets or sets a value indicating the entity's current state.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override AlneVan.Entities.EntityState EntityState
		{
			get
			{
				// EntityState lives inside entityData, so swapping entityData in CancelEdit or
				// CancelChanges swaps the state with it.
				return this.entityData.EntityState;
			}
			
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		///  A property to give the entity a unique identity by keeping track of <see cref="EntityTrackingKey"/>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. For example, Idsupplier "S01" gives
				// "TbSupplier|S01", and changing Idsupplier later does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbSupplier").Append("|").Append( this.Idsupplier.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString
		
		/// <summary>
		///  Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>A System.String that represents the current System.Object.</returns>
		public override System.String ToString()
		{
			System.IFormatProvider format = System.Globalization.CultureInfo.InvariantCulture;
			// In the format string, {9} is the newline, {10} the runtime type and {11} an error
			// line. The error line is empty when Error is empty. InvariantCulture keeps the output
			// the same on every locale.
			return System.String.Format(format, "{10}{9}- Idsupplier: {0}{9}- Namasupplier: {1}{9}- Alamat: {2}{9}- Notlp: {3}{9}- Fax: {4}{9}- Bank: {5}{9}- Nomerrekening: {6}{9}- Atasnama: {7}{9}- Email: {8}{9}{11}",
				 this.Idsupplier, this.Namasupplier == null ? string.Empty : this.Namasupplier.ToString(), this.Alamat == null ? string.Empty : this.Alamat.ToString(), this.Notlp == null ? string.Empty : this.Notlp.ToString(), this.Fax == null ? string.Empty : this.Fax.ToString(), this.Bank == null ? string.Empty : this.Bank.ToString(), this.Nomerrekening == null ? string.Empty : this.Nomerrekening.ToString(), this.Atasnama == null ? string.Empty : this.Atasnama.ToString(), this.Email == null ? string.Empty : this.Email.ToString(), System.Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#region OnColumnChanged
		
		/// <summary>
		///  Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The TbSupplierColumn which was updated.</param>
		public virtual void OnColumnChanging(AlneVan.Entities.TbSupplierColumn column)
		{
			// These overloads report a null value to handlers.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///  Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The TbSupplierColumn which was updated.</param>
		public virtual void OnColumnChanged(AlneVan.Entities.TbSupplierColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Raises the ColumnChanging event for the specified column and value.
		/// </summary>
		/// <param name="column">The TbSupplierColumn which was updated.</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanging(AlneVan.Entities.TbSupplierColumn column, object value)
		{
            // When the entity is already tracked, is not newly Added, and TrackChangedEntities is
            // off, it is dropped from the EntityManager before any change goes through. This runs
            // even when entity events are suppressed, because it sits outside the
            // SuppressEntityEvents check.
            if( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities ) EntityManager.StopTracking(entityTrackingKey);

			AlneVan.Entities.TbSupplierEventHandler handler;
			
			if (SuppressEntityEvents == false)
			{
				handler = columnChangingHandler;
				
				if (handler != null)
				{
					handler(this, new TbSupplierEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///  Raises the ColumnChanged event for the specified column and value.
		/// </summary>
		/// <param name="column">The TbSupplierColumn which was updated.</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanged(AlneVan.Entities.TbSupplierColumn column, object value)
		{
			AlneVan.Entities.TbSupplierEventHandler handler;
			
			if (SuppressEntityEvents == false)
			{
				handler = columnChangedHandler;
				
				if (handler != null)
				{
					handler(this, new TbSupplierEventArgs(column, value));
				}

				// The parent collection is notified only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanged

		#region TbSupplierEntityData class
		
		/// <summary>
		/// All column values and the state live in one object, so a single reference swap restores
		/// everything at once.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbSupplierEntityData : System.ICloneable, ICloneableEx
		{
			public System.String Idsupplier;
			/// <summary>
			/// New entity data starts as Added. As a result, both constructors and CreateTbSupplier
			/// return Added entities.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.String OriginalIdsupplier;
			public System.String Namasupplier = null;
			public System.String Alamat = null;
			public System.String Notlp = null;
			public System.String Fax = null;
			public System.String Bank = null;
			public System.String Nomerrekening = null;
			public System.String Atasnama = null;
			public System.String Email = null;

			#region TbSupplierEntityData Constructors
			
			public TbSupplierEntityData()
			{}
			#endregion
			
			#region ICloneable Members
			
			public object Clone()
			{
				// The string references are shared, but strings are immutable, so the clone can be
				// changed independently of the source.
				TbSupplierEntityData _tmp = new TbSupplierEntityData();
				_tmp.Idsupplier = this.Idsupplier;
				_tmp.OriginalIdsupplier = this.OriginalIdsupplier;
				_tmp.Namasupplier = this.Namasupplier;
				_tmp.Alamat = this.Alamat;
				_tmp.Notlp = this.Notlp;
				_tmp.Fax = this.Fax;
				_tmp.Bank = this.Bank;
				_tmp.Nomerrekening = this.Nomerrekening;
				_tmp.Atasnama = this.Atasnama;
				_tmp.Email = this.Email;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if( existingCopies == null ) existingCopies = new System.Collections.Hashtable();

				// This makes the same field-by-field copy as Clone().
				TbSupplierEntityData _tmp = new TbSupplierEntityData();
				_tmp.Idsupplier = this.Idsupplier;
				_tmp.OriginalIdsupplier = this.OriginalIdsupplier;
				_tmp.Namasupplier = this.Namasupplier;
				_tmp.Alamat = this.Alamat;
				_tmp.Notlp = this.Notlp;
				_tmp.Fax = this.Fax;
				_tmp.Bank = this.Bank;
				_tmp.Nomerrekening = this.Nomerrekening;
				_tmp.Atasnama = this.Atasnama;
				_tmp.Email = this.Email;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region Properties

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				
				set
				{
					this.currentEntityState = value;
				}
			} // EntityState
			#endregion
		} // TbSupplierEntityData
		#endregion
	} // End of Class
} // End of Namespace
