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
	#region TbReturPenjualanCabangBase class

	/// <summary>
	/// Encapsulates the 'TbReturPenjualanCabang' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbReturPenjualanCabang 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbReturPenjualanCabang' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbReturPenjualanCabangBase : EntityBase, ITbReturPenjualanCabang, IEntityId<TbReturPenjualanCabangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbReturPenjualanCabangEntityData entityData; // persisted entity's data
		private TbReturPenjualanCabangEntityData _originalData; // orginal persisted entity's data
		private TbReturPenjualanCabangEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbReturPenjualanCabang> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbReturPenjualanCabang"/> instance. It does not persists the entity.
		/// </summary>
		public static TbReturPenjualanCabang CreateTbReturPenjualanCabang(string _idTrx, DateTime? _tgltrx, string _idCustomer, string _jenis, decimal? _grandtotal, string _username, string _nip, string _cabang)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbReturPenjualanCabang newTbReturPenjualanCabang = new TbReturPenjualanCabang();
			newTbReturPenjualanCabang.IdTrx = _idTrx;
			newTbReturPenjualanCabang.Tgltrx = _tgltrx;
			newTbReturPenjualanCabang.IdCustomer = _idCustomer;
			newTbReturPenjualanCabang.Jenis = _jenis;
			newTbReturPenjualanCabang.Grandtotal = _grandtotal;
			newTbReturPenjualanCabang.Username = _username;
			newTbReturPenjualanCabang.Nip = _nip;
			newTbReturPenjualanCabang.Cabang = _cabang;
			return newTbReturPenjualanCabang;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanCabangBase"/> class.
		/// </summary>
		public TbReturPenjualanCabangBase()
		{	
			this.entityData = new TbReturPenjualanCabangEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanCabangBase"/> class.
		/// </summary>
		public TbReturPenjualanCabangBase(string _idTrx, DateTime? _tgltrx, string _idCustomer, string _jenis, decimal? _grandtotal, string _username, string _nip, string _cabang)
		{	
			this.entityData = new TbReturPenjualanCabangEntityData();
			this.backupData = null;

			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdCustomer = _idCustomer;
			this.Jenis = _jenis;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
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
		public virtual string IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdTrx == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbReturPenjualanCabangColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdTrx.
				EntityId.IdTrx = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdTrx; }
			set { entityData.OriginalIdTrx = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? Tgltrx
		{
			get
			{
				return entityData.Tgltrx;
			}
			
			set
			{
				if (entityData.Tgltrx == value)
					return;
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdCustomer
		{
			get
			{
				return entityData.IdCustomer;
			}
			
			set
			{
				if (entityData.IdCustomer == value)
					return;
					
				OnColumnChanging(TbReturPenjualanCabangColumn.IdCustomer, entityData.IdCustomer);
				entityData.IdCustomer = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.IdCustomer, entityData.IdCustomer);
				OnPropertyChanged("IdCustomer");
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
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Jenis, entityData.Jenis);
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
		public virtual decimal? Grandtotal
		{
			get
			{
				return entityData.Grandtotal;
			}
			
			set
			{
				if (entityData.Grandtotal == value)
					return;
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Username
		{
			get
			{
				return entityData.Username;
			}
			
			set
			{
				if (entityData.Username == value)
					return;
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Username, entityData.Username);
				entityData.Username = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Nip
		{
			get
			{
				return entityData.Nip;
			}
			
			set
			{
				if (entityData.Nip == value)
					return;
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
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
					
				OnColumnChanging(TbReturPenjualanCabangColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbReturPenjualanCabangColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdTrx is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdTrx", "Id Trx"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdCustomer", "Id Customer", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBReturPenjualanCabang", "IDTrx" and "Cabang", not the
			// property names. The columns follow the property order.
			get { return "TBReturPenjualanCabang"; }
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
										"TGLTRX"
										 ,
										"IDCustomer"
										 ,
										"Jenis"
										 ,
										"Grandtotal"
										 ,
										"Username"
										 ,
										"NIP"
										 ,
										"Cabang"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbReturPenjualanCabang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbReturPenjualanCabangEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbReturPenjualanCabang"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbReturPenjualanCabangEventHandler ColumnChanged;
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
			// A value that is not a TList of TbReturPenjualanCabang becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbReturPenjualanCabang>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbReturPenjualanCabang.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbReturPenjualanCabangEntityData;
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
		/// 	Begins edit on the current TbReturPenjualanCabang instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbReturPenjualanCabangEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbReturPenjualanCabang instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbReturPenjualanCabang)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbReturPenjualanCabang instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbReturPenjualanCabang);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbReturPenjualanCabang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbReturPenjualanCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbReturPenjualanCabang copy = new TbReturPenjualanCabang();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			// OriginalIdTrx is copied on its own because the IdTrx setter never touches it.
			copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Tgltrx = this.Tgltrx;
			copy.IdCustomer = this.IdCustomer;
			copy.Jenis = this.Jenis;
			copy.Grandtotal = this.Grandtotal;
			copy.Username = this.Username;
			copy.Nip = this.Nip;
			copy.Cabang = this.Cabang;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbReturPenjualanCabang"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbReturPenjualanCabang Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbReturPenjualanCabang" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbReturPenjualanCabang object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbReturPenjualanCabang" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbReturPenjualanCabang" /></returns>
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
		/// Create a Copy of the TList of TbReturPenjualanCabang.
		/// </summary>	
		/// <param name="x">The TList containing the TbReturPenjualanCabang instances to copy.</param>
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
		/// 	Deeply copies the current TbReturPenjualanCabang instance.
		/// </summary>
		public virtual TbReturPenjualanCabang DeepCopy()
		{			
			return EntityHelper.Clone<TbReturPenjualanCabang>(this as TbReturPenjualanCabang);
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
				this.entityData = this._originalData.Clone() as TbReturPenjualanCabangEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbReturPenjualanCabang" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbReturPenjualanCabangColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbReturPenjualanCabangColumn.IdTrx:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdTrx != _originalData.IdTrx;
				case TbReturPenjualanCabangColumn.Tgltrx:
					return entityData.Tgltrx != _originalData.Tgltrx;
				case TbReturPenjualanCabangColumn.IdCustomer:
					return entityData.IdCustomer != _originalData.IdCustomer;
				case TbReturPenjualanCabangColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbReturPenjualanCabangColumn.Grandtotal:
					return entityData.Grandtotal != _originalData.Grandtotal;
				case TbReturPenjualanCabangColumn.Username:
					return entityData.Username != _originalData.Username;
				case TbReturPenjualanCabangColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case TbReturPenjualanCabangColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbReturPenjualanCabang"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdTrx != _originalData.IdTrx;
			result = result || entityData.Tgltrx != _originalData.Tgltrx;
			result = result || entityData.IdCustomer != _originalData.IdCustomer;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || entityData.Grandtotal != _originalData.Grandtotal;
			result = result || entityData.Username != _originalData.Username;
			result = result || entityData.Nip != _originalData.Nip;
			result = result || entityData.Cabang != _originalData.Cabang;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbReturPenjualanCabang GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbReturPenjualanCabang.CreateTbReturPenjualanCabang(_originalData.IdTrx, _originalData.Tgltrx, _originalData.IdCustomer, _originalData.Jenis, _originalData.Grandtotal, _originalData.Username, _originalData.Nip, _originalData.Cabang);
			else return (TbReturPenjualanCabang)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{9}{8}- IdTrx: {0}{8}- Tgltrx: {1}{8}- IdCustomer: {2}{8}- Jenis: {3}{8}- Grandtotal: {4}{8}- Username: {5}{8}- Nip: {6}{8}- Cabang: {7}{8}{10}",
				this.IdTrx,
				this.Tgltrx,
				this.IdCustomer,
				this.Jenis,
				this.Grandtotal,
				this.Username,
				this.Nip,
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
			// Any TbReturPenjualanCabangBase subtype is accepted. Only the eight column values are compared;
			// EntityState and OriginalIdTrx are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbReturPenjualanCabangBase)
				return ValueEquals(this, ((TbReturPenjualanCabangBase)Object1));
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
			return	((IdTrx == null) ? string.Empty : IdTrx).GetHashCode()^	((Tgltrx == null) ? string.Empty : Tgltrx.ToString()).GetHashCode()^	((IdCustomer == null) ? string.Empty : IdCustomer.ToString()).GetHashCode()^	((Jenis == null) ? string.Empty : Jenis.ToString()).GetHashCode()^	((Grandtotal == null) ? string.Empty : Grandtotal.ToString()).GetHashCode()^	((Username == null) ? string.Empty : Username.ToString()).GetHashCode()^	((Nip == null) ? string.Empty : Nip.ToString()).GetHashCode()^	((Cabang == null) ? string.Empty : Cabang.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbReturPenjualanCabangBase to compare with the current TbReturPenjualanCabangBase.</param>
		public virtual bool Equals(TbReturPenjualanCabangBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbReturPenjualanCabangBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbReturPenjualanCabangBase instance to compare.</param>
		/// <param name="Object2">The second TbReturPenjualanCabangBase instance to compare.</param>
		public static bool ValueEquals(TbReturPenjualanCabangBase Object1, TbReturPenjualanCabangBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdTrx needs no separate null branch.
			if (Object1.IdTrx != Object2.IdTrx)
			{ Equal = false; }
				
			
			if (Object1.Tgltrx != null && Object2.Tgltrx != null)
			{
				if (Object1.Tgltrx != Object2.Tgltrx)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tgltrx == null ^ Object2.Tgltrx == null)
			{ Equal = false; }
				
			
			if (Object1.IdCustomer != null && Object2.IdCustomer != null)
			{
				if (Object1.IdCustomer != Object2.IdCustomer)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.IdCustomer == null ^ Object2.IdCustomer == null)
			{ Equal = false; }
				
			
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{ Equal = false; }
				
			
			if (Object1.Grandtotal != null && Object2.Grandtotal != null)
			{
				// Decimal equality ignores scale, so a Grandtotal of 1.0 equals one of 1.00.
				if (Object1.Grandtotal != Object2.Grandtotal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Grandtotal == null ^ Object2.Grandtotal == null)
			{ Equal = false; }
				
			
			if (Object1.Username != null && Object2.Username != null)
			{
				if (Object1.Username != Object2.Username)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Username == null ^ Object2.Username == null)
			{ Equal = false; }
				
			
			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nip == null ^ Object2.Nip == null)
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
        TbReturPenjualanCabangKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbReturPenjualanCabang"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbReturPenjualanCabangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdTrx follows the IdTrx
					// setter.
					_entityId = new TbReturPenjualanCabangKey(this);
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
				// Built once on first read, for example "TbReturPenjualanCabang|K1" for IdTrx "K1". Later
				// IdTrx changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbReturPenjualanCabang")
					.Append("|").Append( this.IdTrx.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbReturPenjualanCabangColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbReturPenjualanCabangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbReturPenjualanCabangColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbReturPenjualanCabangEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbReturPenjualanCabangEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbReturPenjualanCabangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbReturPenjualanCabangEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbReturPenjualanCabangEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbReturPenjualanCabangEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbReturPenjualanCabangEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbReturPenjualanCabangEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdTrx = null;
			public string OriginalIdTrx = null;			
			public DateTime? Tgltrx = null;
			public string IdCustomer = null;
			public string Jenis = null;
			public decimal? Grandtotal = null;
			public string Username = null;
			public string Nip = null;
			public string Cabang = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbReturPenjualanCabangEntityData _tmp = new TbReturPenjualanCabangEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.Jenis = this.Jenis;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.Cabang = this.Cabang;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbReturPenjualanCabangEntityData _tmp = new TbReturPenjualanCabangEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.Jenis = this.Jenis;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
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
