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
	#region UserBase class

	/// <summary>
	/// Encapsulates the 'User' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class User 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'User' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class UserBase : EntityBase, IUser, IEntityId<UserKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private UserEntityData entityData; // persisted entity's data
		private UserEntityData _originalData; // orginal persisted entity's data
		private UserEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<User> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="User"/> instance. It does not persists the entity.
		/// </summary>
		public static User CreateUser(string _username, string _adminType, string _password, string _namaLengkap, string _alamatUser, string _noTelpon, string _noHp, string _email, byte[] _photo, string _nip, string _cabang)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			User newUser = new User();
			newUser.Username = _username;
			newUser.AdminType = _adminType;
			newUser.Password = _password;
			newUser.NamaLengkap = _namaLengkap;
			newUser.AlamatUser = _alamatUser;
			newUser.NoTelpon = _noTelpon;
			newUser.NoHp = _noHp;
			newUser.Email = _email;
			newUser.Photo = _photo;
			newUser.Nip = _nip;
			newUser.Cabang = _cabang;
			return newUser;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserBase"/> class.
		/// </summary>
		public UserBase()
		{	
			this.entityData = new UserEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserBase"/> class.
		/// </summary>
		public UserBase(string _username, string _adminType, string _password, string _namaLengkap, string _alamatUser, string _noTelpon, string _noHp, string _email, byte[] _photo, string _nip, string _cabang)
		{	
			this.entityData = new UserEntityData();
			this.backupData = null;

			this.Username = _username;
			this.AdminType = _adminType;
			this.Password = _password;
			this.NamaLengkap = _namaLengkap;
			this.AlamatUser = _alamatUser;
			this.NoTelpon = _noTelpon;
			this.NoHp = _noHp;
			this.Email = _email;
			this.Photo = _photo;
			this.Nip = _nip;
			this.Cabang = _cabang;
		}
		
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 25)]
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
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.Username == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(UserColumn.Username, entityData.Username);
				entityData.Username = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old Username.
				EntityId.Username = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalUsername
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalUsername; }
			set { entityData.OriginalUsername = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 10)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AdminType
		{
			get
			{
				return entityData.AdminType;
			}
			
			set
			{
				if (entityData.AdminType == value)
					return;
					
				OnColumnChanging(UserColumn.AdminType, entityData.AdminType);
				entityData.AdminType = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.AdminType, entityData.AdminType);
				OnPropertyChanged("AdminType");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 25)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Password
		{
			get
			{
				return entityData.Password;
			}
			
			set
			{
				if (entityData.Password == value)
					return;
					
				OnColumnChanging(UserColumn.Password, entityData.Password);
				entityData.Password = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Password, entityData.Password);
				OnPropertyChanged("Password");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NamaLengkap
		{
			get
			{
				return entityData.NamaLengkap;
			}
			
			set
			{
				if (entityData.NamaLengkap == value)
					return;
					
				OnColumnChanging(UserColumn.NamaLengkap, entityData.NamaLengkap);
				entityData.NamaLengkap = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NamaLengkap, entityData.NamaLengkap);
				OnPropertyChanged("NamaLengkap");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AlamatUser
		{
			get
			{
				return entityData.AlamatUser;
			}
			
			set
			{
				if (entityData.AlamatUser == value)
					return;
					
				OnColumnChanging(UserColumn.AlamatUser, entityData.AlamatUser);
				entityData.AlamatUser = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.AlamatUser, entityData.AlamatUser);
				OnPropertyChanged("AlamatUser");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 15)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoTelpon
		{
			get
			{
				return entityData.NoTelpon;
			}
			
			set
			{
				if (entityData.NoTelpon == value)
					return;
					
				OnColumnChanging(UserColumn.NoTelpon, entityData.NoTelpon);
				entityData.NoTelpon = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NoTelpon, entityData.NoTelpon);
				OnPropertyChanged("NoTelpon");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 15)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoHp
		{
			get
			{
				return entityData.NoHp;
			}
			
			set
			{
				if (entityData.NoHp == value)
					return;
					
				OnColumnChanging(UserColumn.NoHp, entityData.NoHp);
				entityData.NoHp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NoHp, entityData.NoHp);
				OnPropertyChanged("NoHp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 25)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Email
		{
			get
			{
				return entityData.Email;
			}
			
			set
			{
				if (entityData.Email == value)
					return;
					
				OnColumnChanging(UserColumn.Email, entityData.Email);
				entityData.Email = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Email, entityData.Email);
				OnPropertyChanged("Email");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is image.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual byte[] Photo
		{
			get
			{
				return entityData.Photo;
			}
			
			set
			{
				if (entityData.Photo == value)
					return;
					
				OnColumnChanging(UserColumn.Photo, entityData.Photo);
				entityData.Photo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Photo, entityData.Photo);
				OnPropertyChanged("Photo");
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
					
				OnColumnChanging(UserColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Nip, entityData.Nip);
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
					
				OnColumnChanging(UserColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Username is required and limited to 25 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("Username", "Username"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Username", "Username", 25));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("AdminType", "Admin Type", 10));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Password", "Password", 25));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaLengkap", "Nama Lengkap", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("AlamatUser", "Alamat User", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 15));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 15));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Email", "Email", 25));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "User", "Username" and "Cabang", not the
			// property names. The columns follow the property order.
			get { return "User"; }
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
										"Username"
										 ,
										"Admin Type"
										 ,
										"Password"
										 ,
										"Nama Lengkap"
										 ,
										"Alamat User"
										 ,
										"No Telpon"
										 ,
										"No HP"
										 ,
										"Email"
										 ,
										"Photo"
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
		/// <see cref="User"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event UserEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="User"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event UserEventHandler ColumnChanged;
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
			// A value that is not a TList of User becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<User>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this User.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as UserEntityData;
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
		/// 	Begins edit on the current User instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as UserEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current User instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((User)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current User instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as User);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="User"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual User Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			User copy = new User();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.Username = this.Username;
			// OriginalUsername is copied on its own because the Username setter never touches it.
			copy.OriginalUsername = this.OriginalUsername;
			copy.AdminType = this.AdminType;
			copy.Password = this.Password;
			copy.NamaLengkap = this.NamaLengkap;
			copy.AlamatUser = this.AlamatUser;
			copy.NoTelpon = this.NoTelpon;
			copy.NoHp = this.NoHp;
			copy.Email = this.Email;
			copy.Photo = this.Photo;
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
		/// 	by the <see cref="User"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual User Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="User" /> Entity.
        /// </summary>
        /// <returns>A copy of the current User object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="User" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="User" /></returns>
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
		/// Create a Copy of the TList of User.
		/// </summary>	
		/// <param name="x">The TList containing the User instances to copy.</param>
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
		/// 	Deeply copies the current User instance.
		/// </summary>
		public virtual User DeepCopy()
		{			
			return EntityHelper.Clone<User>(this as User);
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
				this.entityData = this._originalData.Clone() as UserEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="User" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(UserColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case UserColumn.Username:
					// Compares against the snapshot from AcceptChanges.
					return entityData.Username != _originalData.Username;
				case UserColumn.AdminType:
					return entityData.AdminType != _originalData.AdminType;
				case UserColumn.Password:
					return entityData.Password != _originalData.Password;
				case UserColumn.NamaLengkap:
					return entityData.NamaLengkap != _originalData.NamaLengkap;
				case UserColumn.AlamatUser:
					return entityData.AlamatUser != _originalData.AlamatUser;
				case UserColumn.NoTelpon:
					return entityData.NoTelpon != _originalData.NoTelpon;
				case UserColumn.NoHp:
					return entityData.NoHp != _originalData.NoHp;
				case UserColumn.Email:
					return entityData.Email != _originalData.Email;
				case UserColumn.Photo:
					return entityData.Photo != _originalData.Photo;
				case UserColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case UserColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="User"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.Username != _originalData.Username;
			result = result || entityData.AdminType != _originalData.AdminType;
			result = result || entityData.Password != _originalData.Password;
			result = result || entityData.NamaLengkap != _originalData.NamaLengkap;
			result = result || entityData.AlamatUser != _originalData.AlamatUser;
			result = result || entityData.NoTelpon != _originalData.NoTelpon;
			result = result || entityData.NoHp != _originalData.NoHp;
			result = result || entityData.Email != _originalData.Email;
			result = result || entityData.Photo != _originalData.Photo;
			result = result || entityData.Nip != _originalData.Nip;
			result = result || entityData.Cabang != _originalData.Cabang;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public User GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return User.CreateUser(_originalData.Username, _originalData.AdminType, _originalData.Password, _originalData.NamaLengkap, _originalData.AlamatUser, _originalData.NoTelpon, _originalData.NoHp, _originalData.Email, _originalData.Photo, _originalData.Nip, _originalData.Cabang);
			else return (User)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{12}{11}- Username: {0}{11}- AdminType: {1}{11}- Password: {2}{11}- NamaLengkap: {3}{11}- AlamatUser: {4}{11}- NoTelpon: {5}{11}- NoHp: {6}{11}- Email: {7}{11}- Photo: {8}{11}- Nip: {9}{11}- Cabang: {10}{11}{13}",
				this.Username,
				this.AdminType,
				this.Password,
				this.NamaLengkap,
				this.AlamatUser,
				this.NoTelpon,
				this.NoHp,
				this.Email,
				this.Photo,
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
			// Any UserBase subtype is accepted. Only the eleven column values are compared;
			// EntityState and OriginalUsername are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is UserBase)
				return ValueEquals(this, ((UserBase)Object1));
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
			return	((Username == null) ? string.Empty : Username).GetHashCode()^	((AdminType == null) ? string.Empty : AdminType.ToString()).GetHashCode()^	((Password == null) ? string.Empty : Password.ToString()).GetHashCode()^	((NamaLengkap == null) ? string.Empty : NamaLengkap.ToString()).GetHashCode()^	((AlamatUser == null) ? string.Empty : AlamatUser.ToString()).GetHashCode()^	((NoTelpon == null) ? string.Empty : NoTelpon.ToString()).GetHashCode()^	((NoHp == null) ? string.Empty : NoHp.ToString()).GetHashCode()^	((Email == null) ? string.Empty : Email.ToString()).GetHashCode()^	((Photo == null) ? string.Empty : Photo.ToString()).GetHashCode()^	((Nip == null) ? string.Empty : Nip.ToString()).GetHashCode()^	((Cabang == null) ? string.Empty : Cabang.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The UserBase to compare with the current UserBase.</param>
		public virtual bool Equals(UserBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two UserBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first UserBase instance to compare.</param>
		/// <param name="Object2">The second UserBase instance to compare.</param>
		public static bool ValueEquals(UserBase Object1, UserBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so Username needs no separate null branch.
			if (Object1.Username != Object2.Username)
			{ Equal = false; }
				
			
			if (Object1.AdminType != null && Object2.AdminType != null)
			{
				if (Object1.AdminType != Object2.AdminType)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AdminType == null ^ Object2.AdminType == null)
			{ Equal = false; }
				
			
			if (Object1.Password != null && Object2.Password != null)
			{
				if (Object1.Password != Object2.Password)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Password == null ^ Object2.Password == null)
			{ Equal = false; }
				
			
			if (Object1.NamaLengkap != null && Object2.NamaLengkap != null)
			{
				if (Object1.NamaLengkap != Object2.NamaLengkap)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NamaLengkap == null ^ Object2.NamaLengkap == null)
			{ Equal = false; }
				
			
			if (Object1.AlamatUser != null && Object2.AlamatUser != null)
			{
				if (Object1.AlamatUser != Object2.AlamatUser)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AlamatUser == null ^ Object2.AlamatUser == null)
			{ Equal = false; }
				
			
			if (Object1.NoTelpon != null && Object2.NoTelpon != null)
			{
				if (Object1.NoTelpon != Object2.NoTelpon)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoTelpon == null ^ Object2.NoTelpon == null)
			{ Equal = false; }
				
			
			if (Object1.NoHp != null && Object2.NoHp != null)
			{
				if (Object1.NoHp != Object2.NoHp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoHp == null ^ Object2.NoHp == null)
			{ Equal = false; }
				
			
			if (Object1.Email != null && Object2.Email != null)
			{
				if (Object1.Email != Object2.Email)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Email == null ^ Object2.Email == null)
			{ Equal = false; }
				
			
			if (Object1.Photo != null && Object2.Photo != null)
			{
				if (Object1.Photo != Object2.Photo)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Photo == null ^ Object2.Photo == null)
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
        UserKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="User"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual UserKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its Username follows the Username
					// setter.
					_entityId = new UserKey(this);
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
				// Built once on first read, for example "User|K1" for Username "K1". Later
				// Username changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("User")
					.Append("|").Append( this.Username.ToString() ).ToString();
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
		public virtual void OnColumnChanging(UserColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(UserColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(UserColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                UserEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new UserEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(UserColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			UserEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new UserEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region UserEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="UserEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class UserEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string Username = null;
			public string OriginalUsername = null;			
			public string AdminType = null;
			public string Password = null;
			public string NamaLengkap = null;
			public string AlamatUser = null;
			public string NoTelpon = null;
			public string NoHp = null;
			public string Email = null;
			public byte[] Photo = null;
			public string Nip = null;
			public string Cabang = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				UserEntityData _tmp = new UserEntityData();
				_tmp.Username = this.Username;
				_tmp.OriginalUsername = this.OriginalUsername;
				_tmp.AdminType = this.AdminType;
				_tmp.Password = this.Password;
				_tmp.NamaLengkap = this.NamaLengkap;
				_tmp.AlamatUser = this.AlamatUser;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoHp = this.NoHp;
				_tmp.Email = this.Email;
				_tmp.Photo = this.Photo;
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
				
				UserEntityData _tmp = new UserEntityData();
				_tmp.Username = this.Username;
				_tmp.OriginalUsername = this.OriginalUsername;
				_tmp.AdminType = this.AdminType;
				_tmp.Password = this.Password;
				_tmp.NamaLengkap = this.NamaLengkap;
				_tmp.AlamatUser = this.AlamatUser;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoHp = this.NoHp;
				_tmp.Email = this.Email;
				_tmp.Photo = this.Photo;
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
