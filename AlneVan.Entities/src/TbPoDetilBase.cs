#region Using Directives
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	#region TbPoDetilBase class

	/// <summary>
	/// Encapsulates the 'TbPoDetil' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbPoDetil 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbPoDetil' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbPoDetilBase : EntityBase, ITbPoDetil, IEntityId<TbPoDetilKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbPoDetilEntityData entityData; // persisted entity's data
		private TbPoDetilEntityData _originalData; // orginal persisted entity's data
		private TbPoDetilEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbPoDetil> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbPoDetil"/> instance. It does not persists the entity.
		/// </summary>
		public static TbPoDetil CreateTbPoDetil(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbPoDetil newTbPoDetil = new TbPoDetil();
			newTbPoDetil.IdTrx = _idTrx;
			newTbPoDetil.IdDetil = _idDetil;
			newTbPoDetil.KodeBarang = _kodeBarang;
			newTbPoDetil.Harga = _harga;
			newTbPoDetil.Hpp = _hpp;
			newTbPoDetil.Jumlah = _jumlah;
			newTbPoDetil.Diskon = _diskon;
			newTbPoDetil.Pajak = _pajak;
			newTbPoDetil.Subtotal = _subtotal;
			return newTbPoDetil;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoDetilBase"/> class.
		/// </summary>
		public TbPoDetilBase()
		{	
			this.entityData = new TbPoDetilEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoDetilBase"/> class.
		/// </summary>
		public TbPoDetilBase(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal)
		{	
			this.entityData = new TbPoDetilEntityData();
			this.backupData = null;

			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.Harga = _harga;
			this.Hpp = _hpp;
			this.Jumlah = _jumlah;
			this.Diskon = _diskon;
			this.Pajak = _pajak;
			this.Subtotal = _subtotal;
		}
		
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}
			
			set
			{
				if (entityData.IdTrx == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdDetil
		{
			get
			{
				return entityData.IdDetil;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdDetil == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbPoDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdDetil.
				EntityId.IdDetil = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdDetil
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdDetil; }
			set { entityData.OriginalIdDetil = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string KodeBarang
		{
			get
			{
				return entityData.KodeBarang;
			}
			
			set
			{
				if (entityData.KodeBarang == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Harga
		{
			get
			{
				return entityData.Harga;
			}
			
			set
			{
				if (entityData.Harga == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.Harga, entityData.Harga);
				entityData.Harga = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Hpp
		{
			get
			{
				return entityData.Hpp;
			}
			
			set
			{
				if (entityData.Hpp == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.Hpp, entityData.Hpp);
				entityData.Hpp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Hpp, entityData.Hpp);
				OnPropertyChanged("Hpp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}
			
			set
			{
				if (entityData.Jumlah == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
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
					
				OnColumnChanging(TbPoDetilColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Pajak
		{
			get
			{
				return entityData.Pajak;
			}
			
			set
			{
				if (entityData.Pajak == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.Pajak, entityData.Pajak);
				entityData.Pajak = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Pajak, entityData.Pajak);
				OnPropertyChanged("Pajak");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Subtotal
		{
			get
			{
				return entityData.Subtotal;
			}
			
			set
			{
				if (entityData.Subtotal == value)
					return;
					
				OnColumnChanging(TbPoDetilColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPoDetilColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdDetil is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBPoDetil", "IDTrx" and "Subtotal", not the
			// property names. The columns follow the property order.
			get { return "TBPoDetil"; }
		}
		
		/// <summary>
		/// 	Gets the columns information.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new String[] {
										"IDTrx"
										 ,
										"IDDetil"
										 ,
										"KodeBarang"
										 ,
										"Harga"
										 ,
										"HPP"
										 ,
										"Jumlah"
										 ,
										"Diskon"
										 ,
										"Pajak"
										 ,
										"Subtotal"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbPoDetil"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbPoDetilEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbPoDetil"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbPoDetilEventHandler ColumnChanged;
		#endregion
		
		
		#region Parent Entity Collection
		
		/// <summary>
		/// Gets and Sets the Parent Collection
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of TbPoDetil becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbPoDetil>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbPoDetil.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbPoDetilEntityData;
		}
		
		#endregion

		#region Entity Movement Events
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
	
		public void OnCancelAddNew()
		{
			// Respects SuppressEntityEvents, like the column events.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		///  	A flag indicating whether an edit is on-going on this instance. 
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// 	Begins edit on the current TbPoDetil instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbPoDetilEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbPoDetil instance but does not update the
		/// 	corresponding persistent entity.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup also holds EntityState, so cancelling restores the state along with
				// the values.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// parent collection, so no empty row remains.
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbPoDetil)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbPoDetil instance and also updates the
		///     corresponding persistent entity
		/// </summary>
	
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A new bound row that was edited becomes Added only when the edit is
						// committed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit will not remove the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		private void OnEntityChanged()
		{
			// The parent collection is told of changes only outside an edit transaction, when
			// events are not suppressed and a parent exists.
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbPoDetil);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbPoDetil"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbPoDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPoDetil copy = new TbPoDetil();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			copy.IdDetil = this.IdDetil;
			// OriginalIdDetil is copied on its own because the IdDetil setter never touches it.
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.KodeBarang = this.KodeBarang;
			copy.Harga = this.Harga;
			copy.Hpp = this.Hpp;
			copy.Jumlah = this.Jumlah;
			copy.Diskon = this.Diskon;
			copy.Pajak = this.Pajak;
			copy.Subtotal = this.Subtotal;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbPoDetil"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbPoDetil Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbPoDetil" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbPoDetil object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbPoDetil" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbPoDetil" /></returns>
        public object Clone(IDictionary existingCopies) 
        {
			return this.Copy(existingCopies);
        }
                
		/// <summary>
		/// Create a Copy of the specified Entity object.
		/// </summary>
		/// <param name="x">The entity instance to create a copy of.</param>
		/// <returns>The copy of the object.</returns>
		public static object MakeCopyOf (object x)
		{
			// Null input gives null. An object that is not cloneable throws NotSupportedException.
			if (x == null) return null;

			if (x as ICloneable != null)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a Copy of the TList of TbPoDetil.
		/// </summary>	
		/// <param name="x">The TList containing the TbPoDetil instances to copy.</param>
		/// <param name="existingCopies">A lookup containing pre-existing copies. Useful when copying complex nodes with double-linked relationships.</param>
		/// <returns>The Copy of the TList</returns>
		public static object MakeCopyOf (object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the shared dictionary reaches the copy. Plain
			// ICloneable loses it.
			if (x as ICloneableEx != null)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if (x as ICloneable != null)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Deeply copies the current TbPoDetil instance.
		/// </summary>
		public virtual TbPoDetil DeepCopy()
		{			
			return EntityHelper.Clone<TbPoDetil>(this as TbPoDetil);
		}
		#endregion
			
		#region Misc methods		
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject) this).CancelEdit();

			// entity data cannot be null so recover it from original data
			if (this._originalData != null)
			{
				// A clone is used so edits after the revert cannot alter the snapshot.
				this.entityData = this._originalData.Clone() as TbPoDetilEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbPoDetil" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbPoDetilColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbPoDetilColumn.IdTrx:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPoDetilColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbPoDetilColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbPoDetilColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbPoDetilColumn.Hpp:
					return entityData.Hpp != _originalData.Hpp;
				case TbPoDetilColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbPoDetilColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbPoDetilColumn.Pajak:
					return entityData.Pajak != _originalData.Pajak;
				case TbPoDetilColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbPoDetil"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdTrx != _originalData.IdTrx;
			result = result || entityData.IdDetil != _originalData.IdDetil;
			result = result || entityData.KodeBarang != _originalData.KodeBarang;
			result = result || entityData.Harga != _originalData.Harga;
			result = result || entityData.Hpp != _originalData.Hpp;
			result = result || entityData.Jumlah != _originalData.Jumlah;
			result = result || entityData.Diskon != _originalData.Diskon;
			result = result || entityData.Pajak != _originalData.Pajak;
			result = result || entityData.Subtotal != _originalData.Subtotal;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbPoDetil GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbPoDetil.CreateTbPoDetil(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.Harga, _originalData.Hpp, _originalData.Jumlah, _originalData.Diskon, _originalData.Pajak, _originalData.Subtotal);
			else return (TbPoDetil)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{10}{9}- IdTrx: {0}{9}- IdDetil: {1}{9}- KodeBarang: {2}{9}- Harga: {3}{9}- Hpp: {4}{9}- Jumlah: {5}{9}- Diskon: {6}{9}- Pajak: {7}{9}- Subtotal: {8}{9}{11}",
				this.IdTrx,
				this.IdDetil,
				this.KodeBarang,
				this.Harga,
				this.Hpp,
				this.Jumlah,
				this.Diskon,
				this.Pajak,
				this.Subtotal,
				Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		#endregion
		 
		#region Equals Methods
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="Object1">The System.Object to compare with the current System.Object.</param>
		public override bool Equals(object Object1)
		{
			// Any TbPoDetilBase subtype is accepted. Only the nine column values are compared;
			// EntityState and OriginalIdDetil are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbPoDetilBase)
				return ValueEquals(this, ((TbPoDetilBase)Object1));
        	return false;
		}
			
		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// 	A hash code for the current System.Object.
		/// </returns>
		public override int GetHashCode()
		{
			// A null field hashes like an empty string. Equals still tells null and ""
			// apart, which only costs a collision.
			return	((IdTrx == null) ? string.Empty : IdTrx.ToString()).GetHashCode()^	((IdDetil == null) ? string.Empty : IdDetil).GetHashCode()^	((KodeBarang == null) ? string.Empty : KodeBarang.ToString()).GetHashCode()^	((Harga == null) ? string.Empty : Harga.ToString()).GetHashCode()^	((Hpp == null) ? string.Empty : Hpp.ToString()).GetHashCode()^	((Jumlah == null) ? string.Empty : Jumlah.ToString()).GetHashCode()^	((Diskon == null) ? string.Empty : Diskon.ToString()).GetHashCode()^	((Pajak == null) ? string.Empty : Pajak.ToString()).GetHashCode()^	((Subtotal == null) ? string.Empty : Subtotal.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbPoDetilBase to compare with the current TbPoDetilBase.</param>
		public virtual bool Equals(TbPoDetilBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbPoDetilBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbPoDetilBase instance to compare.</param>
		/// <param name="Object2">The second TbPoDetilBase instance to compare.</param>
		public static bool ValueEquals(TbPoDetilBase Object1, TbPoDetilBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			if (Object1.IdTrx != null && Object2.IdTrx != null)
			{
				if (Object1.IdTrx != Object2.IdTrx)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.IdTrx == null ^ Object2.IdTrx == null)
			{ Equal = false; }
				
			
			// String != already handles null on either side, so IdDetil needs no separate null branch.
			if (Object1.IdDetil != Object2.IdDetil)
			{ Equal = false; }
				
			
			if (Object1.KodeBarang != null && Object2.KodeBarang != null)
			{
				if (Object1.KodeBarang != Object2.KodeBarang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.KodeBarang == null ^ Object2.KodeBarang == null)
			{ Equal = false; }
				
			
			if (Object1.Harga != null && Object2.Harga != null)
			{
				// Decimal equality ignores scale, so a Harga of 1.0 equals one of 1.00.
				if (Object1.Harga != Object2.Harga)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Harga == null ^ Object2.Harga == null)
			{ Equal = false; }
				
			
			if (Object1.Hpp != null && Object2.Hpp != null)
			{
				if (Object1.Hpp != Object2.Hpp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Hpp == null ^ Object2.Hpp == null)
			{ Equal = false; }
				
			
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah != Object2.Jumlah)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Jumlah == null ^ Object2.Jumlah == null)
			{ Equal = false; }
				
			
			if (Object1.Diskon != null && Object2.Diskon != null)
			{
				if (Object1.Diskon != Object2.Diskon)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Diskon == null ^ Object2.Diskon == null)
			{ Equal = false; }
				
			
			if (Object1.Pajak != null && Object2.Pajak != null)
			{
				if (Object1.Pajak != Object2.Pajak)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Pajak == null ^ Object2.Pajak == null)
			{ Equal = false; }
				
			
			if (Object1.Subtotal != null && Object2.Subtotal != null)
			{
				if (Object1.Subtotal != Object2.Subtotal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Subtotal == null ^ Object2.Subtotal == null)
			{ Equal = false; }
				
			return Equal;
		}
		
		//Comparable
		/// <summary>
		/// Compares to object implementing CompareTo
		/// </summary>
		/// <param name="obj">The object to compare to this instance</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
        
		#region IDisposable Members

		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		/// <value></value>
		/// <returns>The System.ComponentModel.ISite object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers see a detached entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">If disposing equals true, the method has been called directly or indirectly by a user's code. 
		/// Managed and unmanaged resources can be disposed. If disposing equals false, 
		/// the method has been called by the runtime from inside the finalizer and you should not reference other objects. 
		/// Only unmanaged resources can be disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;			
				if( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region Private Fields
        private System.ComponentModel.ISite _site = null;
        TbPoDetilKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbPoDetil"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbPoDetilKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdDetil follows the IdDetil
					// setter.
					_entityId = new TbPoDetilKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is attached to this entity before it is stored.
				if (value != null)
				value.Entity = this;
				_entityId = value;
			}			
		}
				
		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Concurrency token.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once on first read, for example "TbPoDetil|K1" for IdDetil "K1". Later
				// IdDetil changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbPoDetil")
					.Append("|").Append( this.IdDetil.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so the key cannot be reset through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}				
		#endregion
		
		#region	Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbPoDetilColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbPoDetilColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbPoDetilColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbPoDetilEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbPoDetilEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbPoDetilColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbPoDetilEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbPoDetilEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbPoDetilEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbPoDetilEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbPoDetilEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdTrx = null;
			public string IdDetil = null;
			public string OriginalIdDetil = null;			
			public string KodeBarang = null;
			public decimal? Harga = null;
			public decimal? Hpp = null;
			public decimal? Jumlah = null;
			public decimal? Diskon = null;
			public decimal? Pajak = null;
			public decimal? Subtotal = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbPoDetilEntityData _tmp = new TbPoDetilEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbPoDetilEntityData _tmp = new TbPoDetilEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Private Members
			/// <summary>
			/// A new data holder starts as Added. With the Unchanged-only rule in the setters, a
			/// freshly built entity stays Added through any number of edits.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}				
		#endregion

    }	
	#endregion
}
