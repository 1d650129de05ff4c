using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;


using AlneVan.Entities;
using AlneVan.Entities.Validation;

#region AlneVan.Entities.TbKas

namespace AlneVan.Entities
{
	#region TbKasBase Class

	/// <summary>
	/// Encapsulates the 'TBKas' table
	/// </summary>
	/// <remarks>
	/// This object is an instance of a 'row' in that table.
	/// </remarks>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class TbKasBase : EntityBase, ITbKas, IEntityId<TbKasKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// Current column values and the EntityState; property getters and setters read and write
		/// this instance.
		/// </summary>
		private TbKasEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. CancelChanges, IsPropertyChanged, HasDataChanged and
		/// GetOriginalEntity compare against it or restore from it.
		/// </summary>
		private TbKasEntityData _originalData;
		/// <summary>
		/// Copy of entityData held only between IEditableObject.BeginEdit and EndEdit or
		/// CancelEdit.
		/// </summary>
		private TbKasEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization the entity belongs to no collection until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbKas> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#endregion Fields

		#region RaiseEvents Code

		#region ColumnChanging Event

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event TbKasEventHandler ColumnChanging;

		#endregion ColumnChanging Event

		#region ColumnChanged Event

		/// <summary>
		/// Occurs when a property value is changed.
		/// </summary>		
		public event TbKasEventHandler ColumnChanged;
		#endregion ColumnChanged Event

		#region CancelAddNew Event
		/// <summary>
		/// Not serialized, so CancelAddNew subscribers are never written out with the entity.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNew;

		/// <summary>
		/// Occurs when user trying to cancelling a data binding row adding.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { cancelAddNew += value; }
			remove { cancelAddNew -= value; }
		}

		/// <summary>
		/// The delegate for the CancelAddNew eventhandler
		/// </summary>
		public delegate void CancelAddNewEventHandler(
			object sender, EventArgs e);

		/// <summary>
		/// Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied first so an unsubscribe between the null check and the
				// call cannot leave a null delegate to invoke.
				CancelAddNewEventHandler handler = cancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion CancelAddNew Event


		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasBase"/> class.
		/// </summary>
		public TbKasBase()
		{
			entityData = new TbKasEntityData();
			backupData = null;
		}

	/// <summary>
	/// Values go through the property setters, so the primary key follows Nomer. The state stays
	/// Added because the setters only move Unchanged to Changed.
	/// </summary>
	public TbKasBase(string _nomer, string _noFaktur, DateTime? _tanggal, string _jenis, string _kategori, decimal? _pemasukan, decimal? _pengeluaran, string _keterangan, string _namaUser, string _cabang)
		{
			entityData = new TbKasEntityData();
			backupData = null;

			this.Nomer = _nomer;
			this.NoFaktur = _noFaktur;
			this.Tanggal = _tanggal;
			this.Jenis = _jenis;
			this.Kategori = _kategori;
			this.Pemasukan = _pemasukan;
			this.Pengeluaran = _pengeluaran;
			this.Keterangan = _keterangan;
			this.NamaUser = _namaUser;
			this.Cabang = _cabang;
		
		}		

		/// <summary>
		/// Creates a new <see cref="TbKas"/> instance with the given values.
		/// </summary>
		public static TbKas CreateTbKas(string _nomer, string _noFaktur, DateTime? _tanggal, string _jenis, string _kategori, decimal? _pemasukan, decimal? _pengeluaran, string _keterangan, string _namaUser, string _cabang)
		{
			// The new entity starts Added, and the setters below leave that state alone.
			TbKas newTbKas = new TbKas();
			newTbKas.Nomer = _nomer;
			newTbKas.NoFaktur = _noFaktur;
			newTbKas.Tanggal = _tanggal;
			newTbKas.Jenis = _jenis;
			newTbKas.Kategori = _kategori;
			newTbKas.Pemasukan = _pemasukan;
			newTbKas.Pengeluaran = _pengeluaran;
			newTbKas.Keterangan = _keterangan;
			newTbKas.NamaUser = _namaUser;
			newTbKas.Cabang = _cabang;
			return newTbKas;
		}
		# endregion

		#region String Property 

		/// <summary>
		/// Gets or sets the Nomer property. 
		/// Represents the column name <c>Nomer</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		/// <remarks>This is a mandatory property (it cannot be null).
		/// </remarks>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string Nomer
		{
			get
			{
				return entityData.Nomer;
			}
			set
			{
				// An equal value returns here, so no events are raised and EntityState is not
				// touched.
				if (entityData.Nomer == value)
					return;
			
				// ColumnChanging receives the old value because it runs before the assignment.
				// ColumnChanged below receives the new one.
				OnColumnChanging(TbKasColumn.Nomer, entityData.Nomer);
				entityData.Nomer = value;
				// update the primary key 
				EntityId.Nomer = value;
				// Only Unchanged becomes Changed. Added and any other state are kept, so a new row
				// is still treated as new after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Nomer, entityData.Nomer);	
				OnPropertyChanged("Nomer");
			}
		}
		[Browsable(false)]	
		public virtual string OriginalNomer
		{
			// Never updated by the Nomer setter. It changes only when assigned here or carried
			// over by Copy.
			get { return entityData.OriginalNomer; }
			set { entityData.OriginalNomer = value; }
		}
		
		/// <summary>
		/// Gets or sets the NoFaktur property. 
		/// Represents the column name <c>NoFaktur</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string NoFaktur
		{
			get
			{
				return entityData.NoFaktur;
			}
			set
			{
				if (entityData.NoFaktur == value)
					return;
			
				OnColumnChanging(TbKasColumn.NoFaktur, entityData.NoFaktur);
				entityData.NoFaktur = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.NoFaktur, entityData.NoFaktur);	
				OnPropertyChanged("NoFaktur");
			}
		}
		
		#endregion
		#region DateTime? Property
		/// <summary>
		/// Gets or sets the Tanggal property. 
		/// Represents the column name <c>Tanggal</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>DateTime</c> values.</value>
		/// <remarks>This property can hold a null value.
		/// </remarks>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			set
			{
				if (entityData.Tanggal == value)
					return;

				OnColumnChanging(TbKasColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Tanggal, entityData.Tanggal);		
				OnPropertyChanged("Tanggal");
			}
		}
		#endregion

		#region String Property

		/// <summary>
		/// Gets or sets the Jenis property. 
		/// Represents the column name <c>Jenis</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 50)]
		[Description("")]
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
			
				OnColumnChanging(TbKasColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Jenis, entityData.Jenis);	
				OnPropertyChanged("Jenis");
			}
		}
		
		/// <summary>
		/// Gets or sets the Kategori property. 
		/// Represents the column name <c>Kategori</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Kategori
		{
			get
			{
				return entityData.Kategori;
			}
			set
			{
				if (entityData.Kategori == value)
					return;
			
				OnColumnChanging(TbKasColumn.Kategori, entityData.Kategori);
				entityData.Kategori = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Kategori, entityData.Kategori);	
				OnPropertyChanged("Kategori");
			}
		}
		
		#endregion
		#region decimal? Property
		/// <summary>
		/// Gets or sets the Pemasukan property. 
		/// Represents the column name <c>Pemasukan</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>decimal</c> values.</value>
		/// <remarks>This property can hold a null value.
		/// </remarks>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Pemasukan
		{
			get
			{
				return entityData.Pemasukan;
			}
			set
			{
				if (entityData.Pemasukan == value)
					return;

				OnColumnChanging(TbKasColumn.Pemasukan, entityData.Pemasukan);
				entityData.Pemasukan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Pemasukan, entityData.Pemasukan);		
				OnPropertyChanged("Pemasukan");
			}
		}
		#endregion
		#region decimal? Property
		/// <summary>
		/// Gets or sets the Pengeluaran property. 
		/// Represents the column name <c>Pengeluaran</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>decimal</c> values.</value>
		/// <remarks>This property can hold a null value.
		/// </remarks>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Pengeluaran
		{
			get
			{
				return entityData.Pengeluaran;
			}
			set
			{
				if (entityData.Pengeluaran == value)
					return;

				OnColumnChanging(TbKasColumn.Pengeluaran, entityData.Pengeluaran);
				entityData.Pengeluaran = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Pengeluaran, entityData.Pengeluaran);		
				OnPropertyChanged("Pengeluaran");
			}
		}
		#endregion

		#region String Property

		/// <summary>
		/// Gets or sets the Keterangan property. 
		/// Represents the column name <c>Keterangan</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 250)]
		[Description("")]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			set
			{
				if (entityData.Keterangan == value)
					return;
			
				OnColumnChanging(TbKasColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Keterangan, entityData.Keterangan);	
				OnPropertyChanged("Keterangan");
			}
		}
		
		/// <summary>
		/// Gets or sets the NamaUser property. 
		/// Represents the column name <c>NamaUser</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string NamaUser
		{
			get
			{
				return entityData.NamaUser;
			}
			set
			{
				if (entityData.NamaUser == value)
					return;
			
				OnColumnChanging(TbKasColumn.NamaUser, entityData.NamaUser);
				entityData.NamaUser = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.NamaUser, entityData.NamaUser);	
				OnPropertyChanged("NamaUser");
			}
		}
		
		#endregion

		#region String Property 

		/// <summary>
		/// Gets or sets the Cabang property. 
		/// Represents the column name <c>Cabang</c> 
		///   in the <c>TBKas</c> table.<br/>
		/// </summary>
		/// <value>This property can hold <c>String</c> values.</value>
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 50)]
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
			
				OnColumnChanging(TbKasColumn.Cabang, entityData.Cabang);
				entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasColumn.Cabang, entityData.Cabang);	
				OnPropertyChanged("Cabang");
			}
		}		
		#endregion

			

		#region Validation Rule Code
		
		/// <summary>
		/// Adds the validation rules of this entity.
		/// You can override this method in the Entity layer extension.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nomer is the only field checked for null. Every length limit below matches the size
			// in the property's DataObjectField attribute.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nomer", "Nomer"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nomer", "Nomer", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoFaktur", "No Faktur", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 250));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaUser", "Nama User", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
		}
		#endregion

		#region Source Based Code

		/// <summary>
		/// Return the associated source TableName for this instance.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TBKas";}
		}
		/// <summary>
		/// Return an Array with the columns of the given table
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller may change the returned array
				// without affecting the next caller.
				return new string[] {
					"Nomer",
					"NoFaktur",
					"Tanggal",
					"Jenis",
					"Kategori",
					"Pemasukan",
					"Pengeluaran",
					"Keterangan",
					"NamaUser",
					"Cabang",
					};	
			}
		}
		#endregion


		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the values from the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbKasEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// EntityState lives in entityData, so the state is restored along with the values.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				// While bindingIsNew is set, cancelling also takes the entity out of its parent
				// collection.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbKas)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// Without a change, EndEdit only ends the edit and clears bindingIsNew; the state
				// stays as it was.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row added through binding that received values becomes Added here, not
						// Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent POCO Reference Property
		/// <summary>
		/// Gets or sets a reference to the <see cref="TList{TbKas}"/> object
		/// that this <see cref="TbKas"/> object is contained in.
		/// </summary>
		/// <remarks>
		/// This is set to <see langword="null"/> when this <see cref="TbKas"/> object
		/// is not contained in any poco collections.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Any value that is not a TList<TbKas> is stored as null rather than throwing.
				parentCollection = value as TList<TbKas>;
			}				
		}

		#endregion

		#region Entity Events to Parent Collection

		private void OnEntityChanged()
		{	
			// The collection is told about a change only outside an edit, while events are not
			// suppressed, and while the entity belongs to a collection.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)			
			{
				parentCollection.EntityChanged(this as TbKas);
			}
		}

		
		#endregion

		#region Copy Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A list of existing copies from a deep copy operation.
		/// </param>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual TbKas Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				// A fresh map is used when none is given. The map ties each source entity to its
				// copy for a deep copy.
				existingCopies = new Hashtable();
			}

			TbKas copy = new TbKas();
			// The entity is registered before its fields are copied, so a reference back to it
			// during a deep copy resolves to this copy. Hashtable.Add throws if this entity is
			// already in the map.
			existingCopies.Add(this, copy);			
			// Suppressed so the setters raise no ColumnChanging or ColumnChanged events and do not
			// notify a collection while the copy is filled.
			copy.SuppressEntityEvents = true;
				copy.Nomer = this.Nomer;
				copy.OriginalNomer = this.OriginalNomer;
				copy.NoFaktur = this.NoFaktur;
				copy.Tanggal = this.Tanggal;
				copy.Jenis = this.Jenis;
				copy.Kategori = this.Kategori;
				copy.Pemasukan = this.Pemasukan;
				copy.Pengeluaran = this.Pengeluaran;
				copy.Keterangan = this.Keterangan;
				copy.NamaUser = this.NamaUser;
				copy.Cabang = this.Cabang;
			// Set after the values, because the setters would turn a copied Unchanged state into
			// Changed. The snapshot, parent collection and tracking key are not copied.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		
		#region ICloneable Members
		/// <summary>
		/// Returns a new instance that is a copy of the current instance.
		/// </summary>		
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual TbKas Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Returns a new instance that is a copy of the current instance.
		/// </summary>		
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone() 
		{ 
			return this.Copy(null); 
		}
		
		#endregion

		#region ICloneableEx Members
		/// <summary>
		/// Returns a new instance that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A list of existing copies from a deep copy operation.
		/// </param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies); 
		}

		#endregion
		
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">
		/// An object to copy.
		/// </param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
				
			// Plain cloning only, so no map of existing copies is passed on.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Anything that cannot clone itself is rejected instead of being passed back by
				// reference.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">
		/// An object to copy.
		/// </param>
		/// <param name="existingCopies">
		/// A list of existing copies from a deep copy operation.
		/// </param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
				
			// ICloneableEx is preferred so the map of existing copies passes through and shared
			// references stay shared in the deep copy.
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
				throw new NotSupportedException(
					"Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		#endregion
		#region DeepCopy
		/// <summary>
		/// Deep copy. 
		/// </summary>
		public virtual TbKas DeepCopy()
		{
			return EntityHelper.Clone<TbKas>(this as TbKas);
		}
		#endregion

		#region CancelChanges Method

		/// <summary>
		/// Cancels the pending edit and restores the data from the original snapshot.
		/// </summary>
		/// <remarks>If no snapshot was taken, the entity data is left as it is.</remarks>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject)this).CancelEdit();
			// CancelEdit above has already restored or dropped the binding backup. This step then
			// replaces it with the snapshot.
			if (_originalData != null)
			{
				// A clone is used so later edits do not change the snapshot itself.
				entityData = _originalData.Clone() as TbKasEntityData;
			}
		}

		#endregion

		#region Data Accept/Reject/IsChanged Methods/Properties
		/// <summary>
		///  Call this method to trigger setting this entity to the Unchanged state,
		///  which signifies that the values in this instance have not changed since
		///  the last time the snapshot values were set.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records whatever EntityState that
			// call leaves in entityData.
			base.AcceptChanges();
			_originalData = null;  // release the original copy...
			// The snapshot is a clone, so later property changes do not reach it.
			_originalData = entityData.Clone() as TbKasEntityData;
		}

		/// <summary>
		/// Check whether a particular property has changed since the last set of snapshot values
		/// were defined.  Pass the name of the property. 
		/// </summary>
		public bool IsPropertyChanged(TbKasColumn column)
		{
			// Before the first AcceptChanges every column counts as changed. Otherwise a column
			// not listed returns false.
			if (_originalData == null) return true;
			switch (column)
			{
				case TbKasColumn.Nomer:
					// String comparison with != is ordinal and case-sensitive, so "abc" and "ABC"
					// count as changed.
					return entityData.Nomer != _originalData.Nomer;
				case TbKasColumn.NoFaktur:
					return entityData.NoFaktur != _originalData.NoFaktur;
				case TbKasColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbKasColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbKasColumn.Kategori:
					return entityData.Kategori != _originalData.Kategori;
				case TbKasColumn.Pemasukan:
					return entityData.Pemasukan != _originalData.Pemasukan;
				case TbKasColumn.Pengeluaran:
					return entityData.Pengeluaran != _originalData.Pengeluaran;
				case TbKasColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbKasColumn.NamaUser:
					return entityData.NamaUser != _originalData.NamaUser;
				case TbKasColumn.Cabang:
					return entityData.Cabang != _originalData.Cabang;
				default:
					return false;
			}
		}
		
		/// <summary>
		///  Check if this entity contains any changed property data
		///  by comparing to the entity's snapshot values.
		/// </summary>
		public bool HasDataChanged()
		{
			// Stops comparing after the first difference because of the short-circuit ||.
			// OriginalNomer and EntityState are not compared. Like IsPropertyChanged, this reports a
			// change when there is no snapshot from AcceptChanges.
			bool hasDataChanged = _originalData == null;
			hasDataChanged = hasDataChanged || entityData.Nomer != _originalData.Nomer;
			hasDataChanged = hasDataChanged || entityData.NoFaktur != _originalData.NoFaktur;
			hasDataChanged = hasDataChanged || entityData.Tanggal != _originalData.Tanggal;
			hasDataChanged = hasDataChanged || entityData.Jenis != _originalData.Jenis;
			hasDataChanged = hasDataChanged || entityData.Kategori != _originalData.Kategori;
			hasDataChanged = hasDataChanged || entityData.Pemasukan != _originalData.Pemasukan;
			hasDataChanged = hasDataChanged || entityData.Pengeluaran != _originalData.Pengeluaran;
			hasDataChanged = hasDataChanged || entityData.Keterangan != _originalData.Keterangan;
			hasDataChanged = hasDataChanged || entityData.NamaUser != _originalData.NamaUser;
			hasDataChanged = hasDataChanged || entityData.Cabang != _originalData.Cabang;
			return hasDataChanged;
		}
		
		#endregion

		#region GetOriginalEntity Method

		/// <summary>
		/// Returns the Original <c>TbKas</c> instance.
		/// </summary>
		/// <returns></returns>
		/// <remarks>If no snapshot was taken, a copy of the current instance is returned.</remarks>		
		public TbKas GetOriginalEntity()
		{
			// The rebuilt entity is in the Added state, not the snapshot's state, and its
			// OriginalNomer is not set.
			if (_originalData != null)
				return CreateTbKas(_originalData.Nomer, _originalData.NoFaktur, _originalData.Tanggal, _originalData.Jenis, _originalData.Kategori, _originalData.Pemasukan, _originalData.Pengeluaran, _originalData.Keterangan, _originalData.NamaUser, _originalData.Cabang);
			else
				return (TbKas)this.Clone();
		}
		#endregion

		#region Equality Operators
		
		#region ValueEquals
		/// <summary>
		/// This is an instance equals, it checks to see that all property values of this
		/// instance are equal to the values of another entity.  This is different
		/// than the standard = equals operator.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and any object that is not a TbKasBase give false. A different subclass of
			// TbKasBase can still be equal.
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is TbKasBase))
				return ValueEquals(this, (TbKasBase)Object1);
			else
				return false;
		}
		/// <summary>
		/// Returns the unique hash code for this entity.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// A null Nomer hashes like an empty string. The hash follows the current
			// values, so it changes whenever a property is set. XOR does not depend on order:
			// Jenis "A" with Kategori "B" hashes the same as Jenis "B" with Kategori "A".
			return (Nomer == null ? string.Empty : Nomer).GetHashCode() ^ (NoFaktur == null ? string.Empty : NoFaktur.ToString()).GetHashCode() ^ (Tanggal == null ? string.Empty : Tanggal.ToString()).GetHashCode() ^ (Jenis == null ? string.Empty : Jenis.ToString()).GetHashCode() ^ (Kategori == null ? string.Empty : Kategori.ToString()).GetHashCode() ^ (Pemasukan == null ? string.Empty : Pemasukan.ToString()).GetHashCode() ^ (Pengeluaran == null ? string.Empty : Pengeluaran.ToString()).GetHashCode() ^ (Keterangan == null ? string.Empty : Keterangan.ToString()).GetHashCode() ^ (NamaUser == null ? string.Empty : NamaUser.ToString()).GetHashCode() ^ (Cabang == null ? string.Empty : Cabang.ToString()).GetHashCode();
		}
		/// <summary>
		/// Returns whether this entity has the same values as the
		/// supplied entity object.
		/// </summary>
		/// <param name="toObject"> The object to compare this instance to.</param>
		/// <returns></returns>
		public virtual bool Equals(TbKasBase toObject)
		{
			// Unlike Equals(object), this overload does not check for DBNull because the parameter
			// is typed.
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}
		#endregion

		#region ValueEquals method
		/// <summary>
		/// This is an instance equals, it checks to see that all property values of this
		/// instance are equal to the values of another entity.  This is different
		/// than the standard = equals operator.
		/// </summary>
		/// <param name="Object1">TbKasBase to TbKasBase</param>
		/// <param name="Object2">TbKasBase to TbKasBase</param>
		/// <returns>Boolean</returns>
		public static bool ValueEquals(TbKasBase Object1, TbKasBase Object2)
		{
			// Every field is checked even after a mismatch. OriginalNomer and EntityState are not
			// part of equality.
			bool equal = true;
			//if they both equal null then we return true
			if (Object1 == null && Object2 == null)
				return true;
			//if they do not both equal null, we check to see if one of them does,
			//if one is null than the two objects we compared are not equal and we return false
			if (Object1 == null ^ Object2 == null)

				return false;
	
			if (!(Object1.Nomer == Object2.Nomer)) equal = false;
			// Two nulls count as equal, a null against a value does not, and two values are
			// compared with ==.
			if (Object1.NoFaktur != null && Object2.NoFaktur != null)
			{
				if (!(Object1.NoFaktur == Object2.NoFaktur)) equal = false;
			}
			else
			{
				if (Object1.NoFaktur == null ^ Object2.NoFaktur == null)
				{
					equal = false;
				}
			}
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (!(Object1.Tanggal == Object2.Tanggal)) equal = false;
			}
			else
			{
				if (Object1.Tanggal == null ^ Object2.Tanggal == null)
				{
					equal = false;
				}
			}
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (!(Object1.Jenis == Object2.Jenis)) equal = false;
			}
			else
			{
				if (Object1.Jenis == null ^ Object2.Jenis == null)
				{
					equal = false;
				}
			}
			if (Object1.Kategori != null && Object2.Kategori != null)
			{
				if (!(Object1.Kategori == Object2.Kategori)) equal = false;
			}
			else
			{
				if (Object1.Kategori == null ^ Object2.Kategori == null)
				{
					equal = false;
				}
			}
			if (Object1.Pemasukan != null && Object2.Pemasukan != null)
			{
				if (!(Object1.Pemasukan == Object2.Pemasukan)) equal = false;
			}
			else
			{
				if (Object1.Pemasukan == null ^ Object2.Pemasukan == null)
				{
					equal = false;
				}
			}
			if (Object1.Pengeluaran != null && Object2.Pengeluaran != null)
			{
				if (!(Object1.Pengeluaran == Object2.Pengeluaran)) equal = false;
			}
			else
			{
				if (Object1.Pengeluaran == null ^ Object2.Pengeluaran == null)
				{
					equal = false;
				}
			}
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (!(Object1.Keterangan == Object2.Keterangan)) equal = false;
			}
			else
			{
				if (Object1.Keterangan == null ^ Object2.Keterangan == null)
				{
					equal = false;
				}
			}
			if (Object1.NamaUser != null && Object2.NamaUser != null)
			{
				if (!(Object1.NamaUser == Object2.NamaUser)) equal = false;
			}
			else
			{
				if (Object1.NamaUser == null ^ Object2.NamaUser == null)
				{
					equal = false;
				}
			}
			if (Object1.Cabang != null && Object2.Cabang != null)
			{
				if (!(Object1.Cabang == Object2.Cabang)) equal = false;
			}
			else
			{
				if (Object1.Cabang == null ^ Object2.Cabang == null)
				{
					equal = false;
				}
			}

			return equal;
		}
		#endregion

		#endregion

		#region CompareTo
		/// <summary>
		/// Comparing entities is not supported; this method always throws.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
		   // Any sort that relies on IComparable for these entities fails with this exception.
		   throw new NotImplementedException();
		}

		#endregion
		#region IComponent Members

		private ISite _site = null;
		/// <summary>
		/// Returns the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		[Browsable(false),
		XmlIgnore,
		SoapIgnore]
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
		#endregion

		#region IDisposeable Members
		[NonSerialized]
		private EventHandler disposedHandler;
		/// <summary>
		/// Represents the method that will handle the System.ComponentModel.Component.Disposed event of a System.ComponentModel.Component.
		/// </summary>
		public event EventHandler Disposed
		{
			add { disposedHandler += value; }
			remove { disposedHandler -= value; }
		}

		/// <summary>
		/// Detaches this TbKasBase from its parent collection and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached before Disposed is raised, so handlers see it outside any
			// collection.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The event is raised only on the disposing path. Dispose() always takes that path.
			if (disposing)
			{
				if (disposedHandler != null)
					disposedHandler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId<TbKasKey> Members
		
		/// <summary>
		/// Entity Primary Key
		/// </summary>
		[XmlIgnore]
		public virtual TbKasKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity. Assigning null here makes the next read
				// build a new key.
				if (_entityId == null)
				{
					_entityId = new TbKasKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null) 
				{ 
					// A key assigned from outside is re-bound to this entity so it refers back to
					// the right instance.
					value.Entity = this; 
				}
				_entityId = value;
			}
		}
		private TbKasKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// Indicates state of object
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// Stored inside entityData, so CancelEdit, CancelChanges and TbKasEntityData.Clone
			// carry the state with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Property to get key that is used to track the current entity
		/// when change tracking is enabled (<see cref="EntityManager.TrackChangedEntities"/>).
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from Nomer and then cached. Changing Nomer later does not change the
				// key. For example, Nomer "K001" gives "TbKas|K001". A null Nomer throws here.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbKas")
					.Append("|").Append(this.Nomer.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be reset to be rebuilt through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}				
		#endregion
		
		#region ToString()
		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary> 
		public override string ToString()
		{
			// Tanggal and Pemasukan are turned into strings before formatting, so they follow the
			// current culture, not the invariant one. {10} is the line break, {11} the type name,
			// and {12} the error line, added only when Error is not empty; that line ends in "\n".
			return string.Format(CultureInfo.InvariantCulture, "{11}{10}- Nomer: {0}{10}- NoFaktur: {1}{10}- Tanggal: {2}{10}- Jenis: {3}{10}- Kategori: {4}{10}- Pemasukan: {5}{10}- Pengeluaran: {6}{10}- Keterangan: {7}{10}- NamaUser: {8}{10}- Cabang: {9}{10}{12}",Nomer, (NoFaktur == null ? string.Empty : NoFaktur.ToString()), (Tanggal == null ? string.Empty : Tanggal.ToString()), (Jenis == null ? string.Empty : Jenis.ToString()), (Kategori == null ? string.Empty : Kategori.ToString()), (Pemasukan == null ? string.Empty : Pemasukan.ToString()), (Pengeluaran == null ? string.Empty : Pengeluaran.ToString()), (Keterangan == null ? string.Empty : Keterangan.ToString()), (NamaUser == null ? string.Empty : NamaUser.ToString()), (Cabang == null ? string.Empty : Cabang.ToString()), Environment.NewLine, GetType(), Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}		
		#endregion
	
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event for a specific column.
		/// </summary>
		/// <param name="column">Column that is being changed.</param>
		public virtual void OnColumnChanging(TbKasColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for a specific column.
		/// </summary>
		/// <param name="column">Column that is being changed.</param>
		public virtual void OnColumnChanged(TbKasColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event for a specific column.
		/// </summary>
		/// <param name="column">Column that is being changed.</param>
		/// <param name="value">The new value of thecolumn</param>
		public virtual void OnColumnChanging(TbKasColumn column, object value)
		{
			// A tracked entity that is not Added is passed to EntityManager.StopTracking before it
			// changes, unless changed entities are tracked. The cached key field is used, so the
			// key is not built here.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				// The handler is copied before the null check so a concurrent unsubscribe cannot
				// turn it null between the check and the call.
				TbKasEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbKasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for a specific column.
		/// </summary>
		/// <param name="column">Column that is being changed.</param>
		/// <param name="value">The new value of thecolumn</param>
		public virtual void OnColumnChanged(TbKasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbKasEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbKasEventArgs(column, value));
				}
				// Inside the suppression check, so suppressed changes never reach the parent
				// collection.
				OnEntityChanged();
			}
		}		
		#endregion
	
		#region Internal Data
		/// <summary>
		/// The entity data for the current instance.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbKasEntityData : System.ICloneable, ICloneableEx
		{
		
			public string Nomer;
			public string OriginalNomer;

			/// <summary>
			/// New data starts in the Added state, so a freshly built entity is treated as new
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string NoFaktur = null;
			public DateTime? Tanggal = null;
			public string Jenis = null;
			public string Kategori = null;
			public decimal? Pemasukan = null;
			public decimal? Pengeluaran = null;
			public string Keterangan = null;
			public string NamaUser = null;
			public string Cabang = null;
		
			#region ICloneable Members
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone() 
			{
				// Every field is a string or a nullable value type. Strings cannot be changed in
				// place, so sharing them between the copy and the source cannot carry edits
				// across.
				TbKasEntityData _tmp = new TbKasEntityData();
				_tmp.Nomer = this.Nomer;
				_tmp.OriginalNomer = this.OriginalNomer;
				_tmp.NoFaktur = this.NoFaktur;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Jenis = this.Jenis;
				_tmp.Kategori = this.Kategori;
				_tmp.Pemasukan = this.Pemasukan;
				_tmp.Pengeluaran = this.Pengeluaran;
				_tmp.Keterangan = this.Keterangan;
				_tmp.NamaUser = this.NamaUser;
				_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">
			/// A list of existing copies from a deep copy operation.
			/// </param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The map is only defaulted and never used, because these fields hold no
				// references that need mapping.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				TbKasEntityData _tmp = new TbKasEntityData();
				_tmp.Nomer = this.Nomer;
				_tmp.OriginalNomer = this.OriginalNomer;
				_tmp.NoFaktur = this.NoFaktur;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Jenis = this.Jenis;
				_tmp.Kategori = this.Kategori;
				_tmp.Pemasukan = this.Pemasukan;
				_tmp.Pengeluaran = this.Pengeluaran;
				_tmp.Keterangan = this.Keterangan;
				_tmp.NamaUser = this.NamaUser;
				_tmp.Cabang = this.Cabang;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		
			#endregion
			#region EntityState
			/// <summary>
			/// Indicates state of object
			/// </summary>
			[XmlIgnore, Browsable(false)]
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
	
} // end namespace
#endregion
