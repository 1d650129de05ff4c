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
	#region TbCabangBase class

	/// <summary>
	/// Encapsulates the 'TbCabang' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbCabang 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbCabang' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbCabangBase : EntityBase, ITbCabang, IEntityId<TbCabangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbCabangEntityData entityData; // persisted entity's data
		private TbCabangEntityData _originalData; // orginal persisted entity's data
		private TbCabangEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbCabang> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbCabang"/> instance. It does not persists the entity.
		/// </summary>
		public static TbCabang CreateTbCabang(string _namaPerusahaan, string _cabang, string _alamat, string _noTelp, string _kota)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbCabang newTbCabang = new TbCabang();
			newTbCabang.NamaPerusahaan = _namaPerusahaan;
			newTbCabang.Cabang = _cabang;
			newTbCabang.Alamat = _alamat;
			newTbCabang.NoTelp = _noTelp;
			newTbCabang.Kota = _kota;
			return newTbCabang;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabangBase"/> class.
		/// </summary>
		public TbCabangBase()
		{	
			this.entityData = new TbCabangEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabangBase"/> class.
		/// </summary>
		public TbCabangBase(string _namaPerusahaan, string _cabang, string _alamat, string _noTelp, string _kota)
		{	
			this.entityData = new TbCabangEntityData();
			this.backupData = null;

			this.NamaPerusahaan = _namaPerusahaan;
			this.Cabang = _cabang;
			this.Alamat = _alamat;
			this.NoTelp = _noTelp;
			this.Kota = _kota;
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
		public virtual string NamaPerusahaan
		{
			get
			{
				return entityData.NamaPerusahaan;
			}
			
			set
			{
				if (entityData.NamaPerusahaan == value)
					return;
					
				OnColumnChanging(TbCabangColumn.NamaPerusahaan, entityData.NamaPerusahaan);
				entityData.NamaPerusahaan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCabangColumn.NamaPerusahaan, entityData.NamaPerusahaan);
				OnPropertyChanged("NamaPerusahaan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Cabang
		{
			get
			{
				return entityData.Cabang;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.Cabang == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbCabangColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old Cabang.
				EntityId.Cabang = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCabangColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalCabang
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalCabang; }
			set { entityData.OriginalCabang = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 150)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Alamat
		{
			get
			{
				return entityData.Alamat;
			}
			
			set
			{
				if (entityData.Alamat == value)
					return;
					
				OnColumnChanging(TbCabangColumn.Alamat, entityData.Alamat);
				entityData.Alamat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCabangColumn.Alamat, entityData.Alamat);
				OnPropertyChanged("Alamat");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoTelp
		{
			get
			{
				return entityData.NoTelp;
			}
			
			set
			{
				if (entityData.NoTelp == value)
					return;
					
				OnColumnChanging(TbCabangColumn.NoTelp, entityData.NoTelp);
				entityData.NoTelp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCabangColumn.NoTelp, entityData.NoTelp);
				OnPropertyChanged("NoTelp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Kota
		{
			get
			{
				return entityData.Kota;
			}
			
			set
			{
				if (entityData.Kota == value)
					return;
					
				OnColumnChanging(TbCabangColumn.Kota, entityData.Kota);
				entityData.Kota = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCabangColumn.Kota, entityData.Kota);
				OnPropertyChanged("Kota");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Cabang is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaPerusahaan", "Nama Perusahaan", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("Cabang", "Cabang"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 150));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoTelp", "No Telp", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kota", "Kota", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBCabang", "NamaPerusahaan" and "Kota", not the
			// property names. The columns follow the property order.
			get { return "TBCabang"; }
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
										"NamaPerusahaan"
										 ,
										"Cabang"
										 ,
										"Alamat"
										 ,
										"NoTelp"
										 ,
										"Kota"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbCabang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbCabangEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbCabang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbCabangEventHandler ColumnChanged;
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
			// A value that is not a TList of TbCabang becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbCabang>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbCabang.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbCabangEntityData;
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
		/// 	Begins edit on the current TbCabang instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbCabangEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbCabang instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbCabang)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbCabang instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbCabang);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbCabang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbCabang copy = new TbCabang();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.NamaPerusahaan = this.NamaPerusahaan;
			copy.Cabang = this.Cabang;
			// OriginalCabang is copied on its own because the Cabang setter never touches it.
			copy.OriginalCabang = this.OriginalCabang;
			copy.Alamat = this.Alamat;
			copy.NoTelp = this.NoTelp;
			copy.Kota = this.Kota;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbCabang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbCabang Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbCabang" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbCabang object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbCabang" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbCabang" /></returns>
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
		/// Create a Copy of the TList of TbCabang.
		/// </summary>	
		/// <param name="x">The TList containing the TbCabang instances to copy.</param>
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
		/// 	Deeply copies the current TbCabang instance.
		/// </summary>
		public virtual TbCabang DeepCopy()
		{			
			return EntityHelper.Clone<TbCabang>(this as TbCabang);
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
				this.entityData = this._originalData.Clone() as TbCabangEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbCabang" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbCabangColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbCabangColumn.NamaPerusahaan:
					// Compares against the snapshot from AcceptChanges.
					return entityData.NamaPerusahaan != _originalData.NamaPerusahaan;
				case TbCabangColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				case TbCabangColumn.Alamat:
					return entityData.Alamat != _originalData.Alamat;
				case TbCabangColumn.NoTelp:
					return entityData.NoTelp != _originalData.NoTelp;
				case TbCabangColumn.Kota:
					return entityData.Kota != _originalData.Kota;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbCabang"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.NamaPerusahaan != _originalData.NamaPerusahaan;
			result = result || entityData.Cabang != _originalData.Cabang;
			result = result || entityData.Alamat != _originalData.Alamat;
			result = result || entityData.NoTelp != _originalData.NoTelp;
			result = result || entityData.Kota != _originalData.Kota;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbCabang GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbCabang.CreateTbCabang(_originalData.NamaPerusahaan, _originalData.Cabang, _originalData.Alamat, _originalData.NoTelp, _originalData.Kota);
			else return (TbCabang)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{6}{5}- NamaPerusahaan: {0}{5}- Cabang: {1}{5}- Alamat: {2}{5}- NoTelp: {3}{5}- Kota: {4}{5}{7}",
				this.NamaPerusahaan,
				this.Cabang,
				this.Alamat,
				this.NoTelp,
				this.Kota,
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
			// Any TbCabangBase subtype is accepted. Only the five column values are compared;
			// EntityState and OriginalCabang are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbCabangBase)
				return ValueEquals(this, ((TbCabangBase)Object1));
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
			return	((NamaPerusahaan == null) ? string.Empty : NamaPerusahaan.ToString()).GetHashCode()^	((Cabang == null) ? string.Empty : Cabang).GetHashCode()^	((Alamat == null) ? string.Empty : Alamat.ToString()).GetHashCode()^	((NoTelp == null) ? string.Empty : NoTelp.ToString()).GetHashCode()^	((Kota == null) ? string.Empty : Kota.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbCabangBase to compare with the current TbCabangBase.</param>
		public virtual bool Equals(TbCabangBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbCabangBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbCabangBase instance to compare.</param>
		/// <param name="Object2">The second TbCabangBase instance to compare.</param>
		public static bool ValueEquals(TbCabangBase Object1, TbCabangBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			if (Object1.NamaPerusahaan != null && Object2.NamaPerusahaan != null)
			{
				if (Object1.NamaPerusahaan != Object2.NamaPerusahaan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NamaPerusahaan == null ^ Object2.NamaPerusahaan == null)
			{ Equal = false; }
				
			
			// String != already handles null on either side, so Cabang needs no separate null branch.
			if (Object1.Cabang != Object2.Cabang)
			{ Equal = false; }
				
			
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				if (Object1.Alamat != Object2.Alamat)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Alamat == null ^ Object2.Alamat == null)
			{ Equal = false; }
				
			
			if (Object1.NoTelp != null && Object2.NoTelp != null)
			{
				if (Object1.NoTelp != Object2.NoTelp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoTelp == null ^ Object2.NoTelp == null)
			{ Equal = false; }
				
			
			if (Object1.Kota != null && Object2.Kota != null)
			{
				if (Object1.Kota != Object2.Kota)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Kota == null ^ Object2.Kota == null)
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
        TbCabangKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbCabang"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbCabangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its Cabang follows the Cabang
					// setter.
					_entityId = new TbCabangKey(this);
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
				// Built once on first read, for example "TbCabang|K1" for Cabang "K1". Later
				// Cabang changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbCabang")
					.Append("|").Append( this.Cabang.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbCabangColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbCabangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbCabangColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbCabangEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbCabangEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbCabangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbCabangEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbCabangEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbCabangEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbCabangEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbCabangEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string NamaPerusahaan = null;
			public string Cabang = null;
			public string OriginalCabang = null;			
			public string Alamat = null;
			public string NoTelp = null;
			public string Kota = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbCabangEntityData _tmp = new TbCabangEntityData();
				_tmp.NamaPerusahaan = this.NamaPerusahaan;
				_tmp.Cabang = this.Cabang;
				_tmp.OriginalCabang = this.OriginalCabang;
				_tmp.Alamat = this.Alamat;
				_tmp.NoTelp = this.NoTelp;
				_tmp.Kota = this.Kota;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbCabangEntityData _tmp = new TbCabangEntityData();
				_tmp.NamaPerusahaan = this.NamaPerusahaan;
				_tmp.Cabang = this.Cabang;
				_tmp.OriginalCabang = this.OriginalCabang;
				_tmp.Alamat = this.Alamat;
				_tmp.NoTelp = this.NoTelp;
				_tmp.Kota = this.Kota;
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
