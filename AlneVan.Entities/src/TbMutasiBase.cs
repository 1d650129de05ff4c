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
	#region TbMutasiBase class

	/// <summary>
	/// Encapsulates the 'TbMutasi' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbMutasi 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbMutasi' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbMutasiBase : EntityBase, ITbMutasi, IEntityId<TbMutasiKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbMutasiEntityData entityData; // persisted entity's data
		private TbMutasiEntityData _originalData; // orginal persisted entity's data
		private TbMutasiEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbMutasi> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbMutasi"/> instance. It does not persists the entity.
		/// </summary>
		public static TbMutasi CreateTbMutasi(string _kodeMutasi, DateTime? _tanggal, string _kodeBarang, decimal? _mutasiKeluar, decimal? _mutasiMasuk, decimal? _mutasiAkhir, decimal? _hpp, string _keterangan)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbMutasi newTbMutasi = new TbMutasi();
			newTbMutasi.KodeMutasi = _kodeMutasi;
			newTbMutasi.Tanggal = _tanggal;
			newTbMutasi.KodeBarang = _kodeBarang;
			newTbMutasi.MutasiKeluar = _mutasiKeluar;
			newTbMutasi.MutasiMasuk = _mutasiMasuk;
			newTbMutasi.MutasiAkhir = _mutasiAkhir;
			newTbMutasi.Hpp = _hpp;
			newTbMutasi.Keterangan = _keterangan;
			return newTbMutasi;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbMutasiBase"/> class.
		/// </summary>
		public TbMutasiBase()
		{	
			this.entityData = new TbMutasiEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbMutasiBase"/> class.
		/// </summary>
		public TbMutasiBase(string _kodeMutasi, DateTime? _tanggal, string _kodeBarang, decimal? _mutasiKeluar, decimal? _mutasiMasuk, decimal? _mutasiAkhir, decimal? _hpp, string _keterangan)
		{	
			this.entityData = new TbMutasiEntityData();
			this.backupData = null;

			this.KodeMutasi = _kodeMutasi;
			this.Tanggal = _tanggal;
			this.KodeBarang = _kodeBarang;
			this.MutasiKeluar = _mutasiKeluar;
			this.MutasiMasuk = _mutasiMasuk;
			this.MutasiAkhir = _mutasiAkhir;
			this.Hpp = _hpp;
			this.Keterangan = _keterangan;
		}
		
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string KodeMutasi
		{
			get
			{
				return entityData.KodeMutasi;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.KodeMutasi == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbMutasiColumn.KodeMutasi, entityData.KodeMutasi);
				entityData.KodeMutasi = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old KodeMutasi.
				EntityId.KodeMutasi = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.KodeMutasi, entityData.KodeMutasi);
				OnPropertyChanged("KodeMutasi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalKodeMutasi
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalKodeMutasi; }
			set { entityData.OriginalKodeMutasi = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if (entityData.Tanggal == value)
					return;
					
				OnColumnChanging(TbMutasiColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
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
					
				OnColumnChanging(TbMutasiColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.KodeBarang, entityData.KodeBarang);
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
		public virtual decimal? MutasiKeluar
		{
			get
			{
				return entityData.MutasiKeluar;
			}
			
			set
			{
				if (entityData.MutasiKeluar == value)
					return;
					
				OnColumnChanging(TbMutasiColumn.MutasiKeluar, entityData.MutasiKeluar);
				entityData.MutasiKeluar = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.MutasiKeluar, entityData.MutasiKeluar);
				OnPropertyChanged("MutasiKeluar");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? MutasiMasuk
		{
			get
			{
				return entityData.MutasiMasuk;
			}
			
			set
			{
				if (entityData.MutasiMasuk == value)
					return;
					
				OnColumnChanging(TbMutasiColumn.MutasiMasuk, entityData.MutasiMasuk);
				entityData.MutasiMasuk = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.MutasiMasuk, entityData.MutasiMasuk);
				OnPropertyChanged("MutasiMasuk");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? MutasiAkhir
		{
			get
			{
				return entityData.MutasiAkhir;
			}
			
			set
			{
				if (entityData.MutasiAkhir == value)
					return;
					
				OnColumnChanging(TbMutasiColumn.MutasiAkhir, entityData.MutasiAkhir);
				entityData.MutasiAkhir = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.MutasiAkhir, entityData.MutasiAkhir);
				OnPropertyChanged("MutasiAkhir");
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
					
				OnColumnChanging(TbMutasiColumn.Hpp, entityData.Hpp);
				entityData.Hpp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.Hpp, entityData.Hpp);
				OnPropertyChanged("Hpp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 250)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if (entityData.Keterangan == value)
					return;
					
				OnColumnChanging(TbMutasiColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbMutasiColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// KodeMutasi is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("KodeMutasi", "Kode Mutasi"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeMutasi", "Kode Mutasi", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 250));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBMutasi", "KodeMutasi" and "Keterangan", not the
			// property names. The columns follow the property order.
			get { return "TBMutasi"; }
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
										"KodeMutasi"
										 ,
										"Tanggal"
										 ,
										"KodeBarang"
										 ,
										"MutasiKeluar"
										 ,
										"MutasiMasuk"
										 ,
										"MutasiAkhir"
										 ,
										"HPP"
										 ,
										"Keterangan"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbMutasi"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbMutasiEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbMutasi"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbMutasiEventHandler ColumnChanged;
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
			// A value that is not a TList of TbMutasi becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbMutasi>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbMutasi.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbMutasiEntityData;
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
		/// 	Begins edit on the current TbMutasi instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbMutasiEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbMutasi instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbMutasi)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbMutasi instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbMutasi);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbMutasi"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbMutasi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbMutasi copy = new TbMutasi();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.KodeMutasi = this.KodeMutasi;
			// OriginalKodeMutasi is copied on its own because the KodeMutasi setter never touches it.
			copy.OriginalKodeMutasi = this.OriginalKodeMutasi;
			copy.Tanggal = this.Tanggal;
			copy.KodeBarang = this.KodeBarang;
			copy.MutasiKeluar = this.MutasiKeluar;
			copy.MutasiMasuk = this.MutasiMasuk;
			copy.MutasiAkhir = this.MutasiAkhir;
			copy.Hpp = this.Hpp;
			copy.Keterangan = this.Keterangan;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbMutasi"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbMutasi Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbMutasi" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbMutasi object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbMutasi" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbMutasi" /></returns>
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
		/// Create a Copy of the TList of TbMutasi.
		/// </summary>	
		/// <param name="x">The TList containing the TbMutasi instances to copy.</param>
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
		/// 	Deeply copies the current TbMutasi instance.
		/// </summary>
		public virtual TbMutasi DeepCopy()
		{			
			return EntityHelper.Clone<TbMutasi>(this as TbMutasi);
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
				this.entityData = this._originalData.Clone() as TbMutasiEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbMutasi" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbMutasiColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbMutasiColumn.KodeMutasi:
					// Compares against the snapshot from AcceptChanges.
					return entityData.KodeMutasi != _originalData.KodeMutasi;
				case TbMutasiColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbMutasiColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbMutasiColumn.MutasiKeluar:
					return entityData.MutasiKeluar != _originalData.MutasiKeluar;
				case TbMutasiColumn.MutasiMasuk:
					return entityData.MutasiMasuk != _originalData.MutasiMasuk;
				case TbMutasiColumn.MutasiAkhir:
					return entityData.MutasiAkhir != _originalData.MutasiAkhir;
				case TbMutasiColumn.Hpp:
					return entityData.Hpp != _originalData.Hpp;
				case TbMutasiColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbMutasi"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.KodeMutasi != _originalData.KodeMutasi;
			result = result || entityData.Tanggal != _originalData.Tanggal;
			result = result || entityData.KodeBarang != _originalData.KodeBarang;
			result = result || entityData.MutasiKeluar != _originalData.MutasiKeluar;
			result = result || entityData.MutasiMasuk != _originalData.MutasiMasuk;
			result = result || entityData.MutasiAkhir != _originalData.MutasiAkhir;
			result = result || entityData.Hpp != _originalData.Hpp;
			result = result || entityData.Keterangan != _originalData.Keterangan;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbMutasi GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbMutasi.CreateTbMutasi(_originalData.KodeMutasi, _originalData.Tanggal, _originalData.KodeBarang, _originalData.MutasiKeluar, _originalData.MutasiMasuk, _originalData.MutasiAkhir, _originalData.Hpp, _originalData.Keterangan);
			else return (TbMutasi)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- KodeMutasi: {0}{8}- Tanggal: {1}{8}- KodeBarang: {2}{8}- MutasiKeluar: {3}{8}- MutasiMasuk: {4}{8}- MutasiAkhir: {5}{8}- Hpp: {6}{8}- Keterangan: {7}{8}{10}",
				this.KodeMutasi,
				this.Tanggal,
				this.KodeBarang,
				this.MutasiKeluar,
				this.MutasiMasuk,
				this.MutasiAkhir,
				this.Hpp,
				this.Keterangan,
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
			// Any TbMutasiBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalKodeMutasi are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbMutasiBase)
				return ValueEquals(this, ((TbMutasiBase)Object1));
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
			return	((KodeMutasi == null) ? string.Empty : KodeMutasi).GetHashCode()^	((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode()^	((KodeBarang == null) ? string.Empty : KodeBarang.ToString()).GetHashCode()^	((MutasiKeluar == null) ? string.Empty : MutasiKeluar.ToString()).GetHashCode()^	((MutasiMasuk == null) ? string.Empty : MutasiMasuk.ToString()).GetHashCode()^	((MutasiAkhir == null) ? string.Empty : MutasiAkhir.ToString()).GetHashCode()^	((Hpp == null) ? string.Empty : Hpp.ToString()).GetHashCode()^	((Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbMutasiBase to compare with the current TbMutasiBase.</param>
		public virtual bool Equals(TbMutasiBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbMutasiBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbMutasiBase instance to compare.</param>
		/// <param name="Object2">The second TbMutasiBase instance to compare.</param>
		public static bool ValueEquals(TbMutasiBase Object1, TbMutasiBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so KodeMutasi needs no separate null branch.
			if (Object1.KodeMutasi != Object2.KodeMutasi)
			{ Equal = false; }
				
			
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal != Object2.Tanggal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{ Equal = false; }
				
			
			if (Object1.KodeBarang != null && Object2.KodeBarang != null)
			{
				if (Object1.KodeBarang != Object2.KodeBarang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.KodeBarang == null ^ Object2.KodeBarang == null)
			{ Equal = false; }
				
			
			if (Object1.MutasiKeluar != null && Object2.MutasiKeluar != null)
			{
				// Decimal equality ignores scale, so a MutasiKeluar of 1.0 equals one of 1.00.
				if (Object1.MutasiKeluar != Object2.MutasiKeluar)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.MutasiKeluar == null ^ Object2.MutasiKeluar == null)
			{ Equal = false; }
				
			
			if (Object1.MutasiMasuk != null && Object2.MutasiMasuk != null)
			{
				if (Object1.MutasiMasuk != Object2.MutasiMasuk)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.MutasiMasuk == null ^ Object2.MutasiMasuk == null)
			{ Equal = false; }
				
			
			if (Object1.MutasiAkhir != null && Object2.MutasiAkhir != null)
			{
				if (Object1.MutasiAkhir != Object2.MutasiAkhir)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.MutasiAkhir == null ^ Object2.MutasiAkhir == null)
			{ Equal = false; }
				
			
			if (Object1.Hpp != null && Object2.Hpp != null)
			{
				if (Object1.Hpp != Object2.Hpp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Hpp == null ^ Object2.Hpp == null)
			{ Equal = false; }
				
			
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Keterangan == null ^ Object2.Keterangan == null)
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
        TbMutasiKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbMutasi"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbMutasiKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its KodeMutasi follows the KodeMutasi
					// setter.
					_entityId = new TbMutasiKey(this);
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
				// Built once on first read, for example "TbMutasi|K1" for KodeMutasi "K1". Later
				// KodeMutasi changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbMutasi")
					.Append("|").Append( this.KodeMutasi.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbMutasiColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbMutasiColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbMutasiColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbMutasiEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbMutasiEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbMutasiColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbMutasiEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbMutasiEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbMutasiEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbMutasiEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbMutasiEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string KodeMutasi = null;
			public string OriginalKodeMutasi = null;			
			public DateTime? Tanggal = null;
			public string KodeBarang = null;
			public decimal? MutasiKeluar = null;
			public decimal? MutasiMasuk = null;
			public decimal? MutasiAkhir = null;
			public decimal? Hpp = null;
			public string Keterangan = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbMutasiEntityData _tmp = new TbMutasiEntityData();
				_tmp.KodeMutasi = this.KodeMutasi;
				_tmp.OriginalKodeMutasi = this.OriginalKodeMutasi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.MutasiKeluar = this.MutasiKeluar;
				_tmp.MutasiMasuk = this.MutasiMasuk;
				_tmp.MutasiAkhir = this.MutasiAkhir;
				_tmp.Hpp = this.Hpp;
				_tmp.Keterangan = this.Keterangan;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbMutasiEntityData _tmp = new TbMutasiEntityData();
				_tmp.KodeMutasi = this.KodeMutasi;
				_tmp.OriginalKodeMutasi = this.OriginalKodeMutasi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.MutasiKeluar = this.MutasiKeluar;
				_tmp.MutasiMasuk = this.MutasiMasuk;
				_tmp.MutasiAkhir = this.MutasiAkhir;
				_tmp.Hpp = this.Hpp;
				_tmp.Keterangan = this.Keterangan;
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
