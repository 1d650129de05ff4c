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
	#region TbakNeracaLajurBase class

	/// <summary>
	/// Encapsulates the 'TbakNeracaLajur' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbakNeracaLajur 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbakNeracaLajur' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbakNeracaLajurBase : EntityBase, ITbakNeracaLajur, IEntityId<TbakNeracaLajurKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbakNeracaLajurEntityData entityData; // persisted entity's data
		private TbakNeracaLajurEntityData _originalData; // orginal persisted entity's data
		private TbakNeracaLajurEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbakNeracaLajur> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbakNeracaLajur"/> instance. It does not persists the entity.
		/// </summary>
		public static TbakNeracaLajur CreateTbakNeracaLajur(string _tahun, string _noAkun, decimal? _tbDebet, decimal? _tbKredit, decimal? _adDebet, decimal? _adKredit, decimal? _btbDebet, decimal? _btbKredit, decimal? _inDebet, decimal? _inKredit, decimal? _bDebet, decimal? _bKredit)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbakNeracaLajur newTbakNeracaLajur = new TbakNeracaLajur();
			newTbakNeracaLajur.Tahun = _tahun;
			newTbakNeracaLajur.NoAkun = _noAkun;
			newTbakNeracaLajur.TbDebet = _tbDebet;
			newTbakNeracaLajur.TbKredit = _tbKredit;
			newTbakNeracaLajur.AdDebet = _adDebet;
			newTbakNeracaLajur.AdKredit = _adKredit;
			newTbakNeracaLajur.BtbDebet = _btbDebet;
			newTbakNeracaLajur.BtbKredit = _btbKredit;
			newTbakNeracaLajur.InDebet = _inDebet;
			newTbakNeracaLajur.InKredit = _inKredit;
			newTbakNeracaLajur.BDebet = _bDebet;
			newTbakNeracaLajur.BKredit = _bKredit;
			return newTbakNeracaLajur;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaLajurBase"/> class.
		/// </summary>
		public TbakNeracaLajurBase()
		{	
			this.entityData = new TbakNeracaLajurEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaLajurBase"/> class.
		/// </summary>
		public TbakNeracaLajurBase(string _tahun, string _noAkun, decimal? _tbDebet, decimal? _tbKredit, decimal? _adDebet, decimal? _adKredit, decimal? _btbDebet, decimal? _btbKredit, decimal? _inDebet, decimal? _inKredit, decimal? _bDebet, decimal? _bKredit)
		{	
			this.entityData = new TbakNeracaLajurEntityData();
			this.backupData = null;

			this.Tahun = _tahun;
			this.NoAkun = _noAkun;
			this.TbDebet = _tbDebet;
			this.TbKredit = _tbKredit;
			this.AdDebet = _adDebet;
			this.AdKredit = _adKredit;
			this.BtbDebet = _btbDebet;
			this.BtbKredit = _btbKredit;
			this.InDebet = _inDebet;
			this.InKredit = _inKredit;
			this.BDebet = _bDebet;
			this.BKredit = _bKredit;
		}
		
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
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
				OnColumnChanging(TbakNeracaLajurColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old Tahun.
				EntityId.Tahun = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.Tahun, entityData.Tahun);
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
					
				OnColumnChanging(TbakNeracaLajurColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.NoAkun, entityData.NoAkun);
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
		public virtual decimal? TbDebet
		{
			get
			{
				return entityData.TbDebet;
			}
			
			set
			{
				if (entityData.TbDebet == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.TbDebet, entityData.TbDebet);
				entityData.TbDebet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.TbDebet, entityData.TbDebet);
				OnPropertyChanged("TbDebet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? TbKredit
		{
			get
			{
				return entityData.TbKredit;
			}
			
			set
			{
				if (entityData.TbKredit == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.TbKredit, entityData.TbKredit);
				entityData.TbKredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.TbKredit, entityData.TbKredit);
				OnPropertyChanged("TbKredit");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? AdDebet
		{
			get
			{
				return entityData.AdDebet;
			}
			
			set
			{
				if (entityData.AdDebet == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.AdDebet, entityData.AdDebet);
				entityData.AdDebet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.AdDebet, entityData.AdDebet);
				OnPropertyChanged("AdDebet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? AdKredit
		{
			get
			{
				return entityData.AdKredit;
			}
			
			set
			{
				if (entityData.AdKredit == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.AdKredit, entityData.AdKredit);
				entityData.AdKredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.AdKredit, entityData.AdKredit);
				OnPropertyChanged("AdKredit");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BtbDebet
		{
			get
			{
				return entityData.BtbDebet;
			}
			
			set
			{
				if (entityData.BtbDebet == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.BtbDebet, entityData.BtbDebet);
				entityData.BtbDebet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.BtbDebet, entityData.BtbDebet);
				OnPropertyChanged("BtbDebet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BtbKredit
		{
			get
			{
				return entityData.BtbKredit;
			}
			
			set
			{
				if (entityData.BtbKredit == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.BtbKredit, entityData.BtbKredit);
				entityData.BtbKredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.BtbKredit, entityData.BtbKredit);
				OnPropertyChanged("BtbKredit");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? InDebet
		{
			get
			{
				return entityData.InDebet;
			}
			
			set
			{
				if (entityData.InDebet == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.InDebet, entityData.InDebet);
				entityData.InDebet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.InDebet, entityData.InDebet);
				OnPropertyChanged("InDebet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? InKredit
		{
			get
			{
				return entityData.InKredit;
			}
			
			set
			{
				if (entityData.InKredit == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.InKredit, entityData.InKredit);
				entityData.InKredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.InKredit, entityData.InKredit);
				OnPropertyChanged("InKredit");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BDebet
		{
			get
			{
				return entityData.BDebet;
			}
			
			set
			{
				if (entityData.BDebet == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.BDebet, entityData.BDebet);
				entityData.BDebet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.BDebet, entityData.BDebet);
				OnPropertyChanged("BDebet");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? BKredit
		{
			get
			{
				return entityData.BKredit;
			}
			
			set
			{
				if (entityData.BKredit == value)
					return;
					
				OnColumnChanging(TbakNeracaLajurColumn.BKredit, entityData.BKredit);
				entityData.BKredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakNeracaLajurColumn.BKredit, entityData.BKredit);
				OnPropertyChanged("BKredit");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Tahun and NoAkun are required and limited to their DataObjectField lengths.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("Tahun", "Tahun"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Tahun", "Tahun", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBAK_NeracaLajur", "Tahun" and "B_Kredit", not the
			// property names. The columns follow the property order.
			get { return "TBAK_NeracaLajur"; }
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
										"TB_Debet"
										 ,
										"TB_Kredit"
										 ,
										"AD_Debet"
										 ,
										"AD_Kredit"
										 ,
										"BTB_Debet"
										 ,
										"BTB_Kredit"
										 ,
										"IN_Debet"
										 ,
										"IN_Kredit"
										 ,
										"B_Debet"
										 ,
										"B_Kredit"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbakNeracaLajur"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakNeracaLajurEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbakNeracaLajur"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakNeracaLajurEventHandler ColumnChanged;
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
			// A value that is not a TList of TbakNeracaLajur becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbakNeracaLajur>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbakNeracaLajur.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbakNeracaLajurEntityData;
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
		/// 	Begins edit on the current TbakNeracaLajur instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbakNeracaLajurEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbakNeracaLajur instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbakNeracaLajur)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbakNeracaLajur instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbakNeracaLajur);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakNeracaLajur"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbakNeracaLajur Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbakNeracaLajur copy = new TbakNeracaLajur();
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
			copy.TbDebet = this.TbDebet;
			copy.TbKredit = this.TbKredit;
			copy.AdDebet = this.AdDebet;
			copy.AdKredit = this.AdKredit;
			copy.BtbDebet = this.BtbDebet;
			copy.BtbKredit = this.BtbKredit;
			copy.InDebet = this.InDebet;
			copy.InKredit = this.InKredit;
			copy.BDebet = this.BDebet;
			copy.BKredit = this.BKredit;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakNeracaLajur"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbakNeracaLajur Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbakNeracaLajur" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbakNeracaLajur object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbakNeracaLajur" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbakNeracaLajur" /></returns>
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
		/// Create a Copy of the TList of TbakNeracaLajur.
		/// </summary>	
		/// <param name="x">The TList containing the TbakNeracaLajur instances to copy.</param>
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
		/// 	Deeply copies the current TbakNeracaLajur instance.
		/// </summary>
		public virtual TbakNeracaLajur DeepCopy()
		{			
			return EntityHelper.Clone<TbakNeracaLajur>(this as TbakNeracaLajur);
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
				this.entityData = this._originalData.Clone() as TbakNeracaLajurEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbakNeracaLajur" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbakNeracaLajurColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbakNeracaLajurColumn.Tahun:
					// Compares against the snapshot from AcceptChanges.
					return entityData.Tahun != _originalData.Tahun;
				case TbakNeracaLajurColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbakNeracaLajurColumn.TbDebet:
					return entityData.TbDebet != _originalData.TbDebet;
				case TbakNeracaLajurColumn.TbKredit:
					return entityData.TbKredit != _originalData.TbKredit;
				case TbakNeracaLajurColumn.AdDebet:
					return entityData.AdDebet != _originalData.AdDebet;
				case TbakNeracaLajurColumn.AdKredit:
					return entityData.AdKredit != _originalData.AdKredit;
				case TbakNeracaLajurColumn.BtbDebet:
					return entityData.BtbDebet != _originalData.BtbDebet;
				case TbakNeracaLajurColumn.BtbKredit:
					return entityData.BtbKredit != _originalData.BtbKredit;
				case TbakNeracaLajurColumn.InDebet:
					return entityData.InDebet != _originalData.InDebet;
				case TbakNeracaLajurColumn.InKredit:
					return entityData.InKredit != _originalData.InKredit;
				case TbakNeracaLajurColumn.BDebet:
					return entityData.BDebet != _originalData.BDebet;
				case TbakNeracaLajurColumn.BKredit:
					return entityData.BKredit != _originalData.BKredit;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbakNeracaLajur"/> has been modified 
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
			result = result || entityData.TbDebet != _originalData.TbDebet;
			result = result || entityData.TbKredit != _originalData.TbKredit;
			result = result || entityData.AdDebet != _originalData.AdDebet;
			result = result || entityData.AdKredit != _originalData.AdKredit;
			result = result || entityData.BtbDebet != _originalData.BtbDebet;
			result = result || entityData.BtbKredit != _originalData.BtbKredit;
			result = result || entityData.InDebet != _originalData.InDebet;
			result = result || entityData.InKredit != _originalData.InKredit;
			result = result || entityData.BDebet != _originalData.BDebet;
			result = result || entityData.BKredit != _originalData.BKredit;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbakNeracaLajur GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbakNeracaLajur.CreateTbakNeracaLajur(_originalData.Tahun, _originalData.NoAkun, _originalData.TbDebet, _originalData.TbKredit, _originalData.AdDebet, _originalData.AdKredit, _originalData.BtbDebet, _originalData.BtbKredit, _originalData.InDebet, _originalData.InKredit, _originalData.BDebet, _originalData.BKredit);
			else return (TbakNeracaLajur)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{13}{12}- Tahun: {0}{12}- NoAkun: {1}{12}- TbDebet: {2}{12}- TbKredit: {3}{12}- AdDebet: {4}{12}- AdKredit: {5}{12}- BtbDebet: {6}{12}- BtbKredit: {7}{12}- InDebet: {8}{12}- InKredit: {9}{12}- BDebet: {10}{12}- BKredit: {11}{12}{14}",
				this.Tahun,
				this.NoAkun,
				this.TbDebet,
				this.TbKredit,
				this.AdDebet,
				this.AdKredit,
				this.BtbDebet,
				this.BtbKredit,
				this.InDebet,
				this.InKredit,
				this.BDebet,
				this.BKredit,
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
			// Any TbakNeracaLajurBase subtype is accepted. Only the twelve column values are compared;
			// EntityState and the Original values are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbakNeracaLajurBase)
				return ValueEquals(this, ((TbakNeracaLajurBase)Object1));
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
			return	((Tahun == null) ? string.Empty : Tahun).GetHashCode()^	((NoAkun == null) ? string.Empty : NoAkun).GetHashCode()^	((TbDebet == null) ? string.Empty : TbDebet.ToString()).GetHashCode()^	((TbKredit == null) ? string.Empty : TbKredit.ToString()).GetHashCode()^	((AdDebet == null) ? string.Empty : AdDebet.ToString()).GetHashCode()^	((AdKredit == null) ? string.Empty : AdKredit.ToString()).GetHashCode()^	((BtbDebet == null) ? string.Empty : BtbDebet.ToString()).GetHashCode()^	((BtbKredit == null) ? string.Empty : BtbKredit.ToString()).GetHashCode()^	((InDebet == null) ? string.Empty : InDebet.ToString()).GetHashCode()^	((InKredit == null) ? string.Empty : InKredit.ToString()).GetHashCode()^	((BDebet == null) ? string.Empty : BDebet.ToString()).GetHashCode()^	((BKredit == null) ? string.Empty : BKredit.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbakNeracaLajurBase to compare with the current TbakNeracaLajurBase.</param>
		public virtual bool Equals(TbakNeracaLajurBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbakNeracaLajurBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbakNeracaLajurBase instance to compare.</param>
		/// <param name="Object2">The second TbakNeracaLajurBase instance to compare.</param>
		public static bool ValueEquals(TbakNeracaLajurBase Object1, TbakNeracaLajurBase Object2)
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
				
			
			if (Object1.TbDebet != null && Object2.TbDebet != null)
			{
				// Decimal equality ignores scale, so a TbDebet of 1.0 equals one of 1.00.
				if (Object1.TbDebet != Object2.TbDebet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TbDebet == null ^ Object2.TbDebet == null)
			{ Equal = false; }
				
			
			if (Object1.TbKredit != null && Object2.TbKredit != null)
			{
				if (Object1.TbKredit != Object2.TbKredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.TbKredit == null ^ Object2.TbKredit == null)
			{ Equal = false; }
				
			
			if (Object1.AdDebet != null && Object2.AdDebet != null)
			{
				if (Object1.AdDebet != Object2.AdDebet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AdDebet == null ^ Object2.AdDebet == null)
			{ Equal = false; }
				
			
			if (Object1.AdKredit != null && Object2.AdKredit != null)
			{
				if (Object1.AdKredit != Object2.AdKredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AdKredit == null ^ Object2.AdKredit == null)
			{ Equal = false; }
				
			
			if (Object1.BtbDebet != null && Object2.BtbDebet != null)
			{
				if (Object1.BtbDebet != Object2.BtbDebet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BtbDebet == null ^ Object2.BtbDebet == null)
			{ Equal = false; }
				
			
			if (Object1.BtbKredit != null && Object2.BtbKredit != null)
			{
				if (Object1.BtbKredit != Object2.BtbKredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BtbKredit == null ^ Object2.BtbKredit == null)
			{ Equal = false; }
				
			
			if (Object1.InDebet != null && Object2.InDebet != null)
			{
				if (Object1.InDebet != Object2.InDebet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.InDebet == null ^ Object2.InDebet == null)
			{ Equal = false; }
				
			
			if (Object1.InKredit != null && Object2.InKredit != null)
			{
				if (Object1.InKredit != Object2.InKredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.InKredit == null ^ Object2.InKredit == null)
			{ Equal = false; }
				
			
			if (Object1.BDebet != null && Object2.BDebet != null)
			{
				if (Object1.BDebet != Object2.BDebet)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BDebet == null ^ Object2.BDebet == null)
			{ Equal = false; }
				
			
			if (Object1.BKredit != null && Object2.BKredit != null)
			{
				if (Object1.BKredit != Object2.BKredit)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.BKredit == null ^ Object2.BKredit == null)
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
        TbakNeracaLajurKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbakNeracaLajur"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbakNeracaLajurKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its Tahun and NoAkun follow
					// the key column setters.
					_entityId = new TbakNeracaLajurKey(this);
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
				// Built once on first read from Tahun and NoAkun, for example "TbakNeracaLajur|K1|K2".
				// Later key changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbakNeracaLajur")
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
		public virtual void OnColumnChanging(TbakNeracaLajurColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbakNeracaLajurColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbakNeracaLajurColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbakNeracaLajurEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbakNeracaLajurEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbakNeracaLajurColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbakNeracaLajurEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbakNeracaLajurEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbakNeracaLajurEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbakNeracaLajurEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbakNeracaLajurEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string Tahun = null;
			public string OriginalTahun = null;			
			public string NoAkun = null;
			public string OriginalNoAkun = null;
			public decimal? TbDebet = null;
			public decimal? TbKredit = null;
			public decimal? AdDebet = null;
			public decimal? AdKredit = null;
			public decimal? BtbDebet = null;
			public decimal? BtbKredit = null;
			public decimal? InDebet = null;
			public decimal? InKredit = null;
			public decimal? BDebet = null;
			public decimal? BKredit = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbakNeracaLajurEntityData _tmp = new TbakNeracaLajurEntityData();
				_tmp.Tahun = this.Tahun;
				_tmp.OriginalTahun = this.OriginalTahun;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.TbDebet = this.TbDebet;
				_tmp.TbKredit = this.TbKredit;
				_tmp.AdDebet = this.AdDebet;
				_tmp.AdKredit = this.AdKredit;
				_tmp.BtbDebet = this.BtbDebet;
				_tmp.BtbKredit = this.BtbKredit;
				_tmp.InDebet = this.InDebet;
				_tmp.InKredit = this.InKredit;
				_tmp.BDebet = this.BDebet;
				_tmp.BKredit = this.BKredit;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbakNeracaLajurEntityData _tmp = new TbakNeracaLajurEntityData();
				_tmp.Tahun = this.Tahun;
				_tmp.OriginalTahun = this.OriginalTahun;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.TbDebet = this.TbDebet;
				_tmp.TbKredit = this.TbKredit;
				_tmp.AdDebet = this.AdDebet;
				_tmp.AdKredit = this.AdKredit;
				_tmp.BtbDebet = this.BtbDebet;
				_tmp.BtbKredit = this.BtbKredit;
				_tmp.InDebet = this.InDebet;
				_tmp.InKredit = this.InKredit;
				_tmp.BDebet = this.BDebet;
				_tmp.BKredit = this.BKredit;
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
