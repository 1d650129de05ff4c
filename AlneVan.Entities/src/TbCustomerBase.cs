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
	#region TbCustomerBase class

	/// <summary>
	/// Encapsulates the 'TbCustomer' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbCustomer 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbCustomer' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbCustomerBase : EntityBase, ITbCustomer, IEntityId<TbCustomerKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbCustomerEntityData entityData; // persisted entity's data
		private TbCustomerEntityData _originalData; // orginal persisted entity's data
		private TbCustomerEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbCustomer> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbCustomer"/> instance. It does not persists the entity.
		/// </summary>
		public static TbCustomer CreateTbCustomer(string _idCustomer, string _noKtp, string _nama, string _alamat, string _sales, string _namaToko, string _alamatToko, string _noTelp, string _nofax, string _noTelpToko, string _email, string _bank, string _noRekening, string _atasNama, string _status)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbCustomer newTbCustomer = new TbCustomer();
			newTbCustomer.IdCustomer = _idCustomer;
			newTbCustomer.NoKtp = _noKtp;
			newTbCustomer.Nama = _nama;
			newTbCustomer.Alamat = _alamat;
			newTbCustomer.Sales = _sales;
			newTbCustomer.NamaToko = _namaToko;
			newTbCustomer.AlamatToko = _alamatToko;
			newTbCustomer.NoTelp = _noTelp;
			newTbCustomer.Nofax = _nofax;
			newTbCustomer.NoTelpToko = _noTelpToko;
			newTbCustomer.Email = _email;
			newTbCustomer.Bank = _bank;
			newTbCustomer.NoRekening = _noRekening;
			newTbCustomer.AtasNama = _atasNama;
			newTbCustomer.Status = _status;
			return newTbCustomer;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbCustomerBase"/> class.
		/// </summary>
		public TbCustomerBase()
		{	
			this.entityData = new TbCustomerEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCustomerBase"/> class.
		/// </summary>
		public TbCustomerBase(string _idCustomer, string _noKtp, string _nama, string _alamat, string _sales, string _namaToko, string _alamatToko, string _noTelp, string _nofax, string _noTelpToko, string _email, string _bank, string _noRekening, string _atasNama, string _status)
		{	
			this.entityData = new TbCustomerEntityData();
			this.backupData = null;

			this.IdCustomer = _idCustomer;
			this.NoKtp = _noKtp;
			this.Nama = _nama;
			this.Alamat = _alamat;
			this.Sales = _sales;
			this.NamaToko = _namaToko;
			this.AlamatToko = _alamatToko;
			this.NoTelp = _noTelp;
			this.Nofax = _nofax;
			this.NoTelpToko = _noTelpToko;
			this.Email = _email;
			this.Bank = _bank;
			this.NoRekening = _noRekening;
			this.AtasNama = _atasNama;
			this.Status = _status;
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
		public virtual string IdCustomer
		{
			get
			{
				return entityData.IdCustomer;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdCustomer == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbCustomerColumn.IdCustomer, entityData.IdCustomer);
				entityData.IdCustomer = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdCustomer.
				EntityId.IdCustomer = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.IdCustomer, entityData.IdCustomer);
				OnPropertyChanged("IdCustomer");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdCustomer
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdCustomer; }
			set { entityData.OriginalIdCustomer = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoKtp
		{
			get
			{
				return entityData.NoKtp;
			}
			
			set
			{
				if (entityData.NoKtp == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.NoKtp, entityData.NoKtp);
				entityData.NoKtp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.NoKtp, entityData.NoKtp);
				OnPropertyChanged("NoKtp");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 100)]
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
					
				OnColumnChanging(TbCustomerColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 100)]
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
					
				OnColumnChanging(TbCustomerColumn.Alamat, entityData.Alamat);
				entityData.Alamat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Alamat, entityData.Alamat);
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
		public virtual string Sales
		{
			get
			{
				return entityData.Sales;
			}
			
			set
			{
				if (entityData.Sales == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.Sales, entityData.Sales);
				entityData.Sales = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Sales, entityData.Sales);
				OnPropertyChanged("Sales");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NamaToko
		{
			get
			{
				return entityData.NamaToko;
			}
			
			set
			{
				if (entityData.NamaToko == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.NamaToko, entityData.NamaToko);
				entityData.NamaToko = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.NamaToko, entityData.NamaToko);
				OnPropertyChanged("NamaToko");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AlamatToko
		{
			get
			{
				return entityData.AlamatToko;
			}
			
			set
			{
				if (entityData.AlamatToko == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.AlamatToko, entityData.AlamatToko);
				entityData.AlamatToko = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.AlamatToko, entityData.AlamatToko);
				OnPropertyChanged("AlamatToko");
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
					
				OnColumnChanging(TbCustomerColumn.NoTelp, entityData.NoTelp);
				entityData.NoTelp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.NoTelp, entityData.NoTelp);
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
		public virtual string Nofax
		{
			get
			{
				return entityData.Nofax;
			}
			
			set
			{
				if (entityData.Nofax == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.Nofax, entityData.Nofax);
				entityData.Nofax = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Nofax, entityData.Nofax);
				OnPropertyChanged("Nofax");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoTelpToko
		{
			get
			{
				return entityData.NoTelpToko;
			}
			
			set
			{
				if (entityData.NoTelpToko == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.NoTelpToko, entityData.NoTelpToko);
				entityData.NoTelpToko = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.NoTelpToko, entityData.NoTelpToko);
				OnPropertyChanged("NoTelpToko");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 100)]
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
					
				OnColumnChanging(TbCustomerColumn.Email, entityData.Email);
				entityData.Email = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Email, entityData.Email);
				OnPropertyChanged("Email");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Bank
		{
			get
			{
				return entityData.Bank;
			}
			
			set
			{
				if (entityData.Bank == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.Bank, entityData.Bank);
				entityData.Bank = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Bank, entityData.Bank);
				OnPropertyChanged("Bank");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoRekening
		{
			get
			{
				return entityData.NoRekening;
			}
			
			set
			{
				if (entityData.NoRekening == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.NoRekening, entityData.NoRekening);
				entityData.NoRekening = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.NoRekening, entityData.NoRekening);
				OnPropertyChanged("NoRekening");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AtasNama
		{
			get
			{
				return entityData.AtasNama;
			}
			
			set
			{
				if (entityData.AtasNama == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.AtasNama, entityData.AtasNama);
				entityData.AtasNama = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.AtasNama, entityData.AtasNama);
				OnPropertyChanged("AtasNama");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Status
		{
			get
			{
				return entityData.Status;
			}
			
			set
			{
				if (entityData.Status == value)
					return;
					
				OnColumnChanging(TbCustomerColumn.Status, entityData.Status);
				entityData.Status = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCustomerColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdCustomer is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdCustomer", "Id Customer"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdCustomer", "Id Customer", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoKtp", "No Ktp", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 100));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 100));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Sales", "Sales", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaToko", "Nama Toko", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("AlamatToko", "Alamat Toko", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoTelp", "No Telp", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nofax", "Nofax", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoTelpToko", "No Telp Toko", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Email", "Email", 100));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Bank", "Bank", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoRekening", "No Rekening", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("AtasNama", "Atas Nama", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Status", "Status", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBCustomer", "IDCustomer" and "Status", not the
			// property names. The columns follow the property order.
			get { return "TBCustomer"; }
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
										"IDCustomer"
										 ,
										"NoKTP"
										 ,
										"Nama"
										 ,
										"Alamat"
										 ,
										"Sales"
										 ,
										"NamaToko"
										 ,
										"AlamatToko"
										 ,
										"NoTelp"
										 ,
										"NOFAX"
										 ,
										"NoTelpToko"
										 ,
										"Email"
										 ,
										"Bank"
										 ,
										"NoRekening"
										 ,
										"AtasNama"
										 ,
										"Status"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbCustomer"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbCustomerEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbCustomer"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbCustomerEventHandler ColumnChanged;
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
			// A value that is not a TList of TbCustomer becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbCustomer>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbCustomer.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbCustomerEntityData;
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
		/// 	Begins edit on the current TbCustomer instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbCustomerEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbCustomer instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbCustomer)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbCustomer instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbCustomer);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbCustomer"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbCustomer Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbCustomer copy = new TbCustomer();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdCustomer = this.IdCustomer;
			// OriginalIdCustomer is copied on its own because the IdCustomer setter never touches it.
			copy.OriginalIdCustomer = this.OriginalIdCustomer;
			copy.NoKtp = this.NoKtp;
			copy.Nama = this.Nama;
			copy.Alamat = this.Alamat;
			copy.Sales = this.Sales;
			copy.NamaToko = this.NamaToko;
			copy.AlamatToko = this.AlamatToko;
			copy.NoTelp = this.NoTelp;
			copy.Nofax = this.Nofax;
			copy.NoTelpToko = this.NoTelpToko;
			copy.Email = this.Email;
			copy.Bank = this.Bank;
			copy.NoRekening = this.NoRekening;
			copy.AtasNama = this.AtasNama;
			copy.Status = this.Status;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbCustomer"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbCustomer Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbCustomer" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbCustomer object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbCustomer" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbCustomer" /></returns>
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
		/// Create a Copy of the TList of TbCustomer.
		/// </summary>	
		/// <param name="x">The TList containing the TbCustomer instances to copy.</param>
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
		/// 	Deeply copies the current TbCustomer instance.
		/// </summary>
		public virtual TbCustomer DeepCopy()
		{			
			return EntityHelper.Clone<TbCustomer>(this as TbCustomer);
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
				this.entityData = this._originalData.Clone() as TbCustomerEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbCustomer" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbCustomerColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbCustomerColumn.IdCustomer:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdCustomer != _originalData.IdCustomer;
				case TbCustomerColumn.NoKtp:
					return entityData.NoKtp != _originalData.NoKtp;
				case TbCustomerColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbCustomerColumn.Alamat:
					return entityData.Alamat != _originalData.Alamat;
				case TbCustomerColumn.Sales:
					return entityData.Sales != _originalData.Sales;
				case TbCustomerColumn.NamaToko:
					return entityData.NamaToko != _originalData.NamaToko;
				case TbCustomerColumn.AlamatToko:
					return entityData.AlamatToko != _originalData.AlamatToko;
				case TbCustomerColumn.NoTelp:
					return entityData.NoTelp != _originalData.NoTelp;
				case TbCustomerColumn.Nofax:
					return entityData.Nofax != _originalData.Nofax;
				case TbCustomerColumn.NoTelpToko:
					return entityData.NoTelpToko != _originalData.NoTelpToko;
				case TbCustomerColumn.Email:
					return entityData.Email != _originalData.Email;
				case TbCustomerColumn.Bank:
					return entityData.Bank != _originalData.Bank;
				case TbCustomerColumn.NoRekening:
					return entityData.NoRekening != _originalData.NoRekening;
				case TbCustomerColumn.AtasNama:
					return entityData.AtasNama != _originalData.AtasNama;
				case TbCustomerColumn.Status:
					return entityData.Status != _originalData.Status;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbCustomer"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdCustomer != _originalData.IdCustomer;
			result = result || entityData.NoKtp != _originalData.NoKtp;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.Alamat != _originalData.Alamat;
			result = result || entityData.Sales != _originalData.Sales;
			result = result || entityData.NamaToko != _originalData.NamaToko;
			result = result || entityData.AlamatToko != _originalData.AlamatToko;
			result = result || entityData.NoTelp != _originalData.NoTelp;
			result = result || entityData.Nofax != _originalData.Nofax;
			result = result || entityData.NoTelpToko != _originalData.NoTelpToko;
			result = result || entityData.Email != _originalData.Email;
			result = result || entityData.Bank != _originalData.Bank;
			result = result || entityData.NoRekening != _originalData.NoRekening;
			result = result || entityData.AtasNama != _originalData.AtasNama;
			result = result || entityData.Status != _originalData.Status;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbCustomer GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbCustomer.CreateTbCustomer(_originalData.IdCustomer, _originalData.NoKtp, _originalData.Nama, _originalData.Alamat, _originalData.Sales, _originalData.NamaToko, _originalData.AlamatToko, _originalData.NoTelp, _originalData.Nofax, _originalData.NoTelpToko, _originalData.Email, _originalData.Bank, _originalData.NoRekening, _originalData.AtasNama, _originalData.Status);
			else return (TbCustomer)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{16}{15}- IdCustomer: {0}{15}- NoKtp: {1}{15}- Nama: {2}{15}- Alamat: {3}{15}- Sales: {4}{15}- NamaToko: {5}{15}- AlamatToko: {6}{15}- NoTelp: {7}{15}- Nofax: {8}{15}- NoTelpToko: {9}{15}- Email: {10}{15}- Bank: {11}{15}- NoRekening: {12}{15}- AtasNama: {13}{15}- Status: {14}{15}{17}",
				this.IdCustomer,
				this.NoKtp,
				this.Nama,
				this.Alamat,
				this.Sales,
				this.NamaToko,
				this.AlamatToko,
				this.NoTelp,
				this.Nofax,
				this.NoTelpToko,
				this.Email,
				this.Bank,
				this.NoRekening,
				this.AtasNama,
				this.Status,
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
			// Any TbCustomerBase subtype is accepted. Only the fifteen column values are compared;
			// EntityState and OriginalIdCustomer are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbCustomerBase)
				return ValueEquals(this, ((TbCustomerBase)Object1));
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
			return	((IdCustomer == null) ? string.Empty : IdCustomer).GetHashCode()^	((NoKtp == null) ? string.Empty : NoKtp.ToString()).GetHashCode()^	((Nama == null) ? string.Empty : Nama.ToString()).GetHashCode()^	((Alamat == null) ? string.Empty : Alamat.ToString()).GetHashCode()^	((Sales == null) ? string.Empty : Sales.ToString()).GetHashCode()^	((NamaToko == null) ? string.Empty : NamaToko.ToString()).GetHashCode()^	((AlamatToko == null) ? string.Empty : AlamatToko.ToString()).GetHashCode()^	((NoTelp == null) ? string.Empty : NoTelp.ToString()).GetHashCode()^	((Nofax == null) ? string.Empty : Nofax.ToString()).GetHashCode()^	((NoTelpToko == null) ? string.Empty : NoTelpToko.ToString()).GetHashCode()^	((Email == null) ? string.Empty : Email.ToString()).GetHashCode()^	((Bank == null) ? string.Empty : Bank.ToString()).GetHashCode()^	((NoRekening == null) ? string.Empty : NoRekening.ToString()).GetHashCode()^	((AtasNama == null) ? string.Empty : AtasNama.ToString()).GetHashCode()^	((Status == null) ? string.Empty : Status.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbCustomerBase to compare with the current TbCustomerBase.</param>
		public virtual bool Equals(TbCustomerBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbCustomerBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbCustomerBase instance to compare.</param>
		/// <param name="Object2">The second TbCustomerBase instance to compare.</param>
		public static bool ValueEquals(TbCustomerBase Object1, TbCustomerBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdCustomer needs no separate null branch.
			if (Object1.IdCustomer != Object2.IdCustomer)
			{ Equal = false; }
				
			
			if (Object1.NoKtp != null && Object2.NoKtp != null)
			{
				if (Object1.NoKtp != Object2.NoKtp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoKtp == null ^ Object2.NoKtp == null)
			{ Equal = false; }
				
			
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{ Equal = false; }
				
			
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				if (Object1.Alamat != Object2.Alamat)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Alamat == null ^ Object2.Alamat == null)
			{ Equal = false; }
				
			
			if (Object1.Sales != null && Object2.Sales != null)
			{
				if (Object1.Sales != Object2.Sales)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Sales == null ^ Object2.Sales == null)
			{ Equal = false; }
				
			
			if (Object1.NamaToko != null && Object2.NamaToko != null)
			{
				if (Object1.NamaToko != Object2.NamaToko)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NamaToko == null ^ Object2.NamaToko == null)
			{ Equal = false; }
				
			
			if (Object1.AlamatToko != null && Object2.AlamatToko != null)
			{
				if (Object1.AlamatToko != Object2.AlamatToko)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AlamatToko == null ^ Object2.AlamatToko == null)
			{ Equal = false; }
				
			
			if (Object1.NoTelp != null && Object2.NoTelp != null)
			{
				if (Object1.NoTelp != Object2.NoTelp)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoTelp == null ^ Object2.NoTelp == null)
			{ Equal = false; }
				
			
			if (Object1.Nofax != null && Object2.Nofax != null)
			{
				if (Object1.Nofax != Object2.Nofax)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nofax == null ^ Object2.Nofax == null)
			{ Equal = false; }
				
			
			if (Object1.NoTelpToko != null && Object2.NoTelpToko != null)
			{
				if (Object1.NoTelpToko != Object2.NoTelpToko)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoTelpToko == null ^ Object2.NoTelpToko == null)
			{ Equal = false; }
				
			
			if (Object1.Email != null && Object2.Email != null)
			{
				if (Object1.Email != Object2.Email)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Email == null ^ Object2.Email == null)
			{ Equal = false; }
				
			
			if (Object1.Bank != null && Object2.Bank != null)
			{
				if (Object1.Bank != Object2.Bank)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Bank == null ^ Object2.Bank == null)
			{ Equal = false; }
				
			
			if (Object1.NoRekening != null && Object2.NoRekening != null)
			{
				if (Object1.NoRekening != Object2.NoRekening)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoRekening == null ^ Object2.NoRekening == null)
			{ Equal = false; }
				
			
			if (Object1.AtasNama != null && Object2.AtasNama != null)
			{
				if (Object1.AtasNama != Object2.AtasNama)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AtasNama == null ^ Object2.AtasNama == null)
			{ Equal = false; }
				
			
			if (Object1.Status != null && Object2.Status != null)
			{
				if (Object1.Status != Object2.Status)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Status == null ^ Object2.Status == null)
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
        TbCustomerKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbCustomer"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbCustomerKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdCustomer follows the IdCustomer
					// setter.
					_entityId = new TbCustomerKey(this);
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
				// Built once on first read, for example "TbCustomer|K1" for IdCustomer "K1". Later
				// IdCustomer changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbCustomer")
					.Append("|").Append( this.IdCustomer.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbCustomerColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbCustomerColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbCustomerColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbCustomerEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbCustomerEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbCustomerColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbCustomerEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbCustomerEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbCustomerEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbCustomerEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbCustomerEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdCustomer = null;
			public string OriginalIdCustomer = null;			
			public string NoKtp = null;
			public string Nama = null;
			public string Alamat = null;
			public string Sales = null;
			public string NamaToko = null;
			public string AlamatToko = null;
			public string NoTelp = null;
			public string Nofax = null;
			public string NoTelpToko = null;
			public string Email = null;
			public string Bank = null;
			public string NoRekening = null;
			public string AtasNama = null;
			public string Status = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbCustomerEntityData _tmp = new TbCustomerEntityData();
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.OriginalIdCustomer = this.OriginalIdCustomer;
				_tmp.NoKtp = this.NoKtp;
				_tmp.Nama = this.Nama;
				_tmp.Alamat = this.Alamat;
				_tmp.Sales = this.Sales;
				_tmp.NamaToko = this.NamaToko;
				_tmp.AlamatToko = this.AlamatToko;
				_tmp.NoTelp = this.NoTelp;
				_tmp.Nofax = this.Nofax;
				_tmp.NoTelpToko = this.NoTelpToko;
				_tmp.Email = this.Email;
				_tmp.Bank = this.Bank;
				_tmp.NoRekening = this.NoRekening;
				_tmp.AtasNama = this.AtasNama;
				_tmp.Status = this.Status;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbCustomerEntityData _tmp = new TbCustomerEntityData();
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.OriginalIdCustomer = this.OriginalIdCustomer;
				_tmp.NoKtp = this.NoKtp;
				_tmp.Nama = this.Nama;
				_tmp.Alamat = this.Alamat;
				_tmp.Sales = this.Sales;
				_tmp.NamaToko = this.NamaToko;
				_tmp.AlamatToko = this.AlamatToko;
				_tmp.NoTelp = this.NoTelp;
				_tmp.Nofax = this.Nofax;
				_tmp.NoTelpToko = this.NoTelpToko;
				_tmp.Email = this.Email;
				_tmp.Bank = this.Bank;
				_tmp.NoRekening = this.NoRekening;
				_tmp.AtasNama = this.AtasNama;
				_tmp.Status = this.Status;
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
