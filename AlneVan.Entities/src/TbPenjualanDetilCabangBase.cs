using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using AlneVan.Entities.Validation;
namespace AlneVan.Entities
{
	/// <summary>
	/// This class is the base class for the TbPenjualanDetilCabang and provides the main implementation of the ITbPenjualanDetilCabang interface.
	/// <br /><br />
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class TbPenjualanDetilCabangBase : EntityBase, ITbPenjualanDetilCabang, IEntityId<TbPenjualanDetilCabangKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations

		/// <summary>
		/// Current values live here. Edits, copies and comparisons all read from this object.
		/// </summary>
		private TbPenjualanDetilCabangEntityData entityData;
		/// <summary>
		/// The baseline captured by AcceptChanges. It stays null until the first AcceptChanges, and
		/// the change checks depend on it.
		/// </summary>
		private TbPenjualanDetilCabangEntityData _originalData;
		/// <summary>
		/// The snapshot taken when IEditableObject.BeginEdit opens an edit. It is set back to null
		/// when the edit ends or is cancelled.
		/// </summary>
		private TbPenjualanDetilCabangEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and sends no change
		/// notices until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbPenjualanDetilCabang> parentCollection;

		private TbPenjualanDetilCabangKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While true, parent collection
		/// notifications are held back.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TbPenjualanDetilCabangBase"/> instance.
		/// </summary>
		public TbPenjualanDetilCabangBase()
		{
			this.entityData = new TbPenjualanDetilCabangEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="TbPenjualanDetilCabangBase"/> instance with the given values.
		/// </summary>
		public TbPenjualanDetilCabangBase(string _idTrx, string _idDetil, string _idbarang, Decimal? _hpp, Decimal? _hargaJual, Decimal? _jumlah, Decimal? _diskon, Decimal? _pajak, Decimal? _subtotal)
		{
			this.entityData = new TbPenjualanDetilCabangEntityData();
			this.backupData = null;

			// These go through the property setters, so column events run and IdDetil also fills
			// EntityId. The state stays Added.
			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.Idbarang = _idbarang;
			this.Hpp = _hpp;
			this.HargaJual = _hargaJual;
			this.Jumlah = _jumlah;
			this.Diskon = _diskon;
			this.Pajak = _pajak;
			this.Subtotal = _subtotal;
		}

		/// <summary>
		/// Static factory method that creates a new <see cref="TbPenjualanDetilCabang"/> instance with the given values.
		/// </summary>
		public static TbPenjualanDetilCabang CreateTbPenjualanDetilCabang(string _idTrx, string _idDetil, string _idbarang, Decimal? _hpp, Decimal? _hargaJual, Decimal? _jumlah, Decimal? _diskon, Decimal? _pajak, Decimal? _subtotal)
		{
			// The new instance is Added, so the values set below do not change its state.
			// OriginalIdDetil is left null.
			TbPenjualanDetilCabang newTbPenjualanDetilCabang = new TbPenjualanDetilCabang();
			newTbPenjualanDetilCabang.IdTrx = _idTrx;
			newTbPenjualanDetilCabang.IdDetil = _idDetil;
			newTbPenjualanDetilCabang.Idbarang = _idbarang;
			newTbPenjualanDetilCabang.Hpp = _hpp;
			newTbPenjualanDetilCabang.HargaJual = _hargaJual;
			newTbPenjualanDetilCabang.Jumlah = _jumlah;
			newTbPenjualanDetilCabang.Diskon = _diskon;
			newTbPenjualanDetilCabang.Pajak = _pajak;
			newTbPenjualanDetilCabang.Subtotal = _subtotal;
			return newTbPenjualanDetilCabang;
		}

		#endregion Constructors

		#region TbPenjualanDetilCabangEntityData class

		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPenjualanDetilCabangEntityData : ICloneable, ICloneableEx
		{	
			#region Variable Declarations
			public string IdDetil = null;
			public string OriginalIdDetil = null;
			public string IdTrx = null;
			public string Idbarang = null;
			public Decimal? Hpp = null;
			public Decimal? HargaJual = null;
			public Decimal? Jumlah = null;
			public Decimal? Diskon = null;
			public Decimal? Pajak = null;
			public Decimal? Subtotal = null;
			#endregion
			
			#region Clone
			public object Clone()
			{
				TbPenjualanDetilCabangEntityData _tmp = new TbPenjualanDetilCabangEntityData();
				#region Variable Assignment
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.Idbarang = this.Idbarang;
				_tmp.Hpp = this.Hpp;
				_tmp.HargaJual = this.HargaJual;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				// EntityState travels with the data, so restoring a snapshot also restores the
				// state.
				_tmp.EntityState = this.EntityState;
				#endregion Variable Assignment
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TbPenjualanDetilCabangEntityData _tmp = new TbPenjualanDetilCabangEntityData();
				#region Variable Assignment
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.IdTrx = this.IdTrx;
				_tmp.Idbarang = this.Idbarang;
				_tmp.Hpp = this.Hpp;
				_tmp.HargaJual = this.HargaJual;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Diskon = this.Diskon;
				_tmp.Pajak = this.Pajak;
				_tmp.Subtotal = this.Subtotal;
				_tmp.EntityState = this.EntityState;
				#endregion Variable Assignment
				return _tmp;
			}
			#endregion Clone

			#region EntityState property
			// state variables
			private AlneVan.Entities.EntityState currentEntityState = AlneVan.Entities.EntityState.Added;

			/// <summary>
			/// The entity state represents the mode by which interfaces 
			/// derived from EntityBase behave for its properties, methods, and events.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			#endregion EntityState property
		
		}
		#endregion TbPenjualanDetilCabangEntityData class
		
		#region IdDetil property
		/// <summary>
		/// IdDetil
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdDetil
		{
			get { return entityData.IdDetil; }
			set
			{
				// Same-value assignments return early, raising no events and leaving the state
				// alone. Decimal equality ignores scale: setting 1.00m over 1.0m counts as no
				// change.
				if (entityData.IdDetil == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// The key object follows the primary key. Reading EntityId here creates it on
				// first use.
				this.EntityId.IdDetil = value;
				// Only Unchanged moves to Changed. Added stays Added, so an entity that was never
				// saved is still inserted.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}
		#endregion IdDetil property

		#region OriginalIdDetil property

		/// <summary>
		/// OriginalIdDetil.
		/// This property holds the original value from the database, until the record is updated or deleted.
		/// This property is useful for scenarios where you may need identify what record was originally loaded
		/// even when the values are changed.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdDetil
		{
			get { return entityData.OriginalIdDetil; }
			// Raises no events and leaves EntityState alone.
			set { entityData.OriginalIdDetil = value; }
		}
		#endregion OriginalIdDetil property

		#region IdTrx property
		/// <summary>
		/// IdTrx
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string IdTrx
		{
			get { return entityData.IdTrx; }
			set
			{
				if (entityData.IdTrx == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		#endregion IdTrx property

		#region Idbarang property
		/// <summary>
		/// Idbarang
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Idbarang
		{
			get { return entityData.Idbarang; }
			set
			{
				if (entityData.Idbarang == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Idbarang, entityData.Idbarang);
				entityData.Idbarang = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Idbarang, entityData.Idbarang);
				OnPropertyChanged("Idbarang");
			}
		}
		#endregion Idbarang property

		#region Hpp property
		/// <summary>
		/// Hpp
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Hpp
		{
			get { return entityData.Hpp; }
			set
			{
				if (entityData.Hpp == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Hpp, entityData.Hpp);
				entityData.Hpp = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Hpp, entityData.Hpp);
				OnPropertyChanged("Hpp");
			}
		}
		#endregion Hpp property

		#region HargaJual property
		/// <summary>
		/// HargaJual
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? HargaJual
		{
			get { return entityData.HargaJual; }
			set
			{
				if (entityData.HargaJual == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.HargaJual, entityData.HargaJual);
				entityData.HargaJual = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.HargaJual, entityData.HargaJual);
				OnPropertyChanged("HargaJual");
			}
		}
		#endregion HargaJual property

		#region Jumlah property
		/// <summary>
		/// Jumlah
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Jumlah
		{
			get { return entityData.Jumlah; }
			set
			{
				if (entityData.Jumlah == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		#endregion Jumlah property

		#region Diskon property
		/// <summary>
		/// Diskon
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Diskon
		{
			get { return entityData.Diskon; }
			set
			{
				if (entityData.Diskon == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
		#endregion Diskon property

		#region Pajak property
		/// <summary>
		/// Pajak
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Pajak
		{
			get { return entityData.Pajak; }
			set
			{
				if (entityData.Pajak == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Pajak, entityData.Pajak);
				entityData.Pajak = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Pajak, entityData.Pajak);
				OnPropertyChanged("Pajak");
			}
		}
		#endregion Pajak property

		#region Subtotal property
		/// <summary>
		/// Subtotal
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Subtotal
		{
			get { return entityData.Subtotal; }
			set
			{
				if (entityData.Subtotal == value) return;
				
				OnColumnChanging(TbPenjualanDetilCabangColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanDetilCabangColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}
		#endregion Subtotal property

		#region Validation

		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdDetil must be non-null. The three string columns are capped at 50 characters
			// to match their DataObjectField sizes, and the decimal columns carry no rules.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Idbarang", "Idbarang", 50));
		}
		#endregion Validation
		

		#region IBindingList.AddingNew Event
		/// <summary>
		/// Represents the method that handles the <c>CancelAddNew</c> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// This event is raised when the adding of a new item to a bound list is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <c>CancelAddNew</c> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents mutes this event as well as the column events.
			if (!SuppressEntityEvents)
			{
			    CancelAddNewEventHandler handler = CancelAddNew;
			    if (handler != null)
			    {
			        handler(this, EventArgs.Empty);
			    }
			}
		}
		#endregion IBindingList.AddingNew Event


		#region IEditableObject interface

		#pragma warning disable 612, 618
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. A grid may call BeginEdit many times
				// per row, and repeated calls must not overwrite the backup with already edited
				// values.
				backupData = entityData.Clone() as TbPenjualanDetilCabangEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The whole data object is swapped back, including EntityState, because the
				// snapshot carries it. A row that the binding list had just added is also taken
				// out of its parent collection.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove( this as TbPenjualanDetilCabang );
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						// A dirty row that came from the binding list's add-new is marked Added
						// here. That row is then saved as an insert, not an update.
						this.EntityState = AlneVan.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if ( this.EntityState == AlneVan.Entities.EntityState.Unchanged )
							this.EntityState = AlneVan.Entities.EntityState.Changed;
					}
				}
				// Cleared even when nothing was edited. A second CancelEdit then no longer removes
				// the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

        #pragma warning restore 612, 618
		#endregion IEditableObject interface

	
		#region ParentCollection Property
		/// <summary>
		/// This is used internally by the object when it is a child of a collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of this type is stored as null.
			set { this.parentCollection = value as TList<TbPenjualanDetilCabang>; }
		}
		#endregion ParentCollection Property
		
		#region OnEntityChanged Method
		/// <summary>
		/// Called when the entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// While an IEditableObject edit is open, column changes are not reported to the
				// parent collection. EndEdit does not report them afterwards either.
				if (!inTxn && parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TbPenjualanDetilCabang);
				}
			}
		}
		#endregion OnEntityChanged Method	
		
		#region Copy Methods

		/// <summary>
		/// Returns a copy of the current entity and records it in <c>existingCopies</c>.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		protected virtual TbPenjualanDetilCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPenjualanDetilCabang copy = new TbPenjualanDetilCabang();
			// The copy is registered before its fields are filled, so a graph that reaches this
			// entity again maps to the same copy. Adding the same entity twice to one Hashtable
			// throws ArgumentException.
			existingCopies.Add(this, copy);
			// Events are muted while fields are copied, so handlers never see a half-built copy.
			// The copy starts Added, so its setters leave its state alone.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			copy.IdDetil = this.IdDetil;
			// Assigned directly through a setter that raises no events, so it does not mark
			// anything changed.
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.Idbarang = this.Idbarang;
			copy.Hpp = this.Hpp;
			copy.HargaJual = this.HargaJual;
			copy.Jumlah = this.Jumlah;
			copy.Diskon = this.Diskon;
			copy.Pajak = this.Pajak;
			copy.Subtotal = this.Subtotal;
			// EntityState must be copied after every field. If it were set to Unchanged first,
			// each later setter would flip it to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		/// <returns></returns>
		public virtual TbPenjualanDetilCabang Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone() method from ICloneable interface
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone(IDictionary existingCopies) method from ICloneableEx interface
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Syntactic sugar
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			// Null returns null. Objects that are not cloneable throw NotSupportedException.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Syntactic sugar
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is preferred so the shared dictionary of copies is passed through.
			// Plain ICloneable drops it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone( existingCopies );
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion Copy Methods

		#region DeepCopy() Methods

		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		/// <returns></returns>
		public virtual TbPenjualanDetilCabang DeepCopy()
		{
			return EntityHelper.Clone<TbPenjualanDetilCabang>(this as TbPenjualanDetilCabang);
		}
		#endregion


		#region Data Properties
		/// <summary>
		/// Cancels any changes. Doesn't check <c>IsDirty</c> or in any way bypasses later 
		/// use of <c>AcceptChanges()</c> and <c>IsDirty</c>.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject)this).CancelEdit();

			// Restores the baseline from AcceptChanges. Without a baseline in
			// _originalData, entityData keeps its current values.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbPenjualanDetilCabangEntityData;
			}
		}

		/// <summary>
		/// Approves any changes made to the datasource. It's best to call this after
		/// you've successfully saved the contents of a client changes made
		/// to the data layer.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored, so later edits to entityData cannot move the baseline.
			_originalData = entityData.Clone() as TbPenjualanDetilCabangEntityData;
		}

		#region IsPropertyChanged Method
		/// <summary>
		/// Determines if a property in this entity has changed.
		/// </summary>
		public bool IsPropertyChanged(TbPenjualanDetilCabangColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case TbPenjualanDetilCabangColumn.IdTrx:
					// Compares against the baseline from AcceptChanges.
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPenjualanDetilCabangColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
				case TbPenjualanDetilCabangColumn.Idbarang:
					return entityData.Idbarang != _originalData.Idbarang;
				case TbPenjualanDetilCabangColumn.Hpp:
					return 	entityData.Hpp != _originalData.Hpp;
				case TbPenjualanDetilCabangColumn.HargaJual:
					return 	entityData.HargaJual != _originalData.HargaJual;
				case TbPenjualanDetilCabangColumn.Jumlah:
					return 	entityData.Jumlah != _originalData.Jumlah;
				case TbPenjualanDetilCabangColumn.Diskon:
					return 	entityData.Diskon != _originalData.Diskon;
				case TbPenjualanDetilCabangColumn.Pajak:
					return 	entityData.Pajak != _originalData.Pajak;
				case TbPenjualanDetilCabangColumn.Subtotal:
					return 	entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}			
		}
		#endregion IsPropertyChanged Method
		
		#region IsEntityChanged Method
		/// <summary>
		/// Use this method to determine if any data in the entity has changed since the last AcceptChanges call.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = _originalData == null;
			// Without the AcceptChanges baseline it reports a change. Once one column differs, the
			// remaining comparisons are short-circuited.
			retVal = retVal || ( entityData.IdTrx != _originalData.IdTrx );
			retVal = retVal || ( entityData.IdDetil != _originalData.IdDetil );
			retVal = retVal || ( entityData.Idbarang != _originalData.Idbarang );
			retVal = retVal || ( entityData.Hpp != _originalData.Hpp );
			retVal = retVal || ( entityData.HargaJual != _originalData.HargaJual );
			retVal = retVal || ( entityData.Jumlah != _originalData.Jumlah );
			retVal = retVal || ( entityData.Diskon != _originalData.Diskon );
			retVal = retVal || ( entityData.Pajak != _originalData.Pajak );
			retVal = retVal || ( entityData.Subtotal != _originalData.Subtotal );
			return retVal;
		}
		#endregion IsEntityChanged Method
		#endregion Data Properties

		#region GetOriginalEntity Method
		/// <summary>
		/// Returns the "as loaded from database" version of the entity.
		/// </summary>
		public TbPenjualanDetilCabang GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTbPenjualanDetilCabang(_originalData.IdTrx,  _originalData.IdDetil,  _originalData.Idbarang,  _originalData.Hpp,  _originalData.HargaJual,  _originalData.Jumlah,  _originalData.Diskon,  _originalData.Pajak,  _originalData.Subtotal);
			else
				return (TbPenjualanDetilCabang) this.Clone();
		}
		#endregion GetOriginalEntity Method
       
        
		#region Equals Method
		/// <summary>
		/// Compares two entities by the values of all their fields.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and any type outside this hierarchy compare unequal. Any subclass instance is
			// compared by field values.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbPenjualanDetilCabangBase)
				return ValueEquals(this, (TbPenjualanDetilCabangBase) Object1);
			else
				return false;
		}
		#endregion Equals Method
		
	
        #region GetHashCode Method
        /// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current entity.</returns>
		public override int GetHashCode()
		{
			// Each field's string form is hashed and all the hashes are XORed. The hash therefore
			// changes whenever any field changes, so the entity must not be mutated while it is a
			// key in a hash-based collection. Equal strings cancel out: if IdTrx and Idbarang hold
			// the same value, their parts XOR to zero.
			return ((IdTrx == null) ? string.Empty : IdTrx.ToString()).GetHashCode() ^ ((IdDetil == null) ? string.Empty : IdDetil).GetHashCode() ^ ((Idbarang == null) ? string.Empty : Idbarang.ToString()).GetHashCode() ^ ((!Hpp.HasValue) ? string.Empty : Hpp.ToString()).GetHashCode() ^ ((!HargaJual.HasValue) ? string.Empty : HargaJual.ToString()).GetHashCode() ^ ((!Jumlah.HasValue) ? string.Empty : Jumlah.ToString()).GetHashCode() ^ ((!Diskon.HasValue) ? string.Empty : Diskon.ToString()).GetHashCode() ^ ((!Pajak.HasValue) ? string.Empty : Pajak.ToString()).GetHashCode() ^ ((!Subtotal.HasValue) ? string.Empty : Subtotal.ToString()).GetHashCode();
		}
		#endregion GetHashCode Method
		
		#region IEquatable Method
		/// <summary>
		/// Compares this entity with another one by the values of all fields.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TbPenjualanDetilCabangBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		#endregion IEquatable Method

		#region ToString Method
		public override string ToString()
		{
			System.Globalization.CultureInfo info = System.Globalization.CultureInfo.InvariantCulture;
			// {9} is Environment.NewLine, {10} is the runtime type, and {11} is the error line,
			// which ends in "\n". The decimals are turned into strings before Format sees them, so
			// they use the current culture, not the invariant one. Error must be non-null.
			return string.Format( info, 
				"{10}{9}- IdTrx: {0}{9}- IdDetil: {1}{9}- Idbarang: {2}{9}- Hpp: {3}{9}- HargaJual: {4}{9}- Jumlah: {5}{9}- Diskon: {6}{9}- Pajak: {7}{9}- Subtotal: {8}{9}{11}", 
				(IdTrx == null) ? string.Empty : IdTrx.ToString(),
				this.IdDetil,
				(Idbarang == null) ? string.Empty : Idbarang.ToString(),
				(!Hpp.HasValue) ? string.Empty : Hpp.ToString(),
				(!HargaJual.HasValue) ? string.Empty : HargaJual.ToString(),
				(!Jumlah.HasValue) ? string.Empty : Jumlah.ToString(),
				(!Diskon.HasValue) ? string.Empty : Diskon.ToString(),
				(!Pajak.HasValue) ? string.Empty : Pajak.ToString(),
				(!Subtotal.HasValue) ? string.Empty : Subtotal.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				(this.Error.Length == 0) ? string.Empty: string.Format("- Error: {0}\n", this.Error) );
		}
		#endregion ToString Method
		
        #region ValueEquals Methods

		/// <summary>
		/// This is a static Value Equality method that checks to see if two instances
		/// of TbPenjualanDetilCabang are equal by comparing the values of all fields.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(TbPenjualanDetilCabangBase Object1, TbPenjualanDetilCabangBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// The XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;

			#region Compare Columns
			
			// Both set means ordinal string comparison. Exactly one set means unequal. Both null
			// means equal.
			if (Object1.IdTrx != null && Object2.IdTrx != null)
			{
				if (Object1.IdTrx != Object2.IdTrx)
					equal = false;
			}
			else
			{
				if (Object1.IdTrx != null ^ Object2.IdTrx != null)
				{
					equal = false;
				}
			}

			// The string == operator already treats two nulls as equal, so no separate null branch
			// is needed.
			if(Object1.IdDetil != Object2.IdDetil)
				equal = false;

			if (Object1.Idbarang != null && Object2.Idbarang != null)
			{
				if (Object1.Idbarang != Object2.Idbarang)
					equal = false;
			}
			else
			{
				if (Object1.Idbarang != null ^ Object2.Idbarang != null)
				{
					equal = false;
				}
			}

			// Null and non-null are unequal. Two values compare by decimal value, so 2.50m equals
			// 2.5m.
			if(!((Object1.Hpp == null && Object2.Hpp == null) || (Object1.Hpp != null && Object2.Hpp != null)))
				equal = false;
			else if(Object1.Hpp != null && Object2.Hpp != null)
			{
				if(Object1.Hpp != Object2.Hpp)
					equal = false;
			}

			if(!((Object1.HargaJual == null && Object2.HargaJual == null) || (Object1.HargaJual != null && Object2.HargaJual != null)))
				equal = false;
			else if(Object1.HargaJual != null && Object2.HargaJual != null)
			{
				if(Object1.HargaJual != Object2.HargaJual)
					equal = false;
			}

			if(!((Object1.Jumlah == null && Object2.Jumlah == null) || (Object1.Jumlah != null && Object2.Jumlah != null)))
				equal = false;
			else if(Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if(Object1.Jumlah != Object2.Jumlah)
					equal = false;
			}

			if(!((Object1.Diskon == null && Object2.Diskon == null) || (Object1.Diskon != null && Object2.Diskon != null)))
				equal = false;
			else if(Object1.Diskon != null && Object2.Diskon != null)
			{
				if(Object1.Diskon != Object2.Diskon)
					equal = false;
			}

			if(!((Object1.Pajak == null && Object2.Pajak == null) || (Object1.Pajak != null && Object2.Pajak != null)))
				equal = false;
			else if(Object1.Pajak != null && Object2.Pajak != null)
			{
				if(Object1.Pajak != Object2.Pajak)
					equal = false;
			}

			if(!((Object1.Subtotal == null && Object2.Subtotal == null) || (Object1.Subtotal != null && Object2.Subtotal != null)))
				equal = false;
			else if(Object1.Subtotal != null && Object2.Subtotal != null)
			{
				if(Object1.Subtotal != Object2.Subtotal)
					equal = false;
			}

			#endregion

			return equal;
		}
		#endregion ValueEquals Methods
		
		#region ISite members

		/// <summary>
		/// Gets or sets the container for the control.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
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
		
		#region IComponent Members

		// We need to implement the Disposed event so that the client can signal when 
		// it is finished with the proxy.
		[field: NonSerialized]
	    public event EventHandler Disposed;

		/// <summary>
		/// This Dispose method fires the Dispose event.
		/// This is required to implement the IComponent interface.
		/// </summary>
		public virtual void Dispose()
		{	
			// The entity is detached from its collection before Disposed fires, so handlers cannot
			// reach it through the list.
			parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This Dispose method actually provides the mechanism fire the Dispose event.
		/// This is required to implement the IComponent interface.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			    EventHandler handler = Disposed;
			    if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityState Property
		/// <summary>
		/// The entity state of this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState Property

		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, on the first read, from IdDetil, and then kept. IdDetil must be
				// non-null at that point. Later changes to IdDetil do not rebuild it; only the
				// setter can replace it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("TbPenjualanDetilCabang").Append("|").Append(IdDetil.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so the cached key can only be replaced, never cleared.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey

		#region EntityId Property
		[XmlIgnore]
		public virtual TbPenjualanDetilCabangKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbPenjualanDetilCabangKey(this);
				}

				return _entityId; 
			}
			set
			{
				// The key is bound back to this entity. Null is accepted, and the next read builds
				// a fresh key.
				if (value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		#endregion EntityId Property

		#region GetColumnNames
		/// <summary>
		/// Gets a list of the database columns.
		/// </summary>
		/// <returns>An array of strings that represent database column names.</returns>
		/// <remarks>
		/// GetColumnNames returns the actual names used in the database for the entity's columns. Depending on the database 
		/// naming convention in use, GetColumnNames can differ from the property names of the entity object.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// These are the database spellings, which differ from the property names in case,
				// for example IDBARANG for Idbarang. The order matches the constructor parameters.
				string[] strings = new string[9];
				strings[0] = "IDTrx";
				strings[1] = "IDDetil";
				strings[2] = "IDBARANG";
				strings[3] = "HPP";
				strings[4] = "HargaJual";
				strings[5] = "Jumlah";
				strings[6] = "Diskon";
				strings[7] = "Pajak";
				strings[8] = "Subtotal";
				return strings;
			}
		}
		#endregion GetColumnNames
		
		#region TableName
		/// <summary>
		/// Returns the database table name that this entity represents.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBPenjualanDetilCabang"; }
		}
		#endregion TableName
		
		#region OnColumnChanging
		/// <summary>
		/// Occurs when the specified TbPenjualanDetilCabang column is changing.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanDetilCabangEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when the specified TbPenjualanDetilCabang column has changed.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanDetilCabangEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <c>ColumnChanging</c> event.
		/// </summary>
		public virtual void OnColumnChanging(TbPenjualanDetilCabangColumn column)
		{
			// Raised with a null value, so handlers cannot rely on getting the old value from this
			// overload.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <remarks>
		/// Also stops tracking the entity when changed entities are not tracked.
		/// </remarks>
		public virtual void OnColumnChanging(TbPenjualanDetilCabangColumn column, object value)
		{
			// The tracking check runs even when SuppressEntityEvents is set. With
			// TrackChangedEntities off, a tracked entity that is not Added leaves the
			// EntityManager on its first column change. Added entities stay tracked.
			if (this.IsEntityTracked && this.EntityState != AlneVan.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				TbPenjualanDetilCabangEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbPenjualanDetilCabangEventArgs(column, value));
				}
			}
		}
		#endregion

		#region OnColumnChanged
		/// <summary>
		/// Raises the <c>ColumnChanged</c> event.
		/// </summary>
		public virtual void OnColumnChanged(TbPenjualanDetilCabangColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <c>ColumnChanged</c> event and notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanged(TbPenjualanDetilCabangColumn column, object value)
		{
			
			if (!SuppressEntityEvents)
			{
				TbPenjualanDetilCabangEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbPenjualanDetilCabangEventArgs(column, value));
				}
				
				// Inside the suppression check, so muted changes never reach the parent
				// collection.
				this.OnEntityChanged();
			}
		}
		#endregion		
    }
}
