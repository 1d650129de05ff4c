using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using AlneVan.Entities;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{

	/// <summary>
	///  This class is the base class for the TbKaryawan entity.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	
	public abstract class TbKaryawanBase
		: EntityBase, ITbKaryawan, IEntityId<TbKaryawanKey>, IEditableObject
	{
		#region Variable Declarations

		/// <summary>
		/// Struct that holds the current data of the entity.
		/// </summary>
		private TbKaryawanEntityData entityData;
		
		/// <summary>
		/// Struct that holds the original data of the entity.
		/// </summary>
		private TbKaryawanEntityData _originalData;
		
		/// <summary>
		/// Struct that holds the backup the entity data while in edit mode.
		/// </summary>
		private TbKaryawanEntityData backupData;
		/// <summary>
		/// Maintains a Dictionary of Tracked Entities 
		/// </summary>
		private string entityTrackingKey;

		
		/// <summary>
		/// This is the reference property to the parent collection if a TList 
		/// TEntity object.
		/// </summary>
		[NonSerialized]
		private TList<TbKaryawan> parentCollection;



		/// <summary>
		///  this event signals when a property value is changing
		/// </summary>
		[field:NonSerialized]
		public event TbKaryawanEventHandler ColumnChanging;
	
		/// <summary>
		/// this event signals when a property value has been changed
		/// </summary>
		[field:NonSerialized]
		public event TbKaryawanEventHandler ColumnChanged;
		
		#endregion

		/// <summary>
		/// Indicates if this instance is in transaction.
		/// </summary>
		bool inTxn = false;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKaryawanBase"/> class.
		/// </summary>
		public TbKaryawanBase()
		{
			entityData = new TbKaryawanEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKaryawanBase"/> class.
		/// </summary>
		public TbKaryawanBase(string _nip, string _nama, string _alamat, string _tempatLahir, DateTime? _tanggalLahir, string _telp, DateTime? _tanggalMasuk, string _status)
		{
			this.entityData = new TbKaryawanEntityData();
			this.backupData = null;
	
			// The setters are used, so events and key updates fire. The state stays Added because
			// the new data object starts Added.
			this.Nip = _nip;
			this.Nama = _nama;
			this.Alamat = _alamat;
			this.TempatLahir = _tempatLahir;
			this.TanggalLahir = _tanggalLahir;
			this.Telp = _telp;
			this.TanggalMasuk = _tanggalMasuk;
			this.Status = _status;
		}
	
		/// <summary>
		/// Static create method.
		/// </summary>
		public static TbKaryawan CreateTbKaryawan(string _nip, string _nama, string _alamat, string _tempatLahir, DateTime? _tanggalLahir, string _telp, DateTime? _tanggalMasuk, string _status)
		{
			// Values go through the public setters, so the returned entity is Added, its EntityId
			// holds the Nip, and OriginalNip stays unset.
			TbKaryawan newTbKaryawan = new TbKaryawan();
			newTbKaryawan.Nip = _nip;
			newTbKaryawan.Nama = _nama;
			newTbKaryawan.Alamat = _alamat;
			newTbKaryawan.TempatLahir = _tempatLahir;
			newTbKaryawan.TanggalLahir = _tanggalLahir;
			newTbKaryawan.Telp = _telp;
			newTbKaryawan.TanggalMasuk = _tanggalMasuk;
			newTbKaryawan.Status = _status;
			return newTbKaryawan;
		}
				
		#endregion
		
		#region Properties	

			
		///<summary>
		/// 
		///		Nip : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = false.		
		/// </remarks>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string Nip
		{
			get { return this.entityData.Nip;  }
			set
			{			
				//pre notification
				if (this.entityData.Nip == value) return;
				// Changing is raised before the assignment and carries the old value; Changed
				// below is raised after it and carries the new value.
				OnColumnChanging(TbKaryawanColumn.Nip, this.entityData.Nip);
				
				this.entityData.Nip = value;
				
				// Only Nip is the key column, so only its setter keeps EntityId in step with the
				// new value; the other setters leave the key alone.
				this.EntityId.Nip = value;
				// Only Unchanged moves to Changed. Added stays Added so a new row is still
				// inserted, and any other state is kept as is.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.Nip, this.entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
		/// <summary>
		///	This is the original Nip
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNip
		{
			get	{ return this.entityData.OriginalNip; }
			set { this.entityData.OriginalNip = value; }
		}
		
		///<summary>
		/// 
		///		Nama : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string Nama
		{
			get { return this.entityData.Nama;  }
			set
			{			
				//pre notification
				if (this.entityData.Nama == value) return;
				OnColumnChanging(TbKaryawanColumn.Nama, this.entityData.Nama);
				
				this.entityData.Nama = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.Nama, this.entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		///<summary>
		/// 
		///		Alamat : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string Alamat
		{
			get { return this.entityData.Alamat;  }
			set
			{			
				//pre notification
				if (this.entityData.Alamat == value) return;
				OnColumnChanging(TbKaryawanColumn.Alamat, this.entityData.Alamat);
				
				this.entityData.Alamat = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.Alamat, this.entityData.Alamat);
				OnPropertyChanged("Alamat");
			}
		}
		
		///<summary>
		/// 
		///		TempatLahir : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string TempatLahir
		{
			get { return this.entityData.TempatLahir;  }
			set
			{			
				//pre notification
				if (this.entityData.TempatLahir == value) return;
				OnColumnChanging(TbKaryawanColumn.TempatLahir, this.entityData.TempatLahir);
				
				this.entityData.TempatLahir = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.TempatLahir, this.entityData.TempatLahir);
				OnPropertyChanged("TempatLahir");
			}
		}
		
		///<summary>
		/// 
		///		TanggalLahir : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = DateTime, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		[Description("")]
		public virtual DateTime? TanggalLahir
		{
			get { return this.entityData.TanggalLahir;  }
			set
			{			
				//pre notification
				if (this.entityData.TanggalLahir == value) return;
				OnColumnChanging(TbKaryawanColumn.TanggalLahir, this.entityData.TanggalLahir);
				
				this.entityData.TanggalLahir = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.TanggalLahir, this.entityData.TanggalLahir);
				OnPropertyChanged("TanggalLahir");
			}
		}
		
		///<summary>
		/// 
		///		Telp : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string Telp
		{
			get { return this.entityData.Telp;  }
			set
			{			
				//pre notification
				if (this.entityData.Telp == value) return;
				OnColumnChanging(TbKaryawanColumn.Telp, this.entityData.Telp);
				
				this.entityData.Telp = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.Telp, this.entityData.Telp);
				OnPropertyChanged("Telp");
			}
		}
		
		///<summary>
		/// 
		///		TanggalMasuk : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = DateTime, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		[Description("")]
		public virtual DateTime? TanggalMasuk
		{
			get { return this.entityData.TanggalMasuk;  }
			set
			{			
				//pre notification
				if (this.entityData.TanggalMasuk == value) return;
				OnColumnChanging(TbKaryawanColumn.TanggalMasuk, this.entityData.TanggalMasuk);
				
				this.entityData.TanggalMasuk = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.TanggalMasuk, this.entityData.TanggalMasuk);
				OnPropertyChanged("TanggalMasuk");
			}
		}
		
		///<summary>
		/// 
		///		Status : 			
		///	</summary>
		/// <remarks>
		///		Tipe database = Varchar, Default value = , Nullable = true.		
		/// </remarks>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		[Description("")]
		public virtual string Status
		{
			get { return this.entityData.Status;  }
			set
			{			
				//pre notification
				if (this.entityData.Status == value) return;
				OnColumnChanging(TbKaryawanColumn.Status, this.entityData.Status);
				
				this.entityData.Status = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// post notification
				OnColumnChanged(TbKaryawanColumn.Status, this.entityData.Status);
				OnPropertyChanged("Status");
			}
		}

		
		#endregion
		
		#region Source Based Code
		///<summary>
		/// Add the validation rules for the specific action.
		/// Add Not Null and MaxLength rule against each columns
		///</summary>
		protected override void AddValidationRules()
		{
			// Nip is the only required column. Every text column is limited to 50 characters,
			// matching the length given in its DataObjectField.
			ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("Nip", "Nip"));			
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
	
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
	
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 50));
	
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TempatLahir", "Tempat Lahir", 50));
	
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Telp", "Telp", 50));
	
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Status", "Status", 50));
	
		}
	
		#endregion

		#region Data Properties
		/// <summary>
		/// 	Get the name of the Database table this class represent.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBKaryawan"; }
		}
		
		/// <summary>
		/// 	Get the columns of the Database table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get{
				// These are the database column names, so the key appears as "NIP" even though the
				// property is named Nip.
				return new string[] {
					
					"NIP",
					
					"Nama",
					
					"Alamat",
					
					"TempatLahir",
					
					"TanggalLahir",
					
					"Telp",
					
					"TanggalMasuk",
					
					"Status"};
			}
		}
		#endregion

		
		#region Source Based Code
		/// <summary>
		/// This event signals when operation needs to be canceled
		/// from a child entities.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		///Invoke the <see cref="CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, no CancelAddNew handler is called.
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local so it cannot become null between the check and
				// the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Source Based Code
		
		#region IEditableObject Members
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a backup; nested calls are ignored, so CancelEdit
				// always rolls back to the values at that first call.
				this.backupData = this.entityData.Clone() as TbKaryawanEntityData;
				inTxn = true; 
			}
		}

		/// <summary>
		/// Discards changes made since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, and EntityState lives inside it, so a
				// cancelled edit also rolls back any state change made during the edit.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;
				
				// A row created through the list's AddNew and then cancelled is taken out of its
				// owning list again, so no empty row is left behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbKaryawan)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes made since the last <see cref="IEditableObject.BeginEdit"/> or
		/// <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// A new row becomes Added only if something was actually edited; otherwise it
				// stays in whatever state it already had.
				if (this.IsDirty)
				{
					// if bindingIsNew is true, then
					// that means the object was added
					// but now needs to be set to added state
					// otherwise set it to dirty
					if(this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{	// If the Entity is Already marked Dirty,
						// Then retain it so
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// This is cleared even when nothing was edited, so a later CancelEdit will not
				// remove the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region IEntity Members

		
		/// <summary>
		/// This is the reference property to the parent collection if a TList 
		///	Manages the Collection that holds it.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override Object ParentCollection 
		{
			get{ return this.parentCollection;}
			// Anything that is not a TList<TbKaryawan> turns into null here, which detaches the
			// entity from any list.
			set{ this.parentCollection = value as TList<TbKaryawan>;}
		}
		#endregion

		
		#region Source Based Code

		///<summary>
		/// This function invokes the EntityChanged method of the parent collection whenever, any 
		/// operation is done
		///</summary>
		private void OnEntityChanged()
		{
			// The owning list is not told about column changes while an edit is open, while events
			// are suppressed, or when there is no list.
			if(!(this.SuppressEntityEvents || this.inTxn || this.parentCollection == null))
			{
				parentCollection.EntityChanged((TbKaryawan)this);
			}		
		}
		#endregion Source Based Code
		#region ICloneable Members

		/// <summary>
		/// This is a shallow copy of the Entity.
		/// All Properties are copied, but the inner list consists of new empty objects.
		/// </summary>
		/// <returns></returns>
		protected virtual TbKaryawan Copy(IDictionary existingCopies)
		{
			//shallow copy the entity
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbKaryawan copy = new TbKaryawan();
			// The entity is registered before its values are copied, so related objects copied
			// with the same map can find this copy. Hashtable.Add throws if this entity is already
			// in the map.
			existingCopies.Add(this, copy);
			// Events are off while the copy is filled in, so its setters raise nothing. A new copy
			// starts Added and its setters leave it Added.
			copy.SuppressEntityEvents = true;
			copy.Nip = this.Nip;
			// OriginalNip must be copied on its own because the Nip setter never sets it.
			copy.OriginalNip = this.OriginalNip;
			copy.Nama = this.Nama;
			copy.Alamat = this.Alamat;
			copy.TempatLahir = this.TempatLahir;
			copy.TanggalLahir = this.TanggalLahir;
			copy.Telp = this.Telp;
			copy.TanggalMasuk = this.TanggalMasuk;
			copy.Status = this.Status;
			// The source state overwrites the Added state the copy started with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// This is a shallow copy of the Entity.
		/// All Properties are copied, but the inner list consists of new empty objects.
		/// </summary>
		/// <returns></returns>
		public virtual TbKaryawan Copy()
		{
			//shallow copy the entity
			return Copy(null);
		}

		/// <summary>
		/// This is a shallow copy of the Entity.
		/// All Properties are copied, but the inner list consists of new empty objects.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// This is a shallow copy of the Entity.
		/// All Properties are copied, but the inner list consists of new empty objects.
		/// </summary>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Will Return a Copy of the object regardless of if it implements ICloneable
		/// </summary>
		/// <param name="x">The object to make a copy of</param>
		/// <exception cref="System.NotSupportedException">If the Object doesn't implement IClonable</exception>
		/// <returns>A copy of x</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			// null gives null, and only objects that cannot be cloned end up here.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Will Return a Copy of the object regardless of if it implements ICloneable
		/// </summary>
		/// <param name="x">The object to make a copy of</param>
		/// <param name="existingCopies">list of existing copied object references</param>
		/// <exception cref="System.NotSupportedException">If the Object doesn't implement IClonable</exception>
		/// <returns>A copy of x</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx comes first so the shared map of copies is passed on. Plain ICloneable
			// copies without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// This is a deep copy of the Entity.
		/// All Properties are copied including the inner collection objects.
		/// </summary>
		/// <returns>The new copy of the TbKaryawan Object</returns>
		public virtual TbKaryawan DeepCopy()
		{
			return EntityHelper.Clone<TbKaryawan>(this as TbKaryawan);
		}
		#endregion

		#region Data Methods
		/// <summary>
		/// Cancel all changes to the object. Rolls back to the original state.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			IEditableObject obj = this as IEditableObject;
			// Any open edit is dropped first, so its backup cannot be put back over the restored
			// values later.
			obj.CancelEdit();
			
			
			if (_originalData != null)
			{
				// A clone is used so later edits change only the working data and leave the saved
				// snapshot as it was.
				entityData = this._originalData.Clone() as TbKaryawanEntityData;
			}
		}

		/// <summary>
		/// This method changes the I.OriginalData Property value to the current data.
		/// Call this method after updating the database.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;	
			// The snapshot is cloned so later edits do not reach it. IsPropertyChanged,
			// HasDataChanged and CancelChanges all read this snapshot.
			_originalData = this.entityData.Clone() as TbKaryawanEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific Column value has been modified.
		/// </summary>
		/// <param name="column">The Column to check for modification.</param>
		/// <returns> 
		/// 	<c>true</c> if the specified Column has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged (TbKaryawanColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case TbKaryawanColumn.Nip:
				// Compares with the snapshot from AcceptChanges; every case reads _originalData.
				return entityData.Nip != _originalData.Nip;
				case TbKaryawanColumn.Nama:
				return entityData.Nama != _originalData.Nama;
				case TbKaryawanColumn.Alamat:
				return entityData.Alamat != _originalData.Alamat;
				case TbKaryawanColumn.TempatLahir:
				return entityData.TempatLahir != _originalData.TempatLahir;
				case TbKaryawanColumn.TanggalLahir:
				return entityData.TanggalLahir != _originalData.TanggalLahir;
				case TbKaryawanColumn.Telp:
				return entityData.Telp != _originalData.Telp;
				case TbKaryawanColumn.TanggalMasuk:
				return entityData.TanggalMasuk != _originalData.TanggalMasuk;
				case TbKaryawanColumn.Status:
				return entityData.Status != _originalData.Status;
				default:
				return false;
			}
		}

		/// <summary>
		/// Determines whether the Data of the object has been changed.
		/// </summary>
		/// <returns> 
		/// 	<c>true</c> if the specified Column has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged ()
		{
			bool result = _originalData == null;
			// Once one field differs, || skips the remaining comparisons.
			result = result || entityData.Nip != _originalData.Nip;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.Alamat != _originalData.Alamat;
			result = result || entityData.TempatLahir != _originalData.TempatLahir;
			result = result || entityData.TanggalLahir != _originalData.TanggalLahir;
			result = result || entityData.Telp != _originalData.Telp;
			result = result || entityData.TanggalMasuk != _originalData.TanggalMasuk;
			result = result || entityData.Status != _originalData.Status;
			return result;
		}
		
		///<summary>
		/// Returns an instance of TbKaryawan 
		/// with the original values.
		///</summary>
		public TbKaryawan GetOriginalEntity()
		{
		
			// Without a snapshot the result is a copy of the current values. With one, a new
			// entity is built from the snapshot and starts in the Added state.
			if (_originalData != null)
				return CreateTbKaryawan(_originalData.Nip, _originalData.Nama, _originalData.Alamat, _originalData.TempatLahir, _originalData.TanggalLahir, _originalData.Telp, _originalData.TanggalMasuk, _originalData.Status);
			else
				return (TbKaryawan) this.Clone();
			
		}
		#endregion

		#region Comparison Methods

		///<summary>
		/// Overrides the <c>Object.Equals</c> method. 
		///</summary>
		///<param name="Object1"> Object</param> 
		///<returns>true if equal otherwise false.</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and unrelated types are never equal. Any subclass of TbKaryawanBase is
			// compared by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbKaryawanBase)
				return ValueEquals(this, (TbKaryawanBase) Object1);
			else
				return false;
		}
		
		///<summary>
		/// Serves as a hash function for a particular type.  
		///</summary>
		///<returns>HashCode</returns>
		public override int GetHashCode()
		{
			// Null text and null dates hash as the empty string. Entities that are equal under
			// ValueEquals therefore still get the same hash.
			return (this.Nip == null ? string.Empty : this.Nip).GetHashCode() ^ (this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode() ^ (this.Alamat == null ? string.Empty : this.Alamat.ToString()).GetHashCode() ^ (this.TempatLahir == null ? string.Empty : this.TempatLahir.ToString()).GetHashCode() ^ (!this.TanggalLahir.HasValue ? string.Empty : this.TanggalLahir.ToString()).GetHashCode() ^ (this.Telp == null ? string.Empty : this.Telp.ToString()).GetHashCode() ^ (!this.TanggalMasuk.HasValue ? string.Empty : this.TanggalMasuk.ToString()).GetHashCode() ^ (this.Status == null ? string.Empty : this.Status.ToString()).GetHashCode();
		}

		///<summary>
		/// 
		///</summary>
		public virtual bool Equals(TbKaryawanBase toObject)
		{
			if (toObject == null)
				return false;
		
			return ValueEquals(this, toObject);
		}

		///<summary>
		///  Compares the specified objects for equality.
		///</summary>
		public static bool ValueEquals(TbKaryawanBase Object1, TbKaryawanBase Object2)
		{
			
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one is null but not both
			if (Object1 == null ^ Object2 == null)
				return false;

			// All fields are checked even after a mismatch. EntityState and OriginalNip do not
			// take part, so a Changed copy can equal an Unchanged one.
			bool equal = true;
			if (Object1.Nip != Object2.Nip)
				equal = false;

			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					equal = false;
			}
			else if (!(Object1.Nama == null && Object2.Nama  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				if (Object1.Alamat != Object2.Alamat)
					equal = false;
			}
			else if (!(Object1.Alamat == null && Object2.Alamat  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.TempatLahir != null && Object2.TempatLahir != null)
			{
				if (Object1.TempatLahir != Object2.TempatLahir)
					equal = false;
			}
			else if (!(Object1.TempatLahir == null && Object2.TempatLahir  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.TanggalLahir != null && Object2.TanggalLahir != null)
			{
				if (Object1.TanggalLahir != Object2.TanggalLahir)
					equal = false;
			}
			else if (!(Object1.TanggalLahir == null && Object2.TanggalLahir  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.Telp != null && Object2.Telp != null)
			{
				if (Object1.Telp != Object2.Telp)
					equal = false;
			}
			else if (!(Object1.Telp == null && Object2.Telp  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.TanggalMasuk != null && Object2.TanggalMasuk != null)
			{
				if (Object1.TanggalMasuk != Object2.TanggalMasuk)
					equal = false;
			}
			else if (!(Object1.TanggalMasuk == null && Object2.TanggalMasuk  == null))
			{ 	
				equal = false;
			}
			
			if (Object1.Status != null && Object2.Status != null)
			{
				if (Object1.Status != Object2.Status)
					equal = false;
			}
			else if (!(Object1.Status == null && Object2.Status  == null))
			{ 	
				equal = false;
			}
			
	
			return equal;
		}
		
		#endregion
		
		#region IDisposable Members

		private ISite _site = null;

		///<summary>
		///Site of this Component
		///</summary>	
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Implementing the Interface
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Call this method to perform cleanup 
		/// before control is transferred to garbage collector.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed is raised, so handlers see the
			// entity already detached.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Clean up method.
		/// </summary>
		/// <param name="disposing">if true the method has been called directly or indirectly 
		/// by a user's code so dispose of all contained objects as well. Otherwise if false, called by the runtime from 
		/// inside the finalizer and you should not reference 
		/// other objects.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed is raised only for an explicit dispose, never from a finalizer path.
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<TbKaryawanKey> Members

		private TbKaryawanKey _entityId;
		
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore()]
		public virtual TbKaryawanKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created on first use and bound to this entity.
					_entityId = new TbKaryawanKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				if (value != null)
				{ 
					// An assigned key is rebound to this entity, so it reads its values from here.
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}

		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets the Entity State.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is stored in the data object, so copies, backups and rollbacks carry it
			// along with the field values.
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the Entity Tracking Key.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, so changing Nip later does not change it. For
				// example, Nip "K01" gives "TbKaryawan|K01".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbKaryawan")
						.Append("|").Append( this.Nip.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the current key, cached or still to be built, stays in
				// place.
				if (value != null)
					this.entityTrackingKey	= value;
			}
		}
		#endregion

		#region Reflection based Property

		/// <summary>
		/// Returns a string that lists the type and the column values of the entity.
		/// </summary>
		/// <returns>The string representation of the entity</returns>
		public override string ToString()
		{
			// {8} is the newline, {9} the runtime type as the first line, and {10} an error line
			// added only when Error is not empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{9}{8}- Nip: {0}{8}- Nama: {1}{8}- Alamat: {2}{8}- TempatLahir: {3}{8}- TanggalLahir: {4}{8}- Telp: {5}{8}- TanggalMasuk: {6}{8}- Status: {7}{8}{10}",
				this.Nip, 
				(this.Nama == null ? string.Empty : this.Nama.ToString()), 
				(this.Alamat == null ? string.Empty : this.Alamat.ToString()), 
				(this.TempatLahir == null ? string.Empty : this.TempatLahir.ToString()), 
				(this.TanggalLahir == null ? string.Empty : TanggalLahir.ToString()), 
				(this.Telp == null ? string.Empty : this.Telp.ToString()), 
				(this.TanggalMasuk == null ? string.Empty : TanggalMasuk.ToString()), 
				(this.Status == null ? string.Empty : this.Status.ToString()), 
				System.Environment.NewLine, 
				this.GetType(), 
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
							
		}
		#endregion

		#region Column event methods
		/// <summary>
		/// Raised when a specific columns value changes
		/// </summary>
		/// <param name="column">the modified column</param>
		public virtual void OnColumnChanging(TbKaryawanColumn column) 
		{
			// No original value is known here, so the event arguments carry null.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when a specific columns value has changed
		/// </summary>
		/// <param name="column">the modified column</param>
		public virtual void OnColumnChanged(TbKaryawanColumn column) 
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raised when a specific columns value changes
		/// </summary>
		/// <param name="column">the modified column</param>
		/// <param name="value">The original Value for the column</param>
		public virtual void OnColumnChanging(TbKaryawanColumn column, object value) 
		{
			// When changed entities are not to be tracked, an already stored entity is detached
			// from EntityManager before its first change. An Added entity stays tracked.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) // Detach from entitytracker if changes to persisted entity need not be tracked
				EntityManager.StopTracking(this.entityTrackingKey);

			if(!SuppressEntityEvents)
			{
				TbKaryawanEventHandler handler = ColumnChanging;
				if (handler != null)
				 {
					handler(this, new TbKaryawanEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raised when a specific columns value has changed
		/// </summary>
		/// <param name="column">the modified column</param>
		/// <param name="value">The original Value for the column</param>
		public virtual void OnColumnChanged(TbKaryawanColumn column, object value) 
		{
			if (!SuppressEntityEvents)
			{
				TbKaryawanEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbKaryawanEventArgs(column, value));
				}
				// The owning list is notified only after the ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbKaryawanEntityData
		/// <summary>
		/// Stores the data for TbKaryawanEntity 
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbKaryawanEntityData: ICloneable, ICloneableEx
		{
	
			/// <summary>
			/// 
			/// </summary>
			public string Nip;
			/// <summary>
			/// 
			/// </summary>
			public string OriginalNip;
			
			
			/// <summary>
			/// Current State of the Entity
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Current State of the Entity
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				// A new data object starts as Added, so a newly built entity counts as an insert
				// until something sets another state.
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}

			/// <summary>
			/// 
			/// </summary>
			public string Nama = null;
			
			/// <summary>
			/// 
			/// </summary>
			public string Alamat = null;
			
			/// <summary>
			/// 
			/// </summary>
			public string TempatLahir = null;
			
			/// <summary>
			/// 
			/// </summary>
			public DateTime? TanggalLahir = new DateTime?();
			
			/// <summary>
			/// 
			/// </summary>
			public string Telp = null;
			
			/// <summary>
			/// 
			/// </summary>
			public DateTime? TanggalMasuk = new DateTime?();
			
			/// <summary>
			/// 
			/// </summary>
			public string Status = null;
			
			
			#region ICloneable Members

			///<summary>
			///</summary>
			public object Clone()
			{
				// The fields are strings, nullable dates and an enum, so copying them one by one
				// gives a fully separate snapshot.
				TbKaryawanEntityData _tmp = new TbKaryawanEntityData();
			
				_tmp.Nip = this.Nip;
				_tmp.OriginalNip = this.OriginalNip;
				
				_tmp.Nama = this.Nama;
				
				_tmp.Alamat = this.Alamat;
				
				_tmp.TempatLahir = this.TempatLahir;
				
				_tmp.TanggalLahir = this.TanggalLahir;
				
				_tmp.Telp = this.Telp;
				
				_tmp.TanggalMasuk = this.TanggalMasuk;
				
				_tmp.Status = this.Status;

				// The state is copied too, so a restored backup or snapshot brings back its state
				// along with the values.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members
			///<summary>
			/// ICloneable interface.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TbKaryawanEntityData _tmp = new TbKaryawanEntityData();
				
				// This copies the same fields as Clone(), and the map of existing copies is not
				// used for them.
				_tmp.Nip = this.Nip;
				_tmp.OriginalNip = this.OriginalNip;
				
				_tmp.Nama = this.Nama;
				
				_tmp.Alamat = this.Alamat;
				
				_tmp.TempatLahir = this.TempatLahir;
				
				_tmp.TanggalLahir = this.TanggalLahir;
				
				_tmp.Telp = this.Telp;
				
				_tmp.TanggalMasuk = this.TanggalMasuk;
				
				_tmp.Status = this.Status;
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
		} // end class 'TbKaryawanEntityData
		#endregion

		/// <summary>
		/// Handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	} // end class
} // end namespace
