using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using AlneVan.Entities;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{
	///<summary>
	/// This object represents the properties and methods of a <see cref="TbPembelianCabang"/> object.
	///</summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbPembelianCabangBase : EntityBase, ITbPembelianCabang, IEntityId<TbPembelianCabangKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData holds the current values and state. _originalData is the snapshot from
		/// AcceptChanges. backupData exists only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private TbPembelianCabangEntityData entityData;
		private TbPembelianCabangEntityData _originalData;
		private TbPembelianCabangEntityData backupData;
		
		private String entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized; after deserialization the entity has no parent until
		/// one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbPembelianCabang> parentCollection;	
		private TbPembelianCabangKey _entityId;
		#endregion
		#region Events for a Entity TbPembelianCabang


	///<summary>
	/// This event is fired when a particular property value is Changing, passes strongly typed arguments.
	///</summary>
	public event TbPembelianCabangEventHandler ColumnChanging
	{
		// Synchronized accessors lock on the instance while the delegate is combined or removed.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add{columnChanging += value;}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove{columnChanging -= value;}
	}
	/// <summary>
	/// Subscribers are not serialized with the entity.
	/// </summary>
	[field:NonSerialized]
	private	TbPembelianCabangEventHandler columnChanging;

	///<summary>
	/// This event is fired when a particular property value has Changed, passes strongly typed arguments.
	///</summary>
	public event TbPembelianCabangEventHandler ColumnChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add{columnChanged += value;}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove{columnChanged -= value;}
	}
	[field:NonSerialized]
	private	TbPembelianCabangEventHandler columnChanged;	

	
	#endregion

		#region Private Members
		
		/// <summary>
		/// True only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		
		#region Constructors
		public TbPembelianCabangBase()
		{
			this.entityData = new TbPembelianCabangEntityData();
			this.backupData = null;
		}

		public TbPembelianCabangBase(
			System.String _idTrx, 
			System.Nullable<System.DateTime>  _tgltrx, 
			System.String _idSupplier, 
			System.String _jenis, 
			System.Nullable<System.DateTime>  _tglJatuhTempo, 
			System.Nullable<System.Decimal>  _diskon, 
			System.Nullable<System.Decimal>  _grandtotal, 
			System.String _username, 
			System.String _nip, 
			System.String _cabang)
		{
			this.entityData = new TbPembelianCabangEntityData();
			this.backupData = null;

			// Values go through the setters. The state starts as Added, and the setters never move
			// it off Added.
			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdSupplier = _idSupplier;
			this.Jenis = _jenis;
			this.TglJatuhTempo = _tglJatuhTempo;
			this.Diskon = _diskon;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
			this.Cabang = _cabang;
		}

		public static TbPembelianCabang CreateTbPembelianCabang(System.String _idTrx, System.Nullable<System.DateTime>  _tgltrx, System.String _idSupplier, System.String _jenis, System.Nullable<System.DateTime>  _tglJatuhTempo, System.Nullable<System.Decimal>  _diskon, System.Nullable<System.Decimal>  _grandtotal, System.String _username, System.String _nip, System.String _cabang)
		{
			// Built through the parameterless constructor and then filled through the setters,
			// like the constructor above.
			TbPembelianCabang newTbPembelianCabang = new TbPembelianCabang();
			newTbPembelianCabang.IdTrx = _idTrx;
			newTbPembelianCabang.Tgltrx = _tgltrx;
			newTbPembelianCabang.IdSupplier = _idSupplier;
			newTbPembelianCabang.Jenis = _jenis;
			newTbPembelianCabang.TglJatuhTempo = _tglJatuhTempo;
			newTbPembelianCabang.Diskon = _diskon;
			newTbPembelianCabang.Grandtotal = _grandtotal;
			newTbPembelianCabang.Username = _username;
			newTbPembelianCabang.Nip = _nip;
			newTbPembelianCabang.Cabang = _cabang;
			return newTbPembelianCabang;
		}	
		#endregion Constructors

		#region Properties	
	
			
		/// <summary>
		/// Primary key, not an identity, not nullable, at most 50 characters.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and the state is
				// left as it is.
				if (entityData.IdTrx == value)
					return;
					
				// Changing handlers receive the old value and Changed handlers receive the new
				// one.
				OnColumnChanging(TbPembelianCabangColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// Keeps the primary key object in step with the IdTrx column. The key is created
				// lazily from this entity on first use.
				EntityId.IdTrx = value;
				// State only moves from Unchanged to Changed. An Added entity stays Added and a
				// Deleted one stays Deleted.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		
		/// <summary>
		/// Gets the original IdTrx bound value.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdTrx
		{
			get { return entityData.OriginalIdTrx; }
			set { entityData.OriginalIdTrx = value; }
		}
				
			
		/// <summary>
		/// Nullable column with no length limit, like the other date and decimal columns.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> Tgltrx
		{
			get
			{
				return entityData.Tgltrx;
			}
			
			set
			{
				if (entityData.Tgltrx == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}
			
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSupplier
		{
			get
			{
				return entityData.IdSupplier;
			}
			
			set
			{
				if (entityData.IdSupplier == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.IdSupplier, entityData.IdSupplier);
				entityData.IdSupplier = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.IdSupplier, entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}
			
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Jenis
		{
			get
			{
				return entityData.Jenis;
			}
			
			set
			{
				if (entityData.Jenis == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
			
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> TglJatuhTempo
		{
			get
			{
				return entityData.TglJatuhTempo;
			}
			
			set
			{
				if (entityData.TglJatuhTempo == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				entityData.TglJatuhTempo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				OnPropertyChanged("TglJatuhTempo");
			}
		}
			
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> Diskon
		{
			get
			{
				return entityData.Diskon;
			}
			
			set
			{
				if (entityData.Diskon == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
			
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> Grandtotal
		{
			get
			{
				return entityData.Grandtotal;
			}
			
			set
			{
				if (entityData.Grandtotal == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}
			
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Username
		{
			get
			{
				return entityData.Username;
			}
			
			set
			{
				if (entityData.Username == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Username, entityData.Username);
				entityData.Username = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
			
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nip
		{
			get
			{
				return entityData.Nip;
			}
			
			set
			{
				if (entityData.Nip == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
			
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Cabang
		{
			get
			{
				return entityData.Cabang;
			}
			
			set
			{
				if (entityData.Cabang == value)
					return;
					
				OnColumnChanging(TbPembelianCabangColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianCabangColumn.Cabang, entityData.Cabang);
				OnPropertyChanged("Cabang");
			}
		}
		
		#endregion

		#region Source Foreign Key Property
		
		#endregion
		
		#region Validation Methods
		
		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdTrx is the only column that must be non-null. The 50-character limits match the
			// DataObjectField lengths.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdTrx", "Id Trx"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdSupplier", "Id Supplier", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Username", "Username", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		}
		
		#endregion
		
		#region Index / Primary Key Summary
		
		#endregion
		
		#region Table Metadata

		/// <summary>
		/// Returns the TableName.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBPembelianCabang"; }
		}		
	
		/// <summary>
		/// Gets the available table columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so callers may modify it. The names are the
				// database column names, in table order.
				return new string [] {
					"IDTrx", 
					"TGLTRX", 
					"IDSupplier", 
					"Jenis", 
					"TGLJatuhTempo", 
					"Diskon", 
					"Grandtotal", 
					"Username", 
					"NIP", 
					"Cabang" };
			}
		}
		#endregion
		#region Entity Specific Data Methods

public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

public event CancelAddNewEventHandler CancelAddNew
{
  [MethodImpl(MethodImplOptions.Synchronized)]
  add {cancelAddNew += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove {cancelAddNew -= value; }
}
[NonSerialized]
private CancelAddNewEventHandler cancelAddNew;
public void OnCancelAddNew()
{
  if (!SuppressEntityEvents) 
    { CancelAddNewEventHandler handler = cancelAddNew;
      if (null != handler) handler(this, EventArgs.Empty);
    }
}
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls keep the original one,
				// so CancelEdit always goes back to the state before the first call.
				this.backupData = this.entityData.Clone() as TbPembelianCabangEntityData;
				this.inTxn = true;
			}

		}
	
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data buffer is swapped back, including EntityState, because the state
				// lives inside it.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;

				// A row that was added through binding and then cancelled is taken out of its
				// owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbPembelianCabang)this);
				}
			}

		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				this.inTxn = false;
				
				// A new binding row becomes Added only if it was edited. The flag is cleared below
				// in either case, so a later edit follows the Unchanged-to-Changed rule.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
					   		this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
			}
		}


		#endregion
		#endregion

		#region Parent & References

		/// <summary>
		/// Gets or sets the TList object to which this entity belongs.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Anything that is not a TList<TbPembelianCabang> is stored as null.
			set {this.parentCollection = value as TList<TbPembelianCabang>;}
		}

		#endregion

		#region Misc Supporting Methods
		
		/// <summary>
		/// Method called on an Entity's property value change.
		/// </summary> 
		private void OnEntityChanged()
		{
			// No collection notice while events are suppressed or a BeginEdit is open.
			if (SuppressEntityEvents || this.inTxn)
				return;

			if(parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbPembelianCabang);
			}

			return;
		}

		
		#endregion

		#region IBindingList members

		#endregion

		#region Cloning Methods

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">An <see cref="IDictionary" /> object containing a list of existing copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns> 
		protected virtual TbPembelianCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
	
			TbPembelianCabang copy = new TbPembelianCabang();
			// The source is registered before its fields are copied, so a graph that leads back to
			// this entity can find the copy already made. Hashtable.Add throws ArgumentException
			// if this entity is already a key in the dictionary.
			existingCopies.Add(this, copy);
			// Events stay off while the fields are filled, so subscribers and the parent
			// collection hear nothing about a half-built copy.
			copy.SuppressEntityEvents = true;
	
			// The _originalData snapshot is not copied; IsPropertyChanged and HasDataChanged on
			// the copy need their own AcceptChanges first.
			copy.IdTrx = this.IdTrx;	
			copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Tgltrx = this.Tgltrx;	
			copy.IdSupplier = this.IdSupplier;	
			copy.Jenis = this.Jenis;	
			copy.TglJatuhTempo = this.TglJatuhTempo;	
			copy.Diskon = this.Diskon;	
			copy.Grandtotal = this.Grandtotal;	
			copy.Username = this.Username;	
			copy.Nip = this.Nip;	
			copy.Cabang = this.Cabang;	
			// EntityState is copied only after every setter has run, so the copy ends with the
			// source's state whatever the setters did to it; the copy starts as Added and the
			// setters never move it off Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
			
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual TbPembelianCabang Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}		
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the object passed to the method.
		/// </summary>
		/// <param name="x">An object that implements the ICloneable interface.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null argument gives null rather than an exception.
			if (x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}	
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the object passed to the method.
		/// </summary>
		/// <param name="x">An object that implements the ICloneableEx interface.</param>
		/// <param name="existingCopies">A dictionary of existing copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the shared-copy dictionary is passed on. A plain
			// ICloneable copy ignores the dictionary.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}	
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual TbPembelianCabang DeepCopy()
		{
			return EntityHelper.Clone<TbPembelianCabang>(this as TbPembelianCabang);
		}

		#endregion Cloning Methods
		
		#region Serialize Deserialization Override Methods
		#endregion

		#region Extended Properties
		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// Any open binding edit is rolled back first; this does nothing when no edit is open.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			
			// The data is restored from the snapshot taken by the last AcceptChanges. If no
			// snapshot exists, entityData keeps its current values.
			if (this._originalData != null)
			{
				entityData = this._originalData.Clone() as TbPembelianCabangEntityData;
			}
		}

		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records whatever EntityState the
			// base leaves in entityData.
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored so later setter calls cannot alter the snapshot.
			_originalData = entityData.Clone() as TbPembelianCabangEntityData;
		}
		
		/// <summary>
		/// Gets a value indicating if the corresponding database field for the "column" property has been updated.
		/// </summary>
		/// <value>
		///		<c>true</c> if the database field has been updated; otherwise, <c>false</c>.
		/// </value>
		public bool IsPropertyChanged(TbPembelianCabangColumn column)
		{
			// Without a prior AcceptChanges (_originalData null) every column counts as changed.
			if (this._originalData == null) return true;
			switch (column)
			{
				case TbPembelianCabangColumn.IdTrx:
					// String != compares by value. Two nulls count as unchanged, and null against
					// an empty string counts as changed.
					return entityData.IdTrx != this._originalData.IdTrx;
				case TbPembelianCabangColumn.Tgltrx:
					// Nullable.Equals treats two nulls as equal and a null against a value as
					// different.
					return !Nullable.Equals(entityData.Tgltrx, this._originalData.Tgltrx);
				case TbPembelianCabangColumn.IdSupplier:
					return entityData.IdSupplier != this._originalData.IdSupplier;
				case TbPembelianCabangColumn.Jenis:
					return entityData.Jenis != this._originalData.Jenis;
				case TbPembelianCabangColumn.TglJatuhTempo:
					return !Nullable.Equals(entityData.TglJatuhTempo, this._originalData.TglJatuhTempo);
				case TbPembelianCabangColumn.Diskon:
					return !Nullable.Equals(entityData.Diskon, this._originalData.Diskon);
				case TbPembelianCabangColumn.Grandtotal:
					return !Nullable.Equals(entityData.Grandtotal, this._originalData.Grandtotal);
				case TbPembelianCabangColumn.Username:
					return entityData.Username != this._originalData.Username;
				case TbPembelianCabangColumn.Nip:
					return entityData.Nip != this._originalData.Nip;
				case TbPembelianCabangColumn.Cabang:
					return entityData.Cabang != this._originalData.Cabang;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating if any of the corresponding database field have been updated.
		/// </summary>
		/// <returns>
		///		<c>true</c> if any of the database fields has been updated; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Without a prior AcceptChanges this reports a change, like IsPropertyChanged. Once one
			// field differs, the rest are not compared.
			bool hasChanged = this._originalData == null;
			hasChanged = hasChanged || this.entityData.IdTrx != this._originalData.IdTrx;
			hasChanged = hasChanged || !Nullable.Equals(entityData.Tgltrx, this._originalData.Tgltrx);
			hasChanged = hasChanged || this.entityData.IdSupplier != this._originalData.IdSupplier;
			hasChanged = hasChanged || this.entityData.Jenis != this._originalData.Jenis;
			hasChanged = hasChanged || !Nullable.Equals(entityData.TglJatuhTempo, this._originalData.TglJatuhTempo);
			hasChanged = hasChanged || !Nullable.Equals(entityData.Diskon, this._originalData.Diskon);
			hasChanged = hasChanged || !Nullable.Equals(entityData.Grandtotal, this._originalData.Grandtotal);
			hasChanged = hasChanged || this.entityData.Username != this._originalData.Username;
			hasChanged = hasChanged || this.entityData.Nip != this._originalData.Nip;
			hasChanged = hasChanged || this.entityData.Cabang != this._originalData.Cabang;
			return hasChanged;
		}
	
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public TbPembelianCabang GetOriginalEntity()
		{
			// The original is built through the factory, so it is a new object whose state starts
			// as Added and whose OriginalIdTrx is not set.
			if (this._originalData != null)
				return TbPembelianCabang.CreateTbPembelianCabang(this._originalData.IdTrx, this._originalData.Tgltrx, this._originalData.IdSupplier, this._originalData.Jenis, this._originalData.TglJatuhTempo, this._originalData.Diskon, this._originalData.Grandtotal, this._originalData.Username, this._originalData.Nip, this._originalData.Cabang);
			// With no snapshot, the current values stand in as the original.
			return Clone() as TbPembelianCabang;
		}
		
		/// <summary>
		/// Evaluates an TbPembelianCabang instance for equality.
		/// </summary>
		/// <param name="Object1">The instance to evaluate.</param>
		/// <returns>A boolean value indicating equality.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value never equals an entity. Any TbPembelianCabangBase, including other
			// subclasses, is compared field by field.
			if (Object1 == null || Object1 == System.DBNull.Value) return false;
			return (Object1 is TbPembelianCabangBase) && ValueEquals(this, (TbPembelianCabangBase)Object1);
		}
		
		/// <summary>
		/// Gets a unique hash code suitable for persistent storage that can be used to evaluate equality.
		/// </summary>
		/// <returns>An integer value.</returns>
		public override int GetHashCode()
		{
			// Null fields, IdTrx included, hash as the
			// empty string. Every column takes part, so the hash changes when any field is set; do
			// not change an entity while it is a key in a hashed collection.
			return ((this.IdTrx == null ? string.Empty : this.IdTrx).GetHashCode() ^ (!this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString()).GetHashCode() ^ (this.IdSupplier == null ? string.Empty : this.IdSupplier.ToString()).GetHashCode() ^ (this.Jenis == null ? string.Empty : this.Jenis.ToString()).GetHashCode() ^ (!this.TglJatuhTempo.HasValue ? string.Empty : this.TglJatuhTempo.ToString()).GetHashCode() ^ (!this.Diskon.HasValue ? string.Empty : this.Diskon.ToString()).GetHashCode() ^ (!this.Grandtotal.HasValue ? string.Empty : this.Grandtotal.ToString()).GetHashCode() ^ (this.Username == null ? string.Empty : this.Username.ToString()).GetHashCode() ^ (this.Nip == null ? string.Empty : this.Nip.ToString()).GetHashCode() ^ (this.Cabang == null ? string.Empty : this.Cabang.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Test an instance of this Entity for value equality against the specified type.
		/// </summary>
		/// <param name="toObject">The object to test.</param>
		/// <returns>A Boolean value indicating success or failure.</returns>
		public virtual bool Equals(TbPembelianCabangBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Evaluates an TbPembelianCabang instance for value equality.
		/// </summary>
		/// <param name="Object1">The first instance to evaluate.</param>
		/// <param name="Object2">The second instance to evaluate.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		public static bool ValueEquals(TbPembelianCabangBase Object1, TbPembelianCabangBase Object2)
		{
			// Both null
			if (Object1 == null && Object2 == null) return true;
			// One null, one not
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			// All ten data columns are compared; EntityState, OriginalIdTrx and the key object are
			// not. All the comparisons run even after one mismatch.
			bool equal = true;
			if (Object1.IdTrx != Object2.IdTrx) equal = false;
			// Both null counts as equal, and exactly one null counts as different. Otherwise the
			// underlying values are compared.
			if (Object1.Tgltrx == null ^ Object2.Tgltrx == null)
			{
				equal = false;
			}
			else if (Object1.Tgltrx != null && (Object1.Tgltrx.GetValueOrDefault() != Object2.Tgltrx.GetValueOrDefault()))
			{
				equal = false;
			}
			// For strings, null equals only null, and the comparison is ordinal and
			// case-sensitive.
			if (Object1.IdSupplier != null && Object2.IdSupplier != null)
			{
				if (Object1.IdSupplier != Object2.IdSupplier) equal = false;
			}
			else if ((Object1.IdSupplier == null) ^ (Object2.IdSupplier == null))
			{
				equal = false;
			}
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis) equal = false;
			}
			else if ((Object1.Jenis == null) ^ (Object2.Jenis == null))
			{
				equal = false;
			}
			if (Object1.TglJatuhTempo == null ^ Object2.TglJatuhTempo == null)
			{
				equal = false;
			}
			else if (Object1.TglJatuhTempo != null && (Object1.TglJatuhTempo.GetValueOrDefault() != Object2.TglJatuhTempo.GetValueOrDefault()))
			{
				equal = false;
			}
			if (Object1.Diskon == null ^ Object2.Diskon == null)
			{
				equal = false;
			}
			else if (Object1.Diskon != null && (Object1.Diskon.GetValueOrDefault() != Object2.Diskon.GetValueOrDefault()))
			{
				equal = false;
			}
			if (Object1.Grandtotal == null ^ Object2.Grandtotal == null)
			{
				equal = false;
			}
			else if (Object1.Grandtotal != null && (Object1.Grandtotal.GetValueOrDefault() != Object2.Grandtotal.GetValueOrDefault()))
			{
				equal = false;
			}
			if (Object1.Username != null && Object2.Username != null)
			{
				if (Object1.Username != Object2.Username) equal = false;
			}
			else if ((Object1.Username == null) ^ (Object2.Username == null))
			{
				equal = false;
			}
			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip) equal = false;
			}
			else if ((Object1.Nip == null) ^ (Object2.Nip == null))
			{
				equal = false;
			}
			if (Object1.Cabang != null && Object2.Cabang != null)
			{
				if (Object1.Cabang != Object2.Cabang) equal = false;
			}
			else if ((Object1.Cabang == null) ^ (Object2.Cabang == null))
			{
				equal = false;
			}
			return equal;
		}

		/// <summary>
		/// Gets or sets the site of the <see cref="TbPembelianCabang"/> object.
		/// </summary>
		/// <value>The site of the <see cref="TbPembelianCabang"/> Entity.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set	{ this._site = value; }
		}

		/// <summary>
		/// Occurs when the entity is disposed by a call to the Dispose 
		/// method.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{disposed += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{disposed -= value;}
		}
		[NonSerialized]
		private System.EventHandler disposed;

		/// <summary>
		/// Releases all resources used by the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the entity and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			System.EventHandler handler = this.disposed;
			// Disposed is raised only on the disposing path.
			if (disposing && handler != null) handler(this, EventArgs.Empty);
		}

		#endregion 
		
		#region IEntityId Members
		
		[XmlIgnore]
		///<summary>
		/// Represents the Primary Key Property Values for the current entity.
		///</summary>
		public virtual TbPembelianCabangKey EntityId
		{
			get
			{
				// The key is created on first access and bound to this entity.
				if ( this._entityId == null )
				{
					this._entityId = new TbPembelianCabangKey(this);
				}
				return _entityId;
			}
			set
			{
				// The assigned key is rebound to this entity, so a key taken from another entity
				// now refers here.
				if (value != null) value.Entity = this;
				this._entityId = value;
			}
		}

		#endregion

		#region Properties	
		
		/// <summary>
		/// Gets or sets the EntityState of this entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets a key value identifying this instance of entity.
		/// </summary>
		/// <value>the entity tracking key (Read Only)</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached, so later IdTrx changes do not alter it.
				// For example, IdTrx "T001" gives "TbPembelianCabang|T001". It throws if IdTrx is
				// null on first read.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbPembelianCabang")
					.Append("|").Append( this.IdTrx.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null) entityTrackingKey = value;
			}
		}

		
		
		#endregion
		
		#region Misc
				
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="object"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="object"/>.</returns>
		public override string ToString()
		{
		   // Index 10 is the newline, 11 is the runtime type and 12 is an optional error line.
		   // Null fields print as empty strings.
		   return String.Format(CultureInfo.InvariantCulture, @"{11}{10}- IdTrx: {0}{10}- Tgltrx: {1}{10}- IdSupplier: {2}{10}- Jenis: {3}{10}- TglJatuhTempo: {4}{10}- Diskon: {5}{10}- Grandtotal: {6}{10}- Username: {7}{10}- Nip: {8}{10}- Cabang: {9}{10}{12}", this.IdTrx, (!this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString()), (this.IdSupplier == null ? string.Empty : this.IdSupplier.ToString()), (this.Jenis == null ? string.Empty : this.Jenis.ToString()), (!this.TglJatuhTempo.HasValue ? string.Empty : this.TglJatuhTempo.ToString()), (!this.Diskon.HasValue ? string.Empty : this.Diskon.ToString()), (!this.Grandtotal.HasValue ? string.Empty : this.Grandtotal.ToString()), (this.Username == null ? string.Empty : this.Username.ToString()), (this.Nip == null ? string.Empty : this.Nip.ToString()), (this.Cabang == null ? string.Empty : this.Cabang.ToString()), System.Environment.NewLine, this.GetType(), (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", (this.Error))));
		}
		#endregion

		
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Fires the OnColumnChanging event for the corresponding <see cref="TbPembelianCabangColumn"/> enumeration.
		/// </summary>
		/// <param name="column">The corresponding column in the <see cref="TbPembelianCabangColumn"/> enumeration.</param>
		public virtual void OnColumnChanging(TbPembelianCabangColumn column)
		{
			// The overloads without a value pass null as the value argument.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Fires the OnColumnChanged event for the corresponding <see cref="TbPembelianCabangColumn"/> enumeration.
		/// </summary>
		/// <param name="column">The corresponding column in the <see cref="TbPembelianCabangColumn"/> enumeration.</param>
		public virtual void OnColumnChanged(TbPembelianCabangColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires the OnColumnChanging event for the corresponding <see cref="TbPembelianCabangColumn"/> enumeration.
		/// </summary>
		/// <param name="column">The corresponding column in the <see cref="TbPembelianCabangColumn"/> enumeration.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(TbPembelianCabangColumn column, object value)
		{
			// Before a tracked entity that is not Added is altered, it leaves the entity manager
			// when the manager is not set to track changed entities.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			TbPembelianCabangEventHandler handler = this.columnChanging;
			if(!SuppressEntityEvents)
			{
				if (handler != null)
				{
					handler(this, new TbPembelianCabangEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Fires the OnColumnChanged event for the corresponding <see cref="TbPembelianCabangColumn"/> enumeration.
		/// </summary>
		/// <param name="column">The corresponding column in the <see cref="TbPembelianCabangColumn"/> enumeration.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(TbPembelianCabangColumn column, object value) 
		{
			TbPembelianCabangEventHandler handler = columnChanged;
			if(!SuppressEntityEvents)
			{
				if (handler != null)
				{
					handler(this, new TbPembelianCabangEventArgs(column, value));
				}
				// The parent collection is told only when events are not suppressed.
				// OnEntityChanged also stays silent during a binding edit.
				this.OnEntityChanged();
			}
		}
		

		#endregion
			
		#region TbPembelianCabangEntityData Class

		/// <summary>
		/// Represents the entity data for the TbPembelianCabang object.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPembelianCabangEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties

			/// <summary>
			/// IdTrx and OriginalIdTrx are declared apart from the other columns, but all eleven
			/// data fields are copied by both Clone methods.
			/// </summary>
			public System.String IdTrx;
			public System.String OriginalIdTrx;
			
			#endregion
			
			#region ICloneable Members
		
			public object Clone()
			{
				TbPembelianCabangEntityData _tmp = new TbPembelianCabangEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.TglJatuhTempo = this.TglJatuhTempo;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.Cabang = this.Cabang;

				// The state is copied with the values, so a restored snapshot also restores
				// EntityState.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TbPembelianCabangEntityData _tmp = new TbPembelianCabangEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.TglJatuhTempo = this.TglJatuhTempo;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.Cabang = this.Cabang;

				_tmp.EntityState = this.EntityState;

				return _tmp;	
			}
			
			#endregion
			
			#region Custom Properties
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// A freshly created data buffer, and so a new entity, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
			
			#region Data Properties

			public System.Nullable<System.DateTime> Tgltrx = null;
			public System.String IdSupplier = null;
			public System.String Jenis = null;
			public System.Nullable<System.DateTime> TglJatuhTempo = null;
			public System.Nullable<System.Decimal> Diskon = null;
			public System.Nullable<System.Decimal> Grandtotal = null;
			public System.String Username = null;
			public System.String Nip = null;
			public System.String Cabang = null;
			#endregion
		}
		#endregion
		
		#region Properties
		#region Entity Events

		#endregion
		#endregion

	}
}
