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
	#region TbHargaBase class

	/// <summary>
	/// Encapsulates the 'TbHarga' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbHarga 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbHarga' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbHargaBase : EntityBase, ITbHarga, IEntityId<TbHargaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbHargaEntityData entityData; // persisted entity's data
		private TbHargaEntityData _originalData; // orginal persisted entity's data
		private TbHargaEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbHarga> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbHarga"/> instance. It does not persists the entity.
		/// </summary>
		public static TbHarga CreateTbHarga(string _kodeBarang, decimal? _hargaBeli, decimal? _hargaHpp, decimal? _hargaJualUmum, decimal? _hargaJualToko, decimal? _hargajualSales, DateTime? _tanggalUpdate)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbHarga newTbHarga = new TbHarga();
			newTbHarga.KodeBarang = _kodeBarang;
			newTbHarga.HargaBeli = _hargaBeli;
			newTbHarga.HargaHpp = _hargaHpp;
			newTbHarga.HargaJualUmum = _hargaJualUmum;
			newTbHarga.HargaJualToko = _hargaJualToko;
			newTbHarga.HargajualSales = _hargajualSales;
			newTbHarga.TanggalUpdate = _tanggalUpdate;
			return newTbHarga;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaBase"/> class.
		/// </summary>
		public TbHargaBase()
		{	
			this.entityData = new TbHargaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaBase"/> class.
		/// </summary>
		public TbHargaBase(string _kodeBarang, decimal? _hargaBeli, decimal? _hargaHpp, decimal? _hargaJualUmum, decimal? _hargaJualToko, decimal? _hargajualSales, DateTime? _tanggalUpdate)
		{	
			this.entityData = new TbHargaEntityData();
			this.backupData = null;

			this.KodeBarang = _kodeBarang;
			this.HargaBeli = _hargaBeli;
			this.HargaHpp = _hargaHpp;
			this.HargaJualUmum = _hargaJualUmum;
			this.HargaJualToko = _hargaJualToko;
			this.HargajualSales = _hargajualSales;
			this.TanggalUpdate = _tanggalUpdate;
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
		public virtual string KodeBarang
		{
			get
			{
				return entityData.KodeBarang;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.KodeBarang == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbHargaColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old KodeBarang.
				EntityId.KodeBarang = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalKodeBarang
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalKodeBarang; }
			set { entityData.OriginalKodeBarang = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargaBeli
		{
			get
			{
				return entityData.HargaBeli;
			}
			
			set
			{
				if (entityData.HargaBeli == value)
					return;
					
				OnColumnChanging(TbHargaColumn.HargaBeli, entityData.HargaBeli);
				entityData.HargaBeli = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.HargaBeli, entityData.HargaBeli);
				OnPropertyChanged("HargaBeli");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargaHpp
		{
			get
			{
				return entityData.HargaHpp;
			}
			
			set
			{
				if (entityData.HargaHpp == value)
					return;
					
				OnColumnChanging(TbHargaColumn.HargaHpp, entityData.HargaHpp);
				entityData.HargaHpp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.HargaHpp, entityData.HargaHpp);
				OnPropertyChanged("HargaHpp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargaJualUmum
		{
			get
			{
				return entityData.HargaJualUmum;
			}
			
			set
			{
				if (entityData.HargaJualUmum == value)
					return;
					
				OnColumnChanging(TbHargaColumn.HargaJualUmum, entityData.HargaJualUmum);
				entityData.HargaJualUmum = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.HargaJualUmum, entityData.HargaJualUmum);
				OnPropertyChanged("HargaJualUmum");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargaJualToko
		{
			get
			{
				return entityData.HargaJualToko;
			}
			
			set
			{
				if (entityData.HargaJualToko == value)
					return;
					
				OnColumnChanging(TbHargaColumn.HargaJualToko, entityData.HargaJualToko);
				entityData.HargaJualToko = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.HargaJualToko, entityData.HargaJualToko);
				OnPropertyChanged("HargaJualToko");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? HargajualSales
		{
			get
			{
				return entityData.HargajualSales;
			}
			
			set
			{
				if (entityData.HargajualSales == value)
					return;
					
				OnColumnChanging(TbHargaColumn.HargajualSales, entityData.HargajualSales);
				entityData.HargajualSales = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.HargajualSales, entityData.HargajualSales);
				OnPropertyChanged("HargajualSales");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? TanggalUpdate
		{
			get
			{
				return entityData.TanggalUpdate;
			}
			
			set
			{
				if (entityData.TanggalUpdate == value)
					return;
					
				OnColumnChanging(TbHargaColumn.TanggalUpdate, entityData.TanggalUpdate);
				entityData.TanggalUpdate = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaColumn.TanggalUpdate, entityData.TanggalUpdate);
				OnPropertyChanged("TanggalUpdate");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// KodeBarang is required and limited to 50 characters, matching its DataObjectField length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("KodeBarang", "Kode Barang"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBHarga", "KodeBarang" and "TanggalUpdate", not the
			// property names. The columns follow the property order.
			get { return "TBHarga"; }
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
										"KodeBarang"
										 ,
										"HargaBeli"
										 ,
										"HargaHPP"
										 ,
										"HargaJualUmum"
										 ,
										"HargaJualToko"
										 ,
										"HargajualSales"
										 ,
										"TanggalUpdate"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbHarga"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbHargaEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbHarga"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbHargaEventHandler ColumnChanged;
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
			// A value that is not a TList of TbHarga becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbHarga>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbHarga.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbHargaEntityData;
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
		/// 	Begins edit on the current TbHarga instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbHargaEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbHarga instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbHarga)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbHarga instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbHarga);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbHarga"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbHarga Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbHarga copy = new TbHarga();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.KodeBarang = this.KodeBarang;
			// OriginalKodeBarang is copied on its own because the KodeBarang setter never touches it.
			copy.OriginalKodeBarang = this.OriginalKodeBarang;
			copy.HargaBeli = this.HargaBeli;
			copy.HargaHpp = this.HargaHpp;
			copy.HargaJualUmum = this.HargaJualUmum;
			copy.HargaJualToko = this.HargaJualToko;
			copy.HargajualSales = this.HargajualSales;
			copy.TanggalUpdate = this.TanggalUpdate;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbHarga"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbHarga Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbHarga" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbHarga object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbHarga" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbHarga" /></returns>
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
		/// Create a Copy of the TList of TbHarga.
		/// </summary>	
		/// <param name="x">The TList containing the TbHarga instances to copy.</param>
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
		/// 	Deeply copies the current TbHarga instance.
		/// </summary>
		public virtual TbHarga DeepCopy()
		{			
			return EntityHelper.Clone<TbHarga>(this as TbHarga);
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
				this.entityData = this._originalData.Clone() as TbHargaEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbHarga" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbHargaColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbHargaColumn.KodeBarang:
					// Compares against the snapshot from AcceptChanges.
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbHargaColumn.HargaBeli:
					return entityData.HargaBeli != _originalData.HargaBeli;
				case TbHargaColumn.HargaHpp:
					return entityData.HargaHpp != _originalData.HargaHpp;
				case TbHargaColumn.HargaJualUmum:
					return entityData.HargaJualUmum != _originalData.HargaJualUmum;
				case TbHargaColumn.HargaJualToko:
					return entityData.HargaJualToko != _originalData.HargaJualToko;
				case TbHargaColumn.HargajualSales:
					return entityData.HargajualSales != _originalData.HargajualSales;
				case TbHargaColumn.TanggalUpdate:
					return entityData.TanggalUpdate != _originalData.TanggalUpdate;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbHarga"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.KodeBarang != _originalData.KodeBarang;
			result = result || entityData.HargaBeli != _originalData.HargaBeli;
			result = result || entityData.HargaHpp != _originalData.HargaHpp;
			result = result || entityData.HargaJualUmum != _originalData.HargaJualUmum;
			result = result || entityData.HargaJualToko != _originalData.HargaJualToko;
			result = result || entityData.HargajualSales != _originalData.HargajualSales;
			result = result || entityData.TanggalUpdate != _originalData.TanggalUpdate;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbHarga GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbHarga.CreateTbHarga(_originalData.KodeBarang, _originalData.HargaBeli, _originalData.HargaHpp, _originalData.HargaJualUmum, _originalData.HargaJualToko, _originalData.HargajualSales, _originalData.TanggalUpdate);
			else return (TbHarga)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{8}{7}- KodeBarang: {0}{7}- HargaBeli: {1}{7}- HargaHpp: {2}{7}- HargaJualUmum: {3}{7}- HargaJualToko: {4}{7}- HargajualSales: {5}{7}- TanggalUpdate: {6}{7}{9}",
				this.KodeBarang,
				this.HargaBeli,
				this.HargaHpp,
				this.HargaJualUmum,
				this.HargaJualToko,
				this.HargajualSales,
				this.TanggalUpdate,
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
			// Any TbHargaBase subtype is accepted. Only the seven column values are compared;
			// EntityState and OriginalKodeBarang are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbHargaBase)
				return ValueEquals(this, ((TbHargaBase)Object1));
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
			return	((KodeBarang == null) ? string.Empty : KodeBarang).GetHashCode()^	((HargaBeli == null) ? string.Empty : HargaBeli.ToString()).GetHashCode()^	((HargaHpp == null) ? string.Empty : HargaHpp.ToString()).GetHashCode()^	((HargaJualUmum == null) ? string.Empty : HargaJualUmum.ToString()).GetHashCode()^	((HargaJualToko == null) ? string.Empty : HargaJualToko.ToString()).GetHashCode()^	((HargajualSales == null) ? string.Empty : HargajualSales.ToString()).GetHashCode()^	((TanggalUpdate == null) ? string.Empty : TanggalUpdate.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbHargaBase to compare with the current TbHargaBase.</param>
		public virtual bool Equals(TbHargaBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbHargaBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbHargaBase instance to compare.</param>
		/// <param name="Object2">The second TbHargaBase instance to compare.</param>
		public static bool ValueEquals(TbHargaBase Object1, TbHargaBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so KodeBarang needs no separate null branch.
			if (Object1.KodeBarang != Object2.KodeBarang)
			{ Equal = false; }
				
			
			if (Object1.HargaBeli != null && Object2.HargaBeli != null)
			{
				// Decimal equality ignores scale, so a HargaBeli of 1.0 equals one of 1.00.
				if (Object1.HargaBeli != Object2.HargaBeli)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaBeli == null ^ Object2.HargaBeli == null)
			{ Equal = false; }
				
			
			if (Object1.HargaHpp != null && Object2.HargaHpp != null)
			{
				if (Object1.HargaHpp != Object2.HargaHpp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaHpp == null ^ Object2.HargaHpp == null)
			{ Equal = false; }
				
			
			if (Object1.HargaJualUmum != null && Object2.HargaJualUmum != null)
			{
				if (Object1.HargaJualUmum != Object2.HargaJualUmum)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaJualUmum == null ^ Object2.HargaJualUmum == null)
			{ Equal = false; }
				
			
			if (Object1.HargaJualToko != null && Object2.HargaJualToko != null)
			{
				if (Object1.HargaJualToko != Object2.HargaJualToko)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargaJualToko == null ^ Object2.HargaJualToko == null)
			{ Equal = false; }
				
			
			if (Object1.HargajualSales != null && Object2.HargajualSales != null)
			{
				if (Object1.HargajualSales != Object2.HargajualSales)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.HargajualSales == null ^ Object2.HargajualSales == null)
			{ Equal = false; }
				
			
			if (Object1.TanggalUpdate != null && Object2.TanggalUpdate != null)
			{
				if (Object1.TanggalUpdate != Object2.TanggalUpdate)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TanggalUpdate == null ^ Object2.TanggalUpdate == null)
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
        TbHargaKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbHarga"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbHargaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its KodeBarang follows the KodeBarang
					// setter.
					_entityId = new TbHargaKey(this);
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
				// Built once on first read, for example "TbHarga|K1" for KodeBarang "K1". Later
				// KodeBarang changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbHarga")
					.Append("|").Append( this.KodeBarang.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbHargaColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbHargaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbHargaColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbHargaEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbHargaEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbHargaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbHargaEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbHargaEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbHargaEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbHargaEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbHargaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string KodeBarang = null;
			public string OriginalKodeBarang = null;			
			public decimal? HargaBeli = null;
			public decimal? HargaHpp = null;
			public decimal? HargaJualUmum = null;
			public decimal? HargaJualToko = null;
			public decimal? HargajualSales = null;
			public DateTime? TanggalUpdate = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbHargaEntityData _tmp = new TbHargaEntityData();
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.OriginalKodeBarang = this.OriginalKodeBarang;
				_tmp.HargaBeli = this.HargaBeli;
				_tmp.HargaHpp = this.HargaHpp;
				_tmp.HargaJualUmum = this.HargaJualUmum;
				_tmp.HargaJualToko = this.HargaJualToko;
				_tmp.HargajualSales = this.HargajualSales;
				_tmp.TanggalUpdate = this.TanggalUpdate;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbHargaEntityData _tmp = new TbHargaEntityData();
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.OriginalKodeBarang = this.OriginalKodeBarang;
				_tmp.HargaBeli = this.HargaBeli;
				_tmp.HargaHpp = this.HargaHpp;
				_tmp.HargaJualUmum = this.HargaJualUmum;
				_tmp.HargaJualToko = this.HargaJualToko;
				_tmp.HargajualSales = this.HargajualSales;
				_tmp.TanggalUpdate = this.TanggalUpdate;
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
