#region Using Directives
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	#region TbakNeracaSaldoAwalBase class

	/// <summary>
	/// Encapsulates the 'TbakNeracaSaldoAwal' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbakNeracaSaldoAwal 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbakNeracaSaldoAwal' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbakNeracaSaldoAwalBase : EntityBase, ITbakNeracaSaldoAwal, IEntityId<TbakNeracaSaldoAwalKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbakNeracaSaldoAwalEntityData entityData; // persisted entity's data
		private TbakNeracaSaldoAwalEntityData _originalData; // orginal persisted entity's data
		private TbakNeracaSaldoAwalEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbakNeracaSaldoAwal> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbakNeracaSaldoAwal"/> instance. It does not persists the entity.
		/// </summary>
		public static TbakNeracaSaldoAwal CreateTbakNeracaSaldoAwal(string _tahun, string _noAkun, decimal? _debet, decimal? _kredit)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbakNeracaSaldoAwal newTbakNeracaSaldoAwal = new TbakNeracaSaldoAwal();
			newTbakNeracaSaldoAwal.Tahun = _tahun;
			newTbakNeracaSaldoAwal.NoAkun = _noAkun;
			newTbakNeracaSaldoAwal.Debet = _debet;
			newTbakNeracaSaldoAwal.Kredit = _kredit;
			return newTbakNeracaSaldoAwal;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalBase"/> class.
		/// </summary>
		public TbakNeracaSaldoAwalBase()
		{	
			this.entityData = new TbakNeracaSaldoAwalEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalBase"/> class.
		/// </summary>
		public TbakNeracaSaldoAwalBase(string _tahun, string _noAkun, decimal? _debet, decimal? _kredit)
		{	
			this.entityData = new TbakNeracaSaldoAwalEntityData();
			this.backupData = null;

			this.Tahun = _tahun;
			this.NoAkun = _noAkun;
			this.Debet = _debet;
			this.Kredit = _kredit;
		}
		
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 4)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Tahun
		{
			get
			{
				return entityData.Tahun;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.Tahun == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbakNeracaSaldoAwalColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old Tahun.
				EntityId.Tahun = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaSaldoAwalColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalTahun
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalTahun; }
			set { entityData.OriginalTahun = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				if (entityData.NoAkun == value)
					return;
					
				OnColumnChanging(TbakNeracaSaldoAwalColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaSaldoAwalColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				if (entityData.Debet == value)
					return;
					
				OnColumnChanging(TbakNeracaSaldoAwalColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaSaldoAwalColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
					return;
					
				OnColumnChanging(TbakNeracaSaldoAwalColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaSaldoAwalColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Tahun and NoAkun are required and limited to their DataObjectField lengths.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("Tahun", "Tahun"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Tahun", "Tahun", 4));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBAK_NeracaSaldoAwal", "Tahun" and "Kredit", not the
			// property names. The columns follow the property order.
			get { return "TBAK_NeracaSaldoAwal"; }
		}
		
		/// <summary>
		/// 	Gets the columns information.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new String[] {
										"Tahun"
										 ,
										"NoAkun"
										 ,
										"Debet"
										 ,
										"Kredit"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbakNeracaSaldoAwal"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakNeracaSaldoAwalEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbakNeracaSaldoAwal"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakNeracaSaldoAwalEventHandler ColumnChanged;
		#endregion
		
		
		#region Parent Entity Collection
		
		/// <summary>
		/// Gets and Sets the Parent Collection
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of TbakNeracaSaldoAwal becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbakNeracaSaldoAwal>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbakNeracaSaldoAwal.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbakNeracaSaldoAwalEntityData;
		}
		
		#endregion

		#region Entity Movement Events
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
	
		public void OnCancelAddNew()
		{
			// Respects SuppressEntityEvents, like the column events.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		///  	A flag indicating whether an edit is on-going on this instance. 
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// 	Begins edit on the current TbakNeracaSaldoAwal instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbakNeracaSaldoAwalEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbakNeracaSaldoAwal instance but does not update the
		/// 	corresponding persistent entity.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup also holds EntityState, so cancelling restores the state along with
				// the values.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// parent collection, so no empty row remains.
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbakNeracaSaldoAwal)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbakNeracaSaldoAwal instance and also updates the
		///     corresponding persistent entity
		/// </summary>
	
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A new bound row that was edited becomes Added only when the edit is
						// committed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit will not remove the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		private void OnEntityChanged()
		{
			// The parent collection is told of changes only outside an edit transaction, when
			// events are not suppressed and a parent exists.
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbakNeracaSaldoAwal);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakNeracaSaldoAwal"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbakNeracaSaldoAwal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbakNeracaSaldoAwal copy = new TbakNeracaSaldoAwal();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.Tahun = this.Tahun;
			// OriginalTahun is copied on its own because the Tahun setter never touches it.
			copy.OriginalTahun = this.OriginalTahun;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakNeracaSaldoAwal"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbakNeracaSaldoAwal Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbakNeracaSaldoAwal" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbakNeracaSaldoAwal object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbakNeracaSaldoAwal" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbakNeracaSaldoAwal" /></returns>
        public object Clone(IDictionary existingCopies) 
        {
			return this.Copy(existingCopies);
        }
                
		/// <summary>
		/// Create a Copy of the specified Entity object.
		/// </summary>
		/// <param name="x">The entity instance to create a copy of.</param>
		/// <returns>The copy of the object.</returns>
		public static object MakeCopyOf (object x)
		{
			// Null input gives null. An object that is not cloneable throws NotSupportedException.
			if (x == null) return null;

			if (x as ICloneable != null)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a Copy of the TList of TbakNeracaSaldoAwal.
		/// </summary>	
		/// <param name="x">The TList containing the TbakNeracaSaldoAwal instances to copy.</param>
		/// <param name="existingCopies">A lookup containing pre-existing copies. Useful when copying complex nodes with double-linked relationships.</param>
		/// <returns>The Copy of the TList</returns>
		public static object MakeCopyOf (object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the shared dictionary reaches the copy. Plain
			// ICloneable loses it.
			if (x as ICloneableEx != null)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if (x as ICloneable != null)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Deeply copies the current TbakNeracaSaldoAwal instance.
		/// </summary>
		public virtual TbakNeracaSaldoAwal DeepCopy()
		{			
			return EntityHelper.Clone<TbakNeracaSaldoAwal>(this as TbakNeracaSaldoAwal);
		}
		#endregion
			
		#region Misc methods		
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			((IEditableObject) this).CancelEdit();

			// entity data cannot be null so recover it from original data
			if (this._originalData != null)
			{
				// A clone is used so edits after the revert cannot alter the snapshot.
				this.entityData = this._originalData.Clone() as TbakNeracaSaldoAwalEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbakNeracaSaldoAwal" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbakNeracaSaldoAwalColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbakNeracaSaldoAwalColumn.Tahun:
					// Compares against the snapshot from AcceptChanges.
					return entityData.Tahun != _originalData.Tahun;
				case TbakNeracaSaldoAwalColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbakNeracaSaldoAwalColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbakNeracaSaldoAwalColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbakNeracaSaldoAwal"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.Tahun != _originalData.Tahun;
			result = result || entityData.NoAkun != _originalData.NoAkun;
			result = result || entityData.Debet != _originalData.Debet;
			result = result || entityData.Kredit != _originalData.Kredit;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbakNeracaSaldoAwal GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbakNeracaSaldoAwal.CreateTbakNeracaSaldoAwal(_originalData.Tahun, _originalData.NoAkun, _originalData.Debet, _originalData.Kredit);
			else return (TbakNeracaSaldoAwal)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{5}{4}- Tahun: {0}{4}- NoAkun: {1}{4}- Debet: {2}{4}- Kredit: {3}{4}{6}",
				this.Tahun,
				this.NoAkun,
				this.Debet,
				this.Kredit,
				Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		#endregion
		 
		#region Equals Methods
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="Object1">The System.Object to compare with the current System.Object.</param>
		public override bool Equals(object Object1)
		{
			// Any TbakNeracaSaldoAwalBase subtype is accepted. Only the four column values are compared;
			// EntityState and the Original values are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbakNeracaSaldoAwalBase)
				return ValueEquals(this, ((TbakNeracaSaldoAwalBase)Object1));
        	return false;
		}
			
		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// 	A hash code for the current System.Object.
		/// </returns>
		public override int GetHashCode()
		{
			// A null field hashes like an empty string. Equals still tells null and ""
			// apart, which only costs a collision.
			return	((Tahun == null) ? string.Empty : Tahun).GetHashCode()^	((NoAkun == null) ? string.Empty : NoAkun).GetHashCode()^	((Debet == null) ? string.Empty : Debet.ToString()).GetHashCode()^	((Kredit == null) ? string.Empty : Kredit.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbakNeracaSaldoAwalBase to compare with the current TbakNeracaSaldoAwalBase.</param>
		public virtual bool Equals(TbakNeracaSaldoAwalBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbakNeracaSaldoAwalBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbakNeracaSaldoAwalBase instance to compare.</param>
		/// <param name="Object2">The second TbakNeracaSaldoAwalBase instance to compare.</param>
		public static bool ValueEquals(TbakNeracaSaldoAwalBase Object1, TbakNeracaSaldoAwalBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so Tahun needs no separate null branch.
			if (Object1.Tahun != Object2.Tahun)
			{ Equal = false; }
				
			
			if (Object1.NoAkun != Object2.NoAkun)
			{ Equal = false; }
				
			
			if (Object1.Debet != null && Object2.Debet != null)
			{
				// Decimal equality ignores scale, so a Debet of 1.0 equals one of 1.00.
				if (Object1.Debet != Object2.Debet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Debet == null ^ Object2.Debet == null)
			{ Equal = false; }
				
			
			if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit != Object2.Kredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Kredit == null ^ Object2.Kredit == null)
			{ Equal = false; }
				
			return Equal;
		}
		
		//Comparable
		/// <summary>
		/// Compares to object implementing CompareTo
		/// </summary>
		/// <param name="obj">The object to compare to this instance</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
        
		#region IDisposable Members

		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		/// <value></value>
		/// <returns>The System.ComponentModel.ISite object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers see a detached entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">If disposing equals true, the method has been called directly or indirectly by a user's code. 
		/// Managed and unmanaged resources can be disposed. If disposing equals false, 
		/// the method has been called by the runtime from inside the finalizer and you should not reference other objects. 
		/// Only unmanaged resources can be disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;			
				if( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region Private Fields
        private System.ComponentModel.ISite _site = null;
        TbakNeracaSaldoAwalKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbakNeracaSaldoAwal"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbakNeracaSaldoAwalKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its Tahun and NoAkun follow
					// the key column setters.
					_entityId = new TbakNeracaSaldoAwalKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is attached to this entity before it is stored.
				if (value != null)
				value.Entity = this;
				_entityId = value;
			}			
		}
				
		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Concurrency token.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once on first read from Tahun and NoAkun, for example "TbakNeracaSaldoAwal|K1|K2".
				// Later key changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbakNeracaSaldoAwal")
					.Append("|").Append( this.Tahun.ToString() )
					.Append("|").Append( this.NoAkun.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so the key cannot be reset through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}				
		#endregion
		
		#region	Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbakNeracaSaldoAwalColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbakNeracaSaldoAwalColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbakNeracaSaldoAwalColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbakNeracaSaldoAwalEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbakNeracaSaldoAwalEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbakNeracaSaldoAwalColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbakNeracaSaldoAwalEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbakNeracaSaldoAwalEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbakNeracaSaldoAwalEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbakNeracaSaldoAwalEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbakNeracaSaldoAwalEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string Tahun = null;
			public string OriginalTahun = null;			
			public string NoAkun = null;
			public string OriginalNoAkun = null;
			public decimal? Debet = null;
			public decimal? Kredit = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbakNeracaSaldoAwalEntityData _tmp = new TbakNeracaSaldoAwalEntityData();
				_tmp.Tahun = this.Tahun;
				_tmp.OriginalTahun = this.OriginalTahun;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbakNeracaSaldoAwalEntityData _tmp = new TbakNeracaSaldoAwalEntityData();
				_tmp.Tahun = this.Tahun;
				_tmp.OriginalTahun = this.OriginalTahun;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Private Members
			/// <summary>
			/// A new data holder starts as Added. With the Unchanged-only rule in the setters, a
			/// freshly built entity stays Added through any number of edits.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[Browsable(false), XmlIgnore]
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
}
