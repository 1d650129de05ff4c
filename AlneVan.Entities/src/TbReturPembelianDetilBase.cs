#region Using Directives 

using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using AlneVan.Entities;
using System.Data;

#endregion


namespace AlneVan.Entities
{


	#region TbReturPembelianDetil

	/// <summary>
	/// This object represents the properties and methods of a TbReturPembelianDetil object.
	/// </summary>
	[Serializable]
	[DataObject()]
	[CLSCompliant(true)]
	public abstract class TbReturPembelianDetilBase : AlneVan.Entities.EntityBase, AlneVan.Entities.ITbReturPembelianDetil, IEntityId<TbReturPembelianDetilKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
	
		#region Variable Declarations

		///<summary>
		/// Holds the actual Entity data
		/// </summary>
		private TbReturPembelianDetilEntityData entityData;

		///<summary>
		/// Holds the original data retrieved from backend
		/// </summary>
		private TbReturPembelianDetilEntityData _originalData;

		///<summary>
		/// Holds the backup of Entity data while it is in edit mode
		/// </summary>
		private TbReturPembelianDetilEntityData backupData;


		/// <summary>
		/// Holds a record's state
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Hold a reference to the TList&lt;TbReturPembelianDetil&gt; is a member of
		/// </summary>
		[NonSerialized] 
		private TList<TbReturPembelianDetil> parentCollection;

		#endregion
		
		#region Events


		/// <summary>
		/// Occurs before a column value is changed
		/// </summary>
		/// <remarks>
		/// This event occurs before changing a property's value
		/// </remarks>
		[field: NonSerialized]
		public event TbReturPembelianDetilEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value is changed
		/// </summary>
		/// <remarks>
		/// This event occurs after changing a property's value
		/// </remarks>
		[field: NonSerialized]
		public event TbReturPembelianDetilEventHandler ColumnChanged;

		#endregion
		
		#region Construction

		///<summary>
		/// Initializes a new instance of the <see cref="TbReturPembelianDetil"/> class.
		///</summary>
		public TbReturPembelianDetilBase()
		{
			// A new record starts in the Added state (see the entity data default), so later
			// property sets leave it Added rather than Changed.
			entityData = new TbReturPembelianDetilEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbReturPembelianDetil"/> class.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="_idDetil"></param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_hargaBeli"></param>
		/// <param name="_hargaRetur"></param>
		/// <param name="_jumlah"></param>
		/// <param name="_subtotal"></param>
		public TbReturPembelianDetilBase(System.String _idTrx, System.String _idDetil, System.String _kodeBarang, System.Decimal? _hargaBeli, System.Decimal? _hargaRetur, System.Decimal? _jumlah, System.Decimal? _subtotal)
		{
			// Entity data must exist before the setters below run, because every setter reads and
			// writes it.
			entityData = new TbReturPembelianDetilEntityData();
			backupData = null;

			// These go through the public setters, so ColumnChanging, ColumnChanged and
			// PropertyChanged are raised for each non-null argument, while the state stays Added.
			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.HargaBeli = _hargaBeli;
			this.HargaRetur = _hargaRetur;
			this.Jumlah = _jumlah;
			this.Subtotal = _subtotal;
		}

		/// <summary>
		/// Creates a new <see cref="TbReturPembelianDetil"/> object.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="_idDetil"></param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_hargaBeli"></param>
		/// <param name="_hargaRetur"></param>
		/// <param name="_jumlah"></param>
		/// <param name="_subtotal"></param>
		public static TbReturPembelianDetil CreateTbReturPembelianDetil(System.String _idTrx, System.String _idDetil, System.String _kodeBarang, System.Decimal? _hargaBeli, System.Decimal? _hargaRetur, System.Decimal? _jumlah, System.Decimal? _subtotal)
		{
			// The result is in the Added state and has no original snapshot until AcceptChanges is
			// called.
			TbReturPembelianDetil newTbReturPembelianDetil = new TbReturPembelianDetil();
			newTbReturPembelianDetil.IdTrx = _idTrx;
			newTbReturPembelianDetil.IdDetil = _idDetil;
			newTbReturPembelianDetil.KodeBarang = _kodeBarang;
			newTbReturPembelianDetil.HargaBeli = _hargaBeli;
			newTbReturPembelianDetil.HargaRetur = _hargaRetur;
			newTbReturPembelianDetil.Jumlah = _jumlah;
			newTbReturPembelianDetil.Subtotal = _subtotal;
			return newTbReturPembelianDetil;
		}

		#endregion Construction
		
		#region Public Properties

		/// <summary>
		/// Not a key, not an identity, nullable, at most 50 characters; the same limit is enforced
		/// by the StringMaxLength rule.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.String IdTrx
		{
			get
			{
				return entityData.IdTrx; 
			}
			
			set
			{
				// Assigning the current value is a no-op: no events fire and the state is not
				// touched.
				if (entityData.IdTrx == value)
					return;

				// The changing event carries the old value, and the changed event below carries
				// the new one.
				OnColumnChanging(TbReturPembelianDetilColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// Only Unchanged moves to Changed; Added and any other state are kept, so a new
				// record is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
	
		/// <summary>
		/// IdDetil is the primary key: not nullable and at most 50 characters.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.String IdDetil
		{
			get
			{
				return entityData.IdDetil; 
			}
			
			set
			{
				if (entityData.IdDetil == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// Keeps the cached key object in step with the key column; reading EntityId
				// creates the key on first use.
				EntityId.IdDetil = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdDetil
		{
			get
			{
				return entityData.OriginalIdDetil; 
			}
			
			set
			{
				// Sets the stored value directly, with no events and no state change.
				entityData.OriginalIdDetil = value;
			}
		}
	
		[DataObjectField(false, false, true, 50)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.String KodeBarang
		{
			get
			{
				return entityData.KodeBarang; 
			}
			
			set
			{
				if (entityData.KodeBarang == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}
	
		[DataObjectField(false, false, true)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.Decimal? HargaBeli
		{
			get
			{
				return entityData.HargaBeli; 
			}
			
			set
			{
				if (entityData.HargaBeli == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.HargaBeli, entityData.HargaBeli);
				entityData.HargaBeli = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.HargaBeli, entityData.HargaBeli);
				OnPropertyChanged("HargaBeli");
			}
		}
	
		[DataObjectField(false, false, true)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.Decimal? HargaRetur
		{
			get
			{
				return entityData.HargaRetur; 
			}
			
			set
			{
				if (entityData.HargaRetur == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.HargaRetur, entityData.HargaRetur);
				entityData.HargaRetur = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.HargaRetur, entityData.HargaRetur);
				OnPropertyChanged("HargaRetur");
			}
		}
	
		[DataObjectField(false, false, true)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah; 
			}
			
			set
			{
				if (entityData.Jumlah == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
	
		[DataObjectField(false, false, true)]
		[Description("")]
        [Bindable(System.ComponentModel.BindableSupport.Yes)]

		public virtual System.Decimal? Subtotal
		{
			get
			{
				return entityData.Subtotal; 
			}
			
			set
			{
				if (entityData.Subtotal == value)
					return;

				OnColumnChanging(TbReturPembelianDetilColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPembelianDetilColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}
	
		#endregion Public Properties
		
		#region Validation Rules
		
		/// <summary>
		/// Add validation rules to the current collection for property validation when EntityBase.Validate("PropertyName") is called.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			// IdDetil is the only column that must not be null; the other rules only cap string
			// lengths at 50.
			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
			this.ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		}
		
		#endregion Validation Rules

		#region Table Meta Data
		/// <summary>
		/// 	Returns the name of the table in the db that this object maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBReturPembelianDetil"; }
		}

		/// <summary>
		/// 	Returns a string array of the all the
		/// 	fully qualified table columns
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override String[] TableColumns
		{
			get
			{
				// A fresh array is built on each call, so callers may change it without affecting
				// other callers.
				return new String[]
				{
					"IDTrx","IDDetil","KodeBarang","HargaBeli","HargaRetur","Jumlah","Subtotal"
				};
			}
		}
		#endregion

		#region Custom Methods

        public event CancelAddNewEventHandler CancelAddNew;

	  public void OnCancelAddNew()
		{
			if (SuppressEntityEvents == false)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// outermost BeginEdit.
			if (inTxn == false)
			{
				this.backupData = entityData.Clone() as TbReturPembelianDetilEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup includes EntityState, so the state is rolled back along with the
				// values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (this.bindingIsNew)
				{
					// After deserialization the collection reference is null, so a cancelled new
					// row is not removed.
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as TbReturPembelianDetil);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// A row added through binding becomes Added only if it was actually edited.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		///		Gets or sets the collection this entity belongs to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbReturPembelianDetil>; }
		}

		/// <summary>
		///		Called when an entity's property changes so that the parent collection is marked as 'Dirty' and
		///	therefore serializable.
		/// </summary>
		private void OnEntityChanged()
		{
			// While an edit is open, the parent collection is not told about each change.
			if (!this.inTxn && this.parentCollection != null && !this.SuppressEntityEvents)
			{
				this.parentCollection.EntityChanged(this as TbReturPembelianDetil);
			}
		}
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// 	Copy the current entity and returns a new entity
		/// </summary>
		protected virtual TbReturPembelianDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			TbReturPembelianDetil copy = new TbReturPembelianDetil();
			// The copy is registered before its fields are filled, so a cycle that reaches this
			// entity maps to this copy. Hashtable.Add throws if this entity is already in the
			// dictionary.
			existingCopies.Add(this, copy);
			// Suppressed so that filling the copy raises no change events and does not notify any
			// collection.
			copy.SuppressEntityEvents = true;
						copy.IdTrx = this.IdTrx;
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.KodeBarang = this.KodeBarang;
			copy.HargaBeli = this.HargaBeli;
			copy.HargaRetur = this.HargaRetur;
			copy.Jumlah = this.Jumlah;
			copy.Subtotal = this.Subtotal;
			// Set after the fields, so the copy ends with the source's state whatever the setters
			// did. The original snapshot is not carried over.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
				
		/// <summary>
		/// 	Copy the current entity and returns a new entity
		/// </summary>
		public virtual TbReturPembelianDetil Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// 	Create a new copy
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// 	Create a new copy
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///		This method is equivalent to calling the Clone method in cases where a non-null
		///		object is passed to it. It is more succient in that it does not require a cast
		///		if the value returned is being assigned to a strongly typed variable.
		/// </summary>
		/// <param name="x"> The object to copy; if null DBNull.Value will be returned for value types, because of this
		///		it is recommended to only use this method to copy reference types.</param>
		/// <returns>A copy of the original object x.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null. An input without ICloneable throws NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///		This method is equivalent to calling the Clone method that accepts an existing copies
		///		IDictionary in cases where a non-null object is passed to it. It is more succient in that it does not 
		///		require a cast if the value returned is being assigned to a strongly typed variable.
		/// </summary>
		/// <param name="x"> The object to copy; if null DBNull.Value will be returned for value types, because of this
		///		it is recommended to only use this method to copy reference types.</param>
		/// <param name="existingCopies">A IDictionary of existing copies for mapping purposes and 
		///		preventing stack overflow. This object is automatically created the first time
		///		Clone is called and passed down.</param>
		/// <returns>A copy of the original object x.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is preferred, so the dictionary of existing copies is passed down; a
			// plain ICloneable starts its own copy graph.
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
				else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
				
		#endregion


		#region ICloneableEx
	
		/// <summary>
		/// 	performs a deep copy of the this object
		/// </summary>
		public virtual TbReturPembelianDetil DeepCopy()
		{	
			return AlneVan.Entities.EntityHelper.Clone<TbReturPembelianDetil>(this as TbReturPembelianDetil);
		}
				
		/// <summary>
		/// 	reverts changes made to the current object 
		///		with it's last saved state.
		/// </summary>
		public override void  CancelChanges()
		{
			// Any open binding edit is rolled back first, so it cannot later restore its backup
			// over the reverted values.
			IEditableObject ieditable = this as IEditableObject;
			ieditable.CancelEdit();
			if (_originalData != null)
			{
				// A clone is used so that later edits cannot change the saved snapshot.
				this.entityData = _originalData.Clone() as TbReturPembelianDetilEntityData;
			}
		}

		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records whatever the base changes,
			// including EntityState, which is stored in entity data.
			base.AcceptChanges();

			_originalData = null;
			_originalData = entityData.Clone() as TbReturPembelianDetilEntityData;		
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Determines whether the specified column value is Changed
		/// </summary>
		/// <remarks>
		/// This method is used to determine whether the specified column value is Changed
		/// </remarks>
		/// <returns>
		/// true if the specified column value is Changed else false
		/// </returns>
		public bool IsPropertyChanged(TbReturPembelianDetilColumn column)
		{
			// Before AcceptChanges has taken a snapshot every column counts as changed. Otherwise
			// a column not listed here reports false.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbReturPembelianDetilColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbReturPembelianDetilColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbReturPembelianDetilColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbReturPembelianDetilColumn.HargaBeli:
					return entityData.HargaBeli != _originalData.HargaBeli;
				case TbReturPembelianDetilColumn.HargaRetur:
					return entityData.HargaRetur != _originalData.HargaRetur;
				case TbReturPembelianDetilColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbReturPembelianDetilColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;	
			}
		}	
		
		public bool HasDataChanged()
		{
			// Compares the seven column values against the snapshot; like IsPropertyChanged, no
			// snapshot counts as a change. EntityState and OriginalIdDetil are not compared.
			bool retVal = _originalData == null;
			retVal = retVal || entityData.IdTrx != _originalData.IdTrx;
			retVal = retVal || entityData.IdDetil != _originalData.IdDetil;
			retVal = retVal || entityData.KodeBarang != _originalData.KodeBarang;
			retVal = retVal || entityData.HargaBeli != _originalData.HargaBeli;
			retVal = retVal || entityData.HargaRetur != _originalData.HargaRetur;
			retVal = retVal || entityData.Jumlah != _originalData.Jumlah;
			retVal = retVal || entityData.Subtotal != _originalData.Subtotal;
			return retVal;
		}
		
		/// <summary>
		/// Generates a the original entity (using the existing entity properties).
		/// </summary>
		public TbReturPembelianDetil GetOriginalEntity()
		{
			// The rebuilt entity is in the Added state and has no OriginalIdDetil. With no
			// snapshot, the current values are cloned instead.
			if (_originalData != null)
				return CreateTbReturPembelianDetil(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.HargaBeli, _originalData.HargaRetur, _originalData.Jumlah, _originalData.Subtotal);
			
			return (TbReturPembelianDetil) this.Clone();
		}
		
		#endregion
		
		#region Methods

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if all values are equal; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
		
			// Any subclass of the base type is accepted, and the comparison is by column values,
			// not by reference.
			if ((Object1 == null) || !(Object1 is TbReturPembelianDetilBase))
				return false;
			
			return ValueEquals(this, (TbReturPembelianDetilBase) Object1);
		}
		
        /// <summary>
		/// Get hash code for this object.
		/// </summary>
		/// <returns></returns> 
		public override int GetHashCode()
		{
			// Hashes each column's text, combined with XOR. A null or missing value hashes like an
			// empty string, and EntityState is not included.
			return (
				((this.IdTrx == null) ? string.Empty : this.IdTrx.ToString()).GetHashCode() ^ 
				((this.IdDetil == null) ? string.Empty : this.IdDetil).GetHashCode() ^ 
				((this.KodeBarang == null) ? string.Empty : this.KodeBarang.ToString()).GetHashCode() ^ 
				((!this.HargaBeli.HasValue) ? string.Empty : this.HargaBeli.ToString()).GetHashCode() ^ 
				((!this.HargaRetur.HasValue) ? string.Empty : this.HargaRetur.ToString()).GetHashCode() ^ 
				((!this.Jumlah.HasValue) ? string.Empty : this.Jumlah.ToString()).GetHashCode() ^ 
				((!this.Subtotal.HasValue) ? string.Empty : this.Subtotal.ToString()).GetHashCode() 
			);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if all values are equal; otherwise false.</returns>
		public virtual bool Equals(TbReturPembelianDetilBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		// Compare two object's values, returns true if all property is matched
		public static bool ValueEquals(TbReturPembelianDetilBase Object1, TbReturPembelianDetilBase Object2)
		{

            // Two null references are equal, and one null against one non-null is not.
            if (Object1 == null && Object2 == null)
				return true;
			
			if ((Object1 == null ^ Object2 == null))
				return false;

			bool equal = true;
			// For each column, null matches only null. String comparison is ordinal and
			// case-sensitive. Decimal comparison is by value, so 1.0 equals 1.00.
			if (Object1.IdTrx != null && Object2.IdTrx != null)
			{
				if (Object1.IdTrx != Object2.IdTrx)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.IdTrx == null ^ Object2.IdTrx == null))
				{
				  equal = false;
				}
			}
			// String == already treats two nulls as equal and null against a value as unequal, so
			// IdDetil needs no separate null branch.
			if (Object1.IdDetil != Object2.IdDetil)
			    equal = false; 
			if (Object1.KodeBarang != null && Object2.KodeBarang != null)
			{
				if (Object1.KodeBarang != Object2.KodeBarang)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.KodeBarang == null ^ Object2.KodeBarang == null))
				{
				  equal = false;
				}
			}
			if (Object1.HargaBeli != null && Object2.HargaBeli != null)
			{
				if (Object1.HargaBeli != Object2.HargaBeli)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.HargaBeli == null ^ Object2.HargaBeli == null))
				{
				  equal = false;
				}
			}
			if (Object1.HargaRetur != null && Object2.HargaRetur != null)
			{
				if (Object1.HargaRetur != Object2.HargaRetur)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.HargaRetur == null ^ Object2.HargaRetur == null))
				{
				  equal = false;
				}
			}
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah != Object2.Jumlah)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.Jumlah == null ^ Object2.Jumlah == null))
				{
				  equal = false;
				}
			}
			if (Object1.Subtotal != null && Object2.Subtotal != null)
			{
				if (Object1.Subtotal != Object2.Subtotal)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.Subtotal == null ^ Object2.Subtotal == null))
				{
				  equal = false;
				}
			}
			
			return equal;
		}
		
		public virtual int CompareTo(object obj)
		{ 
			return 0;
		}

		#endregion

		#region IComponent Interface

		/// <summary>
		/// Kept only so that IComponent design-time hosting can assign a site.
		/// </summary>
		private ISite _site = null;
		/// <summary>
		///		Allows direct access to set the ISite - useful when hosting this object within a virtual
		///		designtime.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		
		private event EventHandler _disposed = null;
		/// <summary>
		///		Disposed Event where event handlers are notified when this object is finally Disposed.
		/// </summary>
		public event EventHandler Disposed 
		{
			add { _disposed += value; }
			remove { _disposed -= value; }
		}
		
		/// <summary>
		///		Implementes the Dispose Pattern to properly clean up and release resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches the entity from its collection before the Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		Implementes the Dispose Pattern to properly clean up and release resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the disposing path.
				if (_disposed != null) _disposed(this, System.EventArgs.Empty);
			}
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or Sets the Entity Key (EntityId)
		/// </summary>
		[XmlIgnore]
		public virtual TbReturPembelianDetilKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbReturPembelianDetilKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				// Binds the key back to this entity so that the key and the entity refer to each
				// other.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		
		private TbReturPembelianDetilKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityState
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override AlneVan.Entities.EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		///		Gets or sets the Entity Tracking Key
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so changing IdDetil later does not change the key. For
				// example, IdDetil "D01" gives "TbReturPembelianDetil|D01".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbReturPembelianDetil")
					.Append("|").Append( this.IdDetil.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can only be replaced and never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Source Code for the method ToString()
		/// <summary>
		///		ToString() Method that reflects the columns included in the base.Table.TableName
		///		table defined in the DataRepository.


		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// {8} is the runtime type name, {7} is the line break before each column, and {9} is
			// the error line, which is empty when Error is empty. The invariant culture keeps
			// decimals formatted the same on every machine.
			return String.Format(CultureInfo.InvariantCulture,
				"{8}" +
					"{7}- IdTrx: {0}" +
					"{7}- IdDetil: {1}" +
					"{7}- KodeBarang: {2}" +
					"{7}- HargaBeli: {3}" +
					"{7}- HargaRetur: {4}" +
					"{7}- Jumlah: {5}" +
					"{7}- Subtotal: {6}" +
					"{7}{9}"
				,
				((this.IdTrx == null) ? string.Empty : this.IdTrx.ToString()),
				this.IdDetil,
				((this.KodeBarang == null) ? string.Empty : this.KodeBarang.ToString()),
				((!this.HargaBeli.HasValue) ? string.Empty : this.HargaBeli.ToString()),
				((!this.HargaRetur.HasValue) ? string.Empty : this.HargaRetur.ToString()),
				((!this.Jumlah.HasValue) ? string.Empty : this.Jumlah.ToString()),
				((!this.Subtotal.HasValue) ? string.Empty : this.Subtotal.ToString()),
				System.Environment.NewLine,
				this.GetType(),
				((Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error))
			);
		}
		#endregion
		#region Protected Members

		/// <summary>
		///		Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The Column Type.</param>
		public virtual void OnColumnChanging(TbReturPembelianDetilColumn column)
		{ 
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///		Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The Column Type.</param>
		public virtual void OnColumnChanged(TbReturPembelianDetilColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///		Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The Column Type.</param>
		public virtual void OnColumnChanging(TbReturPembelianDetilColumn column, object value)
		{
			// Stopping tracking happens before the event and runs even when events are suppressed.
			// It applies only to tracked records that are not Added, and only while EntityManager
			// is not tracking changed entities.
			if (this.IsEntityTracked 
				&& this.EntityState != EntityState.Added 
				&& !AlneVan.Entities.EntityManager.TrackChangedEntities)
				AlneVan.Entities.EntityManager.StopTracking(entityTrackingKey);
	
			// Notify entity is about to change
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local, so an unsubscribe on another thread cannot
				// null it between the check and the call.
				TbReturPembelianDetilEventHandler handler = this.ColumnChanging;
				if (handler != null)
					handler(this, new TbReturPembelianDetilEventArgs(column, value));
			}
		}

		/// <summary>
		///		Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The Column Type.</param>
		public virtual void OnColumnChanged(TbReturPembelianDetilColumn column, object value)
		{

			// Notify entity has changed
			if (!SuppressEntityEvents)
			{
				TbReturPembelianDetilEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new TbReturPembelianDetilEventArgs(column, value));

				// The collection is notified only when events are not suppressed, which keeps Copy
				// from marking a collection dirty.
				OnEntityChanged();

			}
		}
		#endregion Protected Members
		
		#region Members of the class Hierarchy
	
		/// <summary>
		/// Holds all the records data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbReturPembelianDetilEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Current state of the entity
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
				{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New entity data always starts Added. Loading code must set Unchanged itself.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
				
			public System.String IdTrx = null;
			
			/// <summary>
			/// The key column has no initializer, so a fresh record has a null IdDetil, which fails
			/// the NotNull rule.
			/// </summary>
			public System.String IdDetil;
			public System.String OriginalIdDetil;
			
			public System.String KodeBarang = null;
			
			public System.Decimal? HargaBeli = null;
			
			public System.Decimal? HargaRetur = null;
			
			public System.Decimal? Jumlah = null;
			
			public System.Decimal? Subtotal = null;
			
			/// <summary>
			/// All fields are strings or nullable decimals, so this member-wise copy shares no
			/// mutable state with the source.
			/// </summary>
			public object Clone()
			{
				TbReturPembelianDetilEntityData _tmp = new TbReturPembelianDetilEntityData();
						_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.HargaBeli = this.HargaBeli;
				_tmp.HargaRetur = this.HargaRetur;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Subtotal = this.Subtotal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TbReturPembelianDetilEntityData _tmp = new TbReturPembelianDetilEntityData();
				
				
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.HargaBeli = this.HargaBeli;
				_tmp.HargaRetur = this.HargaRetur;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Subtotal = this.Subtotal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion Members of the class Hierarchy
		#region Comparer

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

    /// <summary>
    /// True from BeginEdit until EndEdit or CancelEdit; it guards the backup and holds back
    /// collection notifications.
    /// </summary>
    private bool inTxn = false; 
    #endregion Comparer
	}
	#endregion

	// Repeat of TbReturPembelianDetilColumn: the copy in TbReturPembelianDetilColumn.cs is the one
	// built, since it numbers the columns from 1 with text values, as the other XColumn enums do.
#if REPEAT_KEPT_OUT
	#region TbReturPembelianDetilColumn Enum

	/// <summary>
	/// Enumerate the TbReturPembelianDetil column names.
	/// </summary>
	/// <remarks>
	/// This enum is used as a parameter to indicate a TbReturPembelianDetil column.
	/// </remarks>
	[Flags]
	public enum TbReturPembelianDetilColumn : int
	{
		/// <summary>
		/// IDTrx : 
		/// </summary>
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		IdTrx,
		/// <summary>
		/// IDDetil : 
		/// </summary>
		[ColumnEnum("IDDetil", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
		IdDetil,
		/// <summary>
		/// KodeBarang : 
		/// </summary>
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		KodeBarang,
		/// <summary>
		/// HargaBeli : 
		/// </summary>
		[ColumnEnum("HargaBeli", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true, 0)]
		HargaBeli,
		/// <summary>
		/// HargaRetur : 
		/// </summary>
		[ColumnEnum("HargaRetur", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true, 0)]
		HargaRetur,
		/// <summary>
		/// Jumlah : 
		/// </summary>
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true, 0)]
		Jumlah,
		/// <summary>
		/// Subtotal : 
		/// </summary>
		[ColumnEnum("Subtotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true, 0)]
		Subtotal
	}//End enum

	#endregion TbReturPembelianDetilColumn Enum
#endif
} // end namespace
