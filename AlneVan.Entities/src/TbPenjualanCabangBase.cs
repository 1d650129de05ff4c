/*
 * Holds one row of the TBPenjualanCabang table as a bindable, change-tracked entity. Its column
 * values live in a nested data container, so edit backups, saved snapshots and copies are made by
 * cloning that one object. Each of the 13 column setters does the same steps in order: it skips an
 * unchanged value, raises ColumnChanging with the old value, stores the new one, moves an
 * Unchanged entity to Changed, then raises ColumnChanged, reports to the parent collection and
 * raises PropertyChanged. Three containers are kept. The live one holds the current values,
 * BeginEdit takes a backup that CancelEdit restores, and AcceptChanges takes a snapshot that
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges compare against or
 * restore. Equality and hashing follow every column, and the primary-key wrapper is built lazily
 * from the entity itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using AlneVan.Entities;

namespace AlneVan.Entities
{
	/// <summary>
	///  Superclass for Entities, this class represents a row in the 'TBPenjualanCabang' table.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbPenjualanCabangBase : EntityBase, ITbPenjualanCabang, IEntityId<TbPenjualanCabangKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations
		/// <summary>
		/// Live column values plus the EntityState; every property reads and writes here, and
		/// CancelEdit and CancelChanges replace the whole object, which swaps the state together
		/// with the values.
		/// </summary>
		private TbPenjualanCabangEntityData entityData;	
		
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first AcceptChanges; while it is
		/// null, IsPropertyChanged and HasDataChanged report every column as changed, and
		/// CancelChanges has nothing to restore from.
		/// </summary>
		private TbPenjualanCabangEntityData _originalData;
		
		/// <summary>
		/// Copy of the live data taken by BeginEdit and consumed by CancelEdit; it is null outside
		/// an edit and is dropped by EndEdit.
		/// </summary>
		private TbPenjualanCabangEntityData backupData;
		
		/// <summary>
		/// Cached tracking key, filled on the first read of EntityTrackingKey or by its setter, and
		/// passed to EntityManager.StopTracking in OnColumnChanging.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Owning list, excluded from serialization; set through ParentCollection and used to
		/// report changes and to remove a cancelled new row.
		/// </summary>
		[NonSerialized]
		private TList<TbPenjualanCabang> parentCollection;
		
		/// <summary>
		/// The handler fields behind the custom event accessors are NonSerialized, so subscribers
		/// are not carried into a serialized copy of the entity.
		/// </summary>
		[NonSerialized] 
		private TbPenjualanCabangEventHandler columnChangingHandler;
				
		[NonSerialized] 
		private TbPenjualanCabangEventHandler columnChangedHandler;
				
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
				
		[NonSerialized]
		private EventHandler disposedHandler;
		
		/// <summary>
		/// Lazily built key wrapper; set to null whenever the values are swapped so the next read
		/// of EntityId builds a key from the restored values.
		/// </summary>
		private TbPenjualanCabangKey _entityId;
				
		#endregion
		
		#region Events region

		///<summary>
		/// Raised when a property in this instance is changing.
		/// </summary>
		public event TbPenjualanCabangEventHandler ColumnChanging
		{
			// Synchronized accessors lock on the instance while the delegate is combined or
			// removed, so concurrent subscriptions cannot overwrite each other.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ columnChangingHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{ columnChangingHandler -= value;}
		}
		
		///<summary>
		/// Raised when a property in this instance has changed.
		/// </summary>
		public event TbPenjualanCabangEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{columnChangedHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{columnChangedHandler -= value;}
		}
		#endregion	
		
		#region Private & Internal Properties

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes a repeated BeginEdit a no-op
		/// and keeps OnEntityChanged from reporting to the parent collection mid-edit.
		/// </summary>
		bool inTxn = false;
		
		private ISite _site = null;

        #endregion

		#region Constructors
		/// <summary>
		/// A new entity starts in the Added state because the data container defaults to it; no
		/// backup exists until BeginEdit.
		/// </summary>
		public TbPenjualanCabangBase()
		{
			entityData = new TbPenjualanCabangEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters, so each value takes the same path as a later edit,
		/// including the key update for IdTrx; the state stays Added because setters only move
		/// Unchanged to Changed.
		/// </summary>
		public TbPenjualanCabangBase(string _idTrx, string _penjualan, DateTime? _tgltrx, string _idCustomer, string _jenis, DateTime? _tanggalJatuhTempo, decimal? _ongkosKirim, decimal? _grandtotal, string _username, string _nip, decimal? _bayar, decimal? _kembali, string _cabang)
		{
			entityData = new TbPenjualanCabangEntityData();
			backupData = null;

			this.IdTrx = _idTrx;
			this.Penjualan = _penjualan;
			this.Tgltrx = _tgltrx;
			this.IdCustomer = _idCustomer;
			this.Jenis = _jenis;
			this.TanggalJatuhTempo = _tanggalJatuhTempo;
			this.OngkosKirim = _ongkosKirim;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
			this.Bayar = _bayar;
			this.Kembali = _kembali;
			this.Cabang = _cabang;
		}

		/// <summary>
		/// Builds the concrete TbPenjualanCabang through its parameterless constructor and the
		/// setters, so the result is in the Added state; GetOriginalEntity uses it to rebuild an
		/// entity from the snapshot.
		/// </summary>
		public static TbPenjualanCabang CreateTbPenjualanCabang(string _idTrx, string _penjualan, DateTime? _tgltrx, string _idCustomer, string _jenis, DateTime? _tanggalJatuhTempo, decimal? _ongkosKirim, decimal? _grandtotal, string _username, string _nip, decimal? _bayar, decimal? _kembali, string _cabang)
		{
			TbPenjualanCabang newTbPenjualanCabang = new TbPenjualanCabang();
			newTbPenjualanCabang.IdTrx = _idTrx;
			newTbPenjualanCabang.Penjualan = _penjualan;
			newTbPenjualanCabang.Tgltrx = _tgltrx;
			newTbPenjualanCabang.IdCustomer = _idCustomer;
			newTbPenjualanCabang.Jenis = _jenis;
			newTbPenjualanCabang.TanggalJatuhTempo = _tanggalJatuhTempo;
			newTbPenjualanCabang.OngkosKirim = _ongkosKirim;
			newTbPenjualanCabang.Grandtotal = _grandtotal;
			newTbPenjualanCabang.Username = _username;
			newTbPenjualanCabang.Nip = _nip;
			newTbPenjualanCabang.Bayar = _bayar;
			newTbPenjualanCabang.Kembali = _kembali;
			newTbPenjualanCabang.Cabang = _cabang;
			return newTbPenjualanCabang;
		}
		#endregion Constructors
		#region Properties
	
		/// <summary>
		/// DataObjectField marks IdTrx as the primary key, not an identity and not nullable, up to
		/// 50 characters.
		/// </summary>
		[DataObjectField(true, false, false, 50), Bindable(BindableSupport.Yes), Description("")]
		public virtual string IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}
			
			set
			{
				// Equal values return early, so assigning the same value raises no events and
				// leaves the state alone; string == compares by content and treats two nulls as
				// equal.
				if (entityData.IdTrx == value)
					return;

				// ColumnChanging receives the value being replaced; ColumnChanged below receives
				// the value just stored.
				OnColumnChanging(TbPenjualanCabangColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = (value == null) ? null : value.ToString();
				// Keeps the key wrapper in step with the new value; reading EntityId here creates
				// the wrapper if it does not exist yet.
				this.EntityId.IdTrx = (value == null) ? null : value.ToString();
				// Only Unchanged moves to Changed; Added and Deleted entities keep their state, so
				// a new row stays Added however often it is edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		
		/// <summary>
		/// A plain pass-through with no events, no state change and no validation; Copy and the
		/// data container clones carry it over, but GetOriginalEntity does not.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			get
			{
				return entityData.OriginalIdTrx;
			}
			
			set
			{
				entityData.OriginalIdTrx = value;
			}
		}

		/// <summary>
		/// Nullable string column of up to 50 characters; the setter follows the same steps as
		/// IdTrx without the key update.
		/// </summary>
		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
		public virtual string Penjualan
		{
			get
			{
				return entityData.Penjualan;
			}
			
			set
			{
				if (entityData.Penjualan == value)
					return;

				OnColumnChanging(TbPenjualanCabangColumn.Penjualan, entityData.Penjualan);
				entityData.Penjualan = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Penjualan, entityData.Penjualan);
				OnPropertyChanged("Penjualan");
			}
		}
	
		/// <summary>
		/// Nullable date column; lifted DateTime? equality treats null against a value as
		/// different, so such a change takes the full setter path.
		/// </summary>
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}

		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.IdCustomer, entityData.IdCustomer);
				entityData.IdCustomer = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.IdCustomer, entityData.IdCustomer);
				OnPropertyChanged("IdCustomer");
			}
		}

		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Jenis, entityData.Jenis);
				entityData.Jenis = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
	
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
		public virtual DateTime? TanggalJatuhTempo
		{
			get
			{
				return entityData.TanggalJatuhTempo;
			}
			
			set
			{
				if (entityData.TanggalJatuhTempo == value)
					return;

				OnColumnChanging(TbPenjualanCabangColumn.TanggalJatuhTempo, entityData.TanggalJatuhTempo);
				entityData.TanggalJatuhTempo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.TanggalJatuhTempo, entityData.TanggalJatuhTempo);
				OnPropertyChanged("TanggalJatuhTempo");
			}
		}

		/// <summary>
		/// Lifted decimal? equality compares by value, so setting 5.00 over a stored 5.0 returns
		/// early and the stored 5.0 keeps its scale.
		/// </summary>
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
		public virtual decimal? OngkosKirim
		{
			get
			{
				return entityData.OngkosKirim;
			}
			
			set
			{
				if (entityData.OngkosKirim == value)
					return;

				OnColumnChanging(TbPenjualanCabangColumn.OngkosKirim, entityData.OngkosKirim);
				entityData.OngkosKirim = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.OngkosKirim, entityData.OngkosKirim);
				OnPropertyChanged("OngkosKirim");
			}
		}

		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}

		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Username, entityData.Username);
				entityData.Username = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}

		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Nip, entityData.Nip);
				entityData.Nip = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
	
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
		public virtual decimal? Bayar
		{
			get
			{
				return entityData.Bayar;
			}
			
			set
			{
				if (entityData.Bayar == value)
					return;

				OnColumnChanging(TbPenjualanCabangColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}
	
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes), Description("")]
		public virtual decimal? Kembali
		{
			get
			{
				return entityData.Kembali;
			}
			
			set
			{
				if (entityData.Kembali == value)
					return;

				OnColumnChanging(TbPenjualanCabangColumn.Kembali, entityData.Kembali);
				entityData.Kembali = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Kembali, entityData.Kembali);
				OnPropertyChanged("Kembali");
			}
		}

		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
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

				OnColumnChanging(TbPenjualanCabangColumn.Cabang, entityData.Cabang);
				entityData.Cabang = (value == null) ? null : value.ToString();
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				}
				OnColumnChanged(TbPenjualanCabangColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}
		#endregion//Properties
		
		#region Source Based Code
		/// <summary>
		/// Registers rules with the base validation list: IdTrx must be non-null, and every string
		/// column is capped at 50 characters, matching the lengths in the DataObjectField
		/// attributes. The date and decimal columns get no rules.
		/// </summary>
		protected override  void AddValidationRules()
		{
			ValidationRules.AddRule(Entities.Validation.CommonRules.NotNull,
				new Entities.Validation.ValidationRuleArgs("IdTrx", "Id Trx"));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("Penjualan", "Penjualan", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("IdCustomer", "Id Customer", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
			ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength,
				new Entities.Validation.CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		}

		#region TableColumns & TableName
		///<summary>
		/// Gets the name of the associated database table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get {return "TBPenjualanCabang";}
		}
		
		///<summary>
		/// Gets a list of all database table column names accross all indexes.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on every read, in the same order as the column properties, so
			// callers may change it freely; the entries use the table's spellings, such as IDTrx,
			// TGLTRX and NIP, which differ in case from the property names.
			get
			{
				string[] list = new string[13];
				list[0] = "IDTrx";
				list[1] = "Penjualan";
				list[2] = "TGLTRX";
				list[3] = "IDCustomer";
				list[4] = "Jenis";
				list[5] = "TanggalJatuhTempo";
				list[6] = "OngkosKirim";
				list[7] = "Grandtotal";
				list[8] = "Username";
				list[9] = "NIP";
				list[10] = "Bayar";
				list[11] = "Kembali";
				list[12] = "Cabang";
				return list;
			}
		}
		#endregion

		#region CancelAddNew events
		/// <summary>
		/// Raised by OnCancelAddNew; its accessors lock the instance like the column events.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{cancelAddNewHandler += value;} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{cancelAddNewHandler -= value;} 
		}

		/// <summary>
		/// Escalate the CancelAddNew event
		/// </summary> 
		public void OnCancelAddNew()
		{
			// Raised only while entity events are not suppressed; the handler is copied to a local
			// first, so an unsubscribe between the null check and the call cannot leave it null.
			if ( !SuppressEntityEvents ) 
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}  
			} 
		}
		#endregion
		
		#region IEditableObject
		/// <summary>
		/// The backup is taken only on the first call; nested BeginEdit calls keep the original
		/// backup, so CancelEdit returns to the values from before the first one.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbPenjualanCabangEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping the container restores the EntityState as well, since the state is
				// stored with the values.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				// bindingIsNew comes from the base class; a row added through binding and
				// cancelled before EndEdit is taken back out of its list, while without a parent
				// collection it just keeps the restored values.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbPenjualanCabang)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty comes from the base class; an edited new row becomes Added, and an
				// edited existing row moves from Unchanged to Changed, while Added or Deleted rows
				// keep their state.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
							this.EntityState = AlneVan.Entities.EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later BeginEdit and CancelEdit on the
				// same row no longer removes it from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject
		
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// The as cast stores null for a value of any other type, which detaches the entity
				// from its list.
				parentCollection = value as TList<TbPenjualanCabang>;
			}
		}
		/// <summary>
		/// Escalates the <see cref="E:OnEntityChanged"/> event
		/// </summary>
		void OnEntityChanged()
		{
			// Changes made between BeginEdit and EndEdit, or while events are suppressed, are not
			// reported to the list by this method.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as TbPenjualanCabang);
		}
		
		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		/// <param name="existingCopies">An IDictionary containing any existing copies of this object.</param>
		protected virtual TbPenjualanCabang Copy(IDictionary existingCopies)
		{
			// The map links each source to its copy and is filled before any value is copied;
			// Hashtable.Add throws ArgumentException if this entity is already a key in it.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			TbPenjualanCabang temp = new TbPenjualanCabang();
			existingCopies.Add(this, temp);
			// Events are suppressed on the copy while it is filled, so neither column events nor
			// list notifications fire for it.
			temp.SuppressEntityEvents = true;
			temp.IdTrx = this.IdTrx;
			temp.OriginalIdTrx = this.OriginalIdTrx;
			temp.Penjualan = this.Penjualan;
			temp.Tgltrx = this.Tgltrx;
			temp.IdCustomer = this.IdCustomer;
			temp.Jenis = this.Jenis;
			temp.TanggalJatuhTempo = this.TanggalJatuhTempo;
			temp.OngkosKirim = this.OngkosKirim;
			temp.Grandtotal = this.Grandtotal;
			temp.Username = this.Username;
			temp.Nip = this.Nip;
			temp.Bayar = this.Bayar;
			temp.Kembali = this.Kembali;
			temp.Cabang = this.Cabang;
			// The state is copied after the setters, so the copy ends in the source's state; an
			// Unchanged source gives an Unchanged copy, not an Added one.
			temp.EntityState = this.EntityState;
			temp.SuppressEntityEvents = false;
			return temp;
		}
		
		/// <summary>
		/// Returns a copy.
		/// </summary>
		public virtual TbPenjualanCabang Copy()
		{
			// Passing null makes Copy start a fresh map.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of the ICloneable interface.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of the ICloneableEx interface.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper function
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null yields null and any ICloneable is cloned; other objects make it throw
			// NotSupportedException.
			if(x == null)
				return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Helper function
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared map reaches nested copies; a plain
			// ICloneable falls back to Clone without the map.
			if(x == null)
				return null;
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Make a deep copy of the source
		/// </summary> 
		public virtual TbPenjualanCabang DeepCopy()
		{
			// Hands the work to EntityHelper.Clone instead of the Copy method above.
			return EntityHelper.Clone<TbPenjualanCabang>(this as TbPenjualanCabang);
		}
		
		/// <summary>
		/// Cancels the current edit and restores the original data.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			IEditableObject iEditableObject = (IEditableObject)this;
			// Any open edit is cancelled first, which also removes a cancelled binding-new row
			// from its list.
			iEditableObject.CancelEdit();
			// With a snapshot, the live data becomes a clone of it, so later edits cannot alter
			// the snapshot, and the EntityState returns to the snapshot's; without one, whatever
			// CancelEdit restored stays.
			if (_originalData != null)
			{
			entityData = _originalData.Clone() as TbPenjualanCabangEntityData;
			}
		}
		
		/// <summary>
		/// AcceptChanges is called when the instance is saved. This function resets the original data to
		/// be identical to the current property values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it records the state that call
			// leaves; it is a clone, so later edits to the live data leave it untouched.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbPenjualanCabangEntityData;
		}
		
		/// <summary>
		/// Compares against the AcceptChanges snapshot; without one every column counts as changed. A
		/// lifted != is true when exactly one side is null and false when both are. Decimals
		/// compare by value, so 5.0 against 5.00 counts as unchanged.
		/// </summary>
		public bool IsPropertyChanged(TbPenjualanCabangColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case TbPenjualanCabangColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPenjualanCabangColumn.Penjualan:
					return entityData.Penjualan != _originalData.Penjualan;
				case TbPenjualanCabangColumn.Tgltrx:
					// Exactly one null makes the XOR true; when both dates are set, the lifted !=
					// decides. Original null and current set gives true, and both null gives
					// false.
					return (entityData.Tgltrx == null ^ _originalData.Tgltrx == null)
							|| (entityData.Tgltrx != null && entityData.Tgltrx != _originalData.Tgltrx);
				case TbPenjualanCabangColumn.IdCustomer:
					return entityData.IdCustomer != _originalData.IdCustomer;
				case TbPenjualanCabangColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbPenjualanCabangColumn.TanggalJatuhTempo:
					return (entityData.TanggalJatuhTempo == null ^ _originalData.TanggalJatuhTempo == null)
							|| (entityData.TanggalJatuhTempo != null && entityData.TanggalJatuhTempo != _originalData.TanggalJatuhTempo);
				case TbPenjualanCabangColumn.OngkosKirim:
					// Example: 10.5 against 10.50 gives false because decimals compare by value,
					// while 10 against null gives true.
					return (entityData.OngkosKirim != _originalData.OngkosKirim)
							|| (entityData.OngkosKirim == null ^ _originalData.OngkosKirim == null);
				case TbPenjualanCabangColumn.Grandtotal:
					return (entityData.Grandtotal != _originalData.Grandtotal)
							|| (entityData.Grandtotal == null ^ _originalData.Grandtotal == null);
				case TbPenjualanCabangColumn.Username:
					return entityData.Username != _originalData.Username;
				case TbPenjualanCabangColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case TbPenjualanCabangColumn.Bayar:
					return (entityData.Bayar != _originalData.Bayar)
							|| (entityData.Bayar == null ^ _originalData.Bayar == null);
				case TbPenjualanCabangColumn.Kembali:
					return (entityData.Kembali != _originalData.Kembali)
							|| (entityData.Kembali == null ^ _originalData.Kembali == null);
				case TbPenjualanCabangColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				// Any value outside the 13 listed columns reports unchanged.
				default:
					return false;
			}
		}

		/// <summary>
		/// Same comparison as IsPropertyChanged across every column. Evaluation stops at the first
		/// difference, and a missing snapshot also counts as a change.
		/// </summary>
		public bool HasDataChanged()
		{
			// The || chain stops at the first true, which also keeps a missing snapshot from being
			// dereferenced on the lines below.
			bool changed = _originalData == null;
			changed = changed || entityData.IdTrx != _originalData.IdTrx;
			changed = changed || entityData.Penjualan != _originalData.Penjualan;
			// True when exactly one of the two dates is null; the following line then compares the
			// values themselves.
			changed = changed || !((entityData.Tgltrx == null && _originalData.Tgltrx == null) || (entityData.Tgltrx != null && _originalData.Tgltrx != null));
			changed = changed || entityData.Tgltrx != _originalData.Tgltrx;
			changed = changed || entityData.IdCustomer != _originalData.IdCustomer;
			changed = changed || entityData.Jenis != _originalData.Jenis;
			changed = changed || !((entityData.TanggalJatuhTempo == null && _originalData.TanggalJatuhTempo == null) || (entityData.TanggalJatuhTempo != null && _originalData.TanggalJatuhTempo != null));
			changed = changed || entityData.TanggalJatuhTempo != _originalData.TanggalJatuhTempo;
			changed = changed || entityData.OngkosKirim != _originalData.OngkosKirim;
			changed = changed || (entityData.OngkosKirim == null ^ _originalData.OngkosKirim == null);
			changed = changed || entityData.Grandtotal != _originalData.Grandtotal;
			changed = changed || (entityData.Grandtotal == null ^ _originalData.Grandtotal == null);
			changed = changed || entityData.Username != _originalData.Username;
			changed = changed || entityData.Nip != _originalData.Nip;
			changed = changed || entityData.Bayar != _originalData.Bayar;
			changed = changed || (entityData.Bayar == null ^ _originalData.Bayar == null);
			changed = changed || entityData.Kembali != _originalData.Kembali;
			changed = changed || (entityData.Kembali == null ^ _originalData.Kembali == null);
			changed = changed || entityData.Cabang != _originalData.Cabang;
			
			return changed;
		}
		
		/// <summary>
		/// Rebuilt through the factory, so the result is a new entity in the Added state without
		/// OriginalIdTrx; without a snapshot it is a Copy of the current entity, state included.
		/// </summary>
		public TbPenjualanCabang GetOriginalEntity()
		{
			if (_originalData != null)
				return TbPenjualanCabang.CreateTbPenjualanCabang(_originalData.IdTrx, _originalData.Penjualan, _originalData.Tgltrx, _originalData.IdCustomer, _originalData.Jenis, _originalData.TanggalJatuhTempo, _originalData.OngkosKirim, _originalData.Grandtotal, _originalData.Username, _originalData.Nip, _originalData.Bayar, _originalData.Kembali, _originalData.Cabang);
			else
				return (TbPenjualanCabang)this.Clone();
		}
						
		#endregion
		#region Object Member Overrides
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects that are not TbPenjualanCabangBase compare unequal; others
			// are compared on every column, not just the key.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPenjualanCabangBase))
				return false;					

			return ValueEquals(this, (TbPenjualanCabangBase)Object1);
		}
		
		public override int GetHashCode()
		{
			// XOR of the per-column hashes, with null columns hashed as an empty string. The hash
			// follows every column, so an entity
			// must not change while it sits in a hashed collection.
			return (this.IdTrx == null ? string.Empty : this.IdTrx).GetHashCode()
				 ^ (Penjualan ?? string.Empty).ToString().GetHashCode()
				 ^ (Tgltrx == null ? string.Empty : Tgltrx.ToString()).GetHashCode()
				 ^ (IdCustomer ?? string.Empty).ToString().GetHashCode()
				 ^ (Jenis ?? string.Empty).ToString().GetHashCode()
				 ^ (TanggalJatuhTempo == null ? string.Empty : TanggalJatuhTempo.ToString()).GetHashCode()
				 ^ (OngkosKirim == null ? string.Empty : OngkosKirim.ToString()).GetHashCode()
				 ^ (Grandtotal == null ? string.Empty : Grandtotal.ToString()).GetHashCode()
				 ^ (Username ?? string.Empty).ToString().GetHashCode()
				 ^ (Nip ?? string.Empty).ToString().GetHashCode()
				 ^ (Bayar == null ? string.Empty : Bayar.ToString()).GetHashCode()
				 ^ (Kembali == null ? string.Empty : Kembali.ToString()).GetHashCode()
				 ^ (Cabang ?? string.Empty).ToString().GetHashCode();
		}
			
		/// <summary>
		/// Typed overload with the same value comparison; a null argument gives false.
		/// </summary>
		public virtual bool Equals(TbPenjualanCabangBase toObject)
		{
			if (toObject == null) { return false; };
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Two null references are equal and one null is unequal. Each column must then match in
		/// null-ness and value; a mismatch only clears the flag, so every column is still checked.
		/// </summary>
		public static bool ValueEquals(TbPenjualanCabangBase Object1, TbPenjualanCabangBase Object2)
		{
			bool success = true;
			
			if (Object1 == null && Object2 == null) { return true; };
			if (Object1 == null ^ Object2 == null) { return false; };
				// String != is null-safe and ordinal, so IdTrx needs no separate null branch; "a"
				// against "A" differs.
				if (Object1.IdTrx != Object2.IdTrx) success = false;
				if ((Object1.Penjualan != null) && (Object2.Penjualan != null))
				{
					if (Object1.Penjualan != Object2.Penjualan) success = false;
				}
				else
				{
					if ((Object1.Penjualan == null) ^ (Object2.Penjualan == null))
					{
						success = false;
					}
				}
				// When both dates are set, unequal values fail; otherwise only a one-sided null
				// fails, and two nulls count as equal.
				if ((Object1.Tgltrx != null) && (Object2.Tgltrx != null))
				{
					if ((Object1.Tgltrx == null) ^ (Object2.Tgltrx == null)
						|| Object1.Tgltrx != Object2.Tgltrx) success = false;
				}
				else
				{
					if ((Object1.Tgltrx == null) ^ (Object2.Tgltrx == null))
					{
						success = false;
					}
				}
				if ((Object1.IdCustomer != null) && (Object2.IdCustomer != null))
				{
					if (Object1.IdCustomer != Object2.IdCustomer) success = false;
				}
				else
				{
					if ((Object1.IdCustomer == null) ^ (Object2.IdCustomer == null))
					{
						success = false;
					}
				}
				if ((Object1.Jenis != null) && (Object2.Jenis != null))
				{
					if (Object1.Jenis != Object2.Jenis) success = false;
				}
				else
				{
					if ((Object1.Jenis == null) ^ (Object2.Jenis == null))
					{
						success = false;
					}
				}
				if ((Object1.TanggalJatuhTempo != null) && (Object2.TanggalJatuhTempo != null))
				{
					if ((Object1.TanggalJatuhTempo == null) ^ (Object2.TanggalJatuhTempo == null)
						|| Object1.TanggalJatuhTempo != Object2.TanggalJatuhTempo) success = false;
				}
				else
				{
					if ((Object1.TanggalJatuhTempo == null) ^ (Object2.TanggalJatuhTempo == null))
					{
						success = false;
					}
				}
				// Decimals compare by value, so 7.0 and 7.00 are equal here.
				if ((Object1.OngkosKirim != null) && (Object2.OngkosKirim != null))
				{
					if (Object1.OngkosKirim != Object2.OngkosKirim || 
						((Object1.OngkosKirim == null) && (Object2.OngkosKirim != null)) ||
						((Object1.OngkosKirim != null) && (Object2.OngkosKirim == null))) success = false;
				}
				else
				{
					if ((Object1.OngkosKirim == null) ^ (Object2.OngkosKirim == null))
					{
						success = false;
					}
				}
				if ((Object1.Grandtotal != null) && (Object2.Grandtotal != null))
				{
					if (Object1.Grandtotal != Object2.Grandtotal || 
						((Object1.Grandtotal == null) && (Object2.Grandtotal != null)) ||
						((Object1.Grandtotal != null) && (Object2.Grandtotal == null))) success = false;
				}
				else
				{
					if ((Object1.Grandtotal == null) ^ (Object2.Grandtotal == null))
					{
						success = false;
					}
				}
				if ((Object1.Username != null) && (Object2.Username != null))
				{
					if (Object1.Username != Object2.Username) success = false;
				}
				else
				{
					if ((Object1.Username == null) ^ (Object2.Username == null))
					{
						success = false;
					}
				}
				if ((Object1.Nip != null) && (Object2.Nip != null))
				{
					if (Object1.Nip != Object2.Nip) success = false;
				}
				else
				{
					if ((Object1.Nip == null) ^ (Object2.Nip == null))
					{
						success = false;
					}
				}
				if ((Object1.Bayar != null) && (Object2.Bayar != null))
				{
					if (Object1.Bayar != Object2.Bayar || 
						((Object1.Bayar == null) && (Object2.Bayar != null)) ||
						((Object1.Bayar != null) && (Object2.Bayar == null))) success = false;
				}
				else
				{
					if ((Object1.Bayar == null) ^ (Object2.Bayar == null))
					{
						success = false;
					}
				}
				if ((Object1.Kembali != null) && (Object2.Kembali != null))
				{
					if (Object1.Kembali != Object2.Kembali || 
						((Object1.Kembali == null) && (Object2.Kembali != null)) ||
						((Object1.Kembali != null) && (Object2.Kembali == null))) success = false;
				}
				else
				{
					if ((Object1.Kembali == null) ^ (Object2.Kembali == null))
					{
						success = false;
					}
				}
				if ((Object1.Cabang != null) && (Object2.Cabang != null))
				{
					if (Object1.Cabang != Object2.Cabang) success = false;
				}
				else
				{
					if ((Object1.Cabang == null) ^ (Object2.Cabang == null))
					{
						success = false;
					}
				}
			return success;
		}
		#endregion
		
		#region IComparable Members
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion IComparable Interface
		
		#region IComponent Members

		/// <summary>
		/// Plain IComponent site storage, excluded from XML and SOAP serialization and hidden from
		/// property grids.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get{return _site;}
			set{_site = value;}
		}

		public event EventHandler Disposed
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{disposedHandler += value;} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{disposedHandler -= value;}
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// The entity detaches from its parent list before Disposed is raised, then tells the
		/// garbage collector to skip finalization for it.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		///<summary>
		/// Allows the GC to collect the resources of this object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, where disposing is true.
			if(disposing)
			{
				if (disposedHandler != null) disposedHandler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members
		
		#region IEntityId Members

		/// <summary>
		/// This is a wrapper around EntityId. It is created on first access.
		/// </summary>
		[XmlIgnore]
		public virtual TbPenjualanCabangKey EntityId
		{
			get 
			{
				// Created on first read with a reference back to this entity; the IdTrx setter and
				// the cancel paths rely on this to rebuild the key.
				if (_entityId == null)
					_entityId = new TbPenjualanCabangKey(this);
				return _entityId;
			}
			set
			{
				// An assigned key is pointed at this entity; assigning null clears the cache so
				// the next read builds a new key.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Current State of the Entity (i.e. Unchanged, Changed, Added, Deleted)
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// Stored inside the data container, so backups, snapshots and restores carry the state
			// along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// This is used internally for databinding.
		/// It uniquely identifies a particular entity instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
            	// Built once from IdTrx, so "T001" gives "TbPenjualanCabang|T001". Later changes
            	// to IdTrx leave the cached key as it is, and a null IdTrx on the first read
            	// throws NullReferenceException from ToString.
            	if ( entityTrackingKey == null )
            		entityTrackingKey = new StringBuilder("TbPenjualanCabang")
            			.Append("|").Append(IdTrx.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null assignments are ignored, so the cached key stays in place.
				if ( value != null )
				{
					entityTrackingKey = value;
				}
			}
		}

		#endregion
		
		#region Entity Data Container

		/// <summary>
		/// This type represents an instance of the entity data that this type is supposed to manage.
		/// It contains instance variables for each property in this entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPenjualanCabangEntityData : ICloneable, ICloneableEx
		{
		
			#region Constructors
			public TbPenjualanCabangEntityData()
			{
			}
			#endregion
			
			#region Public Properties
			/// <summary>
			/// Current State of the Entity (i.e. Unchanged, Changed, Added, Deleted)
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Added by default, so every fresh container, and therefore every new entity, counts
			/// as Added until something changes the state.
			/// </summary>
			EntityState currentEntityState = AlneVan.Entities.EntityState.Added;

			/// <summary>
			/// Public fields copied member by member in Clone; strings are immutable and the
			/// nullable fields are value types, so a copy shares nothing that can change.
			/// </summary>
			public string IdTrx;
			public string OriginalIdTrx;
			public string Penjualan = null;
			public DateTime? Tgltrx = null;
			public string IdCustomer = null;
			public string Jenis = null;
			public DateTime? TanggalJatuhTempo = null;
			public decimal? OngkosKirim = null;
			public decimal? Grandtotal = null;
			public string Username = null;
			public string Nip = null;
			public decimal? Bayar = null;
			public decimal? Kembali = null;
			public string Cabang = null;
			#endregion
			
			#region Clone
			/// <summary>
			/// Copies every field, including OriginalIdTrx and EntityState; BeginEdit,
			/// AcceptChanges and CancelChanges rely on this copy.
			/// </summary>
			public object Clone()
			{
				TbPenjualanCabangEntityData _tmp = new TbPenjualanCabangEntityData();				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Penjualan = this.Penjualan;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.Jenis = this.Jenis;
				_tmp.TanggalJatuhTempo = this.TanggalJatuhTempo;
				_tmp.OngkosKirim = this.OngkosKirim;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.Bayar = this.Bayar;
				_tmp.Kembali = this.Kembali;
				_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Builds the same copy as the parameterless Clone, creating a map when none is given.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				TbPenjualanCabangEntityData _tmp = new TbPenjualanCabangEntityData();				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Penjualan = this.Penjualan;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdCustomer = this.IdCustomer;
				_tmp.Jenis = this.Jenis;
				_tmp.TanggalJatuhTempo = this.TanggalJatuhTempo;
				_tmp.OngkosKirim = this.OngkosKirim;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.Bayar = this.Bayar;
				_tmp.Kembali = this.Kembali;
				_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion
		

		#region To String Method
		public override string ToString()
		{
		// Placeholder 14 is the runtime type, 13 the newline between fields, and 15 an error line
		// added only when the base Error text is non-empty. Null columns print as empty, so a row
		// with only IdTrx "T001" shows "- IdTrx: T001" followed by "- Penjualan: " and so on.
		return String.Format(CultureInfo.InvariantCulture,@"{14}{13}- IdTrx: {0}{13}- Penjualan: {1}{13}- Tgltrx: {2}{13}- IdCustomer: {3}{13}- Jenis: {4}{13}- TanggalJatuhTempo: {5}{13}- OngkosKirim: {6}{13}- Grandtotal: {7}{13}- Username: {8}{13}- Nip: {9}{13}- Bayar: {10}{13}- Kembali: {11}{13}- Cabang: {12}{13}{15}"
				, this.IdTrx
				, (Penjualan ?? string.Empty).ToString()
				, (Tgltrx == null ? string.Empty : Tgltrx.ToString())
				, (IdCustomer ?? string.Empty).ToString()
				, (Jenis ?? string.Empty).ToString()
				, (TanggalJatuhTempo == null ? string.Empty : TanggalJatuhTempo.ToString())
				, (OngkosKirim == null ? string.Empty : OngkosKirim.ToString())
				, (Grandtotal == null ? string.Empty : Grandtotal.ToString())
				, (Username ?? string.Empty).ToString()
				, (Nip ?? string.Empty).ToString()
				, (Bayar == null ? string.Empty : Bayar.ToString())
				, (Kembali == null ? string.Empty : Kembali.ToString())
				, (Cabang ?? string.Empty).ToString()
				, System.Environment.NewLine
				, this.GetType()
				, Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)
				);
		}
		#endregion		
		
		
		#region Events Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPenjualanCabangColumn"/> enumerated value identifying the column whose value is about to be changed.</param>
		public virtual void OnColumnChanging(TbPenjualanCabangColumn column)
		{
			// Passes a null value to the two-argument overload, so handlers see no old value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPenjualanCabangColumn"/> enumerated value identifying the column whose value has been changed.</param>
		public virtual void OnColumnChanged(TbPenjualanCabangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPenjualanCabangColumn"/> enumerated value identifying the column whose value is about to be changed.</param>
		/// <param name="value">The current value of the specified column.</param>
		public virtual void OnColumnChanging(TbPenjualanCabangColumn column, object value)
		{
			// Runs before the suppression check, so it applies even while events are suppressed: a
			// tracked entity that is not Added leaves EntityManager tracking when the manager does
			// not track changed entities.
			if ( IsEntityTracked && EntityState != AlneVan.Entities.EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);

			if ( !this.SuppressEntityEvents )
			{
		       TbPenjualanCabangEventHandler handler = columnChangingHandler;
		       if ( handler != null )
		       {
					handler(this, new TbPenjualanCabangEventArgs(column, value));
		       } 
		     } 
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPenjualanCabangColumn"/> enumerated value identifying the column whose value has been changed.</param>
		/// <param name="value">The new value of the specified column.</param>
		public virtual void OnColumnChanged(TbPenjualanCabangColumn column, object value)
		{
			// ColumnChanged handlers run first, then the parent list is told; both are skipped
			// under suppression, which is why filling a copy in Copy reaches neither.
			if ( !this.SuppressEntityEvents )
		    {
				TbPenjualanCabangEventHandler handler = columnChangedHandler;
				if ( handler != null )
				{
					handler(this, new TbPenjualanCabangEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}		
		#endregion		
		
		#region Delegates
			/// <summary>
			/// Nested delegate type for the CancelAddNew event; OnCancelAddNew calls it with the
			/// entity and EventArgs.Empty.
			/// </summary>
			public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
