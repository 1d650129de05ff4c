using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{	
	/// <summary>
	/// This class is the base class for the <see cref="AdminType"/> class, which is
	/// a custom business entity and should be inherited from instead.
	/// It implements the <see cref="AlneVan.Entities.IAdminType"/> interface.
	/// </summary>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract class AdminTypeBase : EntityBase, IAdminType, IEntityId<AdminTypeKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current values and the EntityState together, so replacing this object
		/// (CancelEdit, CancelChanges) also rolls back the state.
		/// </summary>
		private AdminTypeEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until AcceptChanges has run at least
		/// once.
		/// </summary>
		private AdminTypeEntityData _originalData;
		/// <summary>
		/// Snapshot taken at BeginEdit and restored by CancelEdit; it is non-null only while inTxn
		/// is true.
		/// </summary>
		private AdminTypeEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter; it is built once and not rebuilt when AdminType
		/// changes later.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<AdminType> parentCollection;

		private bool inTxn = false;
		private AdminTypeKey _entityId;
		private System.ComponentModel.ISite _site = null;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="AdminTypeBase"/> class.
		/// </summary>
		public AdminTypeBase()
		{
			this.entityData = new AdminTypeEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdminTypeBase"/> class.
		/// </summary>
		/// <param name="_adminType"></param>
		public AdminTypeBase(string _adminType)
		{
			this.entityData = new AdminTypeEntityData();
			this.backupData = null;
			this.AdminType = _adminType;
		}

		/// <summary>
		/// Creates a new <see cref="AdminType"/> instance.
		/// </summary>
		/// <returns>A new <see cref="AdminType"/> instance.</returns>
		public static AdminType CreateAdminType(string _adminType)
		{
			AdminType newAdminType = new AdminType();
			newAdminType.AdminType = _adminType;
			return newAdminType;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the AdminType property.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String AdminType
		{
			get { return this.entityData.AdminType; }
			set
			{
				// Setting the same value returns here, so it raises no events and leaves
				// EntityState as it is.
				if (this.entityData.AdminType == value)
					return;

				// Runs before the assignment, so it receives the old value and any tracking it
				// stops uses the key of the old name.
				OnColumnChanging(AdminTypeColumn.AdminType, this.entityData.AdminType);
				this.entityData.AdminType = value;
				// Keeps the key object in step with the value; reading EntityId creates the key on
				// first use.
				this.EntityId.AdminType = value;
				// Only Unchanged moves to Changed; an Added entity stays Added so it is still
				// inserted, not updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// This raises ColumnChanged and then notifies the parent collection, unless events
				// are suppressed.
				OnColumnChanged(AdminTypeColumn.AdminType, this.entityData.AdminType);
				OnPropertyChanged("AdminType");
			}
		}

		/// <summary>
		/// Gets or sets the original value of the AdminType property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OriginalAdminType
		{
			get { return this.entityData.OriginalAdminType; }
			set { this.entityData.OriginalAdminType = value; }
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// Adds the validation rules for this object. 
		/// </summary>		
		/// <remarks>
		/// Override this method to specify custom rules.
		/// <para>
		/// In your validation rule, use the 
		/// <see cref="AlneVan.Entities.Validation.ValidationRuleHandler"/> 
		/// and the <see cref="AlneVan.Entities.Validation.ValidationRuleArgs"/>
		/// to add your rules.
		/// </para></remarks>		
		protected override void AddValidationRules()
		{
			// Add the validation rules for the fields in this business object.

			// validate AdminType
			this.ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("AdminType", "Admin Type"));

			// validate AdminType
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "AdminType", "Admin Type", 50));
		}
		#endregion

		#region Table Name
		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			get { return "AdminType"; }
		}
		#endregion
		
		#region Table Columns
		/// <summary>
		/// Gets the string array that specifies the columns in the data store.
		/// </summary>
		/// <value>The name of the table.</value>
		/// <remarks>This can be useful if you have an O/R mapping tool and need any attributes you have defined
		/// on your columns as defined in your data store.</remarks>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				// Matches the only data property; the order here is the column order.
				return new string[1]{"AdminType"};
			}
		}
		#endregion	

		#region CancelAddNew Event
		/// <summary>
		/// Occurs when a transaction is cancelled.
		/// </summary>
		
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="OnCancelAddNew()"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;

			if (CancelAddNew != null)
			{	
				CancelAddNew(this, EventArgs.Empty);
			}
		}
		#endregion


		#region IEditable Members
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so CancelEdit always goes back to the state at
			// the first call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as AdminTypeEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="BeginEdit"/>.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data object is swapped back, so the EntityState from before the edit
				// also returns.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;
				
				// An item created through binding and cancelled before its first EndEdit is taken
				// out of its collection.
				if (this.bindingIsNew)
				{
                    if (parentCollection != null) parentCollection.Remove((AdminType)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// An item first committed through binding becomes Added whatever state it
						// had before.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit does not remove the
				// item from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Parent Collection
		/// <summary>
		/// Gets or sets the parent collection to which this item belongs.
		/// </summary>
		/// <value>A reference to the parent collection to which this item belongs.</value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
            set { this.parentCollection = value as TList<AdminType>; }
		}
		
		private void OnEntityChanged()
		{
			// Changes made inside an edit session are not reported to the parent collection.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AdminType);	
			}
		}
		#endregion
		
		#region Copy
		/// <summary>
		/// Perform a copy of the current <see cref="AdminType"/>.
		/// </summary>
		/// <param name="existingCopies">A list of all objects already copied, where objects are used as the dictionary key and the value is the copy made of them.</param>
		/// <returns>A copy of the current <see cref="AdminType"/>.</returns>
		protected virtual AdminType Copy(IDictionary existingCopies)
		{
			//If no dictionary was passed in, then we must be the root copy in the heirarchy, so we need to create
			//a dictionary to track the objects copied.
			if(existingCopies == null)
			{
				// Only the root call creates the dictionary; nested calls share the caller's one.
				// Adding an entity that is already a key throws.
				existingCopies = new Hashtable();
			}

			//Create an initial copy using the shallow method
			AdminType target = new AdminType();

			//mark ourselves as being "copied" or in the dictionary
			existingCopies.Add(this, target);
			

			//Copy each property value directly
			target.SuppressEntityEvents = true;
			// Events are suppressed on the target, so these assignments raise no column events and
			// reach no collection.
			target.AdminType = this.AdminType;
			// The original value is copied as a field, but _originalData is not, so the copy has
			// no snapshot until its own AcceptChanges.
			target.OriginalAdminType = this.OriginalAdminType;
			//Get the current entity state
			target.EntityState = this.EntityState;
			// Events are turned back on only after the state has been copied, so the setter cannot
			// change it again.
			target.SuppressEntityEvents = false;
			return target;
		} // Copy

		/// <summary>
		/// Create a copy of the current <see cref="AdminType"/>.
		/// </summary>
		/// <returns>A copy of the current <see cref="AdminType"/>, but not a clone.</returns>
		public virtual AdminType Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Create a copy of the current item.
		/// </summary>
		/// <returns>A copy of the current item, but not a clone.</returns>
		public object Clone()
		{
			// Same result as Copy(); the copy is not linked to a parent collection.
			return Copy(null);
		}
		
		/// <summary>
		/// Create a copy of the current item.
		/// </summary>
		/// <param name="existingCopies">A dictionary containing a listing of the objects already copied, if any. The key is the
		/// object and the value is its copy. This is useful if the object is going to be "deep copied"
		/// and be part of an object heirarchy or known to be contained by another object.</param>
		/// <returns>A copy of the current item, but not a clone.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a "strict" copy of the current object. This means it does not copy underlying objects
		/// and other non-essential data elements.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <returns>A copy of the current item, but not a clone.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if(x is ICloneable)
			{
				// Throws NotSupportedException for any object that is not ICloneable, instead of
				// returning null.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		} // MakeCopyOf
		
		/// <summary>
		/// Creates a "strict" copy of the current object. This means it does not copy underlying objects
		/// and other non-essential data elements.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <param name="existingCopies">A dictionary containing a listing of the objects already copied, if any. The key is the
		/// object and the value is its copy. This is useful if the object is going to be "deep copied"
		/// and be part of an object heirarchy or known to be contained by another object.</param>
		/// <returns>A copy of the current item, but not a clone.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx comes first so the dictionary of existing copies is passed on and
			// shared objects are copied once.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		} // MakeCopyOf
		
		/// <summary>
		/// Perform a deep copy of the item.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="AdminType"/>.</returns>
		public virtual AdminType DeepCopy()
		{
			return EntityHelper.Clone<AdminType>(this as AdminType);
		}
		
		#endregion						
		
		#region Updates (Experimental)

		/// <summary>
		/// Rejects all changes made to the entity since AcceptChanges was last called.
		/// </summary>
		/// <remarks>
		/// The current edit is cancelled and the original values are restored.
		/// </remarks>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// Any open edit session is closed first, so its backup cannot overwrite the restored
			// data later.
			IEditableObject me = (IEditableObject)this;
			me.CancelEdit();

			// If AcceptChanges has never run, entityData keeps its current values.
			if (this._originalData != null)
			{

				// Restores a clone, so later edits leave the snapshot unchanged and it can be
				// restored again.
				this.entityData = this._originalData.Clone() as AdminTypeEntityData;
			}
		}
		
		/// <summary>
		/// Accepts all changes made to the entity and keeps the current values as the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so whatever EntityState the base sets is
			// kept in it.
			base.AcceptChanges();

			// clear original data info
			this._originalData = null;

			// clone the current one as the original copy
			this._originalData = this.entityData.Clone() as AdminTypeEntityData;

		}
		
		/// <summary>
		/// Evaluates current value with original value to determine if a property was changed.
		/// </summary>
		/// <param name="column">Specified Column to Test.</param>
		/// <returns>True if Property was changed, otherwise false.</returns>
		/// <remarks>
		/// When properties are changed the (ModifiedProperties) list will contain values that were changed.
		/// </remarks>
		public bool IsPropertyChanged(AdminTypeColumn column)
		{
			if (_originalData == null) return true;
			switch ( column )
			{ 
				case AdminTypeColumn.AdminType:
					// Compares against the snapshot from AcceptChanges.
					return entityData.AdminType != _originalData.AdminType;

			} // end switch
			return false;
		}
		
		/// <summary>
		/// Compares original entity with new entity.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool changed = _originalData == null;
			// AdminType is the only column, so it is the only field compared.
			changed = changed ||  entityData.AdminType != _originalData.AdminType;
			return changed;
		}

		/// <summary>
		/// Return original entity as a new instance.
		/// </summary>
		/// <returns>AdminType instance.</returns>
		public AdminType GetOriginalEntity()
		{
			// The new instance has only AdminType set from the snapshot; its state is the Added
			// default, not the original state.
			if (this._originalData != null)
				return AdminTypeBase.CreateAdminType(this._originalData.AdminType);
			else // this should not happen
				return (AdminType)this.Clone();
		}
		
		#endregion
		
		#region Utilities
		/// <summary>
		/// Gets a value indicating whether the specified object 
		/// or any of its property values is different from the other entity.
		/// </summary>
		/// <param name="Object1">A <see cref="System.Object"/>.</param>
		/// <returns><c>true</c> if an the entities are equal; otherwise <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// Any AdminTypeBase subclass can compare equal; DBNull never does.
			if(Object1 == null || Object1 == DBNull.Value || (!(Object1 is AdminTypeBase)))
				return false;

			return AdminTypeBase.ValueEquals(this, (AdminTypeBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Uses only AdminType, as ValueEquals does, so equal entities hash alike; a null name
			// gives 0. Renaming an entity changes its hash inside a hashed collection.
			return this.AdminType == null ? 0 : this.AdminType.GetHashCode();
		}

		/// <summary>
		/// Gets a value indicating whether the specified entity 
		/// or any of its property values is different from the other entity.
		/// </summary>
		/// <param name="toObject">The entity to compare with.</param>
		/// <returns><c>true</c> if both entities are identical; otherwise <c>false</c>.</returns>
		public virtual bool Equals(AdminTypeBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Gets a value indicating whether the specified entity and its properties are identical to the other entity.
		/// </summary>
		/// <param name="Object1">The first entity.</param>
		/// <param name="Object2">The second entity.</param>
		/// <returns><c>true</c> if both entity's properties are equal; <c>false</c> otherwise.</returns>
		public static bool ValueEquals(AdminTypeBase Object1, AdminTypeBase Object2)
		{
			// Two nulls are equal.
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null is not equal.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;

			// Compares by value with the string operator, so the case of the name matters.
			if (Object1.AdminType != Object2.AdminType)
				equal = false;

			return equal;
		}
		#endregion
		
		#region Component Model			

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.SoapIgnore]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose"/>
		/// method.
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Performs the tasks associated with freeing, releasing, 
		/// or resetting all unmanaged  resources used by the <see cref="AdminType"/>. Releases the resources the current instance holds.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised.
			parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases the resources the current instance holds.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources;
		/// <c>false</c> to release only unmanaged resources
		/// </param>
		/// <remarks>
		/// This method is called by the public Dispose method and raises the <see cref="Disposed"/> event.
		/// </remarks>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( Disposed != null )
					Disposed( this, EventArgs.Empty );
			}
		}
		#endregion

		#region AdminTypeKey Key wrapper class
	
		/// <summary>
		/// Gets an AdminTypeKey object that can be passed to the Repository.Load()
		/// method to retreive this entity.
		/// </summary>
		[XmlIgnore]
		public virtual AdminTypeKey EntityId
		{
			get 
			{ 
				// Created on first read, so the key always refers to this entity.
				if ( _entityId == null )
				{
					_entityId = new AdminTypeKey(this);
				}

				return _entityId; 
			}
			set
			{
				if( value != null )
				{
					// A key that is assigned is bound back to this entity; null is stored as is
					// and the next read creates a new key.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
						
		#region IEntity Members
		
		/// <summary>
		/// Gets a value indicating whether or not this object is dirty and needs saving.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override EntityState EntityState
		{
			// Stored in entityData, so it follows every swap of the data object.
			get	{ return entityData.EntityState; }
			set	{ entityData.EntityState = value; }
		}
	
		/// <summary>
		/// Gets the unique tracking key.
		/// </summary>
		/// <remarks>
		/// This unique key is used for change tracking and caching purposes.
		/// This key is based on a combination of the Table name and the current value of the EntityId. 
		/// Returns a string as "entityname|EntityId".
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read and cached; AdminType must be non-null then. For the name
				// "Kasir" the key is "AdminType|Kasir".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("AdminType").Append("|").Append(this.AdminType.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="AdminType"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="AdminType"/>.</returns>
		public override string ToString()
		{            
			// For the name "Kasir" and no error this gives the type name, a newline, "- AdminType:
			// Kasir" and another newline; an error adds "- Error: ..." ending in "\n".
			return String.Format(CultureInfo.InvariantCulture, "{2}{1}- AdminType: {0}{1}{3}",

				this.AdminType, 
				
				Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error));
		}
		#endregion
        
		#region IColumn Support

		/// <summary>
		/// Called before a column property is changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(AdminTypeColumn column)
		{
			OnColumnChanging( column, null );
		}

		/// <summary>
		/// Called after a column is changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(AdminTypeColumn column)
		{
			OnColumnChanged( column, null );
		}

		/// <summary>
		/// Called before a column property is changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(AdminTypeColumn column, object value)
		{
		    // This check runs before the SuppressEntityEvents check, so tracking stops even when
		    // events are suppressed.
		    if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
		    if (SuppressEntityEvents)
		        return;

		    if (ColumnChanging != null)
		    {
		        ColumnChanging(this, new AdminTypeEventArgs(column, value));
		    }
		}

	    /// <summary>
		/// Called after a column has changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(AdminTypeColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			if (ColumnChanged != null)
			{	
				ColumnChanged(this, new AdminTypeEventArgs(column, value));
			}
			// call item changed
			OnEntityChanged();
		}
		#endregion		
		
		#region Events
		/// <summary>
		/// Occurs before any column is changed.
		/// </summary>
		[field: NonSerialized()]
		public event AdminTypeEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after any column is changed.
		/// </summary>
		[field: NonSerialized()]
		public event AdminTypeEventHandler ColumnChanged;
		#endregion

		#region EntityData struct

		/// <summary>
		/// Holds every value that edit sessions and change acceptance swap as one unit.
		/// </summary>
		[System.Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class AdminTypeEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Current data for the AdminType property.
			/// </summary>
			public System.String AdminType;
			
			/// <summary>
			/// Original data for the AdminType property.
			/// </summary>		
			public System.String OriginalAdminType;
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				AdminTypeEntityData clone = new AdminTypeEntityData();
				
				clone.AdminType = this.AdminType;
				clone.OriginalAdminType = this.OriginalAdminType;
				// The state is copied as well, so restoring a clone also restores the state.
				clone.EntityState = this.EntityState;  				
				return clone;
			}
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">Dictionary of existing copies.</param>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				AdminTypeEntityData clone = new AdminTypeEntityData();
				
				clone.AdminType = this.AdminType;
				clone.OriginalAdminType = this.OriginalAdminType;
				clone.EntityState = this.EntityState;  				
				return clone;
			}
			#endregion

			#region Private Data
			/// <summary>
			/// Gets or Sets the EntityState
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value;  }
			}
			/// <summary>
			/// New data starts as Added, so a new entity is inserted until its state is changed.
			/// </summary>
			EntityState currentEntityState = AlneVan.Entities.EntityState.Added;
			#endregion
		} // AdminTypeEntityData
		#endregion

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	}
}
