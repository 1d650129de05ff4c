using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using AlneVan.Entities;

namespace AlneVan.Entities
{
	#region TbReturPembelianDetilCabangBase Class
	/// <summary>
	/// Encapsulates the 'TBReturPembelianDetilCabang' table
	/// </summary>
	[Serializable]
    [DataObject]
	[CLSCompliant(true)]
	public abstract class TbReturPembelianDetilCabangBase : EntityBase, ITbReturPembelianDetilCabang, IEntityId<TbReturPembelianDetilCabangKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
#region Variable Declarations
		/// <summary>
		/// Holds the current property values of this object.
		/// </summary>
		private TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData entityData;

		/// <summary>
		/// Holds the original values from the last time the record was Select or Updated.
		/// </summary>
		private TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData _originalData;

		/// <summary>
		/// Holds a copy of the values while an edit is in progress.
		/// </summary>
		private TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// The parent collection and all handlers are not serialized, so a deserialized entity has
		/// none until they are attached again.
		/// </summary>
		[NonSerialized]
		private TList<TbReturPembelianDetilCabang> parentCollection;
		
		[NonSerialized]
		private TbReturPembelianDetilCabangEventHandler onTbReturPembelianDetilCabangColumnChanging;
		[NonSerialized]
		private TbReturPembelianDetilCabangEventHandler onTbReturPembelianDetilCabangColumnChanged;
		[NonSerialized]
		private TbReturPembelianDetilCabangBase.CancelAddNewEventHandler onCancelAddNew;
		
		#region Event GetRaisers and Private Event Delegates
		private TbReturPembelianDetilCabangKey _entityId;
		#endregion Event GetRaisers and Private Event Delegates
#endregion
		
#region Events
		/// <summary>
		/// Occurs when 'this' entity values are changed.
		/// </summary>
		public event TbReturPembelianDetilCabangEventHandler ColumnChanging
		{
			// Synchronized accessors lock on this instance while the handler list is updated.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.onTbReturPembelianDetilCabangColumnChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.onTbReturPembelianDetilCabangColumnChanging -= value; }
		} // event
		
		/// <summary>
		/// Occurs when 'this' entity values are changed.
		/// </summary>
		public event TbReturPembelianDetilCabangEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.onTbReturPembelianDetilCabangColumnChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.onTbReturPembelianDetilCabangColumnChanged -= value; }
		} // event
		

#endregion		

 	/// <summary>
	/// Initializes a new instance of the <see cref="TbReturPembelianDetilCabangBase"/> class.
	/// </summary>
	public TbReturPembelianDetilCabangBase()
	{
		// backupData stays null whenever no edit is open.
		this.entityData = new TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData();
		this.backupData = null;
	}
  
	/// <summary>
	/// Initializes a new instance of the <see cref="TbReturPembelianDetilCabangBase"/> class.
	/// </summary>
	public TbReturPembelianDetilCabangBase(string _idTrx, string _idDetil, string _kodeBarang, decimal? _hargaBeli, decimal? _hargaRetur, decimal? _jumlah, decimal? _subtotal)
	{
		this.entityData = new TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData();
		this.backupData = null;

		// The constructor goes through the setters, so validation and events apply. Since the
		// state starts as Added, the instance remains Added.
		this.IdTrx = _idTrx;
		this.IdDetil = _idDetil;
		this.KodeBarang = _kodeBarang;
		this.HargaBeli = _hargaBeli;
		this.HargaRetur = _hargaRetur;
		this.Jumlah = _jumlah;
		this.Subtotal = _subtotal;
	}
	
	/// <summary>
	/// Initializes a new instance of the <see cref="TbReturPembelianDetilCabangBase"/> class.
	/// </summary>
	public static TbReturPembelianDetilCabang CreateTbReturPembelianDetilCabang(string _idTrx, string _idDetil, string _kodeBarang, decimal? _hargaBeli, decimal? _hargaRetur, decimal? _jumlah, decimal? _subtotal)
	{
		// The factory goes through the public setters as well, so the result is Added and any
		// overridden setter logic runs.
		TbReturPembelianDetilCabang newTbReturPembelianDetilCabang = new TbReturPembelianDetilCabang();
		newTbReturPembelianDetilCabang.IdTrx = _idTrx;
		newTbReturPembelianDetilCabang.IdDetil = _idDetil;
		newTbReturPembelianDetilCabang.KodeBarang = _kodeBarang;
		newTbReturPembelianDetilCabang.HargaBeli = _hargaBeli;
		newTbReturPembelianDetilCabang.HargaRetur = _hargaRetur;
		newTbReturPembelianDetilCabang.Jumlah = _jumlah;
		newTbReturPembelianDetilCabang.Subtotal = _subtotal;
		return newTbReturPembelianDetilCabang;
	}

#region Properties	
			
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	///<para>	
	/// An error has been made in the database creation scripts so that the field 'IDTrx' is not set as 'NOT NULL'. 
	/// As such, the property 'IdTrx' does not throw an exception if it is null.
	/// </para>
	///</remarks>	
	[DataObjectField(false, false, true, 50)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual string IdTrx
	{
		get 
		{ 
			return this.entityData.IdTrx; 
	 	}
		
		set
		{
			// Assigning the value already held returns here, with no events, no state change and
			// no parent notification. For the decimal fields the comparison is numeric, so 1.00
			// replacing 1.0 counts as equal and the stored scale is kept.
			if (this.entityData.IdTrx == value)
    			return;
    			
			// The value passed to the Changing event is read before assignment, so handlers
			// receive the outgoing value.
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.IdTrx, this.entityData.IdTrx);
			this.entityData.IdTrx = value;
			// Only Unchanged is promoted. Added and any other state are left as they are, so an
			// inserted row is not turned into an update by later edits.
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.IdTrx, this.entityData.IdTrx);
			this.OnPropertyChanged("IdTrx");
		} // set
	}
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	///<para>	
	/// This property is the primary key of the underlying database table.
	/// </para>
	///</remarks>	
	[DataObjectField(true, false, false, 50)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]			
	public virtual string IdDetil
	{
		get 
		{ 
			return this.entityData.IdDetil; 
	 	}
		
		set
		{
			if (this.entityData.IdDetil == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.IdDetil, this.entityData.IdDetil);
			this.entityData.IdDetil = value;
			// The primary key object is kept in step with IdDetil here. The EntityId getter
			// creates the key on first access, so this line never dereferences null.
			this.EntityId.IdDetil = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.IdDetil, this.entityData.IdDetil);
			this.OnPropertyChanged("IdDetil");
		} // set
	}
  
	/// <summary>
	/// This property provides access to the original values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	/// <remarks>	
	/// This property provides access to the values as they existed the last time this object was retrieved
	/// or updated.
	/// </remarks>		
	/// </summary>					
	[Browsable(false)]
	public virtual string OriginalIdDetil
	{
		get 
		{ 
			return this.entityData.OriginalIdDetil; 
	 	}
		
		// This setter raises no events and does not touch EntityState.
		set { this.entityData.OriginalIdDetil = value; }
	}	
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	///<para>	
	/// An error has been made in the database creation scripts so that the field 'KodeBarang' is not set as 'NOT NULL'. 
	/// As such, the property 'KodeBarang' does not throw an exception if it is null.
	/// </para>
	///</remarks>	
	[DataObjectField(false, false, true, 50)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual string KodeBarang
	{
		get 
		{ 
			return this.entityData.KodeBarang; 
	 	}
		
		set
		{
			if (this.entityData.KodeBarang == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.KodeBarang, this.entityData.KodeBarang);
			this.entityData.KodeBarang = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.KodeBarang, this.entityData.KodeBarang);
			this.OnPropertyChanged("KodeBarang");
		} // set
	}
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	/// An error has been made in the database creation scripts so that the field 'HargaBeli' is not set as 'NOT NULL'. 
	/// As such, the property 'HargaBeli' does not throw an exception if it is null.
	///</remarks>	
	[DataObjectField(false, false, true)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual decimal? HargaBeli
	{
		get 
		{ 
			return this.entityData.HargaBeli; 
	 	}
		
		set
		{
			if (this.entityData.HargaBeli == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.HargaBeli, this.entityData.HargaBeli);
			this.entityData.HargaBeli = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.HargaBeli, this.entityData.HargaBeli);
			this.OnPropertyChanged("HargaBeli");
		} // set
	}
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	/// An error has been made in the database creation scripts so that the field 'HargaRetur' is not set as 'NOT NULL'. 
	/// As such, the property 'HargaRetur' does not throw an exception if it is null.
	///</remarks>	
	[DataObjectField(false, false, true)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual decimal? HargaRetur
	{
		get 
		{ 
			return this.entityData.HargaRetur; 
	 	}
		
		set
		{
			if (this.entityData.HargaRetur == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.HargaRetur, this.entityData.HargaRetur);
			this.entityData.HargaRetur = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.HargaRetur, this.entityData.HargaRetur);
			this.OnPropertyChanged("HargaRetur");
		} // set
	}
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	/// An error has been made in the database creation scripts so that the field 'Jumlah' is not set as 'NOT NULL'. 
	/// As such, the property 'Jumlah' does not throw an exception if it is null.
	///</remarks>	
	[DataObjectField(false, false, true)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual decimal? Jumlah
	{
		get 
		{ 
			return this.entityData.Jumlah; 
	 	}
		
		set
		{
			if (this.entityData.Jumlah == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.Jumlah, this.entityData.Jumlah);
			this.entityData.Jumlah = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.Jumlah, this.entityData.Jumlah);
			this.OnPropertyChanged("Jumlah");
		} // set
	}
	
	///<summary>
	/// This property provides access to the values for the fields owned by this object.
	/// This object may be cast to its specific type to access strongly typed properties for each field.
	///</summary>			
	///<remarks>
	/// An error has been made in the database creation scripts so that the field 'subTotal' is not set as 'NOT NULL'. 
	/// As such, the property 'Subtotal' does not throw an exception if it is null.
	///</remarks>	
	[DataObjectField(false, false, true)]
	[Description("")]
	[Bindable(BindableSupport.Yes)]		
	public virtual decimal? Subtotal
	{
		get 
		{ 
			return this.entityData.Subtotal; 
	 	}
		
		set
		{
			if (this.entityData.Subtotal == value)
    			return;
    			
			this.OnColumnChanging(TbReturPembelianDetilCabangColumn.Subtotal, this.entityData.Subtotal);
			this.entityData.Subtotal = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			this.OnColumnChanged(TbReturPembelianDetilCabangColumn.Subtotal, this.entityData.Subtotal);
			this.OnPropertyChanged("Subtotal");
		} // set
	}
	
#endregion

#region Behavior Overrides

	///<summary>
	/// Add validation rules
	///</summary>
	protected override void AddValidationRules()
	{
		// IdDetil is the only column required to be non-null. The limit of 50 on the three string
		// columns matches their DataObjectField length.
		this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
		this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
		this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
		this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
	} //AddValidationRules 

#endregion
	
#region Serialization

	/// <summary>
	/// The name of the underlying database table.
	/// </summary>
	[XmlIgnore]					
	[Browsable(false)]
	public override string TableName 
	{ 
		get { return "TBReturPembelianDetilCabang"; }
	} //TableName
	
	/// <summary>
	/// The name of the underlying database table columns.
	/// </summary>
	[XmlIgnore]					
	[Browsable(false)]
	public override string[] TableColumns 
	{ 
		// The names follow the column order used throughout: IDTrx, IDDetil, KodeBarang,
		// HargaBeli, HargaRetur, Jumlah, Subtotal. A new array is returned on each call.
		get	{ return new string[] {"IDTrx", "IDDetil", "KodeBarang", "HargaBeli", "HargaRetur", "Jumlah", "Subtotal"}; }
	} //TableColumns
	
#endregion

#region Update Methods
	/// <summary>
	/// Occurs when the user cancel a new item placed into edit state.
	/// </summary>
	public event TbReturPembelianDetilCabangBase.CancelAddNewEventHandler CancelAddNew
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { this.onCancelAddNew += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { this.onCancelAddNew -= value; }
	} // event

	/// <summary>
	/// Raises the CancelAddNew event.
	/// </summary>
	public void OnCancelAddNew()
	{
		if (!SuppressEntityEvents)
		{
			// The handler is copied to a local so it cannot become null between the check and the
			// call.
			TbReturPembelianDetilCabangBase.CancelAddNewEventHandler handler = this.onCancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
	#endregion
	
	#region IEditableObject Members
	/// <summary>
	/// Only the first BeginEdit takes a snapshot. Nested calls are ignored, so CancelEdit always
	/// returns to the state before the outermost BeginEdit.
	/// </summary>
	void System.ComponentModel.IEditableObject.BeginEdit()
	{

		if (!inTxn)
		{
			this.backupData = this.entityData.Clone() as TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData;
			this.inTxn = true;
		}
	}
	
	void System.ComponentModel.IEditableObject.CancelEdit()
	{
		if (this.inTxn)
		{
			// The snapshot replaces the live data, EntityState included, because the data clone
			// copies it. Any state change made during the edit is undone as well.
			this.entityData = this.backupData;
			this.EntityId = null; // rebuilt from the restored values on its next read
			this.backupData = null;
			this.inTxn = false;

            // A row marked bindingIsNew is also taken out of its parent collection, so a cancelled
            // new row does not remain in the list.
            if (this.bindingIsNew)
            {
                if (this.parentCollection != null)
                    this.parentCollection.Remove((TbReturPembelianDetilCabang)this);
            }
		}
	}
	
	void System.ComponentModel.IEditableObject.EndEdit()
	{
		if (this.inTxn)
		{
			this.backupData = null;

			// The state is only raised when IsDirty. A new row that was not dirtied keeps its
			// prior state but still loses bindingIsNew at the end.
			if (IsDirty)
			{
				if (bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					this.bindingIsNew = false;
				}
				else
				{
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
			}

			// This is cleared on every completed edit, dirty or not, so a later CancelEdit will
			// not remove the row from its collection.
			this.bindingIsNew = false;
			this.inTxn = false;
		}
	}
	
	/// <summary>
	/// Returns the parent collection this object belongs to if any, null otherwise.
	/// </summary>
	[XmlIgnore]					
	[Browsable(false)]
	public override object ParentCollection
	{
		get { return this.parentCollection; }  
		// Assigning any other collection type yields null, which detaches the entity from
		// notifications.
		set { this.parentCollection = value as TList<TbReturPembelianDetilCabang>; }	  		
	} //ParentCollection
		
	private void OnEntityChanged()
	{
		// During BeginEdit/EndEdit and while events are suppressed, the parent collection receives
		// no per-column notifications.
		if (!SuppressEntityEvents && !inTxn && parentCollection != null)
		{
			this.parentCollection.EntityChanged(this as TbReturPembelianDetilCabang);
		}
	}
#endregion

#region Copy Methods
	/// <summary>
	/// Creates a new <see cref="TbReturPembelianDetilCabang"/> object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new <see cref="TbReturPembelianDetilCabang"/> object that is a copy of this instance.</returns> 
	protected virtual TbReturPembelianDetilCabang Copy(IDictionary existingCopies)
	{
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}

		TbReturPembelianDetilCabang copy = new TbReturPembelianDetilCabang();
		// The copy is registered before its fields are filled, so a graph that leads back to this
		// entity can reuse it. Hashtable.Add throws ArgumentException if this entity is already a
		// key.
		existingCopies.Add(this, copy);
		// Events are suppressed so filling the copy raises no column events and reaches no parent
		// collection.
		copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.KodeBarang = this.KodeBarang;
			copy.HargaBeli = this.HargaBeli;
			copy.HargaRetur = this.HargaRetur;
			copy.Jumlah = this.Jumlah;
			copy.Subtotal = this.Subtotal;
		// The state is copied after the fields. If it were set to Unchanged first, the setters
		// above would turn it into Changed. Originals, parent collection and handlers are not
		// carried over.
		copy.EntityState = this.EntityState;
		copy.SuppressEntityEvents = false;
		return copy;
	} //Copy
	
	/// <summary>
	/// Creates a new <see cref="TbReturPembelianDetilCabang"/> object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new <see cref="TbReturPembelianDetilCabang"/> object that is a copy of this instance.</returns>
	public virtual TbReturPembelianDetilCabang Copy()
	{
		// Each call starts a new copy map, so nothing is shared with earlier copies.
		return this.Copy(null);
	} //Copy
	
	/// <summary>
	/// Create a <see cref="TbReturPembelianDetilCabang"/> object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new <see cref="TbReturPembelianDetilCabang"/> with the same values as this object.</returns>	
	public object Clone()
	{
		return this.Copy(null);
	} //Clone
	
	/// <summary>
	/// Copy the current instance.
	/// </summary>
	/// <param name="existingCopies">An IDictionary containing existing copies of ancestors of this object.</param>
	/// <returns>A shallow copy of this object.</returns>
	public object Clone(IDictionary existingCopies)
	{
		return this.Copy(existingCopies);
	}

	/// <summary>
	/// Create a deep copy of the supplied instance.  If the specified instance supports ICloneable it will use
	/// it, otherwise it will raise a NotSupportedException.
	/// </summary>
	/// <param name="x">The instance to copy.</param>
	/// <returns>A new object that is a copy of the supplied instance.</returns>
	public static object MakeCopyOf(object x)
	{
		// Null maps to null. An object with neither interface causes NotSupportedException instead
		// of being returned as is.
		if (x == null) return null;

		if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}

		throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
		
	/// <summary>
	/// Create a deep copy of the supplied instance.  If the specified instance supports ICloneableEx it will use
	/// it, otherwise it will raise a NotSupportedException.
	/// </summary>
	/// <param name="x">The instance to copy.</param>
	/// <param name="existingCopies">An IDictionary containing existing copies of ancestors of this object.</param>
	/// <returns>A new object that is a copy of the supplied instance.</returns>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if (x == null) return null;

		// ICloneableEx is preferred so the map of existing copies is passed through and shared
		// references are copied once.
		if (x is ICloneableEx)
		{
			return ((ICloneableEx)x).Clone(existingCopies);
		}

		if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}

		throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}

	/// <summary>
	/// Create a deep copy of this object.
	/// </summary>
	/// <returns>A new <see cref="TbReturPembelianDetilCabang"/> object that is a copy of this instance.</returns>
	public virtual TbReturPembelianDetilCabang DeepCopy()
	{
		return EntityHelper.Clone<TbReturPembelianDetilCabang>(this as TbReturPembelianDetilCabang);
	} //DeepCopy

#endregion
	
#region Misc Methods

	/// <summary>
	/// Revert all changes and restore original values.
	/// </summary>
	public override void CancelChanges()
	{
		this.EntityId = null; // rebuilt from the restored values on its next read
		((IEditableObject)this).CancelEdit();
		
		// When AcceptChanges has never run there are no originals, and entityData keeps its
		// current values.
		if (this._originalData != null)
		{
			// A clone is restored rather than the stored object, so further edits cannot alter the
			// saved originals.
			this.entityData = this._originalData.Clone() as TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData;
		}
	}
	
	/// <summary>
	/// Accepts the changes made to this object.
	/// </summary>
	/// <remarks>
	/// Additionally resets the state of this object to Unchanged and tracks the changed entity.
	/// </remarks>
	public override void AcceptChanges()
	{	
		// The snapshot is taken after the base call, so it records the state that call leaves.
		// CancelChanges later restores that state together with the values.
		base.AcceptChanges();
		
		this._originalData = null;
		this._originalData = this.entityData.Clone() as TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData;
	}
	
	/// <summary>
	/// Determines whether a specific property value has been changed.
	/// </summary>
	/// <param name="column">The enumeration of the column to check.</param>	
	public bool IsPropertyChanged(TbReturPembelianDetilCabangColumn column)
	{
		// This compares with _originalData, which is set only by AcceptChanges. Before that, every
		// column counts as changed. Otherwise unknown columns report false.
		if (this._originalData == null) return true;
		switch(column)
		{
			case TbReturPembelianDetilCabangColumn.IdTrx:
				return this.entityData.IdTrx != this._originalData.IdTrx;	
			case TbReturPembelianDetilCabangColumn.IdDetil:
				return this.entityData.IdDetil != this._originalData.IdDetil;	
			case TbReturPembelianDetilCabangColumn.KodeBarang:
				return this.entityData.KodeBarang != this._originalData.KodeBarang;	
			case TbReturPembelianDetilCabangColumn.HargaBeli:
				return this.entityData.HargaBeli != this._originalData.HargaBeli;	
			case TbReturPembelianDetilCabangColumn.HargaRetur:
				return this.entityData.HargaRetur != this._originalData.HargaRetur;	
			case TbReturPembelianDetilCabangColumn.Jumlah:
				return this.entityData.Jumlah != this._originalData.Jumlah;	
			case TbReturPembelianDetilCabangColumn.Subtotal:
				return this.entityData.Subtotal != this._originalData.Subtotal;	
			default:
				return false;
		}
	}
	
	/// <summary>
	/// Determines whether any data in this instance has been changed.
	/// </summary>
	public bool HasDataChanged()
	{
		bool retVal = this._originalData == null;
		// Only the seven column values are compared. OriginalIdDetil and EntityState are not part
		// of the check, and a null _originalData counts as a change.
		retVal = retVal || this.entityData.IdTrx != this._originalData.IdTrx;
		retVal = retVal || this.entityData.IdDetil != this._originalData.IdDetil;
		retVal = retVal || this.entityData.KodeBarang != this._originalData.KodeBarang;
		retVal = retVal || this.entityData.HargaBeli != this._originalData.HargaBeli;
		retVal = retVal || this.entityData.HargaRetur != this._originalData.HargaRetur;
		retVal = retVal || this.entityData.Jumlah != this._originalData.Jumlah;
		retVal = retVal || this.entityData.Subtotal != this._originalData.Subtotal;
		return retVal;
	}
  
	/// <summary>
	/// Gets the original entity object with the original unmodified values.
	/// </summary>
	/// <remarks>
	///		This method is useful to get the unchanged record to display to the user to indicate
	///		which values have been changed by another user.
	/// </remarks>
	/// <returns>The original, unmodified entity</returns>
	public TbReturPembelianDetilCabang GetOriginalEntity()
	{
		// The original entity is rebuilt through the factory. It therefore starts as Added, has no
		// parent collection or handlers, and has no originals of its own. Without originals, a
		// copy of the current values is returned.
		if (_originalData != null)	
			return CreateTbReturPembelianDetilCabang(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.HargaBeli, _originalData.HargaRetur, _originalData.Jumlah, _originalData.Subtotal);
		else
			return (TbReturPembelianDetilCabang)this.Clone();
	} // GetOriginalEntity
	
	/// <summary>
	/// Determines whether the specified <see cref="TbReturPembelianDetilCabang"/> is equal to the current <see cref="TbReturPembelianDetilCabang"/>.
	/// </summary>
	/// <param name="Object1">The <see cref="TbReturPembelianDetilCabang"/> to compare with the current <see cref="TbReturPembelianDetilCabang"/>.</param>
	/// <returns>true if the specified <see cref="TbReturPembelianDetilCabang"/> is equal to the current
	/// <see cref="TbReturPembelianDetilCabang"/>; otherwise, false.</returns>
	public override bool Equals(object Object1)
	{
		// Any subclass of the base type can compare equal. DBNull is treated as never equal.
		if (Object1 == null ||	Object1 == DBNull.Value || !(Object1 is TbReturPembelianDetilCabangBase))
		{
			return false;
		}
		
		return ValueEquals(this, (TbReturPembelianDetilCabangBase)Object1);
	} // Equals
	
	/// <summary>
	/// Combines the hash codes of all values of this object.
	/// </summary>
	public override int GetHashCode()
	{
		// The hash is the XOR of the text of each value. It changes whenever a field changes, so
		// an entity must not be edited while it is a key in a hashed collection.
		return
			(this.IdTrx == null ? String.Empty : this.IdTrx.ToString()).GetHashCode()			^
			(this.IdDetil == null ? String.Empty : this.IdDetil).GetHashCode()			^
			(this.KodeBarang == null ? String.Empty : this.KodeBarang.ToString()).GetHashCode()			^
			(this.HargaBeli == null ? String.Empty : this.HargaBeli.ToString()).GetHashCode()			^
			(this.HargaRetur == null ? String.Empty : this.HargaRetur.ToString()).GetHashCode()			^
			(this.Jumlah == null ? String.Empty : this.Jumlah.ToString()).GetHashCode()			^
			(this.Subtotal == null ? String.Empty : this.Subtotal.ToString()).GetHashCode();
	} // GetHashCode

	/// <summary>
	/// Compares every value between this object and the specified one.
	/// </summary>
	public virtual bool Equals(TbReturPembelianDetilCabangBase toObject)
	{
		if (toObject == null)
		{
			return false;
		}
		
		return TbReturPembelianDetilCabangBase.ValueEquals(this, toObject);
	} //Equals	

	/// <summary>
	/// Compares every value between the two objects.
	/// </summary>
	public static bool ValueEquals(TbReturPembelianDetilCabangBase Object1, TbReturPembelianDetilCabangBase Object2)
	{
		// Two nulls are equal and exactly one null is unequal. After that every column is checked
		// without stopping early. OriginalIdDetil and EntityState never affect the result.
		if (Object1 == null && Object2 == null)
			return true;
			
		if (Object1 == null ^ Object2 == null)
			return false;		
			
		bool retVal = true;


		// The null branches amount to plain equality: both null is equal, one null is unequal, and
		// otherwise the values are compared.
		if (Object1.IdTrx != null && Object2.IdTrx!= null )
		{
			if (Object1.IdTrx != Object2.IdTrx)
				retVal = false;
		}
		else
		{
			if (Object1.IdTrx != null ^ Object2.IdTrx != null)
			{
				retVal = false;
			}
		}

		if (Object1.IdDetil != Object2.IdDetil)
			retVal = false;

		if (Object1.KodeBarang != null && Object2.KodeBarang!= null )
		{
			if (Object1.KodeBarang != Object2.KodeBarang)
				retVal = false;
		}
		else
		{
			if (Object1.KodeBarang != null ^ Object2.KodeBarang != null)
			{
				retVal = false;
			}
		}

		if (Object1.HargaBeli != null && Object2.HargaBeli!= null )
		{
			if (Object1.HargaBeli != Object2.HargaBeli)
				retVal = false;
		}
		else
		{
			if (Object1.HargaBeli != null ^ Object2.HargaBeli != null)
			{
				retVal = false;
			}
		}

		if (Object1.HargaRetur != null && Object2.HargaRetur!= null )
		{
			if (Object1.HargaRetur != Object2.HargaRetur)
				retVal = false;
		}
		else
		{
			if (Object1.HargaRetur != null ^ Object2.HargaRetur != null)
			{
				retVal = false;
			}
		}

		if (Object1.Jumlah != null && Object2.Jumlah!= null )
		{
			if (Object1.Jumlah != Object2.Jumlah)
				retVal = false;
		}
		else
		{
			if (Object1.Jumlah != null ^ Object2.Jumlah != null)
			{
				retVal = false;
			}
		}

		if (Object1.Subtotal != null && Object2.Subtotal!= null )
		{
			if (Object1.Subtotal != Object2.Subtotal)
				retVal = false;
		}
		else
		{
			if (Object1.Subtotal != null ^ Object2.Subtotal != null)
			{
				retVal = false;
			}
		}

		return retVal;
	} //ValueEquals

#endregion			
	
#region Artificial Properties

	private ISite _site = null;
	
	/// <summary>
	/// Gets or sets the site of the component.
	/// </summary>
	/// <value></value>
	/// <returns>The <see cref="T:ISite"/> associated with 
	/// the component, or null if the component is not encapsulated in an <see cref="T:IContainer"/> 
	/// , the <see cref="T:IContainer"/> does not contain components, 
	/// or the component is being used in a design mode.</returns>
	[XmlIgnore]
	[SoapIgnore]
	[Browsable(false)]
	public ISite Site
	{
		get { return this._site; }
		set { this._site = value; }
	}
	
	[NonSerialized] private EventHandler onDisposed;
	
	/// <summary>
	/// Occurs when the component is disposed by a call to the 
	/// <see cref="M:AlneVan.Entities.TbReturPembelianDetilCabang.Dispose()"/> method.
	/// </summary>
	/// <remarks>
	/// Happens when this instance is disposed by a call to Dispose(),
	/// typically by a client of this class. 
	/// </remarks>	
	public event EventHandler Disposed
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onDisposed += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onDisposed -= value; }
	} // event	
	
	/// <summary>
	/// Releases all resources used by this instance.
	/// </summary>
	public virtual void Dispose()
	{
		// The parent link is dropped before Disposed is raised, so handlers see an entity that is
		// already detached.
		this.parentCollection = null;
	
		// Release managed resources
		Dispose(true);

		// Tell the CLR not to call Finalize since resources are already
		// released.
		GC.SuppressFinalize(this);
	} //Dispose
	
	/// <summary>
	/// Dispose the entity.
	/// </summary>
	/// <remarks>
	/// Typically called by the Dispose() method with a true value.
	/// Raises the Disposed event when called with a true value.
	/// </remarks>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{			
			//Release managed resources
			if (this.onDisposed != null)
			{
				this.onDisposed(this, EventArgs.Empty);
			}
		}
	} //Dispose	

#endregion

#region DataEntityKey Wrapper Class

	/// <summary>
	/// Encapsulates values for a single instance of the <see cref="TbReturPembelianDetilCabang"/> object based on the primary key of the underlying record.
	/// </summary>
	[XmlIgnore]	
	public virtual AlneVan.Entities.TbReturPembelianDetilCabangKey EntityId
	{
		get 
		{
			// The key is created on first access and bound to this entity.
			if (this._entityId == null) 
			{ 
				this._entityId = new TbReturPembelianDetilCabangKey(this); 
			} 
			return this._entityId;
		}
		set
		{
			if (value != null)
			{
				// A key that is assigned is bound back to this entity. Null clears the cached key,
				// and the next read creates a fresh one.
				value.Entity = this; 
			}
			this._entityId = value;
		}
	}

#endregion

#region Extended Properties

	/// <summary>
	///	Gets the current <see cref="AlneVan.Entities.EntityState"/> of the entity.
	/// </summary>
	/// <value>The current <see cref="AlneVan.Entities.EntityState"/> of the entity.</value>
	[XmlIgnore]
	[Browsable(false)]
	public override EntityState EntityState 
	{
		get { return entityData.EntityState; }
		set { entityData.EntityState = value; }
	}
	
	/// <summary>
	/// Gets the tracking key for those entities able to be tracked.
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey 
	{
		get 
		{
			// The key is built once and cached. Later changes to IdDetil do not alter it. With
			// IdDetil "D01" it becomes "TbReturPembelianDetilCabang|D01". IdDetil must be non-null
			// on the first read, since ToString is called on it directly.
			if (null == this.entityTrackingKey)
				this.entityTrackingKey = new StringBuilder("TbReturPembelianDetilCabang")
					.Append("|").Append( this.IdDetil.ToString()).ToString();
					
			return this.entityTrackingKey;
		}
		set
		{
			// A null assignment is ignored, so the cached key can never be reset to force a
			// rebuild.
			if (null != value)
				this.entityTrackingKey = value;
		}
	}
	
#endregion

	/// <summary>
	/// Returns a string that represents the current <see cref="TbReturPembelianDetilCabang"/>.
	/// </summary>
	/// <returns>A string that represents the current <see cref="TbReturPembelianDetilCabang"/>.</returns>
	public override string ToString()
	{
		// Slot 7 is the newline, slot 8 the runtime type and slot 9 an error line shown only when
		// Error is non-empty. The decimals are converted to text with the thread culture before
		// Format runs, so their separator does not follow InvariantCulture.
		return string.Format(CultureInfo.InvariantCulture, "{8}{7}- IdTrx: {0}{7}- IdDetil: {1}{7}- KodeBarang: {2}{7}- HargaBeli: {3}{7}- HargaRetur: {4}{7}- Jumlah: {5}{7}- Subtotal: {6}{7}{9}", (IdTrx == null ? String.Empty : IdTrx.ToString()),IdDetil,(KodeBarang == null ? String.Empty : KodeBarang.ToString()),(HargaBeli == null ? String.Empty : HargaBeli.ToString()),(HargaRetur == null ? String.Empty : HargaRetur.ToString()),(Jumlah == null ? String.Empty : Jumlah.ToString()),(Subtotal == null ? String.Empty : Subtotal.ToString()),System.Environment.NewLine,GetType(),(Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", Error)));
	} //ToString

#region ColumnChanges
	/// <summary>
	/// Raised when a value is changing for a particular column.
	/// </summary>
	/// <param name="column">The name of the column whose value are changing.</param>
	public virtual void OnColumnChanging(TbReturPembelianDetilCabangColumn column)
	{
		this.OnColumnChanging (column, null);
	} // OnColumnChanging

	/// <summary>
	/// Raised when a value is changed for a particular column.
	/// </summary>
	/// <param name="column">The name of the column whose value was changed.</param>
	public virtual void OnColumnChanged(TbReturPembelianDetilCabangColumn column)
	{
		this.OnColumnChanged (column, null);
	} // OnColumnChanged
	
	/// <summary>
	/// Raised when a value is changing for a particular column.
	/// </summary>
	/// <param name="column">The name of the column whose value are changing.</param>
	/// <param name="value">The new value.</param>	
	public virtual void OnColumnChanging(TbReturPembelianDetilCabangColumn column, object value)
	{
		// Tracking stops only when all three hold: the entity is tracked, it is not Added, and the
		// manager is not tracking changed entities. This runs even when entity events are
		// suppressed.
		if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			EntityManager.StopTracking(entityTrackingKey);

		if (!SuppressEntityEvents)
		{		
			TbReturPembelianDetilCabangEventHandler handler = this.onTbReturPembelianDetilCabangColumnChanging;
			if (handler != null)
			{
				handler(this, new TbReturPembelianDetilCabangEventArgs(column, value));
			}
		}
	} // OnColumnChanging

	/// <summary>
	/// Raised when a value is changed for a particular column.
	/// </summary>
	/// <param name="column">The name of the column whose value was changed.</param>
	/// <param name="value">The new value.</param>
	public virtual void OnColumnChanged(TbReturPembelianDetilCabangColumn column, object value)
	{
		if (!SuppressEntityEvents)
		{
			TbReturPembelianDetilCabangEventHandler handler = this.onTbReturPembelianDetilCabangColumnChanged;
			if (handler != null)
			{
				handler(this, new TbReturPembelianDetilCabangEventArgs(column, value));
			}

			// The parent collection is told about the change only when events are not suppressed.
			// OnEntityChanged also skips it while an edit is open.
			this.OnEntityChanged();
		}
	} // OnColumnChanged
		
#endregion

	/// <summary>
	/// Represents a collection of specific values for a single instance of the <see cref="TbReturPembelianDetilCabang"/> object.
	/// </summary>
	[Serializable]	
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected internal class TbReturPembelianDetilCabangEntityData : ICloneable, ICloneableEx
	{
		#region Variable Declarations
		/// <summary>
		/// A fresh entity starts as Added. The setters only move Unchanged to Changed, so a new or
		/// copied entity stays Added however many fields are assigned.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		public string IdTrx = null;
		
		public string IdDetil = null;
		
		public string OriginalIdDetil = null;
		
		public string KodeBarang = null;
		
		public decimal? HargaBeli = null;
		
		public decimal? HargaRetur = null;
		
		public decimal? Jumlah = null;
		
		public decimal? Subtotal = null;
		#endregion

		#region Clone Methods
		public object Clone ()
		{
			TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData _tmp = new TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData();
			
			_tmp.IdTrx = this.IdTrx;
			_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.KodeBarang = this.KodeBarang;
			_tmp.HargaBeli = this.HargaBeli;
			_tmp.HargaRetur = this.HargaRetur;
			_tmp.Jumlah = this.Jumlah;
			_tmp.Subtotal = this.Subtotal;
		
			// The state travels with the data, so BeginEdit and CancelChanges snapshots restore it
			// along with the values.
			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// This produces the same field-for-field copy as Clone(). Strings and nullable
			// decimals are immutable, so sharing them is enough.
			if (existingCopies == null) existingCopies = new Hashtable();
			
			TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData _tmp = new TbReturPembelianDetilCabangBase.TbReturPembelianDetilCabangEntityData();
			
			_tmp.IdTrx = this.IdTrx;
			_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.KodeBarang = this.KodeBarang;
			_tmp.HargaBeli = this.HargaBeli;
			_tmp.HargaRetur = this.HargaRetur;
			_tmp.Jumlah = this.Jumlah;
			_tmp.Subtotal = this.Subtotal;
		
			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}

		/// <summary>
		/// Represents the current state of the entity.
		/// </summary>
		[XmlIgnore]					
		[Browsable(false)]
		public EntityState EntityState 
		{ 
			get { return this.currentEntityState; } 			
			set { this.currentEntityState = value; }
		}// EntityState

		#endregion
	} //TbReturPembelianDetilCabangEntityData			
	
	/// <summary>
	/// Used to hold the state of the entity during Transaction Begin and Rollback
	/// </summary>
	private bool inTxn = false;
	
	/// <summary>
	/// Delegate declaration.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

} // end class
	#endregion
} // end namespace
