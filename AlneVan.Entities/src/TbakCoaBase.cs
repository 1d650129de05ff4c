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
	#region TbakCoaBase class

	/// <summary>
	/// Encapsulates the 'TbakCoa' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbakCoa 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbakCoa' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbakCoaBase : EntityBase, ITbakCoa, IEntityId<TbakCoaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbakCoaEntityData entityData; // persisted entity's data
		private TbakCoaEntityData _originalData; // orginal persisted entity's data
		private TbakCoaEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbakCoa> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbakCoa"/> instance. It does not persists the entity.
		/// </summary>
		public static TbakCoa CreateTbakCoa(string _noAkun, string _nama, string _saldoNormal, string _keterangan, string _kategori, string _subKategori, string _no, string _kode)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbakCoa newTbakCoa = new TbakCoa();
			newTbakCoa.NoAkun = _noAkun;
			newTbakCoa.Nama = _nama;
			newTbakCoa.SaldoNormal = _saldoNormal;
			newTbakCoa.Keterangan = _keterangan;
			newTbakCoa.Kategori = _kategori;
			newTbakCoa.SubKategori = _subKategori;
			newTbakCoa.No = _no;
			newTbakCoa.Kode = _kode;
			return newTbakCoa;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaBase"/> class.
		/// </summary>
		public TbakCoaBase()
		{	
			this.entityData = new TbakCoaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaBase"/> class.
		/// </summary>
		public TbakCoaBase(string _noAkun, string _nama, string _saldoNormal, string _keterangan, string _kategori, string _subKategori, string _no, string _kode)
		{	
			this.entityData = new TbakCoaEntityData();
			this.backupData = null;

			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.SaldoNormal = _saldoNormal;
			this.Keterangan = _keterangan;
			this.Kategori = _kategori;
			this.SubKategori = _subKategori;
			this.No = _no;
			this.Kode = _kode;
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
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.NoAkun == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbakCoaColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old NoAkun.
				EntityId.NoAkun = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 255)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{
				if (entityData.Nama == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SaldoNormal
		{
			get
			{
				return entityData.SaldoNormal;
			}
			
			set
			{
				if (entityData.SaldoNormal == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.SaldoNormal, entityData.SaldoNormal);
				entityData.SaldoNormal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.SaldoNormal, entityData.SaldoNormal);
				OnPropertyChanged("SaldoNormal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true)]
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
					
				OnColumnChanging(TbakCoaColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Kategori
		{
			get
			{
				return entityData.Kategori;
			}
			
			set
			{
				if (entityData.Kategori == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.Kategori, entityData.Kategori);
				entityData.Kategori = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.Kategori, entityData.Kategori);
				OnPropertyChanged("Kategori");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SubKategori
		{
			get
			{
				return entityData.SubKategori;
			}
			
			set
			{
				if (entityData.SubKategori == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.SubKategori, entityData.SubKategori);
				entityData.SubKategori = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.SubKategori, entityData.SubKategori);
				OnPropertyChanged("SubKategori");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string No
		{
			get
			{
				return entityData.No;
			}
			
			set
			{
				if (entityData.No == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.No, entityData.No);
				entityData.No = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.No, entityData.No);
				OnPropertyChanged("No");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Kode
		{
			get
			{
				return entityData.Kode;
			}
			
			set
			{
				if (entityData.Kode == value)
					return;
					
				OnColumnChanging(TbakCoaColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakCoaColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// NoAkun is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 255));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("SubKategori", "Sub Kategori", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("No", "No", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBAK_Coa", "NoAkun" and "Kode", not the
			// property names. The columns follow the property order.
			get { return "TBAK_Coa"; }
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
										"NoAkun"
										 ,
										"Nama"
										 ,
										"SaldoNormal"
										 ,
										"Keterangan"
										 ,
										"Kategori"
										 ,
										"SubKategori"
										 ,
										"No"
										 ,
										"Kode"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbakCoa"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakCoaEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbakCoa"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakCoaEventHandler ColumnChanged;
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
			// A value that is not a TList of TbakCoa becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbakCoa>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbakCoa.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbakCoaEntityData;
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
		/// 	Begins edit on the current TbakCoa instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbakCoaEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbakCoa instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbakCoa)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbakCoa instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbakCoa);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakCoa"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbakCoa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbakCoa copy = new TbakCoa();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun;
			// OriginalNoAkun is copied on its own because the NoAkun setter never touches it.
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.SaldoNormal = this.SaldoNormal;
			copy.Keterangan = this.Keterangan;
			copy.Kategori = this.Kategori;
			copy.SubKategori = this.SubKategori;
			copy.No = this.No;
			copy.Kode = this.Kode;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakCoa"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbakCoa Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbakCoa" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbakCoa object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbakCoa" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbakCoa" /></returns>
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
		/// Create a Copy of the TList of TbakCoa.
		/// </summary>	
		/// <param name="x">The TList containing the TbakCoa instances to copy.</param>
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
		/// 	Deeply copies the current TbakCoa instance.
		/// </summary>
		public virtual TbakCoa DeepCopy()
		{			
			return EntityHelper.Clone<TbakCoa>(this as TbakCoa);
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
				this.entityData = this._originalData.Clone() as TbakCoaEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbakCoa" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbakCoaColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbakCoaColumn.NoAkun:
					// Compares against the snapshot from AcceptChanges.
					return entityData.NoAkun != _originalData.NoAkun;
				case TbakCoaColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbakCoaColumn.SaldoNormal:
					return entityData.SaldoNormal != _originalData.SaldoNormal;
				case TbakCoaColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbakCoaColumn.Kategori:
					return entityData.Kategori != _originalData.Kategori;
				case TbakCoaColumn.SubKategori:
					return entityData.SubKategori != _originalData.SubKategori;
				case TbakCoaColumn.No:
					return entityData.No != _originalData.No;
				case TbakCoaColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbakCoa"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.NoAkun != _originalData.NoAkun;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.SaldoNormal != _originalData.SaldoNormal;
			result = result || entityData.Keterangan != _originalData.Keterangan;
			result = result || entityData.Kategori != _originalData.Kategori;
			result = result || entityData.SubKategori != _originalData.SubKategori;
			result = result || entityData.No != _originalData.No;
			result = result || entityData.Kode != _originalData.Kode;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbakCoa GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbakCoa.CreateTbakCoa(_originalData.NoAkun, _originalData.Nama, _originalData.SaldoNormal, _originalData.Keterangan, _originalData.Kategori, _originalData.SubKategori, _originalData.No, _originalData.Kode);
			else return (TbakCoa)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- NoAkun: {0}{8}- Nama: {1}{8}- SaldoNormal: {2}{8}- Keterangan: {3}{8}- Kategori: {4}{8}- SubKategori: {5}{8}- No: {6}{8}- Kode: {7}{8}{10}",
				this.NoAkun,
				this.Nama,
				this.SaldoNormal,
				this.Keterangan,
				this.Kategori,
				this.SubKategori,
				this.No,
				this.Kode,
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
			// Any TbakCoaBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalNoAkun are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbakCoaBase)
				return ValueEquals(this, ((TbakCoaBase)Object1));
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
			return	((NoAkun == null) ? string.Empty : NoAkun).GetHashCode()^	((Nama == null) ? string.Empty : Nama.ToString()).GetHashCode()^	((SaldoNormal == null) ? string.Empty : SaldoNormal.ToString()).GetHashCode()^	((Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode()^	((Kategori == null) ? string.Empty : Kategori.ToString()).GetHashCode()^	((SubKategori == null) ? string.Empty : SubKategori.ToString()).GetHashCode()^	((No == null) ? string.Empty : No.ToString()).GetHashCode()^	((Kode == null) ? string.Empty : Kode.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbakCoaBase to compare with the current TbakCoaBase.</param>
		public virtual bool Equals(TbakCoaBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbakCoaBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbakCoaBase instance to compare.</param>
		/// <param name="Object2">The second TbakCoaBase instance to compare.</param>
		public static bool ValueEquals(TbakCoaBase Object1, TbakCoaBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so NoAkun needs no separate null branch.
			if (Object1.NoAkun != Object2.NoAkun)
			{ Equal = false; }
				
			
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{ Equal = false; }
				
			
			if (Object1.SaldoNormal != null && Object2.SaldoNormal != null)
			{
				if (Object1.SaldoNormal != Object2.SaldoNormal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.SaldoNormal == null ^ Object2.SaldoNormal == null)
			{ Equal = false; }
				
			
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Keterangan == null ^ Object2.Keterangan == null)
			{ Equal = false; }
				
			
			if (Object1.Kategori != null && Object2.Kategori != null)
			{
				if (Object1.Kategori != Object2.Kategori)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Kategori == null ^ Object2.Kategori == null)
			{ Equal = false; }
				
			
			if (Object1.SubKategori != null && Object2.SubKategori != null)
			{
				if (Object1.SubKategori != Object2.SubKategori)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.SubKategori == null ^ Object2.SubKategori == null)
			{ Equal = false; }
				
			
			if (Object1.No != null && Object2.No != null)
			{
				if (Object1.No != Object2.No)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.No == null ^ Object2.No == null)
			{ Equal = false; }
				
			
			if (Object1.Kode != null && Object2.Kode != null)
			{
				if (Object1.Kode != Object2.Kode)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Kode == null ^ Object2.Kode == null)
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
        TbakCoaKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbakCoa"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbakCoaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its NoAkun follows the NoAkun
					// setter.
					_entityId = new TbakCoaKey(this);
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
				// Built once on first read, for example "TbakCoa|K1" for NoAkun "K1". Later
				// NoAkun changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbakCoa")
					.Append("|").Append( this.NoAkun.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbakCoaColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbakCoaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbakCoaColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbakCoaEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbakCoaEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbakCoaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbakCoaEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbakCoaEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbakCoaEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbakCoaEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbakCoaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string NoAkun = null;
			public string OriginalNoAkun = null;			
			public string Nama = null;
			public string SaldoNormal = null;
			public string Keterangan = null;
			public string Kategori = null;
			public string SubKategori = null;
			public string No = null;
			public string Kode = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbakCoaEntityData _tmp = new TbakCoaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.No = this.No;
				_tmp.Kode = this.Kode;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbakCoaEntityData _tmp = new TbakCoaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.No = this.No;
				_tmp.Kode = this.Kode;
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
