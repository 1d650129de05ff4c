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
	#region TbPromoBase class

	/// <summary>
	/// Encapsulates the 'TbPromo' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbPromo 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbPromo' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbPromoBase : EntityBase, ITbPromo, IEntityId<TbPromoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbPromoEntityData entityData; // persisted entity's data
		private TbPromoEntityData _originalData; // orginal persisted entity's data
		private TbPromoEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbPromo> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbPromo"/> instance. It does not persists the entity.
		/// </summary>
		public static TbPromo CreateTbPromo(string _kodePromo, string _kodebarang, decimal? _jumlahMin, decimal? _diskonPersen, decimal? _diskonRp, decimal? _hargaSatuan, DateTime? _mulai, DateTime? _sampai, string _keterangan)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbPromo newTbPromo = new TbPromo();
			newTbPromo.KodePromo = _kodePromo;
			newTbPromo.Kodebarang = _kodebarang;
			newTbPromo.JumlahMin = _jumlahMin;
			newTbPromo.DiskonPersen = _diskonPersen;
			newTbPromo.DiskonRp = _diskonRp;
			newTbPromo.HargaSatuan = _hargaSatuan;
			newTbPromo.Mulai = _mulai;
			newTbPromo.Sampai = _sampai;
			newTbPromo.Keterangan = _keterangan;
			return newTbPromo;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPromoBase"/> class.
		/// </summary>
		public TbPromoBase()
		{	
			this.entityData = new TbPromoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPromoBase"/> class.
		/// </summary>
		public TbPromoBase(string _kodePromo, string _kodebarang, decimal? _jumlahMin, decimal? _diskonPersen, decimal? _diskonRp, decimal? _hargaSatuan, DateTime? _mulai, DateTime? _sampai, string _keterangan)
		{	
			this.entityData = new TbPromoEntityData();
			this.backupData = null;

			this.KodePromo = _kodePromo;
			this.Kodebarang = _kodebarang;
			this.JumlahMin = _jumlahMin;
			this.DiskonPersen = _diskonPersen;
			this.DiskonRp = _diskonRp;
			this.HargaSatuan = _hargaSatuan;
			this.Mulai = _mulai;
			this.Sampai = _sampai;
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
		public virtual string KodePromo
		{
			get
			{
				return entityData.KodePromo;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.KodePromo == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbPromoColumn.KodePromo, entityData.KodePromo);
				entityData.KodePromo = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old KodePromo.
				EntityId.KodePromo = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.KodePromo, entityData.KodePromo);
				OnPropertyChanged("KodePromo");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalKodePromo
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalKodePromo; }
			set { entityData.OriginalKodePromo = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Kodebarang
		{
			get
			{
				return entityData.Kodebarang;
			}
			
			set
			{
				if (entityData.Kodebarang == value)
					return;
					
				OnColumnChanging(TbPromoColumn.Kodebarang, entityData.Kodebarang);
				entityData.Kodebarang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.Kodebarang, entityData.Kodebarang);
				OnPropertyChanged("Kodebarang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? JumlahMin
		{
			get
			{
				return entityData.JumlahMin;
			}
			
			set
			{
				if (entityData.JumlahMin == value)
					return;
					
				OnColumnChanging(TbPromoColumn.JumlahMin, entityData.JumlahMin);
				entityData.JumlahMin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.JumlahMin, entityData.JumlahMin);
				OnPropertyChanged("JumlahMin");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? DiskonPersen
		{
			get
			{
				return entityData.DiskonPersen;
			}
			
			set
			{
				if (entityData.DiskonPersen == value)
					return;
					
				OnColumnChanging(TbPromoColumn.DiskonPersen, entityData.DiskonPersen);
				entityData.DiskonPersen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.DiskonPersen, entityData.DiskonPersen);
				OnPropertyChanged("DiskonPersen");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? DiskonRp
		{
			get
			{
				return entityData.DiskonRp;
			}
			
			set
			{
				if (entityData.DiskonRp == value)
					return;
					
				OnColumnChanging(TbPromoColumn.DiskonRp, entityData.DiskonRp);
				entityData.DiskonRp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.DiskonRp, entityData.DiskonRp);
				OnPropertyChanged("DiskonRp");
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
					
				OnColumnChanging(TbPromoColumn.HargaSatuan, entityData.HargaSatuan);
				entityData.HargaSatuan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.HargaSatuan, entityData.HargaSatuan);
				OnPropertyChanged("HargaSatuan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? Mulai
		{
			get
			{
				return entityData.Mulai;
			}
			
			set
			{
				if (entityData.Mulai == value)
					return;
					
				OnColumnChanging(TbPromoColumn.Mulai, entityData.Mulai);
				entityData.Mulai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.Mulai, entityData.Mulai);
				OnPropertyChanged("Mulai");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? Sampai
		{
			get
			{
				return entityData.Sampai;
			}
			
			set
			{
				if (entityData.Sampai == value)
					return;
					
				OnColumnChanging(TbPromoColumn.Sampai, entityData.Sampai);
				entityData.Sampai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.Sampai, entityData.Sampai);
				OnPropertyChanged("Sampai");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 100)]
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
					
				OnColumnChanging(TbPromoColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPromoColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// KodePromo is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("KodePromo", "Kode Promo"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodePromo", "Kode Promo", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kodebarang", "Kodebarang", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBPromo", "KodePromo" and "Keterangan", not the
			// property names. The columns follow the property order.
			get { return "TBPromo"; }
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
										"KodePromo"
										 ,
										"Kodebarang"
										 ,
										"JumlahMin"
										 ,
										"DiskonPersen"
										 ,
										"DiskonRp"
										 ,
										"HargaSatuan"
										 ,
										"Mulai"
										 ,
										"Sampai"
										 ,
										"Keterangan"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbPromo"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbPromoEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbPromo"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbPromoEventHandler ColumnChanged;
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
			// A value that is not a TList of TbPromo becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbPromo>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbPromo.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbPromoEntityData;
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
		/// 	Begins edit on the current TbPromo instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbPromoEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbPromo instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbPromo)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbPromo instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbPromo);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbPromo"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbPromo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPromo copy = new TbPromo();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.KodePromo = this.KodePromo;
			// OriginalKodePromo is copied on its own because the KodePromo setter never touches it.
			copy.OriginalKodePromo = this.OriginalKodePromo;
			copy.Kodebarang = this.Kodebarang;
			copy.JumlahMin = this.JumlahMin;
			copy.DiskonPersen = this.DiskonPersen;
			copy.DiskonRp = this.DiskonRp;
			copy.HargaSatuan = this.HargaSatuan;
			copy.Mulai = this.Mulai;
			copy.Sampai = this.Sampai;
			copy.Keterangan = this.Keterangan;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbPromo"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbPromo Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbPromo" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbPromo object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbPromo" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbPromo" /></returns>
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
		/// Create a Copy of the TList of TbPromo.
		/// </summary>	
		/// <param name="x">The TList containing the TbPromo instances to copy.</param>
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
		/// 	Deeply copies the current TbPromo instance.
		/// </summary>
		public virtual TbPromo DeepCopy()
		{			
			return EntityHelper.Clone<TbPromo>(this as TbPromo);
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
				this.entityData = this._originalData.Clone() as TbPromoEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbPromo" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbPromoColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbPromoColumn.KodePromo:
					// Compares against the snapshot from AcceptChanges.
					return entityData.KodePromo != _originalData.KodePromo;
				case TbPromoColumn.Kodebarang:
					return entityData.Kodebarang != _originalData.Kodebarang;
				case TbPromoColumn.JumlahMin:
					return entityData.JumlahMin != _originalData.JumlahMin;
				case TbPromoColumn.DiskonPersen:
					return entityData.DiskonPersen != _originalData.DiskonPersen;
				case TbPromoColumn.DiskonRp:
					return entityData.DiskonRp != _originalData.DiskonRp;
				case TbPromoColumn.HargaSatuan:
					return entityData.HargaSatuan != _originalData.HargaSatuan;
				case TbPromoColumn.Mulai:
					return entityData.Mulai != _originalData.Mulai;
				case TbPromoColumn.Sampai:
					return entityData.Sampai != _originalData.Sampai;
				case TbPromoColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbPromo"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.KodePromo != _originalData.KodePromo;
			result = result || entityData.Kodebarang != _originalData.Kodebarang;
			result = result || entityData.JumlahMin != _originalData.JumlahMin;
			result = result || entityData.DiskonPersen != _originalData.DiskonPersen;
			result = result || entityData.DiskonRp != _originalData.DiskonRp;
			result = result || entityData.HargaSatuan != _originalData.HargaSatuan;
			result = result || entityData.Mulai != _originalData.Mulai;
			result = result || entityData.Sampai != _originalData.Sampai;
			result = result || entityData.Keterangan != _originalData.Keterangan;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbPromo GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbPromo.CreateTbPromo(_originalData.KodePromo, _originalData.Kodebarang, _originalData.JumlahMin, _originalData.DiskonPersen, _originalData.DiskonRp, _originalData.HargaSatuan, _originalData.Mulai, _originalData.Sampai, _originalData.Keterangan);
			else return (TbPromo)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{10}{9}- KodePromo: {0}{9}- Kodebarang: {1}{9}- JumlahMin: {2}{9}- DiskonPersen: {3}{9}- DiskonRp: {4}{9}- HargaSatuan: {5}{9}- Mulai: {6}{9}- Sampai: {7}{9}- Keterangan: {8}{9}{11}",
				this.KodePromo,
				this.Kodebarang,
				this.JumlahMin,
				this.DiskonPersen,
				this.DiskonRp,
				this.HargaSatuan,
				this.Mulai,
				this.Sampai,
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
			// Any TbPromoBase subtype is accepted. Only the nine column values are compared;
			// EntityState and OriginalKodePromo are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbPromoBase)
				return ValueEquals(this, ((TbPromoBase)Object1));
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
			return	((KodePromo == null) ? string.Empty : KodePromo).GetHashCode()^	((Kodebarang == null) ? string.Empty : Kodebarang.ToString()).GetHashCode()^	((JumlahMin == null) ? string.Empty : JumlahMin.ToString()).GetHashCode()^	((DiskonPersen == null) ? string.Empty : DiskonPersen.ToString()).GetHashCode()^	((DiskonRp == null) ? string.Empty : DiskonRp.ToString()).GetHashCode()^	((HargaSatuan == null) ? string.Empty : HargaSatuan.ToString()).GetHashCode()^	((Mulai == null) ? string.Empty : Mulai.ToString()).GetHashCode()^	((Sampai == null) ? string.Empty : Sampai.ToString()).GetHashCode()^	((Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbPromoBase to compare with the current TbPromoBase.</param>
		public virtual bool Equals(TbPromoBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbPromoBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbPromoBase instance to compare.</param>
		/// <param name="Object2">The second TbPromoBase instance to compare.</param>
		public static bool ValueEquals(TbPromoBase Object1, TbPromoBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so KodePromo needs no separate null branch.
			if (Object1.KodePromo != Object2.KodePromo)
			{ Equal = false; }
				
			
			if (Object1.Kodebarang != null && Object2.Kodebarang != null)
			{
				if (Object1.Kodebarang != Object2.Kodebarang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Kodebarang == null ^ Object2.Kodebarang == null)
			{ Equal = false; }
				
			
			if (Object1.JumlahMin != null && Object2.JumlahMin != null)
			{
				// Decimal equality ignores scale, so a JumlahMin of 1.0 equals one of 1.00.
				if (Object1.JumlahMin != Object2.JumlahMin)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.JumlahMin == null ^ Object2.JumlahMin == null)
			{ Equal = false; }
				
			
			if (Object1.DiskonPersen != null && Object2.DiskonPersen != null)
			{
				if (Object1.DiskonPersen != Object2.DiskonPersen)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.DiskonPersen == null ^ Object2.DiskonPersen == null)
			{ Equal = false; }
				
			
			if (Object1.DiskonRp != null && Object2.DiskonRp != null)
			{
				if (Object1.DiskonRp != Object2.DiskonRp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.DiskonRp == null ^ Object2.DiskonRp == null)
			{ Equal = false; }
				
			
			if (Object1.HargaSatuan != null && Object2.HargaSatuan != null)
			{
				if (Object1.HargaSatuan != Object2.HargaSatuan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaSatuan == null ^ Object2.HargaSatuan == null)
			{ Equal = false; }
				
			
			if (Object1.Mulai != null && Object2.Mulai != null)
			{
				if (Object1.Mulai != Object2.Mulai)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Mulai == null ^ Object2.Mulai == null)
			{ Equal = false; }
				
			
			if (Object1.Sampai != null && Object2.Sampai != null)
			{
				if (Object1.Sampai != Object2.Sampai)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Sampai == null ^ Object2.Sampai == null)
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
        TbPromoKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbPromo"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbPromoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its KodePromo follows the KodePromo
					// setter.
					_entityId = new TbPromoKey(this);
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
				// Built once on first read, for example "TbPromo|K1" for KodePromo "K1". Later
				// KodePromo changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbPromo")
					.Append("|").Append( this.KodePromo.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbPromoColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbPromoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbPromoColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbPromoEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbPromoEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbPromoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbPromoEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbPromoEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbPromoEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbPromoEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbPromoEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string KodePromo = null;
			public string OriginalKodePromo = null;			
			public string Kodebarang = null;
			public decimal? JumlahMin = null;
			public decimal? DiskonPersen = null;
			public decimal? DiskonRp = null;
			public decimal? HargaSatuan = null;
			public DateTime? Mulai = null;
			public DateTime? Sampai = null;
			public string Keterangan = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbPromoEntityData _tmp = new TbPromoEntityData();
				_tmp.KodePromo = this.KodePromo;
				_tmp.OriginalKodePromo = this.OriginalKodePromo;
				_tmp.Kodebarang = this.Kodebarang;
				_tmp.JumlahMin = this.JumlahMin;
				_tmp.DiskonPersen = this.DiskonPersen;
				_tmp.DiskonRp = this.DiskonRp;
				_tmp.HargaSatuan = this.HargaSatuan;
				_tmp.Mulai = this.Mulai;
				_tmp.Sampai = this.Sampai;
				_tmp.Keterangan = this.Keterangan;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbPromoEntityData _tmp = new TbPromoEntityData();
				_tmp.KodePromo = this.KodePromo;
				_tmp.OriginalKodePromo = this.OriginalKodePromo;
				_tmp.Kodebarang = this.Kodebarang;
				_tmp.JumlahMin = this.JumlahMin;
				_tmp.DiskonPersen = this.DiskonPersen;
				_tmp.DiskonRp = this.DiskonRp;
				_tmp.HargaSatuan = this.HargaSatuan;
				_tmp.Mulai = this.Mulai;
				_tmp.Sampai = this.Sampai;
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
