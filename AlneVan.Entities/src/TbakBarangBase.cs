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
	#region TbakBarangBase class

	/// <summary>
	/// Encapsulates the 'TbakBarang' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbakBarang 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbakBarang' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbakBarangBase : EntityBase, ITbakBarang, IEntityId<TbakBarangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbakBarangEntityData entityData; // persisted entity's data
		private TbakBarangEntityData _originalData; // orginal persisted entity's data
		private TbakBarangEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbakBarang> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbakBarang"/> instance. It does not persists the entity.
		/// </summary>
		public static TbakBarang CreateTbakBarang(string _idBarang, string _namaBarang, string _jenis, DateTime? _tanggalPerolehan, decimal? _nilaiPerolehan, decimal? _perkiraanMasaPakai, decimal? _perkiraanNilaiAkhir, decimal? _bebanPenyusutan)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbakBarang newTbakBarang = new TbakBarang();
			newTbakBarang.IdBarang = _idBarang;
			newTbakBarang.NamaBarang = _namaBarang;
			newTbakBarang.Jenis = _jenis;
			newTbakBarang.TanggalPerolehan = _tanggalPerolehan;
			newTbakBarang.NilaiPerolehan = _nilaiPerolehan;
			newTbakBarang.PerkiraanMasaPakai = _perkiraanMasaPakai;
			newTbakBarang.PerkiraanNilaiAkhir = _perkiraanNilaiAkhir;
			newTbakBarang.BebanPenyusutan = _bebanPenyusutan;
			return newTbakBarang;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangBase"/> class.
		/// </summary>
		public TbakBarangBase()
		{	
			this.entityData = new TbakBarangEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangBase"/> class.
		/// </summary>
		public TbakBarangBase(string _idBarang, string _namaBarang, string _jenis, DateTime? _tanggalPerolehan, decimal? _nilaiPerolehan, decimal? _perkiraanMasaPakai, decimal? _perkiraanNilaiAkhir, decimal? _bebanPenyusutan)
		{	
			this.entityData = new TbakBarangEntityData();
			this.backupData = null;

			this.IdBarang = _idBarang;
			this.NamaBarang = _namaBarang;
			this.Jenis = _jenis;
			this.TanggalPerolehan = _tanggalPerolehan;
			this.NilaiPerolehan = _nilaiPerolehan;
			this.PerkiraanMasaPakai = _perkiraanMasaPakai;
			this.PerkiraanNilaiAkhir = _perkiraanNilaiAkhir;
			this.BebanPenyusutan = _bebanPenyusutan;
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
		public virtual string IdBarang
		{
			get
			{
				return entityData.IdBarang;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdBarang == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbakBarangColumn.IdBarang, entityData.IdBarang);
				entityData.IdBarang = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdBarang.
				EntityId.IdBarang = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.IdBarang, entityData.IdBarang);
				OnPropertyChanged("IdBarang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdBarang
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdBarang; }
			set { entityData.OriginalIdBarang = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 500)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NamaBarang
		{
			get
			{
				return entityData.NamaBarang;
			}
			
			set
			{
				if (entityData.NamaBarang == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.NamaBarang, entityData.NamaBarang);
				entityData.NamaBarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.NamaBarang, entityData.NamaBarang);
				OnPropertyChanged("NamaBarang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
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
					
				OnColumnChanging(TbakBarangColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? TanggalPerolehan
		{
			get
			{
				return entityData.TanggalPerolehan;
			}
			
			set
			{
				if (entityData.TanggalPerolehan == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.TanggalPerolehan, entityData.TanggalPerolehan);
				entityData.TanggalPerolehan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.TanggalPerolehan, entityData.TanggalPerolehan);
				OnPropertyChanged("TanggalPerolehan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? NilaiPerolehan
		{
			get
			{
				return entityData.NilaiPerolehan;
			}
			
			set
			{
				if (entityData.NilaiPerolehan == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.NilaiPerolehan, entityData.NilaiPerolehan);
				entityData.NilaiPerolehan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.NilaiPerolehan, entityData.NilaiPerolehan);
				OnPropertyChanged("NilaiPerolehan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? PerkiraanMasaPakai
		{
			get
			{
				return entityData.PerkiraanMasaPakai;
			}
			
			set
			{
				if (entityData.PerkiraanMasaPakai == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.PerkiraanMasaPakai, entityData.PerkiraanMasaPakai);
				entityData.PerkiraanMasaPakai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.PerkiraanMasaPakai, entityData.PerkiraanMasaPakai);
				OnPropertyChanged("PerkiraanMasaPakai");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? PerkiraanNilaiAkhir
		{
			get
			{
				return entityData.PerkiraanNilaiAkhir;
			}
			
			set
			{
				if (entityData.PerkiraanNilaiAkhir == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.PerkiraanNilaiAkhir, entityData.PerkiraanNilaiAkhir);
				entityData.PerkiraanNilaiAkhir = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.PerkiraanNilaiAkhir, entityData.PerkiraanNilaiAkhir);
				OnPropertyChanged("PerkiraanNilaiAkhir");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BebanPenyusutan
		{
			get
			{
				return entityData.BebanPenyusutan;
			}
			
			set
			{
				if (entityData.BebanPenyusutan == value)
					return;
					
				OnColumnChanging(TbakBarangColumn.BebanPenyusutan, entityData.BebanPenyusutan);
				entityData.BebanPenyusutan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakBarangColumn.BebanPenyusutan, entityData.BebanPenyusutan);
				OnPropertyChanged("BebanPenyusutan");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdBarang is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdBarang", "Id Barang"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdBarang", "Id Barang", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaBarang", "Nama Barang", 500));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBAK_Barang", "IDBarang" and "BebanPenyusutan", not the
			// property names. The columns follow the property order.
			get { return "TBAK_Barang"; }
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
										"IDBarang"
										 ,
										"NamaBarang"
										 ,
										"Jenis"
										 ,
										"TanggalPerolehan"
										 ,
										"NilaiPerolehan"
										 ,
										"PerkiraanMasaPakai"
										 ,
										"PerkiraanNilaiAkhir"
										 ,
										"BebanPenyusutan"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbakBarang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakBarangEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbakBarang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakBarangEventHandler ColumnChanged;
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
			// A value that is not a TList of TbakBarang becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbakBarang>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbakBarang.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbakBarangEntityData;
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
		/// 	Begins edit on the current TbakBarang instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbakBarangEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbakBarang instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbakBarang)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbakBarang instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbakBarang);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakBarang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbakBarang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbakBarang copy = new TbakBarang();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdBarang = this.IdBarang;
			// OriginalIdBarang is copied on its own because the IdBarang setter never touches it.
			copy.OriginalIdBarang = this.OriginalIdBarang;
			copy.NamaBarang = this.NamaBarang;
			copy.Jenis = this.Jenis;
			copy.TanggalPerolehan = this.TanggalPerolehan;
			copy.NilaiPerolehan = this.NilaiPerolehan;
			copy.PerkiraanMasaPakai = this.PerkiraanMasaPakai;
			copy.PerkiraanNilaiAkhir = this.PerkiraanNilaiAkhir;
			copy.BebanPenyusutan = this.BebanPenyusutan;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakBarang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbakBarang Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbakBarang" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbakBarang object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbakBarang" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbakBarang" /></returns>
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
		/// Create a Copy of the TList of TbakBarang.
		/// </summary>	
		/// <param name="x">The TList containing the TbakBarang instances to copy.</param>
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
		/// 	Deeply copies the current TbakBarang instance.
		/// </summary>
		public virtual TbakBarang DeepCopy()
		{			
			return EntityHelper.Clone<TbakBarang>(this as TbakBarang);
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
				this.entityData = this._originalData.Clone() as TbakBarangEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbakBarang" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbakBarangColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbakBarangColumn.IdBarang:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdBarang != _originalData.IdBarang;
				case TbakBarangColumn.NamaBarang:
					return entityData.NamaBarang != _originalData.NamaBarang;
				case TbakBarangColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbakBarangColumn.TanggalPerolehan:
					return entityData.TanggalPerolehan != _originalData.TanggalPerolehan;
				case TbakBarangColumn.NilaiPerolehan:
					return entityData.NilaiPerolehan != _originalData.NilaiPerolehan;
				case TbakBarangColumn.PerkiraanMasaPakai:
					return entityData.PerkiraanMasaPakai != _originalData.PerkiraanMasaPakai;
				case TbakBarangColumn.PerkiraanNilaiAkhir:
					return entityData.PerkiraanNilaiAkhir != _originalData.PerkiraanNilaiAkhir;
				case TbakBarangColumn.BebanPenyusutan:
					return entityData.BebanPenyusutan != _originalData.BebanPenyusutan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbakBarang"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdBarang != _originalData.IdBarang;
			result = result || entityData.NamaBarang != _originalData.NamaBarang;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || entityData.TanggalPerolehan != _originalData.TanggalPerolehan;
			result = result || entityData.NilaiPerolehan != _originalData.NilaiPerolehan;
			result = result || entityData.PerkiraanMasaPakai != _originalData.PerkiraanMasaPakai;
			result = result || entityData.PerkiraanNilaiAkhir != _originalData.PerkiraanNilaiAkhir;
			result = result || entityData.BebanPenyusutan != _originalData.BebanPenyusutan;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbakBarang GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbakBarang.CreateTbakBarang(_originalData.IdBarang, _originalData.NamaBarang, _originalData.Jenis, _originalData.TanggalPerolehan, _originalData.NilaiPerolehan, _originalData.PerkiraanMasaPakai, _originalData.PerkiraanNilaiAkhir, _originalData.BebanPenyusutan);
			else return (TbakBarang)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- IdBarang: {0}{8}- NamaBarang: {1}{8}- Jenis: {2}{8}- TanggalPerolehan: {3}{8}- NilaiPerolehan: {4}{8}- PerkiraanMasaPakai: {5}{8}- PerkiraanNilaiAkhir: {6}{8}- BebanPenyusutan: {7}{8}{10}",
				this.IdBarang,
				this.NamaBarang,
				this.Jenis,
				this.TanggalPerolehan,
				this.NilaiPerolehan,
				this.PerkiraanMasaPakai,
				this.PerkiraanNilaiAkhir,
				this.BebanPenyusutan,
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
			// Any TbakBarangBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalIdBarang are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbakBarangBase)
				return ValueEquals(this, ((TbakBarangBase)Object1));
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
			return	((IdBarang == null) ? string.Empty : IdBarang).GetHashCode()^	((NamaBarang == null) ? string.Empty : NamaBarang.ToString()).GetHashCode()^	((Jenis == null) ? string.Empty : Jenis.ToString()).GetHashCode()^	((TanggalPerolehan == null) ? string.Empty : TanggalPerolehan.ToString()).GetHashCode()^	((NilaiPerolehan == null) ? string.Empty : NilaiPerolehan.ToString()).GetHashCode()^	((PerkiraanMasaPakai == null) ? string.Empty : PerkiraanMasaPakai.ToString()).GetHashCode()^	((PerkiraanNilaiAkhir == null) ? string.Empty : PerkiraanNilaiAkhir.ToString()).GetHashCode()^	((BebanPenyusutan == null) ? string.Empty : BebanPenyusutan.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbakBarangBase to compare with the current TbakBarangBase.</param>
		public virtual bool Equals(TbakBarangBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbakBarangBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbakBarangBase instance to compare.</param>
		/// <param name="Object2">The second TbakBarangBase instance to compare.</param>
		public static bool ValueEquals(TbakBarangBase Object1, TbakBarangBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdBarang needs no separate null branch.
			if (Object1.IdBarang != Object2.IdBarang)
			{ Equal = false; }
				
			
			if (Object1.NamaBarang != null && Object2.NamaBarang != null)
			{
				if (Object1.NamaBarang != Object2.NamaBarang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NamaBarang == null ^ Object2.NamaBarang == null)
			{ Equal = false; }
				
			
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{ Equal = false; }
				
			
			if (Object1.TanggalPerolehan != null && Object2.TanggalPerolehan != null)
			{
				if (Object1.TanggalPerolehan != Object2.TanggalPerolehan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TanggalPerolehan == null ^ Object2.TanggalPerolehan == null)
			{ Equal = false; }
				
			
			if (Object1.NilaiPerolehan != null && Object2.NilaiPerolehan != null)
			{
				// Decimal equality ignores scale, so a NilaiPerolehan of 1.0 equals one of 1.00.
				if (Object1.NilaiPerolehan != Object2.NilaiPerolehan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NilaiPerolehan == null ^ Object2.NilaiPerolehan == null)
			{ Equal = false; }
				
			
			if (Object1.PerkiraanMasaPakai != null && Object2.PerkiraanMasaPakai != null)
			{
				if (Object1.PerkiraanMasaPakai != Object2.PerkiraanMasaPakai)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.PerkiraanMasaPakai == null ^ Object2.PerkiraanMasaPakai == null)
			{ Equal = false; }
				
			
			if (Object1.PerkiraanNilaiAkhir != null && Object2.PerkiraanNilaiAkhir != null)
			{
				if (Object1.PerkiraanNilaiAkhir != Object2.PerkiraanNilaiAkhir)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.PerkiraanNilaiAkhir == null ^ Object2.PerkiraanNilaiAkhir == null)
			{ Equal = false; }
				
			
			if (Object1.BebanPenyusutan != null && Object2.BebanPenyusutan != null)
			{
				if (Object1.BebanPenyusutan != Object2.BebanPenyusutan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BebanPenyusutan == null ^ Object2.BebanPenyusutan == null)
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
        TbakBarangKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbakBarang"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbakBarangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdBarang follows the IdBarang
					// setter.
					_entityId = new TbakBarangKey(this);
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
				// Built once on first read, for example "TbakBarang|K1" for IdBarang "K1". Later
				// IdBarang changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbakBarang")
					.Append("|").Append( this.IdBarang.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbakBarangColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbakBarangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbakBarangColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbakBarangEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbakBarangEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbakBarangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbakBarangEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbakBarangEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbakBarangEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbakBarangEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbakBarangEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdBarang = null;
			public string OriginalIdBarang = null;			
			public string NamaBarang = null;
			public string Jenis = null;
			public DateTime? TanggalPerolehan = null;
			public decimal? NilaiPerolehan = null;
			public decimal? PerkiraanMasaPakai = null;
			public decimal? PerkiraanNilaiAkhir = null;
			public decimal? BebanPenyusutan = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbakBarangEntityData _tmp = new TbakBarangEntityData();
				_tmp.IdBarang = this.IdBarang;
				_tmp.OriginalIdBarang = this.OriginalIdBarang;
				_tmp.NamaBarang = this.NamaBarang;
				_tmp.Jenis = this.Jenis;
				_tmp.TanggalPerolehan = this.TanggalPerolehan;
				_tmp.NilaiPerolehan = this.NilaiPerolehan;
				_tmp.PerkiraanMasaPakai = this.PerkiraanMasaPakai;
				_tmp.PerkiraanNilaiAkhir = this.PerkiraanNilaiAkhir;
				_tmp.BebanPenyusutan = this.BebanPenyusutan;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbakBarangEntityData _tmp = new TbakBarangEntityData();
				_tmp.IdBarang = this.IdBarang;
				_tmp.OriginalIdBarang = this.OriginalIdBarang;
				_tmp.NamaBarang = this.NamaBarang;
				_tmp.Jenis = this.Jenis;
				_tmp.TanggalPerolehan = this.TanggalPerolehan;
				_tmp.NilaiPerolehan = this.NilaiPerolehan;
				_tmp.PerkiraanMasaPakai = this.PerkiraanMasaPakai;
				_tmp.PerkiraanNilaiAkhir = this.PerkiraanNilaiAkhir;
				_tmp.BebanPenyusutan = this.BebanPenyusutan;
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
