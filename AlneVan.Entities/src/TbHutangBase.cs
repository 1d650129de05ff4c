using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

#region

using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// The Base class for <see cref="TbHutang"/>
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbHutangBase : AlneVan.Entities.EntityBase, AlneVan.Entities.ITbHutang, AlneVan.Entities.IEntityId<TbHutangKey>, IEditableObject
	{
		#region Variable Declarations
		private TbHutangBase.TbHutangEntityData entityData;
		private TbHutangBase.TbHutangEntityData _originalData;
		private TbHutangBase.TbHutangEntityData backupData;

		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbHutang> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, backupData holds the
		/// snapshot to restore.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events
		
			[field:NonSerialized] 
			public event TbHutangEventHandler ColumnChanging;
			[field:NonSerialized] 
			public event TbHutangEventHandler ColumnChanged;

			#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHutangBase"/> class.
		/// </summary>
		public TbHutangBase()
		{
			entityData = new TbHutangEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHutangBase"/> class with the specified parameters.
		/// </summary>
		/// <param name="_idtrx">A <see cref="System.String"/> instance.</param>
		/// <param name="_idSupplier">A <see cref="System.String"/> instance.</param>
		/// <param name="_tgl">A <see cref="System.DateTime"/> instance.</param>
		/// <param name="_tglJatuhTempo">A <see cref="System.DateTime"/> instance.</param>
		/// <param name="_d">A <see cref="System.Decimal"/> instance.</param>
		/// <param name="_k">A <see cref="System.Decimal"/> instance.</param>
		/// <param name="_input">A <see cref="System.String"/> instance.</param>
		/// <param name="_keterangan">A <see cref="System.String"/> instance.</param>
		public TbHutangBase(string _idtrx, string _idSupplier, DateTime? _tgl, DateTime? _tglJatuhTempo, Decimal? _d, Decimal? _k, string _input, string _keterangan)
		{
			this.entityData = new TbHutangEntityData();
			this.backupData = null;

			this.Idtrx = _idtrx;
			this.IdSupplier = _idSupplier;
			this.Tgl = _tgl;
			this.TglJatuhTempo = _tglJatuhTempo;
			this.D = _d;
			this.K = _k;
			this.Input = _input;
			this.Keterangan = _keterangan;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbHutang"/> class.
		/// </summary>
		/// <param name="_idtrx">A <see cref="System.String"/> instance.</param>
		/// <param name="_idSupplier">A <see cref="System.String"/> instance.</param>
		/// <param name="_tgl">A <see cref="System.DateTime"/> instance.</param>
		/// <param name="_tglJatuhTempo">A <see cref="System.DateTime"/> instance.</param>
		/// <param name="_d">A <see cref="System.Decimal"/> instance.</param>
		/// <param name="_k">A <see cref="System.Decimal"/> instance.</param>
		/// <param name="_input">A <see cref="System.String"/> instance.</param>
		/// <param name="_keterangan">A <see cref="System.String"/> instance.</param>
		public static TbHutang CreateTbHutang(string _idtrx, string _idSupplier, DateTime? _tgl, DateTime? _tglJatuhTempo, Decimal? _d, Decimal? _k, string _input, string _keterangan)
		{
			TbHutang newTbHutang = new TbHutang();
			newTbHutang.Idtrx = _idtrx;
			newTbHutang.IdSupplier = _idSupplier;
			newTbHutang.Tgl = _tgl;
			newTbHutang.TglJatuhTempo = _tglJatuhTempo;
			newTbHutang.D = _d;
			newTbHutang.K = _k;
			newTbHutang.Input = _input;
			newTbHutang.Keterangan = _keterangan;
			return newTbHutang;
		}
		#endregion

		#region Properties	
			
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		[Description(@"")]
		public virtual System.String Idtrx
		{
			get 
			{
				return entityData.Idtrx; 
			}
			set
			{
			    // Assigning an equal value returns early, so no events fire and the state does not
			    // become Changed.
			    if (entityData.Idtrx == value)
					return;
			    
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.Idtrx, this.entityData.Idtrx);
				this.entityData.Idtrx = value;
			    // The key object mirrors Idtrx, so lookups by EntityId follow a change of the
			    // primary key.
			    EntityId.Idtrx = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// stays an insert.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.Idtrx, this.entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		}

		/// <summary>
		/// This is used for strongly typed entities to maintain the original value if the primary key is changed.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdtrx
		{
			get
			{ return entityData.OriginalIdtrx; }
			set
			{ entityData.OriginalIdtrx = value; }
		}
		
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string IdSupplier
		{
			get 
			{
				return entityData.IdSupplier; 
			}
			set
			{
			    if (entityData.IdSupplier == value)
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.IdSupplier, this.entityData.IdSupplier);
				this.entityData.IdSupplier = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.IdSupplier, this.entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual DateTime? Tgl
		{
			get 
			{
				return entityData.Tgl; 
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null against a value as different.
				if (Nullable.Equals(entityData.Tgl, value))
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.Tgl, this.entityData.Tgl);
				this.entityData.Tgl = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.Tgl, this.entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual DateTime? TglJatuhTempo
		{
			get 
			{
				return entityData.TglJatuhTempo; 
			}
			set
			{
				if (Nullable.Equals(entityData.TglJatuhTempo, value))
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.TglJatuhTempo, this.entityData.TglJatuhTempo);
				this.entityData.TglJatuhTempo = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.TglJatuhTempo, this.entityData.TglJatuhTempo);
				OnPropertyChanged("TglJatuhTempo");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual Decimal? D
		{
			get 
			{
				return entityData.D; 
			}
			set
			{
				if (Nullable.Equals(entityData.D, value))
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.D, this.entityData.D);
				this.entityData.D = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.D, this.entityData.D);
				OnPropertyChanged("D");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual Decimal? K
		{
			get 
			{
				return entityData.K; 
			}
			set
			{
				if (Nullable.Equals(entityData.K, value))
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.K, this.entityData.K);
				this.entityData.K = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.K, this.entityData.K);
				OnPropertyChanged("K");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description(@"")]
		public virtual string Input
		{
			get 
			{
				return entityData.Input; 
			}
			set
			{
			    if (entityData.Input == value)
					return;
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.Input, this.entityData.Input);
				this.entityData.Input = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.Input, this.entityData.Input);
				OnPropertyChanged("Input");
			}
		}

		[Bindable(true)]
		[DataObjectField(false, false, true, 250)]
		[Description(@"")]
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
			
				OnColumnChanging(AlneVan.Entities.TbHutangColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
			    
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
					this.EntityState = AlneVan.Entities.EntityState.Changed;
				OnColumnChanged(AlneVan.Entities.TbHutangColumn.Keterangan, this.entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
			
		#endregion

		#region Validation Rules
		/// <summary>
		/// Adds the data type and data length validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Idtrx is the only required field; the other strings may be null but are limited to
			// their column lengths.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtrx", @"Idtrx"));
			// The limits match the DataObjectField lengths: 50 characters for identifiers and
			// user, 250 for the note.
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrx", @"Idtrx", 50));
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSupplier", @"Id Supplier", 50));
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Input", @"Input", 50));
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", @"Keterangan", 250));
		
		}
		#endregion
		
		#region Table Meta Data
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBHutang"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
				"IDTRX",
				"IDSupplier",
				"TGL",
				"TGLJatuhTempo",
				"D",
				"K",
				"Input",
				"Keterangan"
			};
			}
		}		
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if ((this.SuppressEntityEvents))
				return;
			
			if (CancelAddNew != null)
			{
				this.CancelAddNew(this, EventArgs.Empty);		
			}
		}
       
		/// <summary>
		/// Begins the edit.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a transaction takes a snapshot; nested calls from
			// binding keep the earliest state, so CancelEdit rolls back to where editing started.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as TbHutangEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Cancels the edit.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the snapshot replaces the whole storage object, so the entity state
				// goes back to its value at BeginEdit along with every field.
				this.entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;
				
				// An item added through binding and then cancelled is taken out of its owning
				// list, so an abandoned new row does not stay in the collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((AlneVan.Entities.TbHutang)this);
				}
			}
		}

		/// <summary>
		/// Ends the edit.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				if (this.IsDirty)
				{
					// A dirty item that came in through binding becomes Added, not Changed, so it
					// is inserted rather than updated when saved.
					if (this.bindingIsNew)
					{
						this.EntityState = AlneVan.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == AlneVan.Entities.EntityState.Unchanged)
						this.EntityState = AlneVan.Entities.EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later CancelEdit never removes an item
				// whose edit was already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Gets or Sets the ParentCollection for this Entity
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a list of this entity type sets the parent to null.
			set { this.parentCollection = value as TList<TbHutang>; }
		}
		
		/// <summary>
		/// Forces the Parent Collection to signal a change. 
		/// </summary>
		private void OnEntityChanged()
		{
			// While an edit transaction is open the parent list is not told of changes; this keeps
			// per-keystroke binding edits from raising list notifications before EndEdit.
			if (this.SuppressEntityEvents || inTxn || parentCollection == null)
				return;

			this.parentCollection.EntityChanged(this as TbHutang);
		}		

		/// <summary>
		/// Creates a Copy of this object. 
		/// </summary>
		/// <param name="existingCopies">The list of existing copies.</param>
		/// <returns>A new <see cref="TbHutang"/> object.</returns>
		protected virtual TbHutang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}			
			TbHutang copy = new TbHutang();
			// The copy is registered before its fields are filled, so a cyclic graph that reaches
			// this entity again reuses the copy instead of recursing.
			existingCopies.Add(this, copy);
			// Events are suppressed while filling the copy so the setters raise no column events
			// and no list notifications.
			copy.SuppressEntityEvents = true;
			copy.Idtrx = this.Idtrx;
			copy.OriginalIdtrx = this.OriginalIdtrx;
			copy.IdSupplier = this.IdSupplier;
			copy.Tgl = this.Tgl;
			copy.TglJatuhTempo = this.TglJatuhTempo;
			copy.D = this.D;
			copy.K = this.K;
			copy.Input = this.Input;
			copy.Keterangan = this.Keterangan;
			// Set last because each setter above may move an Unchanged copy to Changed; this
			// restores the source's state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;			
		}
		
		/// <summary>
		///	Creates a Copy of this object.
		/// </summary>
		/// <returns>A new <see cref="TbHutang"/> object.</returns>
		public virtual TbHutang Copy()
		{
			return this.Copy(null);
		}		

		/// <summary> 
		/// Creates a shallow copy of this entity.
		///
		/// All the object properties are copied, and any references to other
		/// objects stored in properties are copied as well.
		/// </summary>	
		/// <returns>A <see cref="System.Object"/> instance.</returns>
		public object Clone()
		{			
			return this.Copy(null);
		}

		/// <summary>
		///		Creates a shallow copy of this entity passing an existing Hashtable object to 
		/// support circular references. 
		/// All the object properties are copied.
		///
		/// Only used internally when making copies of objects with circular references
		/// to avoid infinite recusion while cloning (ie, prevents the objects from
		/// trying to clone each other).
		/// </summary>
		/// <param name="existingCopies">A collection of existing copies made within of the same
		/// context (to prevent circular references)</param>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a copy of the given object through its <see cref="ICloneable"/> implementation.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();	
			}
			else
			{
				// Objects that cannot be cloned fail loudly instead of being shared between the
				// source and the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");				
			}
		}	
		
		/// <summary>
		/// Creates a Full copy (deep copy) of the object passing an 
		/// existing Hashtable object to support circular references.
		///	BinaryLargeObjects ( blobs ) are not copied.
		/// </summary>
		/// <param name="x">A <see cref="System.Object"/> instance.</param>
		/// <param name="existingCopies">A collection of existing copies made within of the same
		/// context (to prevent circular references)</param>
		/// <returns>A Deep copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// The circular-reference aware clone is preferred so shared copies in existingCopies
			// are reused; plain ICloneable copies do not take part in that map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();				
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");				
			}
		}
		
		/// <summary>
		/// Performs a Full Copy of this Object.
		///	BinaryLargeObjects ( blobs ) are not copied.
		/// </summary>
		/// <returns>A new <see cref="TbHutang"/> object.</returns>
		public virtual TbHutang DeepCopy()
		{
			return EntityHelper.Clone<TbHutang>(this as TbHutang);
		}


		#endregion

		#region Methods
		/// <summary>
		/// Cancels any changes made to the item.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// When a snapshot exists, after the call the entity holds a fresh copy
			// of the last accepted values and later edits cannot alter the stored original.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbHutangEntityData;
			}
		}
		
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot is taken afterwards so it holds the state
			// the base class leaves.
			base.AcceptChanges();
			this._originalData = null;

			// A clone is stored rather than the live data, so later edits do not alter what
			// IsPropertyChanged and HasDataChanged compare against.
			this._originalData = this.entityData.Clone() as TbHutangEntityData;
		}
		#endregion

		#region Change Tracking
		
		/// <summary>
		/// Specifies whether the specified column's value has been modified.
		/// </summary>
		/// <param name="column">One of the <see cref="TbHutangColumn"/> enum values.</param>
		/// <returns>true if the specified column's value has been modified, otherwise false.</returns>
		public bool IsPropertyChanged(TbHutangColumn column)
		{
			if (this._originalData == null) return true;
			switch(column)
			{
				case TbHutangColumn.Idtrx:
					return entityData.Idtrx != _originalData.Idtrx;
				case TbHutangColumn.IdSupplier:
					return entityData.IdSupplier != _originalData.IdSupplier;
				case TbHutangColumn.Tgl:
					// A change counts when presence differs, or when both have a value and the
					// values differ; two nulls are unchanged.
					return this.entityData.Tgl.HasValue != this._originalData.Tgl.HasValue || (this.entityData.Tgl.HasValue && this.entityData.Tgl.GetValueOrDefault() != this._originalData.Tgl.GetValueOrDefault());
				case TbHutangColumn.TglJatuhTempo:
					return this.entityData.TglJatuhTempo.HasValue != this._originalData.TglJatuhTempo.HasValue || (this.entityData.TglJatuhTempo.HasValue && this.entityData.TglJatuhTempo.GetValueOrDefault() != this._originalData.TglJatuhTempo.GetValueOrDefault());
				case TbHutangColumn.D:
					// Comparing with GetValueOrDefault alone would miss a change from null to 0,
					// so presence is checked too; null to 0m reports true.
					return this.entityData.D.GetValueOrDefault() != this._originalData.D.GetValueOrDefault() || this.entityData.D.HasValue != this._originalData.D.HasValue;
				case TbHutangColumn.K:
					return this.entityData.K.GetValueOrDefault() != this._originalData.K.GetValueOrDefault() || this.entityData.K.HasValue != this._originalData.K.HasValue;
				case TbHutangColumn.Input:
					return entityData.Input != _originalData.Input;
				case TbHutangColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}	
		
		/// <summary>
		/// Determines if the specified instance has data that has been changed.
		/// </summary>
		/// <returns><c>true</c> if this instance has data changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool result = this._originalData == null;
			// Once a field has differed the remaining comparisons are skipped by short-circuit.
			result = result || entityData.Idtrx != _originalData.Idtrx;
			result = result || entityData.IdSupplier != _originalData.IdSupplier;
			result = result || (this.entityData.Tgl.HasValue != this._originalData.Tgl.HasValue || (this.entityData.Tgl.HasValue && this.entityData.Tgl.GetValueOrDefault() != this._originalData.Tgl.GetValueOrDefault()));
			result = result || (this.entityData.TglJatuhTempo.HasValue != this._originalData.TglJatuhTempo.HasValue || (this.entityData.TglJatuhTempo.HasValue && this.entityData.TglJatuhTempo.GetValueOrDefault() != this._originalData.TglJatuhTempo.GetValueOrDefault()));
			result = result || (this.entityData.D.GetValueOrDefault() != this._originalData.D.GetValueOrDefault() || this.entityData.D.HasValue != this._originalData.D.HasValue);
			result = result || (this.entityData.K.GetValueOrDefault() != this._originalData.K.GetValueOrDefault() || this.entityData.K.HasValue != this._originalData.K.HasValue);
			result = result || entityData.Input != _originalData.Input;
			result = result || entityData.Keterangan != _originalData.Keterangan;
			return result;
		}

		/// <summary>
		/// Gets the original entity (with the changes)
		/// </summary>
		/// <returns>A new <see cref="TbHutang"/> object.</returns>
		public TbHutang GetOriginalEntity()
		{
			if (this._originalData != null)
				return TbHutang.CreateTbHutang((_originalData.Idtrx == null) ? null : _originalData.Idtrx, (_originalData.IdSupplier == null) ? null : _originalData.IdSupplier, (_originalData.Tgl == null) ? null : _originalData.Tgl, (_originalData.TglJatuhTempo == null) ? null : _originalData.TglJatuhTempo, (_originalData.D == null) ? null : _originalData.D, (_originalData.K == null) ? null : _originalData.K, (_originalData.Input == null) ? null : _originalData.Input, (_originalData.Keterangan == null) ? null : _originalData.Keterangan);
			else
				return (AlneVan.Entities.TbHutang)this.Clone();
		}
		#endregion

		#region Comparison Operators

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">A <see cref="System.Object"/> instance.</param>
		/// <returns>true if equal; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull counts as unequal, so binding code comparing against a database null gets
			// false instead of a cast failure.
			return (Object1 != null && Object1 != DBNull.Value) ? (Object1 is AlneVan.Entities.TbHutangBase) ? ValueEquals(this, (AlneVan.Entities.TbHutangBase)Object1) : false : false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A <see cref="System.Int32"/> hash code.</returns>
		public override int GetHashCode()
		{
			// Nulls hash as the empty string, so a null field and an empty-string field hash the
			// same while ValueEquals still tells them apart; the hash uses every column, so it
			// changes whenever a field changes.
			return ((this.Idtrx == null) ? string.Empty : this.Idtrx).GetHashCode() ^ ((this.IdSupplier == null) ? string.Empty : this.IdSupplier.ToString()).GetHashCode() ^ ((!this.Tgl.HasValue) ? string.Empty : this.Tgl.ToString()).GetHashCode() ^ ((!this.TglJatuhTempo.HasValue) ? string.Empty : this.TglJatuhTempo.ToString()).GetHashCode() ^ ((!this.D.HasValue) ? string.Empty : this.D.ToString()).GetHashCode() ^ ((!this.K.HasValue) ? string.Empty : this.K.ToString()).GetHashCode() ^ ((this.Input == null) ? string.Empty : this.Input.ToString()).GetHashCode() ^ ((this.Keterangan == null) ? string.Empty : this.Keterangan.ToString()).GetHashCode();
		}
			

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">A <see cref="System.Object"/> instance.</param>
		/// <returns><c>true</c> if equal, otherwise, <c>false</c>.</returns>
		public virtual bool Equals(AlneVan.Entities.TbHutangBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbHutang"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbHutang"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TbHutang"/> to compare.</param>
		/// <returns><c>true</c> if equal, otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(AlneVan.Entities.TbHutangBase Object1, AlneVan.Entities.TbHutangBase Object2)   
		{
			// Two null references are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null ^ Object2 == null) == true) return false;

			bool result = true;		
			result = result && (Object1.Idtrx == Object2.Idtrx);
			// Strings are compared by value; null equals only null.
			result = result && ((Object1.IdSupplier != null && Object2.IdSupplier != null) ? (Object1.IdSupplier == Object2.IdSupplier) : (Object1.IdSupplier == null && Object2.IdSupplier == null));			
			result = result && ((Object1.Tgl.HasValue && Object2.Tgl.HasValue) ? (Object1.Tgl.GetValueOrDefault() == Object2.Tgl.GetValueOrDefault()) : (!Object1.Tgl.HasValue && !Object2.Tgl.HasValue));
			result = result && ((Object1.TglJatuhTempo.HasValue && Object2.TglJatuhTempo.HasValue) ? (Object1.TglJatuhTempo.GetValueOrDefault() == Object2.TglJatuhTempo.GetValueOrDefault()) : (!Object1.TglJatuhTempo.HasValue && !Object2.TglJatuhTempo.HasValue));
			result = result && ((Object1.D.HasValue && Object2.D.HasValue) ? (Object1.D.GetValueOrDefault() == Object2.D.GetValueOrDefault()) : (!Object1.D.HasValue && !Object2.D.HasValue));
			result = result && ((Object1.K.HasValue && Object2.K.HasValue) ? (Object1.K.GetValueOrDefault() == Object2.K.GetValueOrDefault()) : (!Object1.K.HasValue && !Object2.K.HasValue));
			result = result && ((Object1.Input != null && Object2.Input != null) ? (Object1.Input == Object2.Input) : (Object1.Input == null && Object2.Input == null));			
			result = result && ((Object1.Keterangan != null && Object2.Keterangan != null) ? (Object1.Keterangan == Object2.Keterangan) : (Object1.Keterangan == null && Object2.Keterangan == null));			
			return result;
		}
		#endregion
				
		#region IComponent Members

		/// <summary>
		/// ISite
		/// </summary>
		private ISite _site = null;

		/// <summary>
		/// Site
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="M:System.ComponentModel.Component.Dispose()"></see> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped first so a disposed entity no longer sends change
			// notifications to it.
			this.parentCollection = null;

			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
        
		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by 
		/// the <see cref="T:System.ComponentModel.Component"></see> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; 
		/// false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed fires only on the explicit dispose path, never from finalization.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<TbHutangKey> Members

		private TbHutangKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityId for this instance.
		/// </summary>
	    /// <value>The key associated with this instance.</value>
		[XmlIgnore]
		public virtual TbHutangKey EntityId
		{
			get
			{			
				// Created lazily and bound to this entity, so the key follows the live Idtrx
				// value.
				if (_entityId == null)
				{
					_entityId = new TbHutangKey(this);
				}
				return _entityId;
			}
			set
			{
				// The assigned key is pointed back at this entity; null clears the key, and the
				// next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}
        #endregion
		
		#region IEntityId Members
        
		/// <summary>
		///	Gets or sets the current <see cref="EntityState"/> for this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from Idtrx and cached; a later change of Idtrx does not
				// update it.
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder()
						.Append("TbHutang")
						.Append("|").Append( this.Idtrx.ToString() )
						.ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is never cleared this way.
				if (value != null) 
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString

		/// <summary>
		/// Converts this instance to it's string represenation.
		/// </summary>
		/// <returns>A <see cref="System.String"/> instance.</returns>
		public override string ToString()
		{
			return System.String.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				@"{9}{8}- Idtrx: {0}{8}- IdSupplier: {1}{8}- Tgl: {2}{8}- TglJatuhTempo: {3}{8}- D: {4}{8}- K: {5}{8}- Input: {6}{8}- Keterangan: {7}{8}{10}",
				this.Idtrx, 
				(this.IdSupplier == null) ? string.Empty : this.IdSupplier.ToString(),
				(!this.Tgl.HasValue) ? string.Empty : this.Tgl.ToString(),
				(!this.TglJatuhTempo.HasValue) ? string.Empty : this.TglJatuhTempo.ToString(),
				(!this.D.HasValue) ? string.Empty : this.D.ToString(),
				(!this.K.HasValue) ? string.Empty : this.K.ToString(),
				(this.Input == null) ? string.Empty : this.Input.ToString(),
				(this.Keterangan == null) ? string.Empty : this.Keterangan.ToString(),
				System.Environment.NewLine,
				GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#region OnColumnChange event methods
		
		/// <summary>
		/// Column value being changed
		/// </summary>
		/// <param name="column">A <see cref="TbHutangColumn"/> instance.</param>
		public virtual void OnColumnChanging(TbHutangColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbHutangColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Column value being changed
		/// </summary>
		/// <param name="column">A <see cref="TbHutangColumn"/> instance.</param>
		/// <param name="value">The value assigned to the column.</param>
		public virtual void OnColumnChanging(TbHutangColumn column, object value)
		{
			// Tracking stops before the value changes, so the manager does not keep handing out an
			// instance whose data no longer matches what was loaded; newly added entities stay
			// tracked.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			// The tracking check above runs even when events are suppressed, so copies made with
			// suppression still drop out of tracking.
			if (this.SuppressEntityEvents)
				return;

			TbHutangEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new TbHutangEventArgs(column,value));
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">A <see cref="TbHutangColumn"/> instance.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbHutangColumn column, object value)
		{
			if (this.SuppressEntityEvents)
				return;

			TbHutangEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new TbHutangEventArgs(column, value));
			}
				
			this.OnEntityChanged();
		}
		#endregion
		
		#region TbHutangEntityData class

		/// <summary>
		/// Represents the base storage for the entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbHutangEntityData : ICloneable, ICloneableEx
		{
			#region Private members			
			public string Idtrx = null;
			public string OriginalIdtrx = null;
				/// <summary>
				/// New storage starts as Added, so a freshly constructed entity is treated as an
				/// insert.
				/// </summary>
				private EntityState currentEntityState = EntityState.Added;
			public string IdSupplier = null;
			public System.DateTime? Tgl = null;
			public System.DateTime? TglJatuhTempo = null;
			public System.Decimal? D = null;
			public System.Decimal? K = null;
			public string Input = null;
			public string Keterangan = null;
			#endregion
			
			#region Public methods

			/// <summary>
			/// Creates a Deep Copy of this Object.
			/// </summary>
			/// <returns>A new <see cref="TbHutangEntityData"/> object.</returns>
			public object Clone()
			{
				TbHutangEntityData _tmp = new TbHutangEntityData();
				
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Tgl = this.Tgl;
				_tmp.TglJatuhTempo = this.TglJatuhTempo;
				_tmp.D = this.D;
				_tmp.K = this.K;
				_tmp.Input = this.Input;
				_tmp.Keterangan = this.Keterangan;
				// EntityState is copied along with the fields so a restored snapshot carries the
				// state it had when taken.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			/// <summary>
			/// Makes a deep copy of this object.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			public object Clone(IDictionary existingCopies)
			{
				// The map is created but not consulted, since this storage holds only values and
				// no references to other entities.
				if (existingCopies == null) existingCopies = new Hashtable();
				TbHutangEntityData _tmp = new TbHutangEntityData();
				
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.IdSupplier = this.IdSupplier;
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
			
			#region Properties
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{ 
					get { return currentEntityState; }
					set { currentEntityState = value; }
			}
			#endregion
			
		}
		#endregion
	}//End Class

} // end namespace
