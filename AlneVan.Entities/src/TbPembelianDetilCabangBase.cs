using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using AlneVan.Entities.Validation;
using AlneVan.Entities;


namespace AlneVan.Entities
{
	/// <summary>
	/// TbPembelianDetilCabangBase
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable, DataObject]
	public abstract class TbPembelianDetilCabangBase : EntityBase, ITbPembelianDetilCabang, IEntityId<TbPembelianDetilCabangKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		///<summary>
		/// Internal EntityData object that holds the actual data for this object
		///</summary>
 		private TbPembelianDetilCabangEntityData entityData;
		///<summary>
		/// Internal EntityData object that holds the ORIGINAL versions of properties of this object.
		///</summary>
		private TbPembelianDetilCabangEntityData _originalData;
		
		///<summary>
		/// Internal EntityData object that holds the BACKUP versions of properties of this object while the object is in an Edit cycle.
		///</summary>
		private TbPembelianDetilCabangEntityData backupData = null;
		
		private string entityTrackingKey;
		
		[NonSerialized]private TList<TbPembelianDetilCabang> parentCollection;
		
		private bool inTxn = false;
		
		private TbPembelianDetilCabangKey _entityId;
		
		#endregion

		#region Static Methods

		public static TbPembelianDetilCabang CreateTbPembelianDetilCabang(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal)
		{
			// Values go through the property setters. The new entity starts as Added and stays
			// Added, and no handlers are attached yet to observe the change events.
			TbPembelianDetilCabang newTbPembelianDetilCabang = new TbPembelianDetilCabang();
			newTbPembelianDetilCabang.IdTrx = _idTrx;
			newTbPembelianDetilCabang.IdDetil = _idDetil;
			newTbPembelianDetilCabang.KodeBarang = _kodeBarang;
			newTbPembelianDetilCabang.Harga = _harga;
			newTbPembelianDetilCabang.Hpp = _hpp;
			newTbPembelianDetilCabang.Jumlah = _jumlah;
			newTbPembelianDetilCabang.Diskon = _diskon;
			newTbPembelianDetilCabang.Pajak = _pajak;
			newTbPembelianDetilCabang.Subtotal = _subtotal;

			return newTbPembelianDetilCabang;
		}

		#endregion 
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="TbPembelianDetilCabangBase"/> instance.
		///</summary>
		public TbPembelianDetilCabangBase()
		{
			// backupData is null outside an edit cycle.
			entityData = new TbPembelianDetilCabangEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="TbPembelianDetilCabangBase"/> instance.
		///</summary>
		public TbPembelianDetilCabangBase(string _idTrx, string _idDetil, string _kodeBarang, decimal? _harga, decimal? _hpp, decimal? _jumlah, decimal? _diskon, decimal? _pajak, decimal? _subtotal)
		{
			entityData = new TbPembelianDetilCabangEntityData();
			backupData = null;

			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.Harga = _harga;
			this.Hpp = _hpp;
			this.Jumlah = _jumlah;
			this.Diskon = _diskon;
			this.Pajak = _pajak;
			this.Subtotal = _subtotal;
		}
		#endregion

		#region Console Printing Methods
		#endregion
			
		#region Public Properties
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string IdTrx
		{
			get { return entityData.IdTrx; }
			
			set
			{	
				// Assigning the current value returns early, with no events and no state change.
				if (entityData.IdTrx == value)
					return;
				
				// ColumnChanging receives the old value, and ColumnChanged below receives the new
				// one.
				OnColumnChanging(TbPembelianDetilCabangColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// Only Unchanged is promoted, so an Added entity stays Added after edits and a
				// Deleted one is not revived.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdDetil
		{
			get { return entityData.IdDetil; }
			
			set
			{	
				if (entityData.IdDetil == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// IdDetil is the key column, so the cached key object is kept in step with it.
				// EntityId creates the key on first use.
				EntityId.IdDetil = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}

		///<summary>
		/// 
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdDetil
		{
			get { return entityData.OriginalIdDetil; }
			
			set
			{	
				// Raw store: no events are raised and EntityState is not touched.
				entityData.OriginalIdDetil = value;
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string KodeBarang
		{
			get { return entityData.KodeBarang; }
			
			set
			{	
				if (entityData.KodeBarang == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Harga
		{
			get { return entityData.Harga; }
			
			set
			{	
				if (entityData.Harga == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Harga, entityData.Harga);
				entityData.Harga = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Hpp
		{
			get { return entityData.Hpp; }
			
			set
			{	
				if (entityData.Hpp == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Hpp, entityData.Hpp);
				entityData.Hpp = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Hpp, entityData.Hpp);
				OnPropertyChanged("Hpp");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Jumlah
		{
			get { return entityData.Jumlah; }
			
			set
			{	
				if (entityData.Jumlah == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Diskon
		{
			get { return entityData.Diskon; }
			
			set
			{	
				if (entityData.Diskon == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Pajak
		{
			get { return entityData.Pajak; }
			
			set
			{	
				if (entityData.Pajak == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Pajak, entityData.Pajak);
				entityData.Pajak = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Pajak, entityData.Pajak);
				OnPropertyChanged("Pajak");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Subtotal
		{
			get { return entityData.Subtotal; }
			
			set
			{	
				if (entityData.Subtotal == value)
					return;
				
				OnColumnChanging(TbPembelianDetilCabangColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPembelianDetilCabangColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}

		#endregion
		
		#region Source Foreign Key Property
		#endregion
		
		#region String Property Lengths

		///<summary>
		/// Internal method to add validation rules to this Entity
		///</summary>
		protected override void AddValidationRules()
		{
			// Length limits of 50 match the DataObjectField sizes. IdDetil is also required
			// because it is the key.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx",50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang",50));
		}
		#endregion

		#region Table Meta Data
		
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{ get { return "TBPembelianDetilCabang"; } }
		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so callers may change it without affecting
				// other callers. Names are database column names and differ in case from the
				// property names.
				string[] _cols = new string[9];
				_cols[0] = "IDTrx";
				_cols[1] = "IDDetil";
				_cols[2] = "KodeBarang";
				_cols[3] = "Harga";
				_cols[4] = "HPP";
				_cols[5] = "Jumlah";
				_cols[6] = "Diskon";
				_cols[7] = "Pajak";
				_cols[8] = "Subtotal";
				return _cols;
			}
		}
		#endregion
		
		#region Events To Raise

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!SuppressEntityEvents)
            {
			    // Fire Event
			    CancelAddNewEventHandler handler = CancelAddNew;
			    if ( handler != null )
			    {
				    handler(this, EventArgs.Empty);
			    }
		    }
		}
		#endregion


		#region IEditableObject members 
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while a cycle is open, so CancelEdit always
			// returns to the values at the first BeginEdit.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as TbPembelianDetilCabangEntityData;
				inTxn = true;			
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup is already a private clone taken at BeginEdit, so it can be swapped
				// in by reference and dropped.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				
				// When bindingIsNew is set, cancelling also removes this row from its parent
				// collection, so a row begun through the binding's add-new is discarded rather
				// than left empty.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbPembelianDetilCabang)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;				
				// Only a dirty entity gets a new state. A new binding row becomes Added, and an
				// Unchanged row becomes Changed. Added or other states are kept as they are.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{					
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
					
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit will
				// not remove this row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion		
		
		#region ICloneableEx members
		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbPembelianDetilCabang>; }
		}
		
		private void OnEntityChanged()
		{
			// Parent collection notifications are withheld while an edit cycle is open or events
			// are suppressed. EndEdit does not send them afterwards.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as TbPembelianDetilCabang);
				}
			}
		}
		
		protected virtual TbPembelianDetilCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbPembelianDetilCabang newCopy = new TbPembelianDetilCabang();
			// The source is registered in the copy map before any field is copied, so a graph that
			// leads back to this entity reuses this copy instead of recursing. Hashtable.Add
			// throws if this entity is already a key in the map.
			existingCopies.Add(this, newCopy);
			// Suppress entity events...
			newCopy.SuppressEntityEvents = true;
				newCopy.IdTrx = this.IdTrx;
				newCopy.IdDetil = this.IdDetil;
				newCopy.OriginalIdDetil = this.OriginalIdDetil;
				newCopy.KodeBarang = this.KodeBarang;
				newCopy.Harga = this.Harga;
				newCopy.Hpp = this.Hpp;
				newCopy.Jumlah = this.Jumlah;
				newCopy.Diskon = this.Diskon;
				newCopy.Pajak = this.Pajak;
				newCopy.Subtotal = this.Subtotal;
			// State is copied last. The fresh copy starts as Added and the setters above leave
			// Added alone, so only this line gives the copy the source's state. The AcceptChanges
			// snapshot is not copied.
			newCopy.EntityState = this.EntityState;
			// Turn events back on
			newCopy.SuppressEntityEvents = false;

			return newCopy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbPembelianDetilCabang object.</returns>
		public virtual TbPembelianDetilCabang Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}



		/// <summary>
		/// Created a copy of the passed object.
        /// </summary>
		public static object MakeCopyOf( object x )
		{
			if ( x == null )
				return null;
			
			if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
		/// Create a deep copy of the passed object.
        /// </summary>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if ( x == null )
				return null;
			
			// ICloneableEx is preferred so the shared copy map reaches nested objects. A plain
			// ICloneable clone does not use the map.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the current Object.
		/// </summary>
		/// <returns>A deep copy of the current Object.</returns>
		public virtual TbPembelianDetilCabang DeepCopy()
		{
			return EntityHelper.Clone<TbPembelianDetilCabang>(this as TbPembelianDetilCabang);
		}
		#endregion
		
		
		#region System.Object Method Overrides
		
		/// <summary>
		/// Rolls the EntityData back to the original State
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// An open edit cycle is abandoned first, so its backup cannot later overwrite the
			// restored data.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			if (_originalData != null)
			{			
				// A clone is restored so that further edits cannot alter the snapshot itself.
				entityData = _originalData.Clone() as TbPembelianDetilCabangEntityData;
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later setter calls leave it unchanged. It is the
			// baseline for IsPropertyChanged, HasDataChanged and GetOriginalEntity.
			_originalData = entityData.Clone() as TbPembelianDetilCabangEntityData;
		}
		
		public bool IsPropertyChanged(TbPembelianDetilCabangColumn column)
		{
			// Compares current values with the snapshot from the last AcceptChanges. Unknown
			// columns report false.
			if (_originalData == null) return true;
			switch (column)
			{
				case TbPembelianDetilCabangColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPembelianDetilCabangColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbPembelianDetilCabangColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbPembelianDetilCabangColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbPembelianDetilCabangColumn.Hpp:
					return entityData.Hpp != _originalData.Hpp;
				case TbPembelianDetilCabangColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbPembelianDetilCabangColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbPembelianDetilCabangColumn.Pajak:
					return entityData.Pajak != _originalData.Pajak;
				case TbPembelianDetilCabangColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool _dataChanged = _originalData == null;
			// True if any column differs from the snapshot from the last AcceptChanges.
			_dataChanged = _dataChanged || entityData.IdTrx != _originalData.IdTrx;
			_dataChanged = _dataChanged || entityData.IdDetil != _originalData.IdDetil;
			_dataChanged = _dataChanged || entityData.KodeBarang != _originalData.KodeBarang;
			_dataChanged = _dataChanged || entityData.Harga != _originalData.Harga;
			_dataChanged = _dataChanged || entityData.Hpp != _originalData.Hpp;
			_dataChanged = _dataChanged || entityData.Jumlah != _originalData.Jumlah;
			_dataChanged = _dataChanged || entityData.Diskon != _originalData.Diskon;
			_dataChanged = _dataChanged || entityData.Pajak != _originalData.Pajak;
			_dataChanged = _dataChanged || entityData.Subtotal != _originalData.Subtotal;

			return _dataChanged;
		}
		
		public TbPembelianDetilCabang GetOriginalEntity()
		{
			// The rebuilt entity goes through the setters, so it is in the Added state, and
			// OriginalIdDetil is not carried over.
			if (_originalData != null)
				return TbPembelianDetilCabang.CreateTbPembelianDetilCabang(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.Harga, _originalData.Hpp, _originalData.Jumlah, _originalData.Diskon, _originalData.Pajak, _originalData.Subtotal);
			
			// With no snapshot, the result is a copy of the current values and state.
			return (TbPembelianDetilCabang)this.Clone();
		}
		
		/// <summary>
		/// Provides the override for the Equals method.
		/// </summary>
		/// <param name="Object1">The object to compare to the current object.</param>
		/// <returns>true if equals; otherwise false</returns>
		public override bool Equals(object Object1)
		{
			// Make sure Object1 is a TbPembelianDetilCabangBase object
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbPembelianDetilCabangBase)
				return ValueEquals(this, (TbPembelianDetilCabangBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns the hashcode of this object.
		/// </summary>
		/// <returns>The hashcode.</returns>
		public override int GetHashCode()
		{
			// The hash is built from every current field value, so it changes whenever any
			// property is set. Null values hash as the empty string.
			return (((this.IdTrx == null) ? String.Empty : this.IdTrx.ToString()).GetHashCode()) ^
					(((this.IdDetil == null) ? String.Empty : this.IdDetil).GetHashCode()) ^
					(((this.KodeBarang == null) ? String.Empty : this.KodeBarang.ToString()).GetHashCode()) ^
					(((this.Harga == null) ? String.Empty : this.Harga.ToString()).GetHashCode()) ^
					(((this.Hpp == null) ? String.Empty : this.Hpp.ToString()).GetHashCode()) ^
					(((this.Jumlah == null) ? String.Empty : this.Jumlah.ToString()).GetHashCode()) ^
					(((this.Diskon == null) ? String.Empty : this.Diskon.ToString()).GetHashCode()) ^
					(((this.Pajak == null) ? String.Empty : this.Pajak.ToString()).GetHashCode()) ^
					(((this.Subtotal == null) ? String.Empty : this.Subtotal.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Test this instance for equality with another TbPembelianDetilCabang.
		/// </summary>
		/// <param name="toObject">The <see cref="TbPembelianDetilCabang"/> instance to compare with this instance.</param>
        /// <returns>Returns true if all of the data fields are equal; otherwise, false.</returns>
		public virtual bool Equals(TbPembelianDetilCabangBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static equals method that handles DBNull
		/// </summary>
		/// <param name="Object1">The left side object to compare</param>
		/// <param name="Object2">The right side object to compare</param>
        /// <returns>Returns true if all of the data fields of both objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(TbPembelianDetilCabangBase Object1, TbPembelianDetilCabangBase Object2)
		{
			bool eq = true;
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			if (Object1.IdTrx != null && Object2.IdTrx != null)
			{
				if (Object1.IdTrx != Object2.IdTrx) eq = false;
			}
			else if (Object1.IdTrx == null ^ Object2.IdTrx == null) eq = false;
			// String != compares by value and accepts null, so no separate null branch is needed
			// for the key.
			if (Object1.IdDetil != Object2.IdDetil) eq = false;
			if (Object1.KodeBarang != null && Object2.KodeBarang != null)
			{
				if (Object1.KodeBarang != Object2.KodeBarang) eq = false;
			}
			else if (Object1.KodeBarang == null ^ Object2.KodeBarang == null) eq = false;
			if (Object1.Harga != null || Object2.Harga != null)
			{
				if (Object1.Harga != null &&  Object2.Harga != null)
				{
					// Decimal comparison ignores scale, so 1.0m and 1.00m are equal here.
					if (Object1.Harga.Value != Object2.Harga.Value) eq = false;
				}
				else if (Object1.Harga == null ^ Object2.Harga == null) eq = false;
			}
			if (Object1.Hpp != null || Object2.Hpp != null)
			{
				if (Object1.Hpp != null &&  Object2.Hpp != null)
				{
					if (Object1.Hpp.Value != Object2.Hpp.Value) eq = false;
				}
				else if (Object1.Hpp == null ^ Object2.Hpp == null) eq = false;
			}
			if (Object1.Jumlah != null || Object2.Jumlah != null)
			{
				if (Object1.Jumlah != null &&  Object2.Jumlah != null)
				{
					if (Object1.Jumlah.Value != Object2.Jumlah.Value) eq = false;
				}
				else if (Object1.Jumlah == null ^ Object2.Jumlah == null) eq = false;
			}
			if (Object1.Diskon != null || Object2.Diskon != null)
			{
				if (Object1.Diskon != null &&  Object2.Diskon != null)
				{
					if (Object1.Diskon.Value != Object2.Diskon.Value) eq = false;
				}
				else if (Object1.Diskon == null ^ Object2.Diskon == null) eq = false;
			}
			if (Object1.Pajak != null || Object2.Pajak != null)
			{
				if (Object1.Pajak != null &&  Object2.Pajak != null)
				{
					if (Object1.Pajak.Value != Object2.Pajak.Value) eq = false;
				}
				else if (Object1.Pajak == null ^ Object2.Pajak == null) eq = false;
			}
			if (Object1.Subtotal != null || Object2.Subtotal != null)
			{
				if (Object1.Subtotal != null &&  Object2.Subtotal != null)
				{
					if (Object1.Subtotal.Value != Object2.Subtotal.Value) eq = false;
				}
				else if (Object1.Subtotal == null ^ Object2.Subtotal == null) eq = false;
			}

			return eq;
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance is less than <i>obj</i>. Zero This instance is equal to <i>obj</i>. Greater than zero This instance is greater than <i>obj</i>.</returns>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported. Sorting these entities with the default comparer throws.
			throw new NotSupportedException();
		}
		#endregion

		#region IComponent Members

		private ISite _site;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>An <see cref="T:System.ComponentModel.ISite"></see> object that represents the site of the component or null if the component is not encapsulated in an <see cref="T:System.ComponentModel.IContainer"></see>, the <see cref="T:System.ComponentModel.IContainer"></see> does not contain the component within its <see cref="P:System.ComponentModel.IContainer.Components"></see> collection, or the component is contained in a <see cref="T:System.ComponentModel.IContainer"></see> but is not sited. If the component is being returned and it is being contained in a <see cref="T:System.ComponentModel.IContainer"></see> and is currently sited, the <see cref="P:System.ComponentModel.ISite.Container"></see> property of the return value can be used to access the container.</returns>
		[XmlIgnore, Browsable(false), SoapIgnore()]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.MarshalByValueComponent.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		#endregion

	    #region IDisposable Members

        /// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is cleared before Disposed is raised, so handlers see the entity
			// already detached.
			parentCollection = null;
			Dispose(true);
        	System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, new System.EventArgs());
			}
		}

		#endregion
		
		#region IEntityId<TbPembelianDetilCabangKey> Members
		
		[XmlIgnore]
		public virtual TbPembelianDetilCabangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbPembelianDetilCabangKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The assigned key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		#endregion
		
		
		#region Data Properties

		///<summary>
		/// Gets or sets the EntityState
		///</summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		///<summary>
		/// Gets or sets the EntityTrackingKey used by the EntityManager.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbPembelianDetilCabang").Append("|").Append( IdDetil.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion	



		#region ToString Method

        public override string ToString()
		{
			// Argument 10 prints the type name and argument 11 adds an error line only when Error
			// is non-empty. The decimal values are formatted with ToString() before being passed
			// in, so their separators follow the current culture.
			return string.Format( CultureInfo.InvariantCulture, 
				"{10}{9}- IdTrx: {0}{9}- IdDetil: {1}{9}- KodeBarang: {2}{9}- Harga: {3}{9}- Hpp: {4}{9}- Jumlah: {5}{9}- Diskon: {6}{9}- Pajak: {7}{9}- Subtotal: {8}{9}{11}", 
				(IdTrx == null) ? string.Empty : IdTrx.ToString(),
				IdDetil,
				(KodeBarang == null) ? string.Empty : KodeBarang.ToString(),
				(Harga == null) ? string.Empty : Harga.ToString(),
				(Hpp == null) ? string.Empty : Hpp.ToString(),
				(Jumlah == null) ? string.Empty : Jumlah.ToString(),
				(Diskon == null) ? string.Empty : Diskon.ToString(),
				(Pajak == null) ? string.Empty : Pajak.ToString(),
				(Subtotal == null) ? string.Empty : Subtotal.ToString(),
				System.Environment.NewLine, 
				GetType(),
				Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		#endregion


		// column changing event
		public virtual void OnColumnChanging(TbPembelianDetilCabangColumn column)
		{
			OnColumnChanging(column, null);
		}

		// column changed event
		public virtual void OnColumnChanged(TbPembelianDetilCabangColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		// column changing event
		public virtual void OnColumnChanging(TbPembelianDetilCabangColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from EntityManager tracking on its
			// first change when the manager does not track changed entities.
			if ( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);

			// Fire Event
			if ( !SuppressEntityEvents )
			{
				TbPembelianDetilCabangEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
                    handler(this, new TbPembelianDetilCabangEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbPembelianDetilCabangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				// Fire Event
				TbPembelianDetilCabangEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new TbPembelianDetilCabangEventArgs(column, value));
				}	
				
				OnEntityChanged();
			}
		}

		#region ColumnChanging/ColumnChanged Event Handlers
		
		/// <summary>
		/// Occurs when a change is being made to a property of this entity.
		/// </summary>
		[field: NonSerialized]
		public event TbPembelianDetilCabangEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a property value of this entity has changed.
		/// </summary>
		[field: NonSerialized]
		public event TbPembelianDetilCabangEventHandler ColumnChanged;
		#endregion

		
		#region "EntityData Structure"

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPembelianDetilCabangEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// A new data object starts as Added, so entities built by the constructors or the
			/// factory are inserts until AcceptChanges or an explicit state change.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			
			public string IdTrx = null;
			public string IdDetil;
			public string OriginalIdDetil;
			public string KodeBarang = null;
			public decimal? Harga = null;
			public decimal? Hpp = null;
			public decimal? Jumlah = null;
			public decimal? Diskon = null;
			public decimal? Pajak = null;
			public decimal? Subtotal = null;
			

			#region ICloneable Members
			
			/// <summary>
			/// Every field is a string or a nullable decimal, so a field-by-field copy leaves the
			/// clone sharing nothing that can be changed in place.
			/// </summary>
			public object Clone()
			{
				
				TbPembelianDetilCabangEntityData _tmp = new TbPembelianDetilCabangEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				

				// copy other properties
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TbPembelianDetilCabangEntityData _tmp = new TbPembelianDetilCabangEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.Harga = this.Harga;
				_tmp.Hpp = this.Hpp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				

				// copy other properties
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion

			#region "navigation properties"
			

			#endregion "navigation properties"
		
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion
	}
}
