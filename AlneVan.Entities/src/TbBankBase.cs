#region Using Directives

using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Entities
{
	#region TbBankBase Class

	/// <summary>
	/// Provides a strongly-typed base class for <see cref="TbBank"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract class TbBankBase : EntityBase, ITbBank, IEntityId<TbBankKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region Variable Declarations
		/// <summary>
		/// Current values. Property setters write here, and CancelEdit and CancelChanges replace it
		/// wholesale.
		/// </summary>
		private TbBankEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and until
		/// then IsPropertyChanged and HasDataChanged report a change.
		/// </summary>
		private TbBankEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit. CancelEdit restores it, and EndEdit discards it.
		/// </summary>
		private TbBankEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity no longer belongs to any collection.
		/// </summary>
		[NonSerialized] 
		private TList<TbBank> parentCollection;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		#region Event Handler
		[field:NonSerialized]
		public event TbBankEventHandler ColumnChanging;

		[field:NonSerialized]
		public event TbBankEventHandler ColumnChanged;
		#endregion
		
		#region EntityState

		/// <summary>
		/// Indicates state of object
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get {	return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		
		#endregion
		
		#region EntityId
		
		/// <summary>
		/// Created lazily and bound to this entity, so that setting the key's Bank also writes back
		/// to this entity.
		/// </summary>
		private TbBankKey _entityId;
		
		/// <summary>
		/// Provides ability to uniquely identify an instance 
		/// by using exposed key properties for the relevant entity.
		/// </summary>
    	[XmlIgnore()]
		public virtual TbBankKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					_entityId = new TbBankKey(this);
				}
				return _entityId;
			}

			set
			{
				if(value != null)
				{
					// Binds the assigned key to this entity, so that later changes to the key's
					// Bank reach this entity.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion
				
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets the entity tracking Key for this instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
				{ 
					// Built once, from the Bank value at the first read, and cached. Bank must not
					// be null at that point. Later changes to Bank do not update it. For example,
					// Bank "X" gives "TbBank|X".
					if ( entityTrackingKey == null )
						entityTrackingKey = new StringBuilder("TbBank")
							.Append("|").Append( Bank.ToString() ).ToString();
					return entityTrackingKey;
				}
            set
			{
				// A null assignment is ignored, and the current key is kept.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region ICloneable Members

		#region Copy metodu

				
		/// <summary>
		/// Create a clone of this class.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		/// <remarks>The entity returned will not be marked as new.</remarks>
		protected virtual TbBank Copy(System.Collections.IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			TbBank copy = new TbBank();
			// Registered before any field is copied, so that a reference back to this entity
			// during the copy maps to this copy. Hashtable.Add throws if this entity is already in
			// the dictionary.
			existingCopies.Add(this, copy );
			// Suppresses ColumnChanging and ColumnChanged handlers and parent-collection
			// notification while the copy is being filled.
			copy.SuppressEntityEvents = true;
			copy.Bank = Bank;
			copy.OriginalBank = OriginalBank;
			// Assigned after Bank, so the state comes from the source entity whatever the Bank
			// setter did to it.
			copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a clone of this class.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		/// <remarks>The entity returned will not be marked as new.</remarks>
		public virtual TbBank Copy()
		{
			return this.Copy(null);
		}

		#endregion

		#region Clone Method
		
		/// <summary>
		/// Returns a typed clone of this class.
		/// </summary>
		/// <remarks>
		/// The entity returned will not be marked as new.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}

		
		/// <summary>
		/// Returns a Clone of the current entity with updated references
		///		as per an IDictionary containing existing copies.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a Clone of X  with updated references
		///		as per an IDictionary containing existing copies.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			
			if ( x is System.ICloneable )
				return ((System.ICloneable)x).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a Clone of X  with updated references
		///		as per an IDictionary containing existing copies.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			
			// ICloneableEx is checked first, so that the shared existingCopies dictionary is
			// passed on.
			if ( x is ICloneableEx )
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if ( x is System.ICloneable )
				return ((System.ICloneable)x).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of this entity.
		/// </summary>
		public virtual TbBank DeepCopy()
		{
			return EntityHelper.Clone<TbBank>(this as TbBank);
		}
		
		#endregion

		#endregion


		/// <summary>
		/// Initializes a new instance of the <see cref="entityData"/> class.
		/// </summary>
		public TbBankBase()
		{
			entityData = new TbBankEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBankBase"/> class.
		/// </summary>
		public TbBankBase(string _bank)
		{
			this.entityData = new TbBankEntityData();
			this.backupData = null;
			this.Bank = _bank;
		}
		
		/// <summary>
		/// Factory method to create an instance of the TbBank class.
		/// </summary>
		public static TbBank CreateTbBank(string _bank)
		{
			TbBank newInstance = new TbBank();
			newInstance.Bank = _bank;
			return newInstance;
		}

		#region String Properties

		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectFieldAttribute(true, false, false, 50)]
		public virtual System.String Bank
		{
			get
			{
				return entityData.Bank;
			}
			
			set
			{
				// Assigning an equal value does nothing: no events are raised and the state is
				// unchanged. This check also ends the write-back cycle between this setter and
				// TbBankKey.Bank.
				if( entityData.Bank == value )
					return;

				// Raised with the old value before storing. ColumnChanged is raised afterwards
				// with the new value.
				OnColumnChanging(TbBankColumn.Bank, entityData.Bank );
				entityData.Bank = value;
				
				// Must run after entityData.Bank is stored. The key writes back to this setter,
				// and only the equality check above stops that recursion.
				this.EntityId.Bank = value;
                     
				// Only Unchanged moves to Changed. Added and other states are kept.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbBankColumn.Bank, entityData.Bank );
				OnPropertyChanged("Bank");
			}
		}
		
		
		[Browsable(false)]
		public virtual string OriginalBank
		{
			get { return this.entityData.OriginalBank; }
			set { this.entityData.OriginalBank = value; }
		}


		#endregion

		#region Validation

		/// <summary>
		/// Bank is required and limited to 50 characters, matching the DataObjectField length.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			ValidationRules.AddRule(CommonRules.NotNull, 
										new ValidationRuleArgs("Bank", "Bank"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
										new CommonRules.MaxLengthRuleArgs("Bank", "Bank", 50));
		}

		#endregion
						
		#region Table Information

		/// <summary>
		/// Gets the name of the source database table that maps to this type.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
			{ get { return "TBBank"; } }

		/// <summary>
		/// Gets a string array of the source database table's columns that maps to this type.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns 
			{ get { return new string[]
							{
								"Bank"
							};
		} }
		#endregion

		#region CancelAddNewEventHandler

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler tmp = CancelAddNew;
				if( tmp != null )
					tmp(this, EventArgs.Empty);
			}
		}
		
		#endregion IEditableObject
		
		#region IEditableObject Members


		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the snapshot from the first call is kept.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbBankEntityData;
				inTxn = true;
			}
		}


		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
			    // Restores the values from before BeginEdit. An entity that binding added as new
			    // is also removed from its parent collection.
			    this.entityData = this.backupData;
			    this.EntityId = null; // rebuilt from the restored values on its next read
			    this.backupData = null;
			    inTxn = false;

				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbBank)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// Only a dirty entity changes state. A new binding row becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
	
		#endregion
						
		#region ParentCollection

		[XmlIgnore()]
		[Browsable(false)]		
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbBank>; }
		}
		
		/// <summary>
		/// Notifies the parentCollection collection 
		/// that one of the properties has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent is not notified during an edit transaction or while events are
			// suppressed.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null) 
			{
				parentCollection.EntityChanged(this as TbBank);
			}
		}
		
		#endregion
						
		#region Custom Methods
		
		/// <summary>
		/// Resets the Entity Data Properties back to the Original Database Values.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			System.ComponentModel.IEditableObject eo = this;
			// First drops any pending binding edit, then restores the AcceptChanges snapshot.
			eo.CancelEdit();
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbBankEntityData;
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Stored as a clone, so later edits to entityData leave the snapshot unchanged.
			_originalData = this.entityData.Clone() as TbBankEntityData;
		}
		
		public bool IsPropertyChanged(TbBankColumn column)
		{
		    if (this._originalData == null) return true;
		    switch(column)
		    {
				case TbBankColumn.Bank:
					// Compares against the snapshot from AcceptChanges.
					return this.entityData.Bank != this._originalData.Bank;
				default:
					break;
		    }
		    
		    return false;
		}
		
		public bool HasDataChanged()
		{
		    bool result = this._originalData == null;
		    
		    // As in IsPropertyChanged, a null _originalData counts as a change.
		    result = result || this.entityData.Bank != this._originalData.Bank;
		    return result;
		}
		
		/// <summary>
		/// Gets the Original Entity 
		/// with data is it existed before any change occurred.
		/// </summary>
		public TbBank GetOriginalEntity()
		{
			// Without a snapshot, a copy of the current values is returned instead.
			if (this._originalData != null)
				return CreateTbBank(this._originalData.Bank);
			// else
			return (TbBank)this.Clone(); 
		}
		
		#endregion


		#region IComparable Members

		/// <summary>
		/// Returns equals to or not
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and non-TbBankBase objects compare as unequal.
			if ((Object1 != null) && (Object1 != DBNull.Value))
				if (Object1 is TbBankBase)
					return ValueEquals(this, (TbBankBase)Object1);
				else
					return false;
			// else
			return false;
		}
		
		/// <summary>
		/// Returns hascode
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Based on Bank alone, consistent with ValueEquals. A null Bank hashes as "". Changing
			// Bank changes the hash.
			return (this.Bank == null ? String.Empty : this.Bank).GetHashCode();
		}
		
		/// <summary>
		/// Returns equals to or not
		/// </summary>
		public virtual bool Equals(TbBankBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Returns equals to or not
		/// </summary>
		public static bool ValueEquals(TbBankBase Object1, TbBankBase Object2)
		{
		    // Two nulls are equal. One null and one non-null are unequal.
		    if( Object1 == null && Object2 == null )
			    return true;
			// else
			if( (Object1 == null) != (Object2 == null) )
				return false;
			// else
			bool equal = true;
				
			if (Object1.Bank != Object2.Bank) equal = false;
			return equal;
		}
	
		#endregion
		
		
		#region System.ComponentModel.IComponent Members
		
		[Browsable(false), XmlIgnore, SoapIgnore]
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
		
		#region System.IDisposable Members

		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// Detached from its collection before Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region ToString Method
		
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this.GetType());
			sb.Append(Environment.NewLine);
			sb.Append("- Bank: ").Append(this.Bank);
			sb.Append(Environment.NewLine);
			// The error line appears only when Error is non-empty.
			sb.Append(this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error));
			return sb.ToString();
		}

		#endregion
		
		#region Data Properties

		#region TbBankEntityData class

		/// <summary>
		/// Stores the data for an instance of <see cref="TbBank"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class TbBankEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.String Bank;
			public System.String OriginalBank;
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity counts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Clone methods
			public object Clone() 
			{
				TbBankEntityData _tmp = new TbBankEntityData();
				_tmp.Bank = this.Bank;
				_tmp.OriginalBank = this.OriginalBank;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies) 
			{
			    if( existingCopies == null )
					existingCopies = new System.Collections.Hashtable();
			    
				TbBankEntityData _tmp = new TbBankEntityData();
				_tmp.Bank = this.Bank;
				_tmp.OriginalBank = this.OriginalBank;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState Property

			/// <summary>
			/// Gets or sets the current state of the entity with regards to the database state.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value;}
			}
			#endregion EntityState Property
		}
		#endregion TbBankEntityData class
		
		#region OnColumnChanging/OnColumnChanged Methods
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event with 
		/// <see cref="TbBankEventArgs"/> argument.
		/// </summary>
		public virtual void OnColumnChanging(TbBankColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event with 
		/// <see cref="TbBankEventArgs"/> argument.
		/// </summary>
		public virtual void OnColumnChanged(TbBankColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event with 
		/// <see cref="TbBankEventArgs"/> argument.
		/// </summary>
		public virtual void OnColumnChanging(TbBankColumn column, object value)
		{
			// Runs even when events are suppressed. Tracking stops for a tracked entity that is
			// not Added once it begins to change, unless the manager tracks changed entities.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if (!SuppressEntityEvents)
			{
				TbBankEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new TbBankEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event with 
		/// <see cref="TbBankEventArgs"/> argument.
		/// </summary>
		public virtual void OnColumnChanged(TbBankColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbBankEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new TbBankEventArgs(column, value));
				}
				// The parent collection is notified after the ColumnChanged handlers.
				OnEntityChanged();
			}
		}

		#endregion OnColumnChanging/OnColumnChanged Methods
					
		#endregion
	} // End TbBankBase class
	
	#endregion TbBankBase Class
}
