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
	#region TbBarangProduksiBase class

	/// <summary>
	/// Encapsulates the 'TbBarangProduksi' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbBarangProduksi 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbBarangProduksi' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbBarangProduksiBase : EntityBase, ITbBarangProduksi, IEntityId<TbBarangProduksiKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbBarangProduksiEntityData entityData; // persisted entity's data
		private TbBarangProduksiEntityData _originalData; // orginal persisted entity's data
		private TbBarangProduksiEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbBarangProduksi> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbBarangProduksi"/> instance. It does not persists the entity.
		/// </summary>
		public static TbBarangProduksi CreateTbBarangProduksi(string _idProduksi, string _kodeMasterBarang, DateTime? _tanggal, decimal? _jumlahProduksi, decimal? _totalGaji, decimal? _totalBahan, decimal? _biayaProduksi, decimal? _hargaSatuan)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbBarangProduksi newTbBarangProduksi = new TbBarangProduksi();
			newTbBarangProduksi.IdProduksi = _idProduksi;
			newTbBarangProduksi.KodeMasterBarang = _kodeMasterBarang;
			newTbBarangProduksi.Tanggal = _tanggal;
			newTbBarangProduksi.JumlahProduksi = _jumlahProduksi;
			newTbBarangProduksi.TotalGaji = _totalGaji;
			newTbBarangProduksi.TotalBahan = _totalBahan;
			newTbBarangProduksi.BiayaProduksi = _biayaProduksi;
			newTbBarangProduksi.HargaSatuan = _hargaSatuan;
			return newTbBarangProduksi;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBarangProduksiBase"/> class.
		/// </summary>
		public TbBarangProduksiBase()
		{	
			this.entityData = new TbBarangProduksiEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBarangProduksiBase"/> class.
		/// </summary>
		public TbBarangProduksiBase(string _idProduksi, string _kodeMasterBarang, DateTime? _tanggal, decimal? _jumlahProduksi, decimal? _totalGaji, decimal? _totalBahan, decimal? _biayaProduksi, decimal? _hargaSatuan)
		{	
			this.entityData = new TbBarangProduksiEntityData();
			this.backupData = null;

			this.IdProduksi = _idProduksi;
			this.KodeMasterBarang = _kodeMasterBarang;
			this.Tanggal = _tanggal;
			this.JumlahProduksi = _jumlahProduksi;
			this.TotalGaji = _totalGaji;
			this.TotalBahan = _totalBahan;
			this.BiayaProduksi = _biayaProduksi;
			this.HargaSatuan = _hargaSatuan;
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
		public virtual string IdProduksi
		{
			get
			{
				return entityData.IdProduksi;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdProduksi == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbBarangProduksiColumn.IdProduksi, entityData.IdProduksi);
				entityData.IdProduksi = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdProduksi.
				EntityId.IdProduksi = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.IdProduksi, entityData.IdProduksi);
				OnPropertyChanged("IdProduksi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdProduksi
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdProduksi; }
			set { entityData.OriginalIdProduksi = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string KodeMasterBarang
		{
			get
			{
				return entityData.KodeMasterBarang;
			}
			
			set
			{
				if (entityData.KodeMasterBarang == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.KodeMasterBarang, entityData.KodeMasterBarang);
				entityData.KodeMasterBarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.KodeMasterBarang, entityData.KodeMasterBarang);
				OnPropertyChanged("KodeMasterBarang");
			}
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
					
				OnColumnChanging(TbBarangProduksiColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? JumlahProduksi
		{
			get
			{
				return entityData.JumlahProduksi;
			}
			
			set
			{
				if (entityData.JumlahProduksi == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.JumlahProduksi, entityData.JumlahProduksi);
				entityData.JumlahProduksi = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.JumlahProduksi, entityData.JumlahProduksi);
				OnPropertyChanged("JumlahProduksi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? TotalGaji
		{
			get
			{
				return entityData.TotalGaji;
			}
			
			set
			{
				if (entityData.TotalGaji == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.TotalGaji, entityData.TotalGaji);
				entityData.TotalGaji = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.TotalGaji, entityData.TotalGaji);
				OnPropertyChanged("TotalGaji");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? TotalBahan
		{
			get
			{
				return entityData.TotalBahan;
			}
			
			set
			{
				if (entityData.TotalBahan == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.TotalBahan, entityData.TotalBahan);
				entityData.TotalBahan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.TotalBahan, entityData.TotalBahan);
				OnPropertyChanged("TotalBahan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BiayaProduksi
		{
			get
			{
				return entityData.BiayaProduksi;
			}
			
			set
			{
				if (entityData.BiayaProduksi == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.BiayaProduksi, entityData.BiayaProduksi);
				entityData.BiayaProduksi = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.BiayaProduksi, entityData.BiayaProduksi);
				OnPropertyChanged("BiayaProduksi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargaSatuan
		{
			get
			{
				return entityData.HargaSatuan;
			}
			
			set
			{
				if (entityData.HargaSatuan == value)
					return;
					
				OnColumnChanging(TbBarangProduksiColumn.HargaSatuan, entityData.HargaSatuan);
				entityData.HargaSatuan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangProduksiColumn.HargaSatuan, entityData.HargaSatuan);
				OnPropertyChanged("HargaSatuan");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdProduksi is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdProduksi", "Id Produksi"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdProduksi", "Id Produksi", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeMasterBarang", "Kode Master Barang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBBarangProduksi", "IDProduksi" and "HargaSatuan", not the
			// property names. The columns follow the property order.
			get { return "TBBarangProduksi"; }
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
										"IDProduksi"
										 ,
										"KodeMasterBarang"
										 ,
										"Tanggal"
										 ,
										"JumlahProduksi"
										 ,
										"TotalGaji"
										 ,
										"TotalBahan"
										 ,
										"BiayaProduksi"
										 ,
										"HargaSatuan"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbBarangProduksi"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbBarangProduksiEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbBarangProduksi"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbBarangProduksiEventHandler ColumnChanged;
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
			// A value that is not a TList of TbBarangProduksi becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbBarangProduksi>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbBarangProduksi.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbBarangProduksiEntityData;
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
		/// 	Begins edit on the current TbBarangProduksi instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbBarangProduksiEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbBarangProduksi instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbBarangProduksi)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbBarangProduksi instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbBarangProduksi);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbBarangProduksi"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbBarangProduksi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbBarangProduksi copy = new TbBarangProduksi();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdProduksi = this.IdProduksi;
			// OriginalIdProduksi is copied on its own because the IdProduksi setter never touches it.
			copy.OriginalIdProduksi = this.OriginalIdProduksi;
			copy.KodeMasterBarang = this.KodeMasterBarang;
			copy.Tanggal = this.Tanggal;
			copy.JumlahProduksi = this.JumlahProduksi;
			copy.TotalGaji = this.TotalGaji;
			copy.TotalBahan = this.TotalBahan;
			copy.BiayaProduksi = this.BiayaProduksi;
			copy.HargaSatuan = this.HargaSatuan;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbBarangProduksi"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbBarangProduksi Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbBarangProduksi" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbBarangProduksi object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbBarangProduksi" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbBarangProduksi" /></returns>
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
		/// Create a Copy of the TList of TbBarangProduksi.
		/// </summary>	
		/// <param name="x">The TList containing the TbBarangProduksi instances to copy.</param>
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
		/// 	Deeply copies the current TbBarangProduksi instance.
		/// </summary>
		public virtual TbBarangProduksi DeepCopy()
		{			
			return EntityHelper.Clone<TbBarangProduksi>(this as TbBarangProduksi);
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
				this.entityData = this._originalData.Clone() as TbBarangProduksiEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbBarangProduksi" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbBarangProduksiColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbBarangProduksiColumn.IdProduksi:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdProduksi != _originalData.IdProduksi;
				case TbBarangProduksiColumn.KodeMasterBarang:
					return entityData.KodeMasterBarang != _originalData.KodeMasterBarang;
				case TbBarangProduksiColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbBarangProduksiColumn.JumlahProduksi:
					return entityData.JumlahProduksi != _originalData.JumlahProduksi;
				case TbBarangProduksiColumn.TotalGaji:
					return entityData.TotalGaji != _originalData.TotalGaji;
				case TbBarangProduksiColumn.TotalBahan:
					return entityData.TotalBahan != _originalData.TotalBahan;
				case TbBarangProduksiColumn.BiayaProduksi:
					return entityData.BiayaProduksi != _originalData.BiayaProduksi;
				case TbBarangProduksiColumn.HargaSatuan:
					return entityData.HargaSatuan != _originalData.HargaSatuan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbBarangProduksi"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdProduksi != _originalData.IdProduksi;
			result = result || entityData.KodeMasterBarang != _originalData.KodeMasterBarang;
			result = result || entityData.Tanggal != _originalData.Tanggal;
			result = result || entityData.JumlahProduksi != _originalData.JumlahProduksi;
			result = result || entityData.TotalGaji != _originalData.TotalGaji;
			result = result || entityData.TotalBahan != _originalData.TotalBahan;
			result = result || entityData.BiayaProduksi != _originalData.BiayaProduksi;
			result = result || entityData.HargaSatuan != _originalData.HargaSatuan;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbBarangProduksi GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbBarangProduksi.CreateTbBarangProduksi(_originalData.IdProduksi, _originalData.KodeMasterBarang, _originalData.Tanggal, _originalData.JumlahProduksi, _originalData.TotalGaji, _originalData.TotalBahan, _originalData.BiayaProduksi, _originalData.HargaSatuan);
			else return (TbBarangProduksi)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- IdProduksi: {0}{8}- KodeMasterBarang: {1}{8}- Tanggal: {2}{8}- JumlahProduksi: {3}{8}- TotalGaji: {4}{8}- TotalBahan: {5}{8}- BiayaProduksi: {6}{8}- HargaSatuan: {7}{8}{10}",
				this.IdProduksi,
				this.KodeMasterBarang,
				this.Tanggal,
				this.JumlahProduksi,
				this.TotalGaji,
				this.TotalBahan,
				this.BiayaProduksi,
				this.HargaSatuan,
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
			// Any TbBarangProduksiBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalIdProduksi are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbBarangProduksiBase)
				return ValueEquals(this, ((TbBarangProduksiBase)Object1));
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
			return	((IdProduksi == null) ? string.Empty : IdProduksi).GetHashCode()^	((KodeMasterBarang == null) ? string.Empty : KodeMasterBarang.ToString()).GetHashCode()^	((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode()^	((JumlahProduksi == null) ? string.Empty : JumlahProduksi.ToString()).GetHashCode()^	((TotalGaji == null) ? string.Empty : TotalGaji.ToString()).GetHashCode()^	((TotalBahan == null) ? string.Empty : TotalBahan.ToString()).GetHashCode()^	((BiayaProduksi == null) ? string.Empty : BiayaProduksi.ToString()).GetHashCode()^	((HargaSatuan == null) ? string.Empty : HargaSatuan.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbBarangProduksiBase to compare with the current TbBarangProduksiBase.</param>
		public virtual bool Equals(TbBarangProduksiBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbBarangProduksiBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbBarangProduksiBase instance to compare.</param>
		/// <param name="Object2">The second TbBarangProduksiBase instance to compare.</param>
		public static bool ValueEquals(TbBarangProduksiBase Object1, TbBarangProduksiBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdProduksi needs no separate null branch.
			if (Object1.IdProduksi != Object2.IdProduksi)
			{ Equal = false; }
				
			
			if (Object1.KodeMasterBarang != null && Object2.KodeMasterBarang != null)
			{
				if (Object1.KodeMasterBarang != Object2.KodeMasterBarang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.KodeMasterBarang == null ^ Object2.KodeMasterBarang == null)
			{ Equal = false; }
				
			
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal != Object2.Tanggal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{ Equal = false; }
				
			
			if (Object1.JumlahProduksi != null && Object2.JumlahProduksi != null)
			{
				// Decimal equality ignores scale, so a JumlahProduksi of 1.0 equals one of 1.00.
				if (Object1.JumlahProduksi != Object2.JumlahProduksi)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.JumlahProduksi == null ^ Object2.JumlahProduksi == null)
			{ Equal = false; }
				
			
			if (Object1.TotalGaji != null && Object2.TotalGaji != null)
			{
				if (Object1.TotalGaji != Object2.TotalGaji)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TotalGaji == null ^ Object2.TotalGaji == null)
			{ Equal = false; }
				
			
			if (Object1.TotalBahan != null && Object2.TotalBahan != null)
			{
				if (Object1.TotalBahan != Object2.TotalBahan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TotalBahan == null ^ Object2.TotalBahan == null)
			{ Equal = false; }
				
			
			if (Object1.BiayaProduksi != null && Object2.BiayaProduksi != null)
			{
				if (Object1.BiayaProduksi != Object2.BiayaProduksi)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BiayaProduksi == null ^ Object2.BiayaProduksi == null)
			{ Equal = false; }
				
			
			if (Object1.HargaSatuan != null && Object2.HargaSatuan != null)
			{
				if (Object1.HargaSatuan != Object2.HargaSatuan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaSatuan == null ^ Object2.HargaSatuan == null)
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
        TbBarangProduksiKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbBarangProduksi"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbBarangProduksiKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdProduksi follows the IdProduksi
					// setter.
					_entityId = new TbBarangProduksiKey(this);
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
				// Built once on first read, for example "TbBarangProduksi|K1" for IdProduksi "K1". Later
				// IdProduksi changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbBarangProduksi")
					.Append("|").Append( this.IdProduksi.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbBarangProduksiColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbBarangProduksiColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbBarangProduksiColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbBarangProduksiEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbBarangProduksiEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbBarangProduksiColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbBarangProduksiEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbBarangProduksiEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbBarangProduksiEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbBarangProduksiEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbBarangProduksiEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdProduksi = null;
			public string OriginalIdProduksi = null;			
			public string KodeMasterBarang = null;
			public DateTime? Tanggal = null;
			public decimal? JumlahProduksi = null;
			public decimal? TotalGaji = null;
			public decimal? TotalBahan = null;
			public decimal? BiayaProduksi = null;
			public decimal? HargaSatuan = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbBarangProduksiEntityData _tmp = new TbBarangProduksiEntityData();
				_tmp.IdProduksi = this.IdProduksi;
				_tmp.OriginalIdProduksi = this.OriginalIdProduksi;
				_tmp.KodeMasterBarang = this.KodeMasterBarang;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JumlahProduksi = this.JumlahProduksi;
				_tmp.TotalGaji = this.TotalGaji;
				_tmp.TotalBahan = this.TotalBahan;
				_tmp.BiayaProduksi = this.BiayaProduksi;
				_tmp.HargaSatuan = this.HargaSatuan;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbBarangProduksiEntityData _tmp = new TbBarangProduksiEntityData();
				_tmp.IdProduksi = this.IdProduksi;
				_tmp.OriginalIdProduksi = this.OriginalIdProduksi;
				_tmp.KodeMasterBarang = this.KodeMasterBarang;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JumlahProduksi = this.JumlahProduksi;
				_tmp.TotalGaji = this.TotalGaji;
				_tmp.TotalBahan = this.TotalBahan;
				_tmp.BiayaProduksi = this.BiayaProduksi;
				_tmp.HargaSatuan = this.HargaSatuan;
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
