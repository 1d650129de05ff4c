using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{	
	///<summary>
	/// This class is the base class for the <see cref="TbBarangDetil"/> and <see cref="TbBarangDetilKey"/> classes.
	/// Primary Key Type: <see cref="TbBarangDetilKey"/>
	/// </summary>	
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class TbBarangDetilBase : EntityBase, ITbBarangDetil, IEntityId<TbBarangDetilKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{	
		
	
	#region Variable Declarations
		/// <summary>
		/// Current field values and the entity state.
		/// </summary>
		private TbBarangDetilEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges. It is null until AcceptChanges is first called.
		/// </summary>
		private TbBarangDetilEntityData _originalData;
		/// <summary>
		/// Copy of entityData made at BeginEdit. It is non-null only while an edit is open.
		/// </summary>
		private TbBarangDetilEntityData backupData;
		private string entityTrackingKey;
		private TbBarangDetilKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, the parent collection
		/// is not notified of changes.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// The collection link is not serialized, so a deserialized entity belongs to no collection
		/// until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbBarangDetil> parentCollection;		
		// Event handler for when a entity column is updating
		[field:NonSerialized]
		public event TbBarangDetilEventHandler ColumnChanging;
		// Event handler for when a entity column is updated
		[field:NonSerialized]
		public event TbBarangDetilEventHandler ColumnChanged;		
	#endregion
	
		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbBarangDetilBase"/> class.
		///</summary>
		public TbBarangDetilBase()
		{
			// entityData must exist before any property is read or set, because every accessor
			// goes through it.
			entityData = new TbBarangDetilEntityData();
			backupData = null;
		}
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbBarangDetilBase"/> class.
		///</summary>
		///<param name="_idDetil"></param>
		///<param name="_kodeMasterBarang"></param>
		///<param name="_namaMasterBarang"></param>
		///<param name="_jumlahProduksi"></param>
		///<param name="_hargaProduksi"></param>
		///<param name="_biayaProduksi"></param>
		///<param name="_hargaSatuan"></param>
		///<param name="_kodeBarang"></param>
		///<param name="_namaBarang"></param>
		///<param name="_jumlah"></param>
		///<param name="_harga"></param>
		///<param name="_subtotal"></param>
		public TbBarangDetilBase(string _idDetil, string _kodeMasterBarang, string _namaMasterBarang, decimal? _jumlahProduksi, decimal? _hargaProduksi, decimal? _biayaProduksi, string _hargaSatuan, string _kodeBarang, string _namaBarang, decimal? _jumlah, decimal? _harga, decimal? _subtotal) 
		{
			// The data is created first because the setters below read it. Its initial state is
			// Added, and the setters never change an Added state.
			entityData = new TbBarangDetilEntityData();
			backupData = null;

			this.IdDetil = _idDetil;
			this.KodeMasterBarang = _kodeMasterBarang;
			this.NamaMasterBarang = _namaMasterBarang;
			this.JumlahProduksi = _jumlahProduksi;
			this.HargaProduksi = _hargaProduksi;
			this.BiayaProduksi = _biayaProduksi;
			this.HargaSatuan = _hargaSatuan;
			this.KodeBarang = _kodeBarang;
			this.NamaBarang = _namaBarang;
			this.Jumlah = _jumlah;
			this.Harga = _harga;
			this.Subtotal = _subtotal;
		}
		/// <summary>
		/// Creates a new <see cref="TbBarangDetil"/> instance.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="_kodeMasterBarang"></param>
		/// <param name="_namaMasterBarang"></param>
		/// <param name="_jumlahProduksi"></param>
		/// <param name="_hargaProduksi"></param>
		/// <param name="_biayaProduksi"></param>
		/// <param name="_hargaSatuan"></param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_namaBarang"></param>
		/// <param name="_jumlah"></param>
		/// <param name="_harga"></param>
		/// <param name="_subtotal"></param>
		/// <returns>A new <see cref="TbBarangDetil"/> instance.</returns>
		public static TbBarangDetil CreateTbBarangDetil(string _idDetil, string _kodeMasterBarang, string _namaMasterBarang, decimal? _jumlahProduksi, decimal? _hargaProduksi, decimal? _biayaProduksi, string _hargaSatuan, string _kodeBarang, string _namaBarang, decimal? _jumlah, decimal? _harga, decimal? _subtotal)
		{
			// The setters run on a new entity, so the result's state is Added.
			TbBarangDetil newTbBarangDetil = new TbBarangDetil();
			newTbBarangDetil.IdDetil = _idDetil;
			newTbBarangDetil.KodeMasterBarang = _kodeMasterBarang;
			newTbBarangDetil.NamaMasterBarang = _namaMasterBarang;
			newTbBarangDetil.JumlahProduksi = _jumlahProduksi;
			newTbBarangDetil.HargaProduksi = _hargaProduksi;
			newTbBarangDetil.BiayaProduksi = _biayaProduksi;
			newTbBarangDetil.HargaSatuan = _hargaSatuan;
			newTbBarangDetil.KodeBarang = _kodeBarang;
			newTbBarangDetil.NamaBarang = _namaBarang;
			newTbBarangDetil.Jumlah = _jumlah;
			newTbBarangDetil.Harga = _harga;
			newTbBarangDetil.Subtotal = _subtotal;
			return newTbBarangDetil;
		}
		
		#endregion Constructors

		#region Properties
			
		/// <summary>
		/// The attribute marks IdDetil as the primary key: not an identity and not nullable, with a
		/// length of 50.
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		public virtual System.String IdDetil
		{
			get { return entityData.IdDetil; }
			
			set
			{
				// Setting the value a field already holds returns here. It raises no events and
				// does not move an Unchanged entity to Changed. With nullable decimals, null
				// equals null. Strings are compared ordinally and by case.
				if (entityData.IdDetil == value)
					return;
					
				// Changing handlers receive the old value, because the field is assigned only
				// after this call. Changed handlers, below, receive the new value.
				OnColumnChanging(TbBarangDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;	
				// The key object is kept in step with the field, so EntityId always reflects the
				// current IdDetil.
				this.EntityId.IdDetil = value;			
				// Only Unchanged moves to Changed. An Added entity stays Added, so it is still
				// treated as new.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}
		
		///<summary>
		/// Original IdDetil
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdDetil
		{
			get { return entityData.OriginalIdDetil; }
			// This is set without events or state changes, so assigning it never marks the entity
			// as changed.
			set { entityData.OriginalIdDetil = value; }
		}
			
		/// <summary>
		/// The string columns are nullable, with a maximum length of 50, which matches the
		/// validation rules.
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		public virtual System.String KodeMasterBarang
		{
			get { return entityData.KodeMasterBarang; }
			
			set
			{
				if (entityData.KodeMasterBarang == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.KodeMasterBarang, entityData.KodeMasterBarang);
				entityData.KodeMasterBarang = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.KodeMasterBarang, entityData.KodeMasterBarang);
				OnPropertyChanged("KodeMasterBarang");
			}
		}
			
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		public virtual System.String NamaMasterBarang
		{
			get { return entityData.NamaMasterBarang; }
			
			set
			{
				if (entityData.NamaMasterBarang == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.NamaMasterBarang, entityData.NamaMasterBarang);
				entityData.NamaMasterBarang = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.NamaMasterBarang, entityData.NamaMasterBarang);
				OnPropertyChanged("NamaMasterBarang");
			}
		}
		
		/// <summary>
		/// The decimal columns are nullable and have no length or range validation.
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? JumlahProduksi
		{
			get { return entityData.JumlahProduksi; }
			
			set
			{
				if (entityData.JumlahProduksi == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.JumlahProduksi, entityData.JumlahProduksi);
				entityData.JumlahProduksi = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.JumlahProduksi, entityData.JumlahProduksi);
				OnPropertyChanged("JumlahProduksi");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? HargaProduksi
		{
			get { return entityData.HargaProduksi; }
			
			set
			{
				if (entityData.HargaProduksi == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.HargaProduksi, entityData.HargaProduksi);
				entityData.HargaProduksi = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.HargaProduksi, entityData.HargaProduksi);
				OnPropertyChanged("HargaProduksi");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? BiayaProduksi
		{
			get { return entityData.BiayaProduksi; }
			
			set
			{
				if (entityData.BiayaProduksi == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.BiayaProduksi, entityData.BiayaProduksi);
				entityData.BiayaProduksi = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.BiayaProduksi, entityData.BiayaProduksi);
				OnPropertyChanged("BiayaProduksi");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		public virtual System.String HargaSatuan
		{
			get { return entityData.HargaSatuan; }
			
			set
			{
				if (entityData.HargaSatuan == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.HargaSatuan, entityData.HargaSatuan);
				entityData.HargaSatuan = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.HargaSatuan, entityData.HargaSatuan);
				OnPropertyChanged("HargaSatuan");
			}
		}
			
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		public virtual System.String KodeBarang
		{
			get { return entityData.KodeBarang; }
			
			set
			{
				if (entityData.KodeBarang == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}
			
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		public virtual System.String NamaBarang
		{
			get { return entityData.NamaBarang; }
			
			set
			{
				if (entityData.NamaBarang == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.NamaBarang, entityData.NamaBarang);
				entityData.NamaBarang = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.NamaBarang, entityData.NamaBarang);
				OnPropertyChanged("NamaBarang");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? Jumlah
		{
			get { return entityData.Jumlah; }
			
			set
			{
				if (entityData.Jumlah == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? Harga
		{
			get { return entityData.Harga; }
			
			set
			{
				if (entityData.Harga == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.Harga, entityData.Harga);
				entityData.Harga = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}
		
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? Subtotal
		{
			get { return entityData.Subtotal; }
			
			set
			{
				if (entityData.Subtotal == value)
					return;
					
				OnColumnChanging(TbBarangDetilColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBarangDetilColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}
		
		#endregion Properties
		
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The name of the column to interrogate.  Example: TbBarangDetil.Column.PropertyName</param>
		/// <returns>
		/// 	<c>true</c> if the specified value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbBarangDetilColumn column)
		{
			// This compares against the snapshot taken by the last AcceptChanges; without one every
			// column counts as changed. Decimals compare by numeric value, so 2.5 and 2.50 count as
			// unchanged. An unknown column reports false.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbBarangDetilColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbBarangDetilColumn.KodeMasterBarang:
					return entityData.KodeMasterBarang != _originalData.KodeMasterBarang;
				case TbBarangDetilColumn.NamaMasterBarang:
					return entityData.NamaMasterBarang != _originalData.NamaMasterBarang;
				case TbBarangDetilColumn.JumlahProduksi:
					return entityData.JumlahProduksi != _originalData.JumlahProduksi;
				case TbBarangDetilColumn.HargaProduksi:
					return entityData.HargaProduksi != _originalData.HargaProduksi;
				case TbBarangDetilColumn.BiayaProduksi:
					return entityData.BiayaProduksi != _originalData.BiayaProduksi;
				case TbBarangDetilColumn.HargaSatuan:
					return entityData.HargaSatuan != _originalData.HargaSatuan;
				case TbBarangDetilColumn.KodeBarang:
					return entityData.KodeBarang != _originalData.KodeBarang;
				case TbBarangDetilColumn.NamaBarang:
					return entityData.NamaBarang != _originalData.NamaBarang;
				case TbBarangDetilColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbBarangDetilColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbBarangDetilColumn.Subtotal:
					return entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}
		} // IsPropertyChanged
		
		/// <summary>
		/// Determines if the current object's data has been changed by comparing
		/// its properties with the orginal database values.
		/// </summary>
		/// <returns>true if data is changed, otherwise false</returns>
		public bool HasDataChanged()
		{
			// Every field is compared against the snapshot from the last AcceptChanges; without one
			// the data counts as changed. Once a difference is found, the remaining comparisons are skipped.
			bool changed = _originalData == null;
			
			changed = changed || entityData.IdDetil != _originalData.IdDetil;
			changed = changed || entityData.KodeMasterBarang != _originalData.KodeMasterBarang;
			changed = changed || entityData.NamaMasterBarang != _originalData.NamaMasterBarang;
			changed = changed || entityData.JumlahProduksi != _originalData.JumlahProduksi;
			changed = changed || entityData.HargaProduksi != _originalData.HargaProduksi;
			changed = changed || entityData.BiayaProduksi != _originalData.BiayaProduksi;
			changed = changed || entityData.HargaSatuan != _originalData.HargaSatuan;
			changed = changed || entityData.KodeBarang != _originalData.KodeBarang;
			changed = changed || entityData.NamaBarang != _originalData.NamaBarang;
			changed = changed || entityData.Jumlah != _originalData.Jumlah;
			changed = changed || entityData.Harga != _originalData.Harga;
			changed = changed || entityData.Subtotal != _originalData.Subtotal;
			return changed;
		} // HasChanged
		
		
		/// <summary>
		/// Gets the original entity based upon what is in the database.  If not database values exist, then
		/// the current entity will be returned.
		/// </summary>
		/// <returns></returns>
		public TbBarangDetil GetOriginalEntity()
		{
			// The rebuilt entity gets a new data object. Because the setters leave Added alone,
			// its state is Added, whatever state the snapshot held. Without a snapshot, a clone of
			// the current entity is returned instead.
			if ( _originalData != null )
				return TbBarangDetilBase.CreateTbBarangDetil(_originalData.IdDetil, _originalData.KodeMasterBarang, _originalData.NamaMasterBarang, _originalData.JumlahProduksi, _originalData.HargaProduksi, _originalData.BiayaProduksi, _originalData.HargaSatuan, _originalData.KodeBarang, _originalData.NamaBarang, _originalData.Jumlah, _originalData.Harga, _originalData.Subtotal);
			else	
				return (TbBarangDetil) this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// cannot be equal
			if (Object1 == null ||  Object1 is System.DBNull || !(Object1 is TbBarangDetilBase))
				return false;
				
			// DBNull, null and objects of other types are never equal. Any TbBarangDetilBase
			// subclass is compared by field values.
			return ValueEquals(this, (TbBarangDetilBase) Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is the XOR of each field's string hash, with null treated as an empty
			// string. It depends on every mutable field, so an entity should not be changed while
			// it is a key in a hashed collection.
			int hashCode = 0;
				
			// IdDetil property
			hashCode =hashCode  ^ ((this.IdDetil == null) ? string.Empty : this.IdDetil).GetHashCode();
			
			// KodeMasterBarang property
			hashCode =hashCode  ^ ((this.KodeMasterBarang == null) ? string.Empty : this.KodeMasterBarang.ToString()).GetHashCode();
			
			// NamaMasterBarang property
			hashCode =hashCode  ^ ((this.NamaMasterBarang == null) ? string.Empty : this.NamaMasterBarang.ToString()).GetHashCode();
			
			// JumlahProduksi property
			hashCode =hashCode  ^ ((!this.JumlahProduksi.HasValue) ? string.Empty : this.JumlahProduksi.ToString()).GetHashCode();
			
			// HargaProduksi property
			hashCode =hashCode  ^ ((!this.HargaProduksi.HasValue) ? string.Empty : this.HargaProduksi.ToString()).GetHashCode();
			
			// BiayaProduksi property
			hashCode =hashCode  ^ ((!this.BiayaProduksi.HasValue) ? string.Empty : this.BiayaProduksi.ToString()).GetHashCode();
			
			// HargaSatuan property
			hashCode =hashCode  ^ ((this.HargaSatuan == null) ? string.Empty : this.HargaSatuan.ToString()).GetHashCode();
			
			// KodeBarang property
			hashCode =hashCode  ^ ((this.KodeBarang == null) ? string.Empty : this.KodeBarang.ToString()).GetHashCode();
			
			// NamaBarang property
			hashCode =hashCode  ^ ((this.NamaBarang == null) ? string.Empty : this.NamaBarang.ToString()).GetHashCode();
			
			// Jumlah property
			hashCode =hashCode  ^ ((!this.Jumlah.HasValue) ? string.Empty : this.Jumlah.ToString()).GetHashCode();
			
			// Harga property
			hashCode =hashCode  ^ ((!this.Harga.HasValue) ? string.Empty : this.Harga.ToString()).GetHashCode();
			
			// Subtotal property
			hashCode =hashCode  ^ ((!this.Subtotal.HasValue) ? string.Empty : this.Subtotal.ToString()).GetHashCode();

			return hashCode;
		}	
		
		/// <summary>
		/// Determines whether the specified <see cref="TbBarangDetilBase"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbBarangDetilBase"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="TbBarangDetilBase"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public virtual bool Equals(TbBarangDetilBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two <see cref="TbBarangDetilBase"/> instances hold equal values.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the objects are equal</returns>
		public static bool ValueEquals(TbBarangDetilBase Object1, TbBarangDetilBase Object2)
		{
			bool equal;
		
			// Two nulls are equal, and exactly one null is unequal. Otherwise every field must
			// match. Decimals compare by value, so 10.0 equals 10. OriginalIdDetil and EntityState
			// are not compared.
			if (Object1 == null && Object2 == null)
				return true;
		
			// if only one is null, then they are not equal
			if ((Object1 == null) ^ (Object2 == null))
				return false;
			
			equal = true;
			if ( Object1.IdDetil != Object2.IdDetil)
				equal = false;
			// String fields compare ordinally and by case, with null never equal to a non-null
			// value.
			if (Object1.KodeMasterBarang != null && Object2.KodeMasterBarang != null)
			{
				if (Object1.KodeMasterBarang != Object2.KodeMasterBarang )
                    equal = false;
			} 
			else if ((Object1.KodeMasterBarang == null) ^ (Object2.KodeMasterBarang == null))
			{
			    equal = false;
			}
			if (Object1.NamaMasterBarang != null && Object2.NamaMasterBarang != null)
			{
				if (Object1.NamaMasterBarang != Object2.NamaMasterBarang )
                    equal = false;
			} 
			else if ((Object1.NamaMasterBarang == null) ^ (Object2.NamaMasterBarang == null))
			{
			    equal = false;
			}
			// Nullable decimals compare their Value only when both are present.
			if (Object1.JumlahProduksi != null && Object2.JumlahProduksi != null)
			{
				if (Object1.JumlahProduksi.Value != Object2.JumlahProduksi.Value )
                    equal = false;
			} 
			else if ((Object1.JumlahProduksi == null) ^ (Object2.JumlahProduksi == null))
			{
			    equal = false;
			}
			if (Object1.HargaProduksi != null && Object2.HargaProduksi != null)
			{
				if (Object1.HargaProduksi.Value != Object2.HargaProduksi.Value )
                    equal = false;
			} 
			else if ((Object1.HargaProduksi == null) ^ (Object2.HargaProduksi == null))
			{
			    equal = false;
			}
			if (Object1.BiayaProduksi != null && Object2.BiayaProduksi != null)
			{
				if (Object1.BiayaProduksi.Value != Object2.BiayaProduksi.Value )
                    equal = false;
			} 
			else if ((Object1.BiayaProduksi == null) ^ (Object2.BiayaProduksi == null))
			{
			    equal = false;
			}
			if (Object1.HargaSatuan != null && Object2.HargaSatuan != null)
			{
				if (Object1.HargaSatuan != Object2.HargaSatuan )
                    equal = false;
			} 
			else if ((Object1.HargaSatuan == null) ^ (Object2.HargaSatuan == null))
			{
			    equal = false;
			}
			if (Object1.KodeBarang != null && Object2.KodeBarang != null)
			{
				if (Object1.KodeBarang != Object2.KodeBarang )
                    equal = false;
			} 
			else if ((Object1.KodeBarang == null) ^ (Object2.KodeBarang == null))
			{
			    equal = false;
			}
			if (Object1.NamaBarang != null && Object2.NamaBarang != null)
			{
				if (Object1.NamaBarang != Object2.NamaBarang )
                    equal = false;
			} 
			else if ((Object1.NamaBarang == null) ^ (Object2.NamaBarang == null))
			{
			    equal = false;
			}
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah.Value != Object2.Jumlah.Value )
                    equal = false;
			} 
			else if ((Object1.Jumlah == null) ^ (Object2.Jumlah == null))
			{
			    equal = false;
			}
			if (Object1.Harga != null && Object2.Harga != null)
			{
				if (Object1.Harga.Value != Object2.Harga.Value )
                    equal = false;
			} 
			else if ((Object1.Harga == null) ^ (Object2.Harga == null))
			{
			    equal = false;
			}
			if (Object1.Subtotal != null && Object2.Subtotal != null)
			{
				if (Object1.Subtotal.Value != Object2.Subtotal.Value )
                    equal = false;
			} 
			else if ((Object1.Subtotal == null) ^ (Object2.Subtotal == null))
			{
			    equal = false;
			}
		    return equal;
		}
		
		#region ICloneable Members
		
		/// <summary>
		///  Creates a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="TbBarangDetil"/> object.</returns>
		public virtual TbBarangDetil Copy()
		{
			// The same as Clone(), but typed as TbBarangDetil.
			return this.Copy(null);
		}
		
		///<summary>
		/// Copies the current entity object to a new entity instance.
		///</summary>
		///<returns>
		/// Returns the cloned <see cref="TbBarangDetil"/> object.
		///</returns>
		protected virtual TbBarangDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbBarangDetil copy = new TbBarangDetil();
			// The source is registered before its fields are copied, so a group copy can map this
			// entity to its copy. Adding the same entity to one dictionary a second time throws,
			// because Hashtable.Add rejects duplicate keys.
			existingCopies.Add(this, copy);
			// Events are suppressed while the fields are copied, so the assignments below raise no
			// ColumnChanging or ColumnChanged handlers and notify no collection.
			copy.SuppressEntityEvents = true;
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.KodeMasterBarang = this.KodeMasterBarang;
			copy.NamaMasterBarang = this.NamaMasterBarang;
			copy.JumlahProduksi = this.JumlahProduksi;
			copy.HargaProduksi = this.HargaProduksi;
			copy.BiayaProduksi = this.BiayaProduksi;
			copy.HargaSatuan = this.HargaSatuan;
			copy.KodeBarang = this.KodeBarang;
			copy.NamaBarang = this.NamaBarang;
			copy.Jumlah = this.Jumlah;
			copy.Harga = this.Harga;
			copy.Subtotal = this.Subtotal;
			// The state is copied last. A new entity's data starts as Added, and each setter
			// leaves Added alone, so only this line gives the copy the source's state. For
			// example, an Unchanged source gives an Unchanged copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Create a clone that "equal" to this instance.
		///</summary>
		///<returns>A new <see cref="TbBarangDetil"/> object, that is "equal" to the this instance.</returns>
		public object Clone()
		{
			// Clone returns a new entity with the same values and state, but without a parent
			// collection or handlers.
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Create a clone that "equal" to this instance.
		/// </summary>
		/// <param name="existingCopies">A HashTable of existing copies which is used to preserve
		/// relationships when copying a group of objects.</param>
		/// <returns>A new <see cref="TbBarangDetil"/> object, that is "equal" to the this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// The dictionary lets a group copy reuse already-made copies when it is passed
			// through.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Create a copy of an object if extended from TbBarangDetilBase.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			
	        // Null passes through as null. Anything that is not ICloneable raises
	        // NotSupportedException.
	        if ( x == null ) 
	           return null;
	           
	        if ( x is ICloneable )
				return ((ICloneable)x).Clone();
	           			
		    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a copy of an object if extended from TbBarangDetilBase.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">A HashTable of existing copies which is used to preserve
		/// relationships when copying a group of objects.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
	        if ( x == null ) 
	           return null;
	           
	        // ICloneableEx is tried first so the dictionary of existing copies is passed on. A
	        // plain ICloneable falls back to Clone without it.
	        if ( x is ICloneableEx )
				return ((ICloneableEx)x).Clone(existingCopies);
				
	        if ( x is ICloneable )
				return ((ICloneable)x).Clone();
	           			
		    throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion ICloneable Members
		

		#region ICloneableExDeep Members

		///<summary>
		/// Create a deep copy that "equal" to this instance.
		///</summary>
		///<returns>A deep copy, <see cref="TbBarangDetil"/> object, that is "equal" to the this instance.</returns>
		public virtual TbBarangDetil DeepCopy()
		{
			// A deep copy goes through EntityHelper rather than the field-by-field Copy above.
			return EntityHelper.Clone<TbBarangDetil>(this as TbBarangDetil);
		}
		
		#endregion
		

		
		#region Data Properties
		
		/// <summary>
		/// Called to reject any changes made to the data since the last time
		/// <see cref="AcceptChanges"/> was called.
		/// </summary>
		/// <remarks>
		/// This overrides the reset behavior of EntityBase
		/// </remarks>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject)this).CancelEdit();
			if (_originalData != null)
			{
				// The current data becomes a clone of the snapshot, so later edits cannot alter
				// the snapshot itself.
				entityData = _originalData.Clone() as TbBarangDetilEntityData;
			}
		}

		/// <summary>
		/// Called to accept changes made to the data.
		/// </summary>
		/// <remarks>
		/// This overrides the reset behavior of EntityBase
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// Base acceptance runs before the new snapshot is taken from the current data.
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData leave it untouched. It is the
			// baseline for IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges.
			_originalData = entityData.Clone() as TbBarangDetilEntityData;
		}
		
		// Occurs before a System.Data.DataColumn has a new value set.
		public virtual void OnColumnChanging(TbBarangDetilColumn column)
		{
			// Passes null as the value, so handlers get no old value from this overload.
			this.OnColumnChanging(column, null );
		}

		// Occurs after a System.Data.DataColumn has been changed.
		public virtual void OnColumnChanged(TbBarangDetilColumn column)
		{
				// Passes null as the value, so handlers get no new value from this overload.
				this.OnColumnChanged(column, null );
		}
		
		// Occurs when a entity object is changed
		private void OnEntityChanged()
		{
			// The parent collection is told of a change only when events are not suppressed, no
			// BeginEdit/EndEdit edit is open and the entity belongs to a collection. During a
			// bound edit the collection is not notified for each column.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbBarangDetil);
			}
		}
		
		// Occurs before a System.Data.DataColumn has a new value set.
		public virtual void OnColumnChanging(TbBarangDetilColumn column, object value)
		{
			// A tracked entity that already exists in the store and is then changed is dropped
			// from EntityManager tracking by its key, unless TrackChangedEntities is set. Added
			// entities stay tracked.
			if (this.IsEntityTracked && this.EntityState != AlneVan.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if (!this.SuppressEntityEvents && ColumnChanging != null)
				ColumnChanging(this, new TbBarangDetilEventArgs(column, value));
		}

		// Occurs after a System.Data.DataColumn has been changed.
		public virtual void OnColumnChanged(TbBarangDetilColumn column, object value)
		{
			if (!this.SuppressEntityEvents && ColumnChanged != null)
				ColumnChanged(this, new TbBarangDetilEventArgs(column, value));
				
			// The parent collection is notified after the ColumnChanged handlers run.
			OnEntityChanged();
		}

		
		#endregion Data Properties
		
    	#region Validation
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are automatically checked on all property sets, but this
		/// method can be overridden to add additional validation rules
		/// </remarks>
		protected override void AddValidationRules()
		{
			//require value
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDetil", "Id Detil"));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeMasterBarang", "Kode Master Barang", 50));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaMasterBarang", "Nama Master Barang", 50));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HargaSatuan", "Harga Satuan", 50));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
			//maximum length
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaBarang", "Nama Barang", 50));
		}
		#endregion
		
		#region TableName
		/// <summary>
		/// The TableName for the TbBarangDetil class.
		/// </summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// The table name is spelled as in the database, "TBBarangDetil", which differs from
			// the class name's casing.
			get { return "TBBarangDetil"; }
		}
		#endregion


		#region ShadowProperties
		#region TableColumnsCollection
		/// <summary> 
		/// A strongly typed collection of strings that represent the TbBarangDetil table's columns.
		/// </summary>
		[Browsable(false), XmlIgnore] 
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call. It uses the table's own column spelling
				// ("IDDetil", not "IdDetil") and follows the TbBarangDetilColumn order.
				return new string[]
				{
				"IDDetil",
				"KodeMasterBarang",
				"NamaMasterBarang",
				"JumlahProduksi",
				"HargaProduksi",
				"BiayaProduksi",
				"HargaSatuan",
				"KodeBarang",
				"NamaBarang",
				"Jumlah",
				"Harga",
				"Subtotal"				};
			}
		}
		#endregion
		
		#endregion ShadowProperties

		#region IEditableObject
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when a newly added entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events skip this notification entirely.
			if (!this.SuppressEntityEvents)
			{
				// The handler is copied to a local so a subscriber removed between the check and
				// the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls are ignored while an edit is open, so the backup always
			// holds the values from the first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbBarangDetilEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// This puts back the clone taken in BeginEdit, including its EntityState, so every
				// column change made during the edit is undone at once.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;
				
				// A row created by a bound control and then cancelled is taken out of its
				// collection, so the row is discarded rather than kept as an empty Added entity.
				if (this.bindingIsNew && this.parentCollection != null)
					this.parentCollection.Remove(this as TbBarangDetil);
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit into the underlying entity.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// IsDirty decides whether the state moves at all. An edit that changed nothing
				// leaves the state as it was.
				if (this.IsDirty)
				{
					// An entity created by a bound control becomes Added when the edit ends with
					// changes. An Unchanged one becomes Changed. An entity already Added or
					// Changed keeps its state.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// This flag is cleared even when nothing changed, so only the first edit of a
				// bound new row counts as the add.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection that contains this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<TbBarangDetil> is stored as null through the as cast.
			set { this.parentCollection = value as TList<TbBarangDetil>; }
		}
		
		#endregion IEditableObject

		#region IComponent Interface
		
		private ISite _site = null;
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"/> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Gets or sets the site of the <see cref="IComponent"/>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="ISite"/> object associated with the component; or null, if the <see cref="IComponent"/> does not have a site.</returns>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is cut before the Disposed event, so a disposed entity no longer
			// notifies its former collection.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#region Dispose Event

		/// <summary>
		/// Called when the object instance is being disposed.
		/// </summary>
		/// <param name="disposing">true if Dispose was called directly by the user.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose, with disposing set to true.
			if (disposing)
				if (Disposed != null) Disposed(this, EventArgs.Empty);
		}		
		#endregion Dispose Event
		#endregion IComponent Interface
		
		#region Source Based Code
		#region EntityId Property
		
		/// <summary>
		/// Strongly Typed <see cref="EntityBase.EntityId"/> Property.  
		/// </summary>
		[XmlIgnore]
		public virtual TbBarangDetilKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity.
				if ( _entityId == null )
				{
			        _entityId = new TbBarangDetilKey(this);
				}
				
				// Always non-null here, because a missing key was created just above.
				return _entityId; 
			}
			set 
			{
				if ( value != null)
				{
					// The key gets a back-reference to this entity. A null value is accepted, and
					// the getter then creates a fresh key on the next read.
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
		
		#endregion EntityId Property
		
		#region EntityState
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored inside entityData, so swapping entityData, as CancelEdit and
			// CancelChanges do, also rolls the state back to what it was when that data was
			// captured.
			set { entityData.EntityState = value; }
			get { return entityData.EntityState; }
		}
		#endregion
		
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once and cached. For IdDetil "D01" it is "TbBarangDetil|D01".
				// Later changes to IdDetil do not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbBarangDetil").Append("|").Append( this.IdDetil.ToString()).ToString();
				return entityTrackingKey;  
			}
			set 
			{ 
				// A null value is ignored and keeps the current key.
				if (value != null)
					entityTrackingKey = value; 
			}
		}
		#endregion
		#endregion Source Based Code
				
		///<summary>
		/// Returns a string that represents the current object.
		///</summary>
		///<returns>
		/// A string that represents the current object.
		///</returns>
		public override string ToString()
		{
			// Index 12 is the newline, 13 the type name and 14 an optional error line. The
			// invariant culture applies only to the outer format. Each decimal has already been
			// turned into a string with ToString under the current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{13}{12}- IdDetil: {0}{12}- KodeMasterBarang: {1}{12}- NamaMasterBarang: {2}{12}- JumlahProduksi: {3}{12}- HargaProduksi: {4}{12}- BiayaProduksi: {5}{12}- HargaSatuan: {6}{12}- KodeBarang: {7}{12}- NamaBarang: {8}{12}- Jumlah: {9}{12}- Harga: {10}{12}- Subtotal: {11}{12}{14}" , this.IdDetil
				, (this.KodeMasterBarang == null) ? string.Empty : this.KodeMasterBarang.ToString()
				, (this.NamaMasterBarang == null) ? string.Empty : this.NamaMasterBarang.ToString()
				, (!this.JumlahProduksi.HasValue) ? string.Empty : this.JumlahProduksi.ToString()
				, (!this.HargaProduksi.HasValue) ? string.Empty : this.HargaProduksi.ToString()
				, (!this.BiayaProduksi.HasValue) ? string.Empty : this.BiayaProduksi.ToString()
				, (this.HargaSatuan == null) ? string.Empty : this.HargaSatuan.ToString()
				, (this.KodeBarang == null) ? string.Empty : this.KodeBarang.ToString()
				, (this.NamaBarang == null) ? string.Empty : this.NamaBarang.ToString()
				, (!this.Jumlah.HasValue) ? string.Empty : this.Jumlah.ToString()
				, (!this.Harga.HasValue) ? string.Empty : this.Harga.ToString()
				, (!this.Subtotal.HasValue) ? string.Empty : this.Subtotal.ToString()
				, System.Environment.NewLine
				, GetType()
				, Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)				);
		}

		#region TbBarangDetilEntityData class
		
		/// <summary>
		/// This the underlying structure that contains all of the data for 
		/// a TbBarangDetil entity object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbBarangDetilEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Initializes a new instance of the <see cref="TbBarangDetilEntityData"/> class.
			/// </summary>
			public TbBarangDetilEntityData()
			{}
			#endregion
			
			#region Public Properties
			
			/// <summary>
			/// The key field. OriginalIdDetil keeps the key value the row was loaded with.
			/// </summary>
			public string IdDetil;
			
			/// <summary>
			/// Original IdDetil
			/// </summary>
			public string OriginalIdDetil;
			#endregion
			
			#region ICloneable Members
			
			///<summary>
			/// Creates a new object that is a copy of the current instance
			///</summary>
			///<returns>
			/// A new object that is a copy of this instance.
			///</returns>
			public object Clone()
			{
				// A field-by-field copy. The strings are immutable and the decimals are values, so
				// the clone shares no mutable state with the source.
				TbBarangDetilEntityData _tmp = new TbBarangDetilEntityData();
				_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.KodeMasterBarang = this.KodeMasterBarang;
			_tmp.NamaMasterBarang = this.NamaMasterBarang;
			_tmp.JumlahProduksi = this.JumlahProduksi;
			_tmp.HargaProduksi = this.HargaProduksi;
			_tmp.BiayaProduksi = this.BiayaProduksi;
			_tmp.HargaSatuan = this.HargaSatuan;
			_tmp.KodeBarang = this.KodeBarang;
			_tmp.NamaBarang = this.NamaBarang;
			_tmp.Jumlah = this.Jumlah;
			_tmp.Harga = this.Harga;
			_tmp.Subtotal = this.Subtotal;
			_tmp.EntityState = this.EntityState;    
			return _tmp;	
				
			}

			/// <summary>
			/// Create a clone of this instance.
			/// </summary>
			/// <param name="existingCopies">A HashTable of existing copies which is used to preserve
			/// relationships when copying a group of objects.</param>
			/// <returns>A new <see cref="TbBarangDetilEntityData"/> object, that is "equal" to the this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				existingCopies = new Hashtable();
				
				// The same field copy as Clone(). The dictionary is only defaulted and is not used
				// to look up existing copies.
				TbBarangDetilEntityData _tmp = new TbBarangDetilEntityData();
			_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.KodeMasterBarang = this.KodeMasterBarang;
			_tmp.NamaMasterBarang = this.NamaMasterBarang;
			_tmp.JumlahProduksi = this.JumlahProduksi;
			_tmp.HargaProduksi = this.HargaProduksi;
			_tmp.BiayaProduksi = this.BiayaProduksi;
			_tmp.HargaSatuan = this.HargaSatuan;
			_tmp.KodeBarang = this.KodeBarang;
			_tmp.NamaBarang = this.NamaBarang;
			_tmp.Jumlah = this.Jumlah;
			_tmp.Harga = this.Harga;
			_tmp.Subtotal = this.Subtotal;
			_tmp.EntityState = this.EntityState;    
			return _tmp;
			}
			#endregion
			
			#region EntityState
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{ 
				// This field holds the state used by the entity's EntityState property.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		
			/// <summary>
			/// New data starts as Added, so every new entity, copy target or rebuilt original is
			/// Added until something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Property Members

			/// <summary>
			/// All other fields default to null until set.
			/// </summary>
			public string KodeMasterBarang = null;
			public string NamaMasterBarang = null;
			public System.Decimal? JumlahProduksi = null;
			public System.Decimal? HargaProduksi = null;
			public System.Decimal? BiayaProduksi = null;
			public string HargaSatuan = null;
			public string KodeBarang = null;
			public string NamaBarang = null;
			public System.Decimal? Jumlah = null;
			public System.Decimal? Harga = null;
			public System.Decimal? Subtotal = null;
			#endregion
		}  // End of nested class TbBarangDetilEntityData
		#endregion
	
	} // End of TbBarangDetilBase class
	
	// Repeat of TbBarangDetilColumn: the copy in TbBarangDetilColumn.cs is the one built, since
	// it numbers the columns from 1 with DbType and text values, as the other XColumn enums do.
#if REPEAT_KEPT_OUT
	#region TbBarangDetilColumn Enum

	/// <summary>
	/// Enumerate the TbBarangDetil columns.	
	/// </summary>
	[Serializable]
	public enum TbBarangDetilColumn : int
	{
		/// <summary>
		/// The enum values follow declaration order, so reordering the members changes the integer
		/// stored for each column.
		/// </summary>
		[EnumTextValue("IDDetil")]
		[ColumnEnum("IDDetil", typeof(System.String), System.Data.SqlDbType.VarChar, true, false, false, 50)]
		IdDetil,
		[EnumTextValue("KodeMasterBarang")]
		[ColumnEnum("KodeMasterBarang", typeof(System.String), System.Data.SqlDbType.VarChar, false, false, true, 50)]
		KodeMasterBarang,
		[EnumTextValue("NamaMasterBarang")]
		[ColumnEnum("NamaMasterBarang", typeof(System.String), System.Data.SqlDbType.VarChar, false, false, true, 50)]
		NamaMasterBarang,
		[EnumTextValue("JumlahProduksi")]
		[ColumnEnum("JumlahProduksi", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		JumlahProduksi,
		[EnumTextValue("HargaProduksi")]
		[ColumnEnum("HargaProduksi", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		HargaProduksi,
		[EnumTextValue("BiayaProduksi")]
		[ColumnEnum("BiayaProduksi", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		BiayaProduksi,
		[EnumTextValue("HargaSatuan")]
		[ColumnEnum("HargaSatuan", typeof(System.String), System.Data.SqlDbType.VarChar, false, false, true, 50)]
		HargaSatuan,
		[EnumTextValue("KodeBarang")]
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.SqlDbType.VarChar, false, false, true, 50)]
		KodeBarang,
		[EnumTextValue("NamaBarang")]
		[ColumnEnum("NamaBarang", typeof(System.String), System.Data.SqlDbType.VarChar, false, false, true, 50)]
		NamaBarang,
		[EnumTextValue("Jumlah")]
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		Jumlah,
		[EnumTextValue("Harga")]
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		Harga,
		[EnumTextValue("Subtotal")]
		[ColumnEnum("Subtotal", typeof(System.Decimal), System.Data.SqlDbType.Decimal, false, false, true)]
		Subtotal
	}//End enum
	#endregion TbBarangDetilColumn Enum
#endif
} // end namespace
