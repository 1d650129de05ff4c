/*
 * Holds the eleven column values of one transaction row in a nested data record and gives them
 * change tracking, edit transactions, copying and value equality. A property setter that receives
 * a different value first raises ColumnChanging with the old value, then stores the new value,
 * moves an Unchanged entity to Changed, and finally raises ColumnChanged and PropertyChanged. The
 * entity keeps up to three data records. The live one serves every property. BeginEdit keeps a
 * backup, which CancelEdit restores and EndEdit drops. AcceptChanges keeps an original snapshot,
 * which IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity compare against or
 * rebuild from. Outside an edit transaction, column changes are also reported to the owning TList.
 */
#pragma warning disable 1591

using System;
using System.Text;

namespace AlneVan.Entities
{
	#region TbTransaksiJualPulsaBase

	/// <summary>
	/// This class is the base class for any <see cref="TbTransaksiJualPulsa"/> implementation.It exists to provide functionality for the
	/// <see cref="TbTransaksiJualPulsa"/> class and to allow you to extend the default implementation of the <see cref="TbTransaksiJualPulsa"/> class.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public abstract class TbTransaksiJualPulsaBase : 
			AlneVan.Entities.EntityBase,
			ITbTransaksiJualPulsa,
			IEntityId<AlneVan.Entities.TbTransaksiJualPulsaKey>,
			IEntity,
			ICloneable,
			ICloneableEx,
			System.ComponentModel.IEditableObject,
			System.ComponentModel.IComponent,
			IDisposable,
			System.ComponentModel.INotifyPropertyChanged
		{
	
		#region Variable Declarations

		/// <summary>
		/// Live values plus EntityState. Every property reads and writes this record, and
		/// CancelEdit and CancelChanges replace the whole record in one assignment.
		/// </summary>
		private TbTransaksiJualPulsaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until then. While it is null, IsPropertyChanged
		/// and HasDataChanged report true and GetOriginalEntity falls back to a clone of the
		/// current entity.
		/// </summary>
		private TbTransaksiJualPulsaEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit, put back as the live record by CancelEdit, and set to null by
		/// EndEdit. It is null whenever no edit is open.
		/// </summary>
		private TbTransaksiJualPulsaEntityData backupData;
        /// <summary>
        /// Cached by the EntityTrackingKey getter on its first read, e.g.
        /// "TbTransaksiJualPulsa|T001" for IdTransaksi "T001". OnColumnChanging passes this field
        /// directly to EntityManager.StopTracking.
        /// </summary>
        private string entityTrackingKey;
	

		/// <summary>
		/// Not serialized, so a serialized entity carries no link to its list. CancelEdit uses it
		/// to remove a cancelled new row, and OnEntityChanged uses it to report changes.
		/// </summary>
		[NonSerialized]
		private TList<AlneVan.Entities.TbTransaksiJualPulsa> parentCollection;

		#endregion
		
		#region Events

		
		/// <summary>
		/// The field: target puts NonSerialized on the compiler-generated delegate field, so
		/// subscribers are not serialized with the entity. It is raised by OnColumnChanging before
		/// the new value is stored, with the old value as argument.
		/// </summary>
		[field: NonSerialized]		
		///<summary>
		/// Raised when a property or column value changes
		///</summary>
		public event AlneVan.Entities.TbTransaksiJualPulsaEventHandler ColumnChanging;
	
	
		/// <summary>
		/// Raised by OnColumnChanged after the new value is stored, with the new value as argument.
		/// Like ColumnChanging, it is skipped while SuppressEntityEvents is set.
		/// </summary>
		[field: NonSerialized]		
		///<summary>
		/// Raised when a property or column value has changed.
		///</summary>
		public event AlneVan.Entities.TbTransaksiJualPulsaEventHandler ColumnChanged;
	
		#endregion

		#region Transaction Support
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. A second BeginEdit therefore cannot
		/// overwrite the first backup, and OnEntityChanged stays silent toward the parent list
		/// during the edit.
		/// </summary>
		private bool inTxn = false;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbTransaksiJualPulsaBase"/> class.
		/// </summary>
		public TbTransaksiJualPulsaBase()
		{
			// A new data record starts in state Added because of the currentEntityState
			// initializer, so a fresh entity counts as Added.
			entityData = new TbTransaksiJualPulsaEntityData();
			backupData = null;
            
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="TbTransaksiJualPulsaBase"/> class.
        /// </summary>
		/// <param name="_idTransaksi">Id Transaksi</param>
		/// <param name="_tanggal">Tanggal</param>
		/// <param name="_namaServer">Nama Server</param>
		/// <param name="_produk">Produk</param>
		/// <param name="_nominal">Nominal</param>
		/// <param name="_hargaJual">Harga Jual</param>
		/// <param name="_hargaBeli">Harga Beli</param>
		/// <param name="_customer">Customer</param>
		/// <param name="_nomerHp">Nomer Hp</param>
		/// <param name="_tagihan">Tagihan</param>
		/// <param name="_username">Username</param>
		public TbTransaksiJualPulsaBase(string _idTransaksi, System.Nullable<System.DateTime> _tanggal, string _namaServer, string _produk, System.Nullable<decimal> _nominal, System.Nullable<decimal> _hargaJual, System.Nullable<decimal> _hargaBeli, string _customer, string _nomerHp, System.Nullable<decimal> _tagihan, string _username)
		{
			entityData = new TbTransaksiJualPulsaEntityData();
			backupData = null;

			// Values go through the properties rather than into entityData directly, so each one
			// raises the column and PropertyChanged events and IdTransaksi also updates EntityId.
			// The state stays Added because setters only promote Unchanged. A null argument for a
			// field that is already null is skipped by the setter's equality check.
			this.IdTransaksi = _idTransaksi;
			this.Tanggal = _tanggal;
			this.NamaServer = _namaServer;
			this.Produk = _produk;
			this.Nominal = _nominal;
			this.HargaJual = _hargaJual;
			this.HargaBeli = _hargaBeli;
			this.Customer = _customer;
			this.NomerHp = _nomerHp;
			this.Tagihan = _tagihan;
			this.Username = _username;
		}

		/// <summary>
		/// Static Create instance method to help simplify the creation of a new instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class. 
		/// </summary>
		/// <returns>An instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		/// <remarks>Helps to simplify code when dealing with Out parameters in Methods.</remarks>
		/// <example>SomeMethod(out TbTransaksiJualPulsa.CreateTbTransaksiJualPulsa(<paramref name="_idTransaksi"/>, <paramref name="_tanggal"/>, <paramref name="_namaServer"/>, <paramref name="_produk"/>, <paramref name="_nominal"/>, <paramref name="_hargaJual"/>, <paramref name="_hargaBeli"/>, <paramref name="_customer"/>, <paramref name="_nomerHp"/>, <paramref name="_tagihan"/>, <paramref name="_username"/>)</example>
		public static AlneVan.Entities.TbTransaksiJualPulsa CreateTbTransaksiJualPulsa(string _idTransaksi, System.Nullable<System.DateTime> _tanggal, string _namaServer, string _produk, System.Nullable<decimal> _nominal, System.Nullable<decimal> _hargaJual, System.Nullable<decimal> _hargaBeli, string _customer, string _nomerHp, System.Nullable<decimal> _tagihan, string _username)
		{
			// Builds the concrete derived type through its parameterless constructor, then assigns
			// through the setters exactly as the parameterized constructor does, so the result is
			// in state Added and events have fired.
			AlneVan.Entities.TbTransaksiJualPulsa newInstance = new AlneVan.Entities.TbTransaksiJualPulsa();
			
			newInstance.IdTransaksi = _idTransaksi;
			newInstance.Tanggal = _tanggal;
			newInstance.NamaServer = _namaServer;
			newInstance.Produk = _produk;
			newInstance.Nominal = _nominal;
			newInstance.HargaJual = _hargaJual;
			newInstance.HargaBeli = _hargaBeli;
			newInstance.Customer = _customer;
			newInstance.NomerHp = _nomerHp;
			newInstance.Tagihan = _tagihan;
			newInstance.Username = _username;

			return newInstance;
		}
		#endregion

		#region Properties

	
		#region IdTransaksi

		/// <summary>
		/// DataObjectField(true, false, false, 50) marks this column as the primary key, not an
		/// identity, not nullable, with length 50. The other string columns use false, false, true,
		/// 50: nullable and not a key.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]					
		public virtual string IdTransaksi
		{
			get
			{
				return entityData.IdTransaksi;
			}
			
			set
			{
				// String == compares values ordinally, so assigning an equal string returns before
				// any event or state change. Note that null and "" are not equal and count as a
				// change.
				if (entityData.IdTransaksi == value)
					return;
					
				// The old value is passed before the overwrite, so ColumnChanging handlers see the
				// value being replaced.
				OnColumnChanging(TbTransaksiJualPulsaColumn.IdTransaksi, entityData.IdTransaksi);
				
				entityData.IdTransaksi = value;
				
				// Keeps the key object in step with the column. Reading EntityId creates the key
				// lazily when it is null, so the first assignment also constructs one.
				EntityId.IdTransaksi = value;

							
				// Only Unchanged is promoted to Changed. Added and any other state are left as
				// they are, so editing a new entity keeps it Added.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				// The column events come before PropertyChanged, so ColumnChanged handlers run
				// first and the parent list is notified through OnEntityChanged.
				OnColumnChanged(TbTransaksiJualPulsaColumn.IdTransaksi, entityData.IdTransaksi);
				OnPropertyChanged("IdTransaksi");
			}
		}
		
		/// <summary>
		///  Gets or sets the original IdTransaksi.
		/// </summary>
		/// <value>The original IdTransaksi.</value>
        /// <remarks>
        /// Represents the original value of the <see cref="IdTransaksi"/> property
        /// </remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdTransaksi
		{
			// Assigned straight into the data record with no events and no state change. Copy
			// carries it over, while GetOriginalEntity and ValueEquals ignore it.
			get { return entityData.OriginalIdTransaksi; }
			set { entityData.OriginalIdTransaksi = value; }
		}
		
		#endregion
		

	
		#region Tanggal

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true)]					
		public virtual System.Nullable<System.DateTime> Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				// The lifted == on Nullable<DateTime> treats two nulls as equal and null versus a
				// value as unequal, so assigning null over null is a no-op.
				if (entityData.Tanggal == value)
					return;
					
				// Same sequence as IdTransaksi (old value out, store, promote state, events),
				// except that no key has to be updated.
				OnColumnChanging(TbTransaksiJualPulsaColumn.Tanggal, entityData.Tanggal);
				
				entityData.Tanggal = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		#endregion
		

	
		#region NamaServer

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]					
		public virtual string NamaServer
		{
			get
			{
				return entityData.NamaServer;
			}
			
			set
			{
				// Same early return as IdTransaksi: an identical string, or null over null,
				// changes nothing and raises nothing.
				if (entityData.NamaServer == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.NamaServer, entityData.NamaServer);
				
				entityData.NamaServer = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.NamaServer, entityData.NamaServer);
				OnPropertyChanged("NamaServer");
			}
		}
		#endregion
		

	
		#region Produk

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]					
		public virtual string Produk
		{
			get
			{
				return entityData.Produk;
			}
			
			set
			{
				// Like every setter, this one never checks the 50-character limit. Length is
				// checked only by the rules registered in AddValidationRules.
				if (entityData.Produk == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.Produk, entityData.Produk);
				
				entityData.Produk = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Produk, entityData.Produk);
				OnPropertyChanged("Produk");
			}
		}
		#endregion
		

	
		#region Nominal

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true)]					
		public virtual System.Nullable<decimal> Nominal
		{
			get
			{
				return entityData.Nominal;
			}
			
			set
			{
				// Decimal equality ignores scale, so assigning 10.00m over 10m is equal and
				// returns early, keeping the stored 10m.
				if (entityData.Nominal == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.Nominal, entityData.Nominal);
				
				entityData.Nominal = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}
		#endregion
		

	
		#region HargaJual

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true)]					
		public virtual System.Nullable<decimal> HargaJual
		{
			get
			{
				return entityData.HargaJual;
			}
			
			set
			{
				// Same nullable decimal comparison as Nominal: null over null, or a numerically
				// equal value, changes nothing.
				if (entityData.HargaJual == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.HargaJual, entityData.HargaJual);
				
				entityData.HargaJual = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.HargaJual, entityData.HargaJual);
				OnPropertyChanged("HargaJual");
			}
		}
		#endregion
		

	
		#region HargaBeli

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true)]					
		public virtual System.Nullable<decimal> HargaBeli
		{
			get
			{
				return entityData.HargaBeli;
			}
			
			set
			{
				// Same pattern as HargaJual; the buy and sell prices are stored independently and
				// the code keeps no relation between them.
				if (entityData.HargaBeli == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.HargaBeli, entityData.HargaBeli);
				
				entityData.HargaBeli = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.HargaBeli, entityData.HargaBeli);
				OnPropertyChanged("HargaBeli");
			}
		}
		#endregion
		

	
		#region Customer

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]					
		public virtual string Customer
		{
			get
			{
				return entityData.Customer;
			}
			
			set
			{
				// A string value; as with every setter, null and an empty string are distinct
				// values here.
				if (entityData.Customer == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.Customer, entityData.Customer);
				
				entityData.Customer = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Customer, entityData.Customer);
				OnPropertyChanged("Customer");
			}
		}
		#endregion
		

	
		#region NomerHp

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]					
		public virtual string NomerHp
		{
			get
			{
				return entityData.NomerHp;
			}
			
			set
			{
				// Stored as a string, so leading zeros and other characters are kept exactly as
				// given.
				if (entityData.NomerHp == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.NomerHp, entityData.NomerHp);
				
				entityData.NomerHp = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.NomerHp, entityData.NomerHp);
				OnPropertyChanged("NomerHp");
			}
		}
		#endregion
		

	
		#region Tagihan

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true)]					
		public virtual System.Nullable<decimal> Tagihan
		{
			get
			{
				return entityData.Tagihan;
			}
			
			set
			{
				// Another nullable decimal column, compared numerically as in Nominal.
				if (entityData.Tagihan == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.Tagihan, entityData.Tagihan);
				
				entityData.Tagihan = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Tagihan, entityData.Tagihan);
				OnPropertyChanged("Tagihan");
			}
		}
		#endregion
		

	
		#region Username

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]					
		public virtual string Username
		{
			get
			{
				return entityData.Username;
			}
			
			set
			{
				// Last of the eleven columns; it follows the same setter sequence as the other
				// string properties.
				if (entityData.Username == value)
					return;
					
				OnColumnChanging(TbTransaksiJualPulsaColumn.Username, entityData.Username);
				
				entityData.Username = value;
				
							
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
					
				OnColumnChanged(TbTransaksiJualPulsaColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
		#endregion
		
		#endregion		
		
		#region Validation
		
		/// <summary>
		/// A class for evaluating validation rules for the <see cref="TbTransaksiJualPulsa"/> class.
		/// </summary>		
		protected override void AddValidationRules()
        {
            			// The rules registered here are: IdTransaksi must not be null, and each of
            			// the six string columns is limited to 50 characters, matching the
            			// DataObjectField lengths. No rules cover the date or decimal columns.
            			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, 
						new AlneVan.Entities.Validation.ValidationRuleArgs("IdTransaksi", "Id Transaksi"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTransaksi", "Id Transaksi", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaServer", "Nama Server", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Produk", "Produk", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Customer", "Customer", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NomerHp", "Nomer Hp", 50));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, 
				new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
			

		}
		#endregion
		
		#region ICloneable Members

		#region TableInfo
		/// <summary>
        /// Gets the name of the underlying database table that this entity
		/// is modelled after.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override string TableName 
		{
			// Uses the database table's own casing, which differs from the class name.
			get { return "TBTransaksiJualPulsa"; }
		}
	
		/// <summary>
        /// Gets the table columns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override string[] TableColumns 
		{
			get
			{
				// A new array is built on every read, in the same order as the constructor
				// parameters. The database spellings "IDTransaksi" and "NomerHP" differ in case
				// from the property names.
				return new string[] { 
					"IDTransaksi",
					"Tanggal",
					"NamaServer",
					"Produk",
					"Nominal",
					"HargaJual",
					"HargaBeli",
					"Customer",
					"NomerHP",
					"Tagihan",
					"Username"
				};
			}
		}
		#endregion

		#endregion

		#region Custom Transaction Methods

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Public raiser for CancelAddNew, skipped while events are suppressed. The handler is
		/// copied to a local first, so an unsubscribe between the null check and the call cannot
		/// cause a null invocation.
		/// </summary>
		public void OnCancelAddNew() 
		{ 
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// An explicit interface member, reachable only through an IEditableObject reference, such
		/// as from data binding or CancelChanges. Calls made while an edit is already open keep the
		/// first backup.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Clone also copies EntityState, so a later CancelEdit restores the state along
				// with the values.
				backupData = entityData.Clone() as TbTransaksiJualPulsaEntityData;
				inTxn = true;
			}
		}
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup was a separate clone, so edits made during the transaction never
				// touched it and it can become the live record directly.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				
				// When bindingIsNew is set, the row was added through binding, and cancelling its
				// first edit takes it out of the parent list instead of leaving it behind.
				if(bindingIsNew)				
				{
					if(parentCollection != null) parentCollection.Remove((TbTransaksiJualPulsa)this);
				}
			}
		}
		/// <summary>
		/// Commits by dropping the backup; the live record already holds the edited values.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// A dirty row that binding had marked new becomes Added, while a dirty existing
				// row moves from Unchanged to Changed. Rows that are not dirty keep their state.
				if(this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = AlneVan.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == AlneVan.Entities.EntityState.Unchanged)
							this.EntityState = AlneVan.Entities.EntityState.Changed;
					}
				}
		
				// Cleared whether or not anything changed, so a later CancelEdit on a committed
				// row will not remove it from the list.
				bindingIsNew = false;	
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Custom OnPropertyChanged
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as-cast turns an object of any other type into null, which detaches the entity
			// from its list.
			set { this.parentCollection = value as TList<AlneVan.Entities.TbTransaksiJualPulsa>; }
		}

		/// <summary>
		/// Skipped inside an edit transaction, so the parent list hears nothing about columns
		/// changed between BeginEdit and EndEdit.
		/// </summary>
		private void OnEntityChanged() 
			{ 
				if(!SuppressEntityEvents && !inTxn && parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TbTransaksiJualPulsa); 
				}
			}
		#endregion

		#region Copy Methods
		#region Copy Method
		/// <summary>
        /// Creates a new <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> instance and copies the values
		/// from the current object.
        /// </summary>
		protected virtual TbTransaksiJualPulsa Copy(System.Collections.IDictionary existingCopies)
		{
            // The map links each source to its copy, so object graphs copied together reuse
            // copies. Hashtable.Add throws if this entity is already a key in the map.
            if (existingCopies == null)
            {
                existingCopies = new System.Collections.Hashtable();
            }
            TbTransaksiJualPulsa newCopy = new TbTransaksiJualPulsa();
            existingCopies.Add(this, newCopy);
            // With events suppressed, the assignments below raise no column events and no list
            // notifications on the copy.
            newCopy.SuppressEntityEvents = true;
            newCopy.IdTransaksi = this.IdTransaksi;
			newCopy.OriginalIdTransaksi = this.OriginalIdTransaksi;
            newCopy.Tanggal = this.Tanggal;
            newCopy.NamaServer = this.NamaServer;
            newCopy.Produk = this.Produk;
            newCopy.Nominal = this.Nominal;
            newCopy.HargaJual = this.HargaJual;
            newCopy.HargaBeli = this.HargaBeli;
            newCopy.Customer = this.Customer;
            newCopy.NomerHp = this.NomerHp;
            newCopy.Tagihan = this.Tagihan;
            newCopy.Username = this.Username;
			// Set after the field assignments and overwrites the Added state that the new instance
			// starts with, so the copy reports the same state as the source.
			newCopy.EntityState = this.EntityState;
            newCopy.SuppressEntityEvents = false;
            return newCopy;
		}
		#endregion
		
		#region Copy Method
		
		/// <summary>
        /// Creates a new <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> instance and copies the values
		/// from the current object.
        /// </summary>
		/// <remarks>This is a shallow copy operation.</remarks>
		public virtual TbTransaksiJualPulsa Copy()
		{
			// A shallow copy with a fresh map: strings are shared and all other fields are value
			// types.
			return this.Copy(null);
		}

		#endregion

		#region ICloneable Members
		public object Clone()
		{
			return this.Copy(null);
		}
		public object Clone(System.Collections.IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
		#endregion

		#region ICloneableEx Members

		static public object MakeCopyOf(object x)
        {
            // Null gives null, and an object that is not ICloneable throws NotSupportedException.
            if (x == null) return null;
            if (!(x is ICloneable)) throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			return ((ICloneable)x).Clone();
        }

        static public object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is preferred so that the shared map travels down the graph; a plain
            // ICloneable object is cloned without it.
            if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
		#endregion
		
		#region DeepCopy
		/// <summary>
        /// Creates a new <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> instance and copies the values
		/// from the current object. 
        /// </summary>
		/// <remarks>Performs a deep copy by cloning
		/// all child objects and avoiding circular paths.</remarks>
		public virtual TbTransaksiJualPulsa DeepCopy()
		{
			// The deep copy and its handling of circular paths are left entirely to
			// EntityHelper.Clone.
			return EntityHelper.Clone<TbTransaksiJualPulsa>(this as TbTransaksiJualPulsa);
		}
		#endregion
		#endregion

					
		#region Revert methods

		/// <summary>
		/// Cancels any changes made to the current entity and reloads its state from the original state of the entity.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// Any open edit is cancelled first, which restores the backup. If a snapshot exists it
			// then wins; without a snapshot, the result is only what CancelEdit left.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			if (_originalData != null)
			{
				// A clone is used so that later edits to the live record cannot alter the
				// snapshot, and CancelChanges can run again with the same result.
				entityData = _originalData.Clone() as TbTransaksiJualPulsaEntityData;
			}
		}

		/// <summary>
		/// Resets this instance of TbTransaksiJualPulsaBase
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, and then the live record, including its EntityState, is
			// cloned as the new baseline for the change checks.
			base.AcceptChanges();
			_originalData = null;			
			_originalData = entityData.Clone() as TbTransaksiJualPulsaEntityData;
		}
		#endregion

		#region Changed/Dirty Property and Column methods

		/// <summary>
		/// Determines if a particular column has been changed
		/// </summary>
		/// <param name="column">The column to check for modifications</param>
		/// <returns>true if the column has been modified</returns>
		public bool IsPropertyChanged(TbTransaksiJualPulsaColumn column)
		{			if (_originalData == null) return true;
			// Each nullable column uses the same null rule. With current 5000 and original null,
			// the result is !(false && true) = true; with both null it is false. A column not
			// listed falls to default and returns false.
			switch(column)
			{
				case TbTransaksiJualPulsaColumn.IdTransaksi:
					// String != compares values, so changing null to "" counts as a change.
					return (entityData.IdTransaksi != _originalData.IdTransaksi);
				case TbTransaksiJualPulsaColumn.Tanggal:
					bool tmpTanggal;
					if(entityData.Tanggal != null && _originalData.Tanggal != null)
					{
						tmpTanggal = entityData.Tanggal != _originalData.Tanggal;
					}
					else
					{
						tmpTanggal = !(entityData.Tanggal == null && _originalData.Tanggal == null);
					}		
					return tmpTanggal;
				case TbTransaksiJualPulsaColumn.NamaServer:
					return (entityData.NamaServer != _originalData.NamaServer);
				case TbTransaksiJualPulsaColumn.Produk:
					return (entityData.Produk != _originalData.Produk);
				case TbTransaksiJualPulsaColumn.Nominal:
					bool tmpNominal;
					if(entityData.Nominal != null && _originalData.Nominal != null)
					{
						tmpNominal = entityData.Nominal != _originalData.Nominal;
					}
					else
					{
						tmpNominal = !(entityData.Nominal == null && _originalData.Nominal == null);
					}		
					return tmpNominal;
				case TbTransaksiJualPulsaColumn.HargaJual:
					bool tmpHargaJual;
					if(entityData.HargaJual != null && _originalData.HargaJual != null)
					{
						tmpHargaJual = entityData.HargaJual != _originalData.HargaJual;
					}
					else
					{
						tmpHargaJual = !(entityData.HargaJual == null && _originalData.HargaJual == null);
					}		
					return tmpHargaJual;
				case TbTransaksiJualPulsaColumn.HargaBeli:
					bool tmpHargaBeli;
					if(entityData.HargaBeli != null && _originalData.HargaBeli != null)
					{
						tmpHargaBeli = entityData.HargaBeli != _originalData.HargaBeli;
					}
					else
					{
						tmpHargaBeli = !(entityData.HargaBeli == null && _originalData.HargaBeli == null);
					}		
					return tmpHargaBeli;
				case TbTransaksiJualPulsaColumn.Customer:
					return (entityData.Customer != _originalData.Customer);
				case TbTransaksiJualPulsaColumn.NomerHp:
					return (entityData.NomerHp != _originalData.NomerHp);
				case TbTransaksiJualPulsaColumn.Tagihan:
					bool tmpTagihan;
					if(entityData.Tagihan != null && _originalData.Tagihan != null)
					{
						tmpTagihan = entityData.Tagihan != _originalData.Tagihan;
					}
					else
					{
						tmpTagihan = !(entityData.Tagihan == null && _originalData.Tagihan == null);
					}		
					return tmpTagihan;
				case TbTransaksiJualPulsaColumn.Username:
					return (entityData.Username != _originalData.Username);
				default:
					return false;			}		}
		/// <summary>
		/// Determines if any data in this instance has been changed
		/// </summary>
		/// <returns>true if any data in the instance has been modified</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this is true without a snapshot from AcceptChanges, and else
			// if any of the eleven fields differs under the same null rules.
			if (_originalData == null) return true;
			bool retVal = false;
			
			// Same per-column rules as IsPropertyChanged, folded with ||. The string comparisons
			// short-circuit once a change is found, but each nullable temporary is still computed.
			retVal = retVal || (entityData.IdTransaksi != _originalData.IdTransaksi); 
			bool tmpTanggal;
			if(entityData.Tanggal != null && _originalData.Tanggal != null)
			{
				tmpTanggal = entityData.Tanggal != _originalData.Tanggal;
			}
			else
			{
				tmpTanggal = !(entityData.Tanggal == null && _originalData.Tanggal == null);
			}
			
			retVal = retVal || tmpTanggal;			retVal = retVal || (entityData.NamaServer != _originalData.NamaServer); 
			retVal = retVal || (entityData.Produk != _originalData.Produk); 
			bool tmpNominal;
			if(entityData.Nominal != null && _originalData.Nominal != null)
			{
				tmpNominal = entityData.Nominal != _originalData.Nominal;
			}
			else
			{
				tmpNominal = !(entityData.Nominal == null && _originalData.Nominal == null);
			}
			
			retVal = retVal || tmpNominal;			bool tmpHargaJual;
			if(entityData.HargaJual != null && _originalData.HargaJual != null)
			{
				tmpHargaJual = entityData.HargaJual != _originalData.HargaJual;
			}
			else
			{
				tmpHargaJual = !(entityData.HargaJual == null && _originalData.HargaJual == null);
			}
			
			retVal = retVal || tmpHargaJual;			bool tmpHargaBeli;
			if(entityData.HargaBeli != null && _originalData.HargaBeli != null)
			{
				tmpHargaBeli = entityData.HargaBeli != _originalData.HargaBeli;
			}
			else
			{
				tmpHargaBeli = !(entityData.HargaBeli == null && _originalData.HargaBeli == null);
			}
			
			retVal = retVal || tmpHargaBeli;			retVal = retVal || (entityData.Customer != _originalData.Customer); 
			retVal = retVal || (entityData.NomerHp != _originalData.NomerHp); 
			bool tmpTagihan;
			if(entityData.Tagihan != null && _originalData.Tagihan != null)
			{
				tmpTagihan = entityData.Tagihan != _originalData.Tagihan;
			}
			else
			{
				tmpTagihan = !(entityData.Tagihan == null && _originalData.Tagihan == null);
			}
			
			retVal = retVal || tmpTagihan;			retVal = retVal || (entityData.Username != _originalData.Username); 
			return retVal;
		}

		#endregion

		#region Get Changes

		/// <summary>
		/// Returns an Original Copy of the object.
		/// </summary>
		/// <returns>TbTransaksiJualPulsa</returns>
		public TbTransaksiJualPulsa GetOriginalEntity()
		{
			// The result is built through the factory, so it is a new entity in state Added and
			// OriginalIdTransaksi is not carried over. Without a snapshot, it is a plain copy of
			// the current values.
			if (_originalData != null)
				return CreateTbTransaksiJualPulsa(_originalData.IdTransaksi, _originalData.Tanggal, _originalData.NamaServer, _originalData.Produk, _originalData.Nominal, _originalData.HargaJual, _originalData.HargaBeli, _originalData.Customer, _originalData.NomerHp, _originalData.Tagihan, _originalData.Username);
			else
				return (TbTransaksiJualPulsa)this.Clone();
		}
		#endregion
		#region Comparison/Conversion methods
		
		#region ValueEqual/Equals/GetHashCode
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object instance.
		/// </summary>
		/// <param name="Object1">The object to compare with the current instance.</param>
		/// <returns>true or false</returns>
		public override bool Equals(object Object1)
		{
			// Rejects null, DBNull.Value and unrelated types. Any TbTransaksiJualPulsaBase is then
			// compared by column values only, ignoring EntityState.
			return ((Object1 != null && Object1 != DBNull.Value && Object1 is TbTransaksiJualPulsaBase) ? TbTransaksiJualPulsaBase.ValueEquals(this, (TbTransaksiJualPulsaBase) Object1) : false);
		}
		/// <summary>
        /// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>An <see cref="Int32"/> hash value</returns>
		public override int GetHashCode()
		{
			// XOR of per-field string hashes, with null hashed as an empty string. Because XOR is
			// order-free, Customer "A" with NomerHp "B" hashes the same as Customer "B" with
			// NomerHp "A".
			return 
				((IdTransaksi == null) ? String.Empty : IdTransaksi).GetHashCode() ^ 
				(!Tanggal.HasValue ? String.Empty : Tanggal.ToString()).GetHashCode() ^ 
				((NamaServer == null) ? String.Empty : NamaServer.ToString()).GetHashCode() ^ 
				((Produk == null) ? String.Empty : Produk.ToString()).GetHashCode() ^ 
				(!Nominal.HasValue ? String.Empty : Nominal.ToString()).GetHashCode() ^ 
				(!HargaJual.HasValue ? String.Empty : HargaJual.ToString()).GetHashCode() ^ 
				(!HargaBeli.HasValue ? String.Empty : HargaBeli.ToString()).GetHashCode() ^ 
				((Customer == null) ? String.Empty : Customer.ToString()).GetHashCode() ^ 
				((NomerHp == null) ? String.Empty : NomerHp.ToString()).GetHashCode() ^ 
				(!Tagihan.HasValue ? String.Empty : Tagihan.ToString()).GetHashCode() ^ 
				((Username == null) ? String.Empty : Username.ToString()).GetHashCode();
		}	
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object instance.
		/// </summary>
		/// <param name="toObject">The object to compare with the current instance.</param>
		/// <returns>true or false</returns>
		public virtual bool Equals(TbTransaksiJualPulsaBase toObject)
		{
			// A typed overload that skips the type checks of Equals(object) and applies the same
			// value comparison.
			if (toObject == null)
				return false;
			//Value equality
			return TbTransaksiJualPulsaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares current instance with another object of same type.
		/// </summary>
		/// <param name="Object1">The Object to compare the current instance to.</param>
		/// <param name="Object2">The Object to compare to.</param>
		/// <returns>true or false</returns>
		public static bool ValueEquals(TbTransaksiJualPulsaBase Object1, TbTransaksiJualPulsaBase Object2)
		{	
			// Two null references are equal and exactly one null is unequal, using XOR. After that
			// every column is checked with no early exit, and any mismatch clears retVal.
			bool retVal = true;
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null) ^ (Object2 == null)) 
				return false;
			// IdTransaksi is compared directly because string != already handles null on either
			// side.
			if (Object1.IdTransaksi != Object2.IdTransaksi) retVal = false; 
			
			
			// Two nulls match, one null against a value does not, and two values compare through
			// the lifted operator.
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{			
				if (Object1.Tanggal != Object2.Tanggal) retVal = false; 
			}		 		
			else 
			{		
				if(!(Object1.Tanggal == null && Object2.Tanggal == null))
				{
					retVal = false;
				}
			}					
			
			
			
			
			if (Object1.NamaServer != null && Object2.NamaServer != null)
			{			
				if (Object1.NamaServer != Object2.NamaServer) retVal = false; 
			} 		
			else 
			{		
				if(!(Object1.NamaServer == null && Object2.NamaServer == null))
				{
					retVal = false;
				}
			}			
			
			
			
			
			if (Object1.Produk != null && Object2.Produk != null)
			{			
				if (Object1.Produk != Object2.Produk) retVal = false; 
			} 		
			else 
			{		
				if(!(Object1.Produk == null && Object2.Produk == null))
				{
					retVal = false;
				}
			}			
			
			
			
			
			// Decimal comparison ignores scale, so 1.50m and 1.5m are equal here.
			if (Object1.Nominal != null && Object2.Nominal != null)
			{			
				if (Object1.Nominal != Object2.Nominal) retVal = false; 
			}		 		
			else 
			{		
				if(!(Object1.Nominal == null && Object2.Nominal == null))
				{
					retVal = false;
				}
			}					
			
			
			
			
			if (Object1.HargaJual != null && Object2.HargaJual != null)
			{			
				if (Object1.HargaJual != Object2.HargaJual) retVal = false; 
			}		 		
			else 
			{		
				if(!(Object1.HargaJual == null && Object2.HargaJual == null))
				{
					retVal = false;
				}
			}					
			
			
			
			
			if (Object1.HargaBeli != null && Object2.HargaBeli != null)
			{			
				if (Object1.HargaBeli != Object2.HargaBeli) retVal = false; 
			}		 		
			else 
			{		
				if(!(Object1.HargaBeli == null && Object2.HargaBeli == null))
				{
					retVal = false;
				}
			}					
			
			
			
			
			if (Object1.Customer != null && Object2.Customer != null)
			{			
				if (Object1.Customer != Object2.Customer) retVal = false; 
			} 		
			else 
			{		
				if(!(Object1.Customer == null && Object2.Customer == null))
				{
					retVal = false;
				}
			}			
			
			
			
			
			if (Object1.NomerHp != null && Object2.NomerHp != null)
			{			
				if (Object1.NomerHp != Object2.NomerHp) retVal = false; 
			} 		
			else 
			{		
				if(!(Object1.NomerHp == null && Object2.NomerHp == null))
				{
					retVal = false;
				}
			}			
			
			
			
			
			if (Object1.Tagihan != null && Object2.Tagihan != null)
			{			
				if (Object1.Tagihan != Object2.Tagihan) retVal = false; 
			}		 		
			else 
			{		
				if(!(Object1.Tagihan == null && Object2.Tagihan == null))
				{
					retVal = false;
				}
			}					
			
			
			
			
			if (Object1.Username != null && Object2.Username != null)
			{			
				if (Object1.Username != Object2.Username) retVal = false; 
			} 		
			else 
			{		
				if(!(Object1.Username == null && Object2.Username == null))
				{
					retVal = false;
				}
			}			
			

			return retVal;
		}
		#endregion

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Storage for IComponent.Site. Like the other non-serialized fields, it is not carried
		/// through serialization.
		/// </summary>
		[NonSerialized]
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// The backing delegate for Disposed. The explicit add and remove accessors let this field
		/// be marked NonSerialized.
		/// </summary>
		[NonSerialized]
		private EventHandler disposedHandler;
		
		public event EventHandler Disposed
		{
			add { disposedHandler += value; } 
			remove { disposedHandler -= value; } 
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]	
		[System.ComponentModel.Browsable(false)]		
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			// Stored as given, with no other effect on the entity.
			set { _site = value; }
		}
		
		/// <summary>
		/// The Dispose method performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			{
				// Detaches from the parent list before raising Disposed. Each call raises Disposed
				// again, since nothing records that disposal already happened.
				this.parentCollection = null;
				Dispose(true);	
				GC.SuppressFinalize(this);
			}
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The local copy keeps a handler removed mid-call from causing a null invocation.
				EventHandler handler = disposedHandler;
				if (handler != null) handler(this, EventArgs.Empty);
			
			}
		}

		#endregion

		#region EntityId

		/// <summary>
		/// Created lazily by the getter. CancelEdit and CancelChanges set it to null so that it is
		/// rebuilt from the restored values.
		/// </summary>
		private AlneVan.Entities.TbTransaksiJualPulsaKey _entityId; 

		/// <summary>
		/// Gets the entity id associated with this instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public virtual AlneVan.Entities.TbTransaksiJualPulsaKey EntityId
		{
			get 
			{ 
				if (_entityId == null)
				{
					_entityId = new AlneVan.Entities.TbTransaksiJualPulsaKey(this);
				}
				return _entityId; 
			}

			set
			{
				if (value != null)
				{
					// Binds the assigned key back to this entity, so a key taken from another
					// instance now points here.
					value.Entity = this;
				}
				_entityId = value;
			}
		}		

		#endregion
		
		#region Static Factory methods
		#endregion

		#region EntityState

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]	
		public override AlneVan.Entities.EntityState EntityState
		{
			// The state lives in the data record, so swapping records in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion
		
		#region EntityTrackingKey
		
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Computed once; later changes to IdTransaksi do not alter the cached key. The
				// setter ignores null, so the cache cannot be cleared through it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbTransaksiJualPulsa")
							.Append("|").Append( this.IdTransaksi.ToString()).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}			
		}	
		#endregion
		
		#region To<em>Xyz</em> Methods

		/// <summary>
		/// Converts to strongly typed <see cref="TbTransaksiJualPulsa"/> instance to a string
		/// by iterating through all the properties of the instance.
		/// </summary>
		public override string ToString()
		{
			// Index 12 is the runtime type, 11 is the line break, and 13 is an error line that
			// appears only when Error is non-empty. Null values print as empty, giving e.g. "-
			// Tanggal: " followed by a newline.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{12}{11}- IdTransaksi: {0}{11}- Tanggal: {1}{11}- NamaServer: {2}{11}- Produk: {3}{11}- Nominal: {4}{11}- HargaJual: {5}{11}- HargaBeli: {6}{11}- Customer: {7}{11}- NomerHp: {8}{11}- Tagihan: {9}{11}- Username: {10}{11}{13}", 
				this.IdTransaksi, 
				(this.Tanggal == null) ? String.Empty : this.Tanggal.ToString(), 
				(this.NamaServer == null) ? String.Empty : this.NamaServer.ToString(), 
				(this.Produk == null) ? String.Empty : this.Produk.ToString(), 
				(this.Nominal == null) ? String.Empty : this.Nominal.ToString(), 
				(this.HargaJual == null) ? String.Empty : this.HargaJual.ToString(), 
				(this.HargaBeli == null) ? String.Empty : this.HargaBeli.ToString(), 
				(this.Customer == null) ? String.Empty : this.Customer.ToString(), 
				(this.NomerHp == null) ? String.Empty : this.NomerHp.ToString(), 
				(this.Tagihan == null) ? String.Empty : this.Tagihan.ToString(), 
				(this.Username == null) ? String.Empty : this.Username.ToString(),Environment.NewLine, GetType(),
				(Error.Length == 0 ?  String.Empty : String.Format("- Error: {0}\n", Error))
			);
		}
		#endregion
		
		#region OnPropertyChanged

		/// <summary>
		/// Fires the OnColumnChanging event stub
		/// </summary>
		/// <param name="column">The column being modified</param>
		public virtual void OnColumnChanging(TbTransaksiJualPulsaColumn column)
		{
			// Both single-argument overloads pass null as the value.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires the OnColumnChanged event stub
		/// </summary>
		/// <param name="column">The column being modified</param>
		public virtual void OnColumnChanged(TbTransaksiJualPulsaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the OnColumnChanging event stub
		/// </summary>
		/// <param name="column">The column being modified</param>
		/// <param name="value">The value</param>
		public virtual void OnColumnChanging(TbTransaksiJualPulsaColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from EntityManager tracking on its
			// first column change when TrackChangedEntities is off. This happens even while events
			// are suppressed.
			if (this.IsEntityTracked && this.EntityState != AlneVan.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
		 		EntityManager.StopTracking(entityTrackingKey);
		 		
			if (!SuppressEntityEvents)
            {
                TbTransaksiJualPulsaEventHandler handler = this.ColumnChanging;
                if (handler != null)
				{
                    handler(this, new TbTransaksiJualPulsaEventArgs(column, value));
				}
            }
		}

		/// <summary>
		/// Fires the OnColumnchanged event stub
		/// </summary>
		/// <param name="column">The column being modified</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanged(TbTransaksiJualPulsaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbTransaksiJualPulsaEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new TbTransaksiJualPulsaEventArgs(column, value));
				// The parent list is told only when events are not suppressed, and OnEntityChanged
				// further skips open edit transactions.
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// All values sit in plain public fields, so the entity can back up, restore or snapshot
		/// its whole state with one clone and one assignment.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbTransaksiJualPulsaEntityData : ICloneable, ICloneableEx
        {
			public string IdTransaksi;
			public string OriginalIdTransaksi;
			public System.Nullable<System.DateTime> Tanggal = null;
			public string NamaServer = null;
			public string Produk = null;
			public System.Nullable<decimal> Nominal = null;
			public System.Nullable<decimal> HargaJual = null;
			public System.Nullable<decimal> HargaBeli = null;
			public string Customer = null;
			public string NomerHp = null;
			public System.Nullable<decimal> Tagihan = null;
			public string Username = null;
			
			#region ICloneable Members
			public object Clone()
			{
                // Copies every field, including OriginalIdTransaksi and EntityState. The strings
                // are immutable and the rest are value types, so the clone is independent of the
                // source.
                TbTransaksiJualPulsaEntityData clone = new TbTransaksiJualPulsaEntityData();
				clone.IdTransaksi = this.IdTransaksi;
				clone.OriginalIdTransaksi = this.OriginalIdTransaksi;
				clone.Tanggal = this.Tanggal;
				clone.NamaServer = this.NamaServer;
				clone.Produk = this.Produk;
				clone.Nominal = this.Nominal;
				clone.HargaJual = this.HargaJual;
				clone.HargaBeli = this.HargaBeli;
				clone.Customer = this.Customer;
				clone.NomerHp = this.NomerHp;
				clone.Tagihan = this.Tagihan;
				clone.Username = this.Username;
				clone.EntityState = this.EntityState;
				return clone;
			}
			/// <summary>
			/// Produces the same field-by-field copy as the parameterless Clone.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
            {
                if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
                TbTransaksiJualPulsaEntityData clone = new TbTransaksiJualPulsaEntityData();
				clone.IdTransaksi = this.IdTransaksi;
				clone.OriginalIdTransaksi = this.OriginalIdTransaksi;
				clone.Tanggal = this.Tanggal;
				clone.NamaServer = this.NamaServer;
				clone.Produk = this.Produk;
				clone.Nominal = this.Nominal;
				clone.HargaJual = this.HargaJual;
				clone.HargaBeli = this.HargaBeli;
				clone.Customer = this.Customer;
				clone.NomerHp = this.NomerHp;
				clone.Tagihan = this.Tagihan;
				clone.Username = this.Username;
				clone.EntityState = this.EntityState;
				return clone;
			}
			#endregion
			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// Defaults to Added, which is why a newly constructed entity reports Added until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = AlneVan.Entities.EntityState.Added;
		}


	}
	#endregion

}

#pragma warning restore 1591
