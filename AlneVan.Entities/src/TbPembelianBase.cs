using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Timers;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;
using AlneVan.Entities;

namespace AlneVan.Entities
{
	///<summary>
	/// An object representation of the 'TBPembelian' table. [No description found]<br/>
	///</summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class TbPembelianBase : EntityBase, ITbPembelian, IEntityId<TbPembelianKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// The current values, a snapshot taken at AcceptChanges, and the backup held between
		/// BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private TbPembelianEntityData entityData;
		private TbPembelianEntityData _originalData;
		private TbPembelianEntityData backupData;

		/// <summary>
		/// Current in transaction state, set to true after BeginEdit till CancelEdit/EndEdit
		/// </summary>
		private bool inTxn = false;

		// state for tracking a specific instance of this Entity
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so after deserialization the entity has no parent list and does not
		/// propagate changes until one is assigned.
		/// </summary>
		[NonSerialized] private TList<TbPembelian> parentCollection;
	///<summary>
	/// This event is raised prior to a property being changed.
	///</summary>
	[field:NonSerialized]
	public event TbPembelianEventHandler ColumnChanging
	{
		// Synchronized accessors lock on this instance while handlers are added or removed.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { this.columnChangingDelegate += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { this.columnChangingDelegate -= value; }
	}

	// event support - private fields
	[NonSerialized]
	private TbPembelianEventHandler columnChangingDelegate;
	///<summary>
	/// This event is raised after the property is changed.
	///</summary>

	[field:NonSerialized]
	public event TbPembelianEventHandler ColumnChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { this.columnChangedDelegate += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { this.columnChangedDelegate -= value; }
	}
		
	// event support - private fields
	[NonSerialized]
	private TbPembelianEventHandler columnChangedDelegate;
		#endregion
		
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="TbPembelian"/> class.
		/// </summary>
		public TbPembelianBase()
		{
			entityData = new TbPembelianEntityData();
			backupData = null;
		}

		/// <summary>
		/// State stays Added through these setters, because only Unchanged is promoted.
		/// </summary>
		public TbPembelianBase(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, DateTime? _tglJatuhTempo, decimal? _diskon, decimal? _grandtotal, string _username, string _nip, string _noFaktur)
		{
			entityData = new TbPembelianEntityData();
			backupData = null;

			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdSupplier = _idSupplier;
			this.Jenis = _jenis;
			this.TglJatuhTempo = _tglJatuhTempo;
			this.Diskon = _diskon;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
			this.NoFaktur = _noFaktur;
		}

		/// <summary>
		/// The result starts Added, with every field set through its public setter.
		/// </summary>
		public static TbPembelian CreateTbPembelian(string _idTrx, DateTime? _tgltrx, string _idSupplier, string _jenis, DateTime? _tglJatuhTempo, decimal? _diskon, decimal? _grandtotal, string _username, string _nip, string _noFaktur)
		{
			TbPembelian newTbPembelian = new TbPembelian();
			newTbPembelian.IdTrx = _idTrx;
			newTbPembelian.Tgltrx = _tgltrx;
			newTbPembelian.IdSupplier = _idSupplier;
			newTbPembelian.Jenis = _jenis;
			newTbPembelian.TglJatuhTempo = _tglJatuhTempo;
			newTbPembelian.Diskon = _diskon;
			newTbPembelian.Grandtotal = _grandtotal;
			newTbPembelian.Username = _username;
			newTbPembelian.Nip = _nip;
			newTbPembelian.NoFaktur = _noFaktur;
			return newTbPembelian;
		}

		
		#endregion Constructors

		#region Properties	

		#region IdTrx
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String IdTrx
		{
			get { return entityData.IdTrx; }

			set
			{
				// Assigning the current value returns here, so no events are raised and an
				// Unchanged entity is not marked Changed.
				if (entityData.IdTrx == value)
					return;

				// The Changing event receives the value held before the assignment, while the
				// Changed event below receives the new one. Handlers that need both must read the
				// first event.
				OnColumnChanging(TbPembelianColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				
				// Keeps the key object in step with IdTrx. Reading EntityId creates the key on
				// first use if none exists.
				this.EntityId.IdTrx = value;

				// Only Unchanged is promoted to Changed. An entity that is Added stays Added, so a
				// new row is still inserted rather than updated, and any other state is left as it
				// is.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}

		/// <summary>
		/// Used internally for retrieving AND deleting data from SqlDataSource. 
		///  
		/// THIS PROPERTY SHOULD NOT BE USED FOR ANY OTHER PURPOSE.
		/// THIS PROPERTY IS FOR SYSTEM USE ONLY.
		/// </summary>
		[Browsable(false)]	
		public virtual System.String OriginalIdTrx
		{
			get { return entityData.OriginalIdTrx; }
			// Sets the stored key value only, with no events and no state change.
			set { entityData.OriginalIdTrx = value; }
		}
		#endregion
		#region Tgltrx
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual System.DateTime? Tgltrx
		{
			get { return entityData.Tgltrx; }

			set
			{
				if (entityData.Tgltrx == value)
					return;

				OnColumnChanging(TbPembelianColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}
		#endregion
		#region IdSupplier
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String IdSupplier
		{
			get { return entityData.IdSupplier; }

			set
			{
				if (entityData.IdSupplier == value)
					return;

				OnColumnChanging(TbPembelianColumn.IdSupplier, entityData.IdSupplier);
				entityData.IdSupplier = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.IdSupplier, entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}
		#endregion
		#region Jenis
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Jenis
		{
			get { return entityData.Jenis; }

			set
			{
				if (entityData.Jenis == value)
					return;

				OnColumnChanging(TbPembelianColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
		#endregion
		#region TglJatuhTempo
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual System.DateTime? TglJatuhTempo
		{
			get { return entityData.TglJatuhTempo; }

			set
			{
				if (entityData.TglJatuhTempo == value)
					return;

				OnColumnChanging(TbPembelianColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				entityData.TglJatuhTempo = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				OnPropertyChanged("TglJatuhTempo");
			}
		}
		#endregion
		#region Diskon
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Diskon
		{
			get { return entityData.Diskon; }

			set
			{
				if (entityData.Diskon == value)
					return;

				OnColumnChanging(TbPembelianColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
		#endregion
		#region Grandtotal
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Grandtotal
		{
			get { return entityData.Grandtotal; }

			set
			{
				if (entityData.Grandtotal == value)
					return;

				OnColumnChanging(TbPembelianColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}
		#endregion
		#region Username
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Username
		{
			get { return entityData.Username; }

			set
			{
				if (entityData.Username == value)
					return;

				OnColumnChanging(TbPembelianColumn.Username, entityData.Username);
				entityData.Username = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
		#endregion
		#region Nip
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Nip
		{
			get { return entityData.Nip; }

			set
			{
				if (entityData.Nip == value)
					return;

				OnColumnChanging(TbPembelianColumn.Nip, entityData.Nip);
				entityData.Nip = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
		#endregion
		#region NoFaktur
	
		/// <summary>
		/// 	
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String NoFaktur
		{
			get { return entityData.NoFaktur; }

			set
			{
				if (entityData.NoFaktur == value)
					return;

				OnColumnChanging(TbPembelianColumn.NoFaktur, entityData.NoFaktur);
				entityData.NoFaktur = value;

				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPembelianColumn.NoFaktur, entityData.NoFaktur);
				OnPropertyChanged("NoFaktur");
			}
		}
        #endregion
				
		#endregion
		
		#region  Validation Rules

		/// <summary>
		/// 	
		/// </summary>
		protected override void AddValidationRules()
		{

			// IdTrx is the only field that must not be null. The other text fields are only
			// limited to 50 characters, matching the lengths in their DataObjectField attributes.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdTrx", "Id Trx"));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));

			
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdSupplier", "Id Supplier", 50));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));

			
			
			
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Username", "Username", 50));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NoFaktur", "No Faktur", 50));
			}

		#endregion

		#region	Source Information

		/// <summary>
		/// Gets the name of the Table that this DataItem represents.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get {return "TBPembelian";}
		}

		/// <summary>
		/// Gets an array of the columns in this DataItem.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Database column names, whose casing differs from the property names, for example
				// "TGLTRX" and "NIP".
				return new String[] { "IDTrx", "TGLTRX", "IDSupplier", "Jenis", "TGLJatuhTempo", "Diskon", "Grandtotal", "Username", "NIP", "NoFaktur" };
			}
		}
		#endregion

		#region CancelAddNew

		// event support - public members
	[field:NonSerialized]
	public event TbPembelianBase.CancelAddNewEventHandler CancelAddNew
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { this.cancelAddNewDelegate += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { this.cancelAddNewDelegate -= value; }
	}

		// event support - private fields
		[NonSerialized]
		private TbPembelianBase.CancelAddNewEventHandler cancelAddNewDelegate;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised only while entity events are not suppressed.
			if(!SuppressEntityEvents)
			{
				// fire the associated event, if not null
			CancelAddNewEventHandler handler = this.cancelAddNewDelegate;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
			}
		}
		#endregion CancelAddNew
		
		#region IEditableObject Members

		/// <summary>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		/// </summary>
		/// <remarks>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		///		Called when ever DataGrid.EditItemIndex is set.		
		/// </remarks>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the data as it was at the
			// first call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TbPembelianEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		/// </summary>
		/// <remarks>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		///		Called when ever DataGrid.EditItemIndex is set back to -1.		
		/// </remarks>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole backup replaces the current data, including its EntityState.
				this.entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;

				// A row begun through a binding add-new is removed from its parent list when its
				// edit is cancelled.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbPembelian) this);
				}
			}
		}

		/// <summary>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		/// </summary>
		/// <remarks>
		/// 	This method supports the .NET Framework and is not intended to be used directly from your code.
		///		Called when ever DataGrid is in edit mode and user commits row.		
		/// </remarks>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// Entity state moves only when IsDirty reports changes. A new row that is
				// committed becomes Added.
				if (this.IsDirty)
				{	// only trigger broadcast if there are changes
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later cancel will not remove the row
				// from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent

		/// <summary>
		/// Gets or sets the Parent Collection the entity belongs to.
		/// </summary>
		/// <value>The TList&lt;TbPembelian&gt; that this entity is part of.</value>
		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<TbPembelian> is stored as null, which turns off change
			// propagation.
			set { this.parentCollection = value as TList<TbPembelian>; }
		}

		private void OnEntityChanged()
		{
			//If parent is not set -or- if we're in any transaction then don't propagate change
			if ((this.SuppressEntityEvents || this.inTxn) || (this.parentCollection == null))
			{
				return;
			}

			this.parentCollection.EntityChanged(this as TbPembelian);
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a new <see cref="TbPembelian"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
		/// <returns>A new <see cref="TbPembelian"/> that is a copy of this instance.</returns>
		protected virtual TbPembelian Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			TbPembelian newCopy = new TbPembelian();
			// The source is registered before its fields are copied, so a reference cycle reaching
			// this instance again maps to this copy. Hashtable.Add throws if the source is already
			// a key in the dictionary.
			existingCopies.Add(this, newCopy);

			// Suppression keeps the setters below from raising column or property events on the
			// copy.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdTrx = this.IdTrx;
			// This setter raises no events and does not touch EntityState.
			newCopy.OriginalIdTrx = this.OriginalIdTrx;
			newCopy.Tgltrx = this.Tgltrx;
			newCopy.IdSupplier = this.IdSupplier;
			newCopy.Jenis = this.Jenis;
			newCopy.TglJatuhTempo = this.TglJatuhTempo;
			newCopy.Diskon = this.Diskon;
			newCopy.Grandtotal = this.Grandtotal;
			newCopy.Username = this.Username;
			newCopy.Nip = this.Nip;
			newCopy.NoFaktur = this.NoFaktur;
			// Needed because the setters leave the copy's state at Added. Without this line every
			// copy would look like a new row.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Creates a new <see cref="TbPembelian"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbPembelian"/> that is a copy of this instance.</returns>
		public virtual TbPembelian Copy()
		{
			return this.Copy(null);
		}
		#endregion Copy

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The fields are strings and value types, so this copy shares no mutable data with the
			// source.
			return this.Copy(null);
		}
	
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">An instance to copy.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (null == x) return null;

			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			} 
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">An instance to copy.</param>
		/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (null == x) return null;

			// The dictionary-aware clone is preferred, so copies of shared references are reused.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);		
			} 
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			} 
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion ICloneable Members
		
		#region DeepCopy Methods




		/// <summary>
		/// Deep Copy of This Object (for Cloneable Class Type).
		/// </summary>
		/// <returns>A Deep Copy of the Current Instance of the <see cref="TbPembelian"/>.</returns>
		public virtual TbPembelian DeepCopy()
		{
			return EntityHelper.Clone<TbPembelian>(this as TbPembelian);
		}
		#endregion
		
		/// <summary>
		/// Cancels the changes made to this <see cref="TbPembelian"/>.
		/// </summary>
		public override void CancelChanges()
		{			
			this.EntityId = null; // rebuilt from the restored values on its next read
			// cancel any in-process edits
			((IEditableObject)this).CancelEdit();

			// The current data is replaced by a clone of the snapshot from the last AcceptChanges,
			// not by the snapshot object itself.

			if (this._originalData != null)
			{
				this.entityData = (TbPembelianEntityData) this._originalData.Clone();
			}
		}


        /// <summary>
		/// Accepts the changes made to this <see cref="TbPembelian"/>.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records the state it leaves. The snapshot
			// is a separate clone, so later edits do not alter it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = (TbPembelianEntityData) this.entityData.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbPembelianColumn column)
		{
			if (this._originalData == null) return true;
			switch ( column )
			{
				case TbPembelianColumn.IdTrx:
					// Compares against the snapshot from the last AcceptChanges. String !=
					// compares by value and case, and lifted != treats two nulls as equal.
					return this.entityData.IdTrx != this._originalData.IdTrx;

				case TbPembelianColumn.Tgltrx:
					return this.entityData.Tgltrx != this._originalData.Tgltrx;

				case TbPembelianColumn.IdSupplier:
					return this.entityData.IdSupplier != this._originalData.IdSupplier;

				case TbPembelianColumn.Jenis:
					return this.entityData.Jenis != this._originalData.Jenis;

				case TbPembelianColumn.TglJatuhTempo:
					return this.entityData.TglJatuhTempo != this._originalData.TglJatuhTempo;

				case TbPembelianColumn.Diskon:
					return this.entityData.Diskon != this._originalData.Diskon;

				case TbPembelianColumn.Grandtotal:
					return this.entityData.Grandtotal != this._originalData.Grandtotal;

				case TbPembelianColumn.Username:
					return this.entityData.Username != this._originalData.Username;

				case TbPembelianColumn.Nip:
					return this.entityData.Nip != this._originalData.Nip;

				case TbPembelianColumn.NoFaktur:
					return this.entityData.NoFaktur != this._originalData.NoFaktur;
			
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null) return true;
			bool hasChanged = false;
			// Uses |= so every field is compared, with no early exit.
			hasChanged |= this.entityData.IdTrx != this._originalData.IdTrx;
			hasChanged |= this.entityData.Tgltrx != this._originalData.Tgltrx;
			hasChanged |= this.entityData.IdSupplier != this._originalData.IdSupplier;
			hasChanged |= this.entityData.Jenis != this._originalData.Jenis;
			hasChanged |= this.entityData.TglJatuhTempo != this._originalData.TglJatuhTempo;
			hasChanged |= this.entityData.Diskon != this._originalData.Diskon;
			hasChanged |= this.entityData.Grandtotal != this._originalData.Grandtotal;
			hasChanged |= this.entityData.Username != this._originalData.Username;
			hasChanged |= this.entityData.Nip != this._originalData.Nip;
			hasChanged |= this.entityData.NoFaktur != this._originalData.NoFaktur;

			return hasChanged;
		}
		
		/// <summary>
		/// Gets the original <see cref="TbPembelian"/> object.
		/// </summary>
		/// <returns>A <see cref="TbPembelian"/> object of the orginal values.</returns>
		public TbPembelian GetOriginalEntity()
		{
			// The rebuilt entity is new, so its state is Added whatever state the original data
			// had. Without a snapshot, a copy of the current values is returned instead.
			if (this._originalData != null)
				return TbPembelian.CreateTbPembelian(this._originalData.IdTrx, this._originalData.Tgltrx, this._originalData.IdSupplier, this._originalData.Jenis, this._originalData.TglJatuhTempo, this._originalData.Diskon, this._originalData.Grandtotal, this._originalData.Username, this._originalData.Nip, this._originalData.NoFaktur);
			else
				return (TbPembelian) this.Clone();
		}
        #region Equals Methods

		///	<summary>
		///	Determines whether the specified <see cref="System.Object"/> is equal to 
		///	the current <see cref="System.Object"/>.
		///	</summary>
		///	<returns>
		///	<c>true</c> if the specified <see cref="System.Object"/> is equal to 
		///	the current <see cref="System.Object"/>;
		///	otherwise, <c>false</c>.
		///	</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of any other type are always unequal. Anything else is
			// compared field by field.
			return ( (!(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbPembelianBase))) ? ValueEquals(this, (TbPembelianBase) Object1) : false );
		}

		/// <summary>
		/// Returns a hash code for this <see cref="TbPembelian"/> instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		public override int GetHashCode()
		{
			// XORs the hash of every field. Nullable and null fields hash as their string form or
			// the empty string, so entities that are ValueEquals get equal hash codes. Changing
			// any field changes the hash, so an entity stored as a hash key must not be edited.
			return ( (this.IdTrx == null ? String.Empty : this.IdTrx).GetHashCode() ^ ( (!this.Tgltrx.HasValue ? String.Empty : this.Tgltrx.ToString()).GetHashCode() ) ^ ( (this.IdSupplier == null ? String.Empty : this.IdSupplier.ToString()).GetHashCode() ) ^ ( (this.Jenis == null ? String.Empty : this.Jenis.ToString()).GetHashCode() ) ^ ( (!this.TglJatuhTempo.HasValue ? String.Empty : this.TglJatuhTempo.ToString()).GetHashCode() ) ^ ( (!this.Diskon.HasValue ? String.Empty : this.Diskon.ToString()).GetHashCode() ) ^ ( (!this.Grandtotal.HasValue ? String.Empty : this.Grandtotal.ToString()).GetHashCode() ) ^ ( (this.Username == null ? String.Empty : this.Username.ToString()).GetHashCode() ) ^ ( (this.Nip == null ? String.Empty : this.Nip.ToString()).GetHashCode() ) ^ ( (this.NoFaktur == null ? String.Empty : this.NoFaktur.ToString()).GetHashCode() ) ) ;
		}

		///	<summary>
		///	Determines whether the specified <see cref="TbPembelian"/> is equal to 
		///	the current <see cref="TbPembelian"/>.
		///	</summary>
		///	<returns>
		///	<c>true</c> if the specified <see cref="TbPembelian"/> is equal to 
		///	the current <see cref="TbPembelian"/>;
		///	otherwise, <c>false</c>.
		///	</returns>
		public virtual bool Equals(TbPembelianBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		///	<summary>
		///	Determines whether the specified <see cref="TbPembelian"/> is equal to 
		///	the current <see cref="TbPembelian"/>.
		///	</summary>
		///	<returns>
		///	<c>true</c> if the specified <see cref="TbPembelian"/> is equal to 
		///	the current <see cref="TbPembelian"/>;
		///	otherwise, <c>false</c>.
		///	</returns>
		public static bool ValueEquals(TbPembelianBase Object1, TbPembelianBase Object2)
		{
			// Two null references are equal. Exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) {return false;}

			bool equalObjects = true;
			

			// Ordinal, case-sensitive string comparison. "p001" and "P001" differ.
			if ((Object1.IdTrx != Object2.IdTrx)) equalObjects = false;

			// Null on one side only makes the objects unequal. When both are set, the values are
			// compared.
			if (Object1.Tgltrx != null && Object2.Tgltrx == null || Object1.Tgltrx == null && Object2.Tgltrx != null)
			{
				equalObjects = false;
			}
			else if (Object1.Tgltrx != null && (Object1.Tgltrx != Object2.Tgltrx)) 
			{
				equalObjects = false;
			}
			// Null and the empty string are different here. Two nulls are equal.
			if ((Object1.IdSupplier == null || Object2.IdSupplier == null))
			{
				if (!(Object1.IdSupplier == null && Object2.IdSupplier == null))
				{
					equalObjects = false;
				}
			}
			else
			{
				if ((Object1.IdSupplier != Object2.IdSupplier)) equalObjects = false;
			}

			if ((Object1.Jenis == null || Object2.Jenis == null))
			{
				if (!(Object1.Jenis == null && Object2.Jenis == null))
				{
					equalObjects = false;
				}
			}
			else
			{
				if ((Object1.Jenis != Object2.Jenis)) equalObjects = false;
			}

			if (Object1.TglJatuhTempo != null && Object2.TglJatuhTempo == null || Object1.TglJatuhTempo == null && Object2.TglJatuhTempo != null)
			{
				equalObjects = false;
			}
			else if (Object1.TglJatuhTempo != null && (Object1.TglJatuhTempo != Object2.TglJatuhTempo)) 
			{
				equalObjects = false;
			}

			if (Object1.Diskon != null && Object2.Diskon == null || Object1.Diskon == null && Object2.Diskon != null)
			{
				equalObjects = false;
			}
			else if (Object1.Diskon != null && (Object1.Diskon != Object2.Diskon)) 
			{
				equalObjects = false;
			}

			if (Object1.Grandtotal != null && Object2.Grandtotal == null || Object1.Grandtotal == null && Object2.Grandtotal != null)
			{
				equalObjects = false;
			}
			else if (Object1.Grandtotal != null && (Object1.Grandtotal != Object2.Grandtotal)) 
			{
				equalObjects = false;
			}
			if ((Object1.Username == null || Object2.Username == null))
			{
				if (!(Object1.Username == null && Object2.Username == null))
				{
					equalObjects = false;
				}
			}
			else
			{
				if ((Object1.Username != Object2.Username)) equalObjects = false;
			}

			if ((Object1.Nip == null || Object2.Nip == null))
			{
				if (!(Object1.Nip == null && Object2.Nip == null))
				{
					equalObjects = false;
				}
			}
			else
			{
				if ((Object1.Nip != Object2.Nip)) equalObjects = false;
			}

			if ((Object1.NoFaktur == null || Object2.NoFaktur == null))
			{
				if (!(Object1.NoFaktur == null && Object2.NoFaktur == null))
				{
					equalObjects = false;
				}
			}
			else
			{
				if ((Object1.NoFaktur != Object2.NoFaktur)) equalObjects = false;
			}
            return equalObjects;
		}
		#endregion

		#region Source Switchable Instance Handling
		// ------------ Generated SourceDataItem ---------------------
		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site associated with the <see cref="T:System.ComponentModel.IComponent"></see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore, Browsable(false)]
		[SoapIgnore]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				_site = value;
			}
		}

		// event support - private fields
		[NonSerialized]
		private EventHandler _disposedDelegate;

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this._disposedDelegate += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this._disposedDelegate -= value; }
		}


		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before the Disposed event fires, so handlers see an
			// entity that no longer belongs to a list.
			this.parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (this._disposedDelegate != null)
					this._disposedDelegate(this, EventArgs.Empty);
			}
		}
		#endregion Source Switchable Instance Handling


		#region EntityId

		[XmlIgnore]
		public virtual TbPembelianKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbPembelianKey(this);
				}

				return this._entityId;
			}
			set
			{
				// Points the key back at this entity before it is stored.
				if (value != null) value.Entity = this;
				this._entityId = value;
			}
		}
		private TbPembelianKey _entityId;
		#endregion
		#region EntityTrackingKey (used with EntityTracker)
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// EntityState lives inside entityData rather than on the entity. Swapping entityData
			// in CancelEdit or CancelChanges therefore also restores the state saved with that
			// data.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, on first read, from the IdTrx of that moment. For IdTrx
				// "P001" it is "TbPembelian|P001". Later changes to IdTrx do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbPembelian").Append("|").Append( this.IdTrx.ToString() ).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

		public override string ToString()
		{
			// Placeholder 10 is the line break, 11 is the runtime type name, and 12 is an error
			// line shown only when Error is not empty.
			return string.Format(
			System.Globalization.CultureInfo.InvariantCulture, 
			@"{11}{10}- IdTrx: {0}{10}- Tgltrx: {1}{10}- IdSupplier: {2}{10}- Jenis: {3}{10}- TglJatuhTempo: {4}{10}- Diskon: {5}{10}- Grandtotal: {6}{10}- Username: {7}{10}- Nip: {8}{10}- NoFaktur: {9}{10}{12}", 
			this.IdTrx, 
			(!this.Tgltrx.HasValue ? String.Empty : this.Tgltrx.ToString()),  (this.IdSupplier == null ? String.Empty : this.IdSupplier.ToString()),  (this.Jenis == null ? String.Empty : this.Jenis.ToString()),  (!this.TglJatuhTempo.HasValue ? String.Empty : this.TglJatuhTempo.ToString()),  (!this.Diskon.HasValue ? String.Empty : this.Diskon.ToString()),  (!this.Grandtotal.HasValue ? String.Empty : this.Grandtotal.ToString()),  (this.Username == null ? String.Empty : this.Username.ToString()),  (this.Nip == null ? String.Empty : this.Nip.ToString()),  (this.NoFaktur == null ? String.Empty : this.NoFaktur.ToString()), 
			System.Environment.NewLine, 
			this.GetType(),
			((this.Error.Length == 0) ? String.Empty : string.Format("- Error: {0}\n", this.Error))
			);
		}
		#endregion

		#region Events Triggers
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(TbPembelianColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.	
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(TbPembelianColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(TbPembelianColumn column, object value)
		{
		    // An entity that is tracked and not Added is dropped from the tracker on its first
		    // change, unless the manager keeps changed entities. This runs even while entity
		    // events are suppressed.
		    if((this.IsEntityTracked && this.EntityState != EntityState.Added) && !EntityManager.TrackChangedEntities)
			    EntityManager.StopTracking(this.entityTrackingKey);
			
			// Do we have any subscribers?
			if (!SuppressEntityEvents)
			{
				// Let's notify of the change
                TbPembelianEventHandler handler = this.columnChangingDelegate;
				if ((handler != null))
				{
					handler(this, new TbPembelianEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(TbPembelianColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbPembelianEventHandler handler = this.columnChangedDelegate;
				if ((handler != null))
				{
					// forward the event
					handler(this, new TbPembelianEventArgs(column, value));
				}
				
				// Parent propagation is skipped whenever events are suppressed, as well as inside
				// OnEntityChanged's own checks.
				this.OnEntityChanged(); // to propogate changes to the parent collection tree
			}
		}

		#endregion
		#region TbPembelianEntityData class

		/// <summary>
		/// This class is used to store a TbPembelian entity's
		/// internal data. This class can be serialized, which is important if you're
		/// going to use an entity and its properties across HTTP (e.g. Session State).
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPembelianEntityData : ICloneable, ICloneableEx
		{

			#region Declarations
			public string IdTrx;
			/// <summary>
			/// Fresh data starts as Added. Every entity built by a constructor, CreateTbPembelian
			/// or Copy therefore begins Added, and its setters never move it to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public DateTime? Tgltrx = null;
			public String IdSupplier = null;
			public String Jenis = null;
			public DateTime? TglJatuhTempo = null;
			public decimal? Diskon = null;
			public decimal? Grandtotal = null;
			public String Username = null;
			public String Nip = null;
			public String NoFaktur = null;
			/// <summary>
			/// Key value used when retrieving and deleting through a data source. It is copied with
			/// the rest of the data.
			/// </summary>
			public string OriginalIdTrx;
			#endregion
			#region ICloneable Members
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				TbPembelianEntityData _tmp = new TbPembelianEntityData();
				_tmp.IdTrx  = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx  = this.Tgltrx  ;
				_tmp.IdSupplier  = this.IdSupplier  ;
				_tmp.Jenis  = this.Jenis  ;
				_tmp.TglJatuhTempo  = this.TglJatuhTempo  ;
				_tmp.Diskon  = this.Diskon  ;
				_tmp.Grandtotal  = this.Grandtotal  ;
				_tmp.Username  = this.Username  ;
				_tmp.Nip  = this.Nip  ;
				_tmp.NoFaktur  = this.NoFaktur  ;
				// The clone carries the entity state, so restoring it also restores whether the
				// row counts as Added or Changed.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// Creates a copy of the current object for every non-primitive reference.
			/// </summary>
			/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
			/// <returns>A new <see cref="TbPembelianEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
								
				TbPembelianEntityData _tmp = new TbPembelianEntityData();
				_tmp.IdTrx  = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx  = this.Tgltrx  ;
				_tmp.IdSupplier  = this.IdSupplier  ;
				_tmp.Jenis  = this.Jenis  ;
				_tmp.TglJatuhTempo  = this.TglJatuhTempo  ;
				_tmp.Diskon  = this.Diskon  ;
				_tmp.Grandtotal  = this.Grandtotal  ;
				_tmp.Username  = this.Username  ;
				_tmp.Nip  = this.Nip  ;
				_tmp.NoFaktur  = this.NoFaktur  ;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			#region Data Properties
			#endregion

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
		#region Delegates
		
		// delegate declarations
	/// <summary>
	/// Represents the method that will handle the <see cref="TbPembelian.CancelAddNew"/> event of a <see cref="TbPembelian"/>.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion	
	}
}
