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
	#region TbTransaksiLainBase class

	/// <summary>
	/// Encapsulates the 'TbTransaksiLain' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbTransaksiLain 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbTransaksiLain' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbTransaksiLainBase : EntityBase, ITbTransaksiLain, IEntityId<TbTransaksiLainKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbTransaksiLainEntityData entityData; // persisted entity's data
		private TbTransaksiLainEntityData _originalData; // orginal persisted entity's data
		private TbTransaksiLainEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbTransaksiLain> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbTransaksiLain"/> instance. It does not persists the entity.
		/// </summary>
		public static TbTransaksiLain CreateTbTransaksiLain(string _idtransaksi, string _nama, string _jenis, decimal? _nominal, string _ket, DateTime? _tanggal, string _namaUser, string _cabang)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbTransaksiLain newTbTransaksiLain = new TbTransaksiLain();
			newTbTransaksiLain.Idtransaksi = _idtransaksi;
			newTbTransaksiLain.Nama = _nama;
			newTbTransaksiLain.Jenis = _jenis;
			newTbTransaksiLain.Nominal = _nominal;
			newTbTransaksiLain.Ket = _ket;
			newTbTransaksiLain.Tanggal = _tanggal;
			newTbTransaksiLain.NamaUser = _namaUser;
			newTbTransaksiLain.Cabang = _cabang;
			return newTbTransaksiLain;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiLainBase"/> class.
		/// </summary>
		public TbTransaksiLainBase()
		{	
			this.entityData = new TbTransaksiLainEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiLainBase"/> class.
		/// </summary>
		public TbTransaksiLainBase(string _idtransaksi, string _nama, string _jenis, decimal? _nominal, string _ket, DateTime? _tanggal, string _namaUser, string _cabang)
		{	
			this.entityData = new TbTransaksiLainEntityData();
			this.backupData = null;

			this.Idtransaksi = _idtransaksi;
			this.Nama = _nama;
			this.Jenis = _jenis;
			this.Nominal = _nominal;
			this.Ket = _ket;
			this.Tanggal = _tanggal;
			this.NamaUser = _namaUser;
			this.Cabang = _cabang;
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
		public virtual string Idtransaksi
		{
			get
			{
				return entityData.Idtransaksi;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.Idtransaksi == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbTransaksiLainColumn.Idtransaksi, entityData.Idtransaksi);
				entityData.Idtransaksi = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old Idtransaksi.
				EntityId.Idtransaksi = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Idtransaksi, entityData.Idtransaksi);
				OnPropertyChanged("Idtransaksi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdtransaksi
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdtransaksi; }
			set { entityData.OriginalIdtransaksi = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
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
					
				OnColumnChanging(TbTransaksiLainColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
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
					
				OnColumnChanging(TbTransaksiLainColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Nominal
		{
			get
			{
				return entityData.Nominal;
			}
			
			set
			{
				if (entityData.Nominal == value)
					return;
					
				OnColumnChanging(TbTransaksiLainColumn.Nominal, entityData.Nominal);
				entityData.Nominal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Ket
		{
			get
			{
				return entityData.Ket;
			}
			
			set
			{
				if (entityData.Ket == value)
					return;
					
				OnColumnChanging(TbTransaksiLainColumn.Ket, entityData.Ket);
				entityData.Ket = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Ket, entityData.Ket);
				OnPropertyChanged("Ket");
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
					
				OnColumnChanging(TbTransaksiLainColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Tanggal, entityData.Tanggal);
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
		public virtual string NamaUser
		{
			get
			{
				return entityData.NamaUser;
			}
			
			set
			{
				if (entityData.NamaUser == value)
					return;
					
				OnColumnChanging(TbTransaksiLainColumn.NamaUser, entityData.NamaUser);
				entityData.NamaUser = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.NamaUser, entityData.NamaUser);
				OnPropertyChanged("NamaUser");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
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
				if (entityData.Cabang == value)
					return;
					
				OnColumnChanging(TbTransaksiLainColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbTransaksiLainColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Idtransaksi is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("Idtransaksi", "Idtransaksi"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Idtransaksi", "Idtransaksi", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaUser", "Nama User", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBTransaksiLain", "idtransaksi" and "Cabang", not the
			// property names. The columns follow the property order.
			get { return "TBTransaksiLain"; }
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
										"idtransaksi"
										 ,
										"Nama"
										 ,
										"jenis"
										 ,
										"nominal"
										 ,
										"ket"
										 ,
										"tanggal"
										 ,
										"Nama User"
										 ,
										"Cabang"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbTransaksiLain"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbTransaksiLainEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbTransaksiLain"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbTransaksiLainEventHandler ColumnChanged;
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
			// A value that is not a TList of TbTransaksiLain becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbTransaksiLain>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbTransaksiLain.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbTransaksiLainEntityData;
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
		/// 	Begins edit on the current TbTransaksiLain instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbTransaksiLainEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbTransaksiLain instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbTransaksiLain)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbTransaksiLain instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbTransaksiLain);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbTransaksiLain"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbTransaksiLain Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbTransaksiLain copy = new TbTransaksiLain();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.Idtransaksi = this.Idtransaksi;
			// OriginalIdtransaksi is copied on its own because the Idtransaksi setter never touches it.
			copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
			copy.Nama = this.Nama;
			copy.Jenis = this.Jenis;
			copy.Nominal = this.Nominal;
			copy.Ket = this.Ket;
			copy.Tanggal = this.Tanggal;
			copy.NamaUser = this.NamaUser;
			copy.Cabang = this.Cabang;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbTransaksiLain"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbTransaksiLain Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbTransaksiLain" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbTransaksiLain object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbTransaksiLain" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbTransaksiLain" /></returns>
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
		/// Create a Copy of the TList of TbTransaksiLain.
		/// </summary>	
		/// <param name="x">The TList containing the TbTransaksiLain instances to copy.</param>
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
		/// 	Deeply copies the current TbTransaksiLain instance.
		/// </summary>
		public virtual TbTransaksiLain DeepCopy()
		{			
			return EntityHelper.Clone<TbTransaksiLain>(this as TbTransaksiLain);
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
				this.entityData = this._originalData.Clone() as TbTransaksiLainEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbTransaksiLain" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbTransaksiLainColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbTransaksiLainColumn.Idtransaksi:
					// Compares against the snapshot from AcceptChanges.
					return entityData.Idtransaksi != _originalData.Idtransaksi;
				case TbTransaksiLainColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbTransaksiLainColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbTransaksiLainColumn.Nominal:
					return entityData.Nominal != _originalData.Nominal;
				case TbTransaksiLainColumn.Ket:
					return entityData.Ket != _originalData.Ket;
				case TbTransaksiLainColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbTransaksiLainColumn.NamaUser:
					return entityData.NamaUser != _originalData.NamaUser;
				case TbTransaksiLainColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbTransaksiLain"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.Idtransaksi != _originalData.Idtransaksi;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || entityData.Nominal != _originalData.Nominal;
			result = result || entityData.Ket != _originalData.Ket;
			result = result || entityData.Tanggal != _originalData.Tanggal;
			result = result || entityData.NamaUser != _originalData.NamaUser;
			result = result || entityData.Cabang != _originalData.Cabang;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbTransaksiLain GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbTransaksiLain.CreateTbTransaksiLain(_originalData.Idtransaksi, _originalData.Nama, _originalData.Jenis, _originalData.Nominal, _originalData.Ket, _originalData.Tanggal, _originalData.NamaUser, _originalData.Cabang);
			else return (TbTransaksiLain)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- Idtransaksi: {0}{8}- Nama: {1}{8}- Jenis: {2}{8}- Nominal: {3}{8}- Ket: {4}{8}- Tanggal: {5}{8}- NamaUser: {6}{8}- Cabang: {7}{8}{10}",
				this.Idtransaksi,
				this.Nama,
				this.Jenis,
				this.Nominal,
				this.Ket,
				this.Tanggal,
				this.NamaUser,
				this.Cabang,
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
			// Any TbTransaksiLainBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalIdtransaksi are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbTransaksiLainBase)
				return ValueEquals(this, ((TbTransaksiLainBase)Object1));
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
			return	((Idtransaksi == null) ? string.Empty : Idtransaksi).GetHashCode()^	((Nama == null) ? string.Empty : Nama.ToString()).GetHashCode()^	((Jenis == null) ? string.Empty : Jenis.ToString()).GetHashCode()^	((Nominal == null) ? string.Empty : Nominal.ToString()).GetHashCode()^	((Ket == null) ? string.Empty : Ket.ToString()).GetHashCode()^	((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode()^	((NamaUser == null) ? string.Empty : NamaUser.ToString()).GetHashCode()^	((Cabang == null) ? string.Empty : Cabang.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbTransaksiLainBase to compare with the current TbTransaksiLainBase.</param>
		public virtual bool Equals(TbTransaksiLainBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbTransaksiLainBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbTransaksiLainBase instance to compare.</param>
		/// <param name="Object2">The second TbTransaksiLainBase instance to compare.</param>
		public static bool ValueEquals(TbTransaksiLainBase Object1, TbTransaksiLainBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so Idtransaksi needs no separate null branch.
			if (Object1.Idtransaksi != Object2.Idtransaksi)
			{ Equal = false; }
				
			
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{ Equal = false; }
				
			
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{ Equal = false; }
				
			
			if (Object1.Nominal != null && Object2.Nominal != null)
			{
				// Decimal equality ignores scale, so a Nominal of 1.0 equals one of 1.00.
				if (Object1.Nominal != Object2.Nominal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nominal == null ^ Object2.Nominal == null)
			{ Equal = false; }
				
			
			if (Object1.Ket != null && Object2.Ket != null)
			{
				if (Object1.Ket != Object2.Ket)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Ket == null ^ Object2.Ket == null)
			{ Equal = false; }
				
			
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal != Object2.Tanggal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{ Equal = false; }
				
			
			if (Object1.NamaUser != null && Object2.NamaUser != null)
			{
				if (Object1.NamaUser != Object2.NamaUser)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NamaUser == null ^ Object2.NamaUser == null)
			{ Equal = false; }
				
			
			if (Object1.Cabang != null && Object2.Cabang != null)
			{
				if (Object1.Cabang != Object2.Cabang)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Cabang == null ^ Object2.Cabang == null)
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
        TbTransaksiLainKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbTransaksiLain"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbTransaksiLainKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its Idtransaksi follows the Idtransaksi
					// setter.
					_entityId = new TbTransaksiLainKey(this);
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
				// Built once on first read, for example "TbTransaksiLain|K1" for Idtransaksi "K1". Later
				// Idtransaksi changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbTransaksiLain")
					.Append("|").Append( this.Idtransaksi.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbTransaksiLainColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbTransaksiLainColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbTransaksiLainColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbTransaksiLainEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbTransaksiLainEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbTransaksiLainColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbTransaksiLainEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbTransaksiLainEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbTransaksiLainEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbTransaksiLainEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbTransaksiLainEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string Idtransaksi = null;
			public string OriginalIdtransaksi = null;			
			public string Nama = null;
			public string Jenis = null;
			public decimal? Nominal = null;
			public string Ket = null;
			public DateTime? Tanggal = null;
			public string NamaUser = null;
			public string Cabang = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbTransaksiLainEntityData _tmp = new TbTransaksiLainEntityData();
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Nama = this.Nama;
				_tmp.Jenis = this.Jenis;
				_tmp.Nominal = this.Nominal;
				_tmp.Ket = this.Ket;
				_tmp.Tanggal = this.Tanggal;
				_tmp.NamaUser = this.NamaUser;
				_tmp.Cabang = this.Cabang;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbTransaksiLainEntityData _tmp = new TbTransaksiLainEntityData();
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Nama = this.Nama;
				_tmp.Jenis = this.Jenis;
				_tmp.Nominal = this.Nominal;
				_tmp.Ket = this.Ket;
				_tmp.Tanggal = this.Tanggal;
				_tmp.NamaUser = this.NamaUser;
				_tmp.Cabang = this.Cabang;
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
