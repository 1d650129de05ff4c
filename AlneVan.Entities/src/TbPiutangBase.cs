#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;


using AlneVan.Entities;
using AlneVan.Entities.Validation;
#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// This class is the base class for the TbPiutang and TbPiutangView classes
	/// which represent business objects, I mean they don't represent the
	/// database directly as the entities in the ORM layer do.
	/// They have industry specific names and types, and their structure
	///	can be different in some ways as well.
	/// </summary>

	/// <remarks>
	/// 	[DataObject]
	///		The TbPiutangBase class is an abstract class. It is in charge of providing most of the functionalities
	///		used by the inheriting TbPiutang class.
	/// </remarks>
	[DataObject, CLSCompliant(true)]
	[Serializable]
	public abstract partial class TbPiutangBase : EntityBase, AlneVan.Entities.ITbPiutang, IEntityId<TbPiutangKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Variable Declarations
		
		/// <summary>
		/// 	Holds the actual data for the <see cref="TbPiutang"/> object.
		/// </summary>
		private AlneVan.Entities.TbPiutangBase.TbPiutangEntityData entityData;
			
		/// <summary>
		/// 	Holds the Original data for the <see cref="TbPiutang"/> object.
		/// </summary>
		private AlneVan.Entities.TbPiutangBase.TbPiutangEntityData _originalData = null;
				
		/// <summary>
		/// 	Holds the Backup data for the <see cref="TbPiutang"/> object.
		/// </summary>
		/// <remarks>
		///		This backup data is used for handling cancel edit scenarios.
		/// </remarks>
		private AlneVan.Entities.TbPiutangBase.TbPiutangEntityData backupData = null;
				
		/// <summary>
		/// The cached tracking key has no NonSerialized mark, so it travels with the entity when
		/// serialized.
		/// </summary>
		string entityTrackingKey;

		/// <summary>
		/// 	Holds the collection for <see cref="TbPiutang"/> object.
		/// </summary>
		[NonSerialized()]
		private TList<TbPiutang> parentCollection;

		/// <summary>
		/// Handlers are not serialized with the entity, so a deserialized copy starts with no
		/// subscribers.
		/// </summary>
		[NonSerialized]
		private AlneVan.Entities.TbPiutangEventHandler onTbPiutangColumnChanging;
		
		[NonSerialized]
		private AlneVan.Entities.TbPiutangEventHandler onTbPiutangColumnChanged;

		private bool inTxn = false;
			
		#endregion
		
		#region Column Changing Events

		/// <summary>
		/// Occurs after changes to the underlying entity have been made.
		/// </summary>
		public event AlneVan.Entities.TbPiutangEventHandler ColumnChanging
		{			
			// Synchronized accessors lock on the instance itself, so concurrent subscribe and
			// unsubscribe calls cannot lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onTbPiutangColumnChanging += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onTbPiutangColumnChanging -= value;
			}
		}
		
		/// <summary>
		/// Occurs when [column changed].
		/// </summary>
		public event AlneVan.Entities.TbPiutangEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onTbPiutangColumnChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onTbPiutangColumnChanged -= value;
			}
		}
		#endregion
		
		#region Construstors

		/// <summary>
		///		Initializes a new instance of the <see cref="TbPiutangBase"/> class.
		/// </summary>
		public TbPiutangBase()
        {
			// New data starts in the Added state.
			entityData = new TbPiutangEntityData();
			backupData = null;
		}
		
		public TbPiutangBase(string _idtrx, string _idCustomer, DateTime? _tgl, DateTime? _tglJatuhTempo, decimal? _d, decimal? _k, string _input, string _keterangan)
		{
			this.entityData = new TbPiutangEntityData();
			this.backupData = null;

			// Values go through the setters, which raise the column events, but no handler can be
			// attached yet. The state stays Added.
			this.Idtrx = _idtrx;
			this.IdCustomer = _idCustomer;
			this.Tgl = _tgl;
			this.TglJatuhTempo = _tglJatuhTempo;
			this.D = _d;
			this.K = _k;
			this.Input = _input;
			this.Keterangan = _keterangan;
		}


		/// <summary>
		/// 	Factory method to create an instance of <see cref="TbPiutang"/> object.
		/// </summary>
		/// <returns>A new <see cref="TbPiutang"/> object</returns>
		public static AlneVan.Entities.TbPiutang CreateTbPiutang(string _idtrx, string _idCustomer, DateTime? _tgl, DateTime? _tglJatuhTempo, decimal? _d, decimal? _k, string _input, string _keterangan)
		{
			// Fields go through the setters, so the new instance keeps the Added state it starts
			// with.
			AlneVan.Entities.TbPiutang newInstance = new AlneVan.Entities.TbPiutang();

			newInstance.Idtrx = _idtrx;
			newInstance.IdCustomer = _idCustomer;
			newInstance.Tgl = _tgl;
			newInstance.TglJatuhTempo = _tglJatuhTempo;
			newInstance.D = _d;
			newInstance.K = _k;
			newInstance.Input = _input;
			newInstance.Keterangan = _keterangan;
			return newInstance;
		}
		#endregion 
		
		#region Properties
			
		/// <summary>
		/// 	Gets or sets the Idtrx property. 
		///		
		/// </summary>
		/// <value name="Idtrx">The Idtrx property.</value>
		[DataObjectField(true, false, false, 50)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Idtrx
		{
			get { return entityData.Idtrx; }

			set
			{
			
				// An assignment of the same value returns here. It raises no events and leaves
				// EntityState as it is. Strings compare by value; nullables are equal when both
				// are null or both hold the same value.
				if (entityData.Idtrx == value)
				{
					return; // no changes
				}

				// The changing event receives the old value and the changed event the new one.
				// EntityId is updated with the field, so the key object always shows the current
				// Idtrx.
				OnColumnChanging(TbPiutangColumn.Idtrx, entityData.Idtrx);
				entityData.Idtrx = value;
				EntityId.Idtrx = value;
				
				// Only Unchanged moves to Changed. A record that is Added or in any other state
				// keeps that state, so a new record still counts as Added after its fields are
				// filled.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.Idtrx, entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		}

		[Browsable(false)]
		public virtual string OriginalIdtrx
		{
			get 
			{ 
				return entityData.OriginalIdtrx; 
			}
			set
			{
				entityData.OriginalIdtrx = value;
			}		
		}

		/// <summary>
		/// 	Gets or sets the IdCustomer property. 
		///		
		/// </summary>
		/// <value name="IdCustomer">The IdCustomer property.</value>
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCustomer
		{
			get { return entityData.IdCustomer; }

			set
			{
			
				if (entityData.IdCustomer == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.IdCustomer, entityData.IdCustomer);
				entityData.IdCustomer = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.IdCustomer, entityData.IdCustomer);
				OnPropertyChanged("IdCustomer");
			}
		}

		/// <summary>
		/// 	Gets or sets the Tgl property. 
		///		
		/// </summary>
		/// <value name="Tgl">The Tgl property.</value>
		[DataObjectField(false, false, true)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? Tgl
		{
			get { return entityData.Tgl; }

			set
			{
			
				if (entityData.Tgl == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.Tgl, entityData.Tgl);
				entityData.Tgl = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.Tgl, entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}

		/// <summary>
		/// 	Gets or sets the TglJatuhTempo property. 
		///		
		/// </summary>
		/// <value name="TglJatuhTempo">The TglJatuhTempo property.</value>
		[DataObjectField(false, false, true)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? TglJatuhTempo
		{
			get { return entityData.TglJatuhTempo; }

			set
			{
			
				if (entityData.TglJatuhTempo == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				entityData.TglJatuhTempo = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				OnPropertyChanged("TglJatuhTempo");
			}
		}

		/// <summary>
		/// 	Gets or sets the D property. 
		///		
		/// </summary>
		/// <value name="D">The D property.</value>
		[DataObjectField(false, false, true)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? D
		{
			get { return entityData.D; }

			set
			{
			
				if (entityData.D == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.D, entityData.D);
				entityData.D = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.D, entityData.D);
				OnPropertyChanged("D");
			}
		}

		/// <summary>
		/// 	Gets or sets the K property. 
		///		
		/// </summary>
		/// <value name="K">The K property.</value>
		[DataObjectField(false, false, true)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? K
		{
			get { return entityData.K; }

			set
			{
			
				if (entityData.K == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.K, entityData.K);
				entityData.K = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.K, entityData.K);
				OnPropertyChanged("K");
			}
		}

		/// <summary>
		/// 	Gets or sets the Input property. 
		///		
		/// </summary>
		/// <value name="Input">The Input property.</value>
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Input
		{
			get { return entityData.Input; }

			set
			{
			
				if (entityData.Input == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.Input, entityData.Input);
				entityData.Input = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.Input, entityData.Input);
				OnPropertyChanged("Input");
			}
		}

		/// <summary>
		/// 	Gets or sets the Keterangan property. 
		///		
		/// </summary>
		/// <value name="Keterangan">The Keterangan property.</value>
		[DataObjectField(false, false, true, 250)]
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }

			set
			{
			
				if (entityData.Keterangan == value)
				{
					return; // no changes
				}

				OnColumnChanging(TbPiutangColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TbPiutangColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		#endregion
		
		#region Source Based Properties

		#region AddValidationRule
		
		/// <summary>
		/// 	Adds the validation rules for this object.
		/// </summary>	
		/// <remarks>
		///		The validation rules added here are generic. For validation rules specific to your data model extend this class
		///		and place your customization there.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Idtrx is required and all strings are capped at the lengths declared in their
			// DataObjectField attributes: 50 each, and 250 for Keterangan.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs(TbPiutangColumn.Idtrx.ToString(), "Idtrx"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbPiutangColumn.Idtrx.ToString(), "Idtrx", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbPiutangColumn.IdCustomer.ToString(), "Id Customer", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbPiutangColumn.Input.ToString(), "Input", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbPiutangColumn.Keterangan.ToString(), "Keterangan", 250));
		}
		#endregion
		

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBPiutang"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				  // The column names are listed in the same order as the properties.
				  return (new string[] 
					{
						  "IDTRX"
						 ,"IDCustomer"
						 ,"TGL"
						 ,"TGLJatuhTempo"
						 ,"D"
						 ,"K"
						 ,"Input"
						 ,"Keterangan"
					});
			}
		}
		#endregion
		
		#region Methods
		
		#region AcceptChanges
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls leave the backup alone,
				// so CancelEdit rolls back to the values as they were when the outermost edit
				// began.
				this.backupData = this.entityData.Clone() as TbPiutangEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup is a full clone, EntityState included, so cancelling also undoes any
				// state change made during the edit.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;

				// A row that a binding list added and that was never committed is taken out of its
				// parent collection again when its edit is cancelled.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((TbPiutang) this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;			
				
				// A row added by binding becomes Added only if something was actually edited. In
				// every case bindingIsNew is cleared below, so a later CancelEdit no longer
				// removes the row from its collection.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}

				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		#region GetParentCollection
		
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection 
		{ 
			get { return parentCollection; }
			// A value that is not a TList<TbPiutang> leaves the parent collection null.
			set {parentCollection = value as TList<TbPiutang>;}
		}
		#endregion
		#region Source base OnEntityChanged

		private void OnEntityChanged() 
		{
			// The parent collection is not notified while an IEditableObject edit is open or
			// events are suppressed. A bound edit therefore does not produce one collection
			// notification per field.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{ 
				parentCollection.EntityChanged(this as TbPiutang);
			}
		}		
		#endregion
		#region Copy
		
		/// <summary>
		/// Copies from entity.
		/// </summary>
		/// <param name="entity">The source.</param>
		public virtual void CopyFrom(TbPiutang entity)
		{
			// With events suppressed, the setters still mark the state as Changed. The source's
			// EntityState is therefore written last and overrides that. Unlike Copy, this does not
			// carry OriginalIdtrx.
			this.SuppressEntityEvents = true;
			
			this.Idtrx = entity.Idtrx;
			this.IdCustomer = entity.IdCustomer;
			this.Tgl = entity.Tgl;
			this.TglJatuhTempo = entity.TglJatuhTempo;
			this.D = entity.D;
			this.K = entity.K;
			this.Input = entity.Input;
			this.Keterangan = entity.Keterangan;

			this.EntityState = entity.EntityState;
			this.SuppressEntityEvents = false;
		}
		
		/// <summary>
		/// Copies to entity.
		/// </summary>
		/// <param name="destinationEntity">The destination.</param>
		public virtual void CopyTo(TbPiutang destinationEntity)
		{
			// As in CopyFrom, the destination's state is set after its fields so the setters
			// cannot leave it as Changed.
			destinationEntity.SuppressEntityEvents = true;
			
			destinationEntity.Idtrx = this.Idtrx;
			destinationEntity.IdCustomer = this.IdCustomer;
			destinationEntity.Tgl = this.Tgl;
			destinationEntity.TglJatuhTempo = this.TglJatuhTempo;
			destinationEntity.D = this.D;
			destinationEntity.K = this.K;
			destinationEntity.Input = this.Input;
			destinationEntity.Keterangan = this.Keterangan;
			destinationEntity.EntityState = this.EntityState;
			destinationEntity.SuppressEntityEvents = false;
		}
		
		/// <summary>
		/// A null map is replaced by a new one. This instance is registered before any field is
		/// copied. Hashtable.Add throws if this instance is already in the map, so a map may be
		/// passed only once per source object.
		/// </summary>
		protected virtual  TbPiutang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPiutang copy = new TbPiutang();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
							copy.Idtrx = this.Idtrx;
				// The copy keeps the key the record was loaded with, not only the current Idtrx.
				copy.OriginalIdtrx = this.OriginalIdtrx;
			copy.IdCustomer = this.IdCustomer;
			copy.Tgl = this.Tgl;
			copy.TglJatuhTempo = this.TglJatuhTempo;
			copy.D = this.D;
			copy.K = this.K;
			copy.Input = this.Input;
			copy.Keterangan = this.Keterangan;
			// The state is copied after the fields, since the setters alone would leave a new copy
			// as Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbPiutang"/> instance that is a copy of the current one.
		/// </summary>
		public virtual  TbPiutang Copy()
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
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}

			// A null argument gives null. Any other object must implement ICloneable, otherwise
			// NotSupportedException is thrown.
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is tried first so the shared map of existing copies reaches the clone.
			// Plain ICloneable is the fallback.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");	
			}
		}

		/// <summary>
		/// Creates a deep copy.
		/// </summary>
		/// <returns></returns>
		public virtual  TbPiutang DeepCopy()
		{
			return EntityHelper.Clone<TbPiutang>(this as TbPiutang);
		}
		
		#endregion
		
		#region ResetIdentity
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			// Any open binding edit is rolled back first. Outside an edit this call does nothing.
			// The data is then reset to the snapshot from the last AcceptChanges.
			obj.CancelEdit();

			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPiutangBase.TbPiutangEntityData;
			}				
		}
		#endregion
		#region AcceptChanges

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it holds the state that call
			// leaves. IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges all
			// compare against it or restore from it.
			this._originalData = entityData.Clone() as TbPiutangBase.TbPiutangEntityData;				
		}
		#endregion
		#region IsPropertyChanged

		/// <summary>
		/// Before the first AcceptChanges (_originalData null) every column counts as changed.
		/// Otherwise a column not listed here reports false.
		/// </summary>
		public bool IsPropertyChanged(TbPiutangColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{ 
				case TbPiutangColumn.Idtrx:
					return entityData.Idtrx != _originalData.Idtrx;
				case TbPiutangColumn.IdCustomer:
					return entityData.IdCustomer != _originalData.IdCustomer;
				case TbPiutangColumn.Tgl:
					// A change between null and a value counts as a change; both null counts as
					// unchanged. Example: an original Tgl of null and a current Tgl of 2 March
					// gives true.
					return (entityData.Tgl == null && _originalData.Tgl != null) || (entityData.Tgl != null && (_originalData.Tgl == null || entityData.Tgl.Value != _originalData.Tgl.Value));
				case TbPiutangColumn.TglJatuhTempo:
					return (entityData.TglJatuhTempo == null && _originalData.TglJatuhTempo != null) || (entityData.TglJatuhTempo != null && (_originalData.TglJatuhTempo == null || entityData.TglJatuhTempo.Value != _originalData.TglJatuhTempo.Value));
				case TbPiutangColumn.D:
					return entityData.D != _originalData.D;
				case TbPiutangColumn.K:
					return entityData.K != _originalData.K;
				case TbPiutangColumn.Input:
					return entityData.Input != _originalData.Input;
				case TbPiutangColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}
		#endregion
		#region HasDataChanged

		public bool HasDataChanged()
		{
			bool retVal = _originalData == null;
			// Every field is checked against the snapshot taken at the last AcceptChanges. As in
			// IsPropertyChanged, a missing snapshot counts as a change.
			retVal = retVal || entityData.Idtrx != _originalData.Idtrx;
			retVal = retVal || entityData.IdCustomer != _originalData.IdCustomer;
			retVal = retVal || (entityData.Tgl == null && _originalData.Tgl != null) || (entityData.Tgl != null && (_originalData.Tgl == null || entityData.Tgl.Value != _originalData.Tgl.Value));
			retVal = retVal || (entityData.TglJatuhTempo == null && _originalData.TglJatuhTempo != null) || (entityData.TglJatuhTempo != null && (_originalData.TglJatuhTempo == null || entityData.TglJatuhTempo.Value != _originalData.TglJatuhTempo.Value));
			retVal = retVal || entityData.D != _originalData.D;
			retVal = retVal || entityData.K != _originalData.K;
			retVal = retVal || entityData.Input != _originalData.Input;
			retVal = retVal || entityData.Keterangan != _originalData.Keterangan;
			return retVal;
		}
		#endregion
		
		#region GetOriginalEntity

		public TbPiutang GetOriginalEntity()
		{ 
			// The original values go through the factory and its setters. A new record starts as
			// Added and the setters keep it so, so the returned entity is Added rather than
			// Unchanged.
			if (this._originalData != null)
				return AlneVan.Entities.TbPiutang.CreateTbPiutang(this._originalData.Idtrx, this._originalData.IdCustomer, this._originalData.Tgl, this._originalData.TglJatuhTempo, this._originalData.D, this._originalData.K, this._originalData.Input, this._originalData.Keterangan);
			else
				return (TbPiutang) this.Clone();					
		}
		#endregion
		
		#region Comparison
			
		/// <summary>
		///		Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; 
		///		otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(Object Object1)
		{
			// If the passed object is null, it can't be a TbPiutangBase and we return false
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPiutangBase))
			{
				return false;		
			}
			else
			{				
				// Return whether or not the passed object by calling the compare function
				return ValueEquals(this, (TbPiutangBase) Object1);
			}
		}
			
		/// <summary>
		///	Beware that this does not guarantees unique value as in value types,
		/// but only the object hashing scheme
		/// </summary>
		/// <returns></returns>

		public override int GetHashCode()
		{
			// The field hashes are combined with XOR. A null string and a missing value hash like
			// an empty string, so a null IdCustomer and an empty one give the same hash code.
			return ((this.Idtrx == null) ? String.Empty : this.Idtrx).GetHashCode()
				^((this.IdCustomer == null) ? String.Empty : this.IdCustomer.ToString()).GetHashCode()
				^((!this.Tgl.HasValue) ? String.Empty : this.Tgl.ToString()).GetHashCode()
				^((!this.TglJatuhTempo.HasValue) ? String.Empty : this.TglJatuhTempo.ToString()).GetHashCode()
				^((!this.D.HasValue) ? String.Empty : this.D.ToString()).GetHashCode()
				^((!this.K.HasValue) ? String.Empty : this.K.ToString()).GetHashCode()
				^((this.Input == null) ? String.Empty : this.Input.ToString()).GetHashCode()
				^((this.Keterangan == null) ? String.Empty : this.Keterangan.ToString()).GetHashCode()
			;
		}
		
		/// <summary>
		///		Gets a value indicating whether the specified <see cref="TbPiutangBase">System.Object</see> is equal to the current <see cref="TbPiutang"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbPiutangBase" /> to compare with the current <see cref="TbPiutang" />.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="TbPiutangBase">System.Object</see> is equal to the current <see cref="TbPiutang"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbPiutangBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
	
		/// <summary>
		///		Test for equality of the given <see cref="TbPiutangBase" /> instances based on values rather than reference.
		/// </summary>
		/// <param name="Object1">The first<see cref="TbPiutang" /> to test.</param>
		/// <param name="Object2">The second <see cref="TbPiutang" /> to test.</param>
		/// <returns>
		///		<c>true</c> if the specified instances are equal (according to value comparison); otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbPiutangBase Object1, TbPiutangBase Object2) 
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(Object1, Object2))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((Object) Object1 == null) || ((Object) Object2 == null))
			{
				return false;
			}

			bool isEqual = true;

			// Every field is compared and no check exits early. Null equals null, and null never
			// equals a value. Example: two records equal except for IdCustomer, null against "" on
			// the other, are unequal.
			if (Object1.Idtrx != Object2.Idtrx)
			{
				isEqual = false;
			}

			if (Object1.IdCustomer != null && Object2.IdCustomer != null)
			{
				if (Object1.IdCustomer != Object2.IdCustomer)
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.IdCustomer) != (null == Object2.IdCustomer))
				{
					isEqual = false;
				}
			}

			if (Object1.Tgl != null && Object2.Tgl != null)
			{
				if ((Object1.Tgl != Object2.Tgl) && (Object1.Tgl.Value != Object2.Tgl.Value) )
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.Tgl) != (null == Object2.Tgl))
				{
					isEqual = false;
				}
			}
			if (Object1.TglJatuhTempo != null && Object2.TglJatuhTempo != null)
			{
				if ((Object1.TglJatuhTempo != Object2.TglJatuhTempo) && (Object1.TglJatuhTempo.Value != Object2.TglJatuhTempo.Value) )
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.TglJatuhTempo) != (null == Object2.TglJatuhTempo))
				{
					isEqual = false;
				}
			}

			if (Object1.D != null && Object2.D != null)
			{
				if ((Object1.D != Object2.D) && (Object1.D.Value != Object2.D.Value) )
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.D) != (null == Object2.D))
				{
					isEqual = false;
				}
			}
			if (Object1.K != null && Object2.K != null)
			{
				if ((Object1.K != Object2.K) && (Object1.K.Value != Object2.K.Value) )
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.K) != (null == Object2.K))
				{
					isEqual = false;
				}
			}

			if (Object1.Input != null && Object2.Input != null)
			{
				if (Object1.Input != Object2.Input)
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.Input) != (null == Object2.Input))
				{
					isEqual = false;
				}
			}

			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{
					isEqual = false;
				}
			}
			else
			{
				if ((null == Object1.Keterangan) != (null == Object2.Keterangan))
				{
					isEqual = false;
				}
			}
			

			return isEqual;
		}
		#endregion
		
		#region IComponent Members

		ISite _site = null;
	
		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</returns>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members
	
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
			
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The delegate is copied to a local so a handler removed between the null check
				// and the call cannot cause a null invocation.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region EntityId

		private AlneVan.Entities.TbPiutangKey _entityId = null;
		[XmlIgnore]
		public virtual AlneVan.Entities.TbPiutangKey EntityId
		{ 
			get
			{
                if(_entityId == null)
                {
                    // The key is created on first read and bound to this entity. The setter
                    // rebinds any key it is given to this entity.
                    _entityId = new AlneVan.Entities.TbPiutangKey(this);
                }
                return _entityId;
			}
			set
			{
			    if(value != null)
			    {
				    value.Entity = this;
			    }
                _entityId = value;
			}
		}
		#endregion 

		#region EntityState

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set	{ entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{	
                // The key is built once from the Idtrx at first read and then cached. Example:
                // Idtrx "T1" gives "TbPiutang|T1". Changing Idtrx later does not rebuild it, and a
                // null value passed to the setter is ignored.
                if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbPiutang")
					.Append("|").Append( this.Idtrx.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
                if(value != null)
				    entityTrackingKey = value;
			}
		}			
		#endregion 

		#region ToString()

		public override string ToString()
		{
            CultureInfo _cul = CultureInfo.InvariantCulture;
			// Argument 9, the type name, comes first, and 8 is the line break between fields.
			// Argument 10 adds an error line only when Error is not empty. The invariant culture
			// applies to the format call itself.
			return string.Format(_cul, "{9}{8}- Idtrx: {0}{8}- IdCustomer: {1}{8}- Tgl: {2}{8}- TglJatuhTempo: {3}{8}- D: {4}{8}- K: {5}{8}- Input: {6}{8}- Keterangan: {7}{8}{10}"
				, this.Idtrx
				 , (this.IdCustomer == null) ? string.Empty : this.IdCustomer.ToString()
				 , (!this.Tgl.HasValue) ? string.Empty : this.Tgl.ToString()
				 , (!this.TglJatuhTempo.HasValue) ? string.Empty : this.TglJatuhTempo.ToString()
				 , (!this.D.HasValue) ? string.Empty : this.D.ToString()
				 , (!this.K.HasValue) ? string.Empty : this.K.ToString()
				 , (this.Input == null) ? string.Empty : this.Input.ToString()
				 , (this.Keterangan == null) ? string.Empty : this.Keterangan.ToString()
				 , Environment.NewLine
				 , this.GetType()
				 , this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}	
		#endregion 

		#endregion
		#region OnColumnChanging

		public virtual void OnColumnChanging(TbPiutangColumn column)
		{ 
			OnColumnChanging(column, null);
		}
		public virtual void OnColumnChanged(TbPiutangColumn column)
		{ 
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TbPiutangColumn column, object value)
		{ 			
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !(EntityManager.TrackChangedEntities)) EntityManager.StopTracking(this.entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				TbPiutangEventHandler handler = this.onTbPiutangColumnChanging;
				if (handler != null)
				{
					handler(this, new TbPiutangEventArgs(column, value));
				}
			}
		}
		public virtual void OnColumnChanged(TbPiutangColumn column, object value)
		{ 
			if (!SuppressEntityEvents)
			{
				TbPiutangEventHandler handler = this.onTbPiutangColumnChanged;
				if (handler != null)
				{
					handler(this, new TbPiutangEventArgs(column, value));
				}
				// The parent collection hears about a change only after the ColumnChanged handlers
				// have run, and never while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		#region Inner data class

        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class TbPiutangEntityData : System.ICloneable, ICloneableEx
		{
						
			public string Idtrx ;

		    // Copy of the primary key
		    public string OriginalIdtrx;

			public string IdCustomer = null;
			public  DateTime? Tgl = null;
			public  DateTime? TglJatuhTempo = null;
			public  decimal? D = null;
			public  decimal? K = null;
			public string Input = null;
			public string Keterangan = null;
			
			#region ICloneable Members
		
			public object Clone()
			{
					// All fields are strings or nullable values, so a field-by-field copy gives an
					// independent snapshot. The state is copied too, so a restore also restores
					// the state.
					TbPiutangEntityData _tmp = new TbPiutangEntityData();
					
					_tmp.Idtrx = this.Idtrx;
					_tmp.OriginalIdtrx = this.OriginalIdtrx;
					_tmp.IdCustomer = this.IdCustomer;
					_tmp.Tgl = this.Tgl;
					_tmp.TglJatuhTempo = this.TglJatuhTempo;
					_tmp.D = this.D;
					_tmp.K = this.K;
					_tmp.Input = this.Input;
					_tmp.Keterangan = this.Keterangan;
					_tmp.EntityState = this.EntityState;
					return _tmp;
			}

		#endregion

			#region ICloneableEx Members

			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
					TbPiutangEntityData _tmp = new TbPiutangEntityData();
					
					_tmp.Idtrx = this.Idtrx;
					_tmp.OriginalIdtrx = this.OriginalIdtrx;
					_tmp.IdCustomer = this.IdCustomer;
					_tmp.Tgl = this.Tgl;
					_tmp.TglJatuhTempo = this.TglJatuhTempo;
					_tmp.D = this.D;
					_tmp.K = this.K;
					_tmp.Input = this.Input;
					_tmp.Keterangan = this.Keterangan;
					_tmp.EntityState = this.EntityState;
					return _tmp;
			}
			#endregion
			#region Source Based Entity state

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data, and so every new entity, counts as Added until its state is changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion
        }
		#endregion

		#region Source based event delegates
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}

	// Repeat of TbPiutangEventArgs: the copy in TbPiutangEventArgs.cs is the one built, since it
	// also has the (column) constructor.
#if REPEAT_KEPT_OUT
	#region TbPiutangEventArgs class
	/// <summary>
	/// Provides data for the <see cref="ColumnChanging" /> or <see cref="ColumnChanged" /> event.
	/// </summary>
	public class TbPiutangEventArgs : System.EventArgs
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPiutangEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TbPiutangEventArgs(TbPiutangColumn column, object value)
		{ 
			this.column = column;
			this.value = value;
		}
	
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{ 
			get{return this.value;}
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public TbPiutangColumn Column
		{
			get{return this.column;}
		}

		private object value;
		private TbPiutangColumn column;
	}
	#endregion
#endif

}
