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
	#region TbakJurnalBase class

	/// <summary>
	/// Encapsulates the 'TbakJurnal' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbakJurnal 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbakJurnal' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbakJurnalBase : EntityBase, ITbakJurnal, IEntityId<TbakJurnalKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbakJurnalEntityData entityData; // persisted entity's data
		private TbakJurnalEntityData _originalData; // orginal persisted entity's data
		private TbakJurnalEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbakJurnal> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbakJurnal"/> instance. It does not persists the entity.
		/// </summary>
		public static TbakJurnal CreateTbakJurnal(string _idJurnal, DateTime? _tanggal, string _noAkun, decimal? _debet, decimal? _kredit, string _keterangan)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbakJurnal newTbakJurnal = new TbakJurnal();
			newTbakJurnal.IdJurnal = _idJurnal;
			newTbakJurnal.Tanggal = _tanggal;
			newTbakJurnal.NoAkun = _noAkun;
			newTbakJurnal.Debet = _debet;
			newTbakJurnal.Kredit = _kredit;
			newTbakJurnal.Keterangan = _keterangan;
			return newTbakJurnal;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalBase"/> class.
		/// </summary>
		public TbakJurnalBase()
		{	
			this.entityData = new TbakJurnalEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalBase"/> class.
		/// </summary>
		public TbakJurnalBase(string _idJurnal, DateTime? _tanggal, string _noAkun, decimal? _debet, decimal? _kredit, string _keterangan)
		{	
			this.entityData = new TbakJurnalEntityData();
			this.backupData = null;

			this.IdJurnal = _idJurnal;
			this.Tanggal = _tanggal;
			this.NoAkun = _noAkun;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.Keterangan = _keterangan;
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
		public virtual string IdJurnal
		{
			get
			{
				return entityData.IdJurnal;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdJurnal == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbakJurnalColumn.IdJurnal, entityData.IdJurnal);
				entityData.IdJurnal = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdJurnal.
				EntityId.IdJurnal = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.IdJurnal, entityData.IdJurnal);
				OnPropertyChanged("IdJurnal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdJurnal
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdJurnal; }
			set { entityData.OriginalIdJurnal = value; }
		}
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is datetime.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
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
					
				OnColumnChanging(TbakJurnalColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 50)]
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
					
				OnColumnChanging(TbakJurnalColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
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
					
				OnColumnChanging(TbakJurnalColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.Debet, entityData.Debet);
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
					
				OnColumnChanging(TbakJurnalColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 250)]
		[Bindable(BindableSupport.Yes)]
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
					
				OnColumnChanging(TbakJurnalColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbakJurnalColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdJurnal is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdJurnal", "Id Jurnal"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdJurnal", "Id Jurnal", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 250));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBAK_Jurnal", "IDJurnal" and "Keterangan", not the
			// property names. The columns follow the property order.
			get { return "TBAK_Jurnal"; }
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
										"IDJurnal"
										 ,
										"Tanggal"
										 ,
										"NoAkun"
										 ,
										"Debet"
										 ,
										"Kredit"
										 ,
										"Keterangan"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbakJurnal"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakJurnalEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbakJurnal"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbakJurnalEventHandler ColumnChanged;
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
			// A value that is not a TList of TbakJurnal becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbakJurnal>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbakJurnal.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbakJurnalEntityData;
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
		/// 	Begins edit on the current TbakJurnal instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbakJurnalEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbakJurnal instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbakJurnal)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbakJurnal instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbakJurnal);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakJurnal"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbakJurnal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbakJurnal copy = new TbakJurnal();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdJurnal = this.IdJurnal;
			// OriginalIdJurnal is copied on its own because the IdJurnal setter never touches it.
			copy.OriginalIdJurnal = this.OriginalIdJurnal;
			copy.Tanggal = this.Tanggal;
			copy.NoAkun = this.NoAkun;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.Keterangan = this.Keterangan;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbakJurnal"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbakJurnal Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbakJurnal" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbakJurnal object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbakJurnal" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbakJurnal" /></returns>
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
		/// Create a Copy of the TList of TbakJurnal.
		/// </summary>	
		/// <param name="x">The TList containing the TbakJurnal instances to copy.</param>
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
		/// 	Deeply copies the current TbakJurnal instance.
		/// </summary>
		public virtual TbakJurnal DeepCopy()
		{			
			return EntityHelper.Clone<TbakJurnal>(this as TbakJurnal);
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
				this.entityData = this._originalData.Clone() as TbakJurnalEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbakJurnal" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbakJurnalColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbakJurnalColumn.IdJurnal:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdJurnal != _originalData.IdJurnal;
				case TbakJurnalColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbakJurnalColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbakJurnalColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbakJurnalColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbakJurnalColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbakJurnal"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdJurnal != _originalData.IdJurnal;
			result = result || entityData.Tanggal != _originalData.Tanggal;
			result = result || entityData.NoAkun != _originalData.NoAkun;
			result = result || entityData.Debet != _originalData.Debet;
			result = result || entityData.Kredit != _originalData.Kredit;
			result = result || entityData.Keterangan != _originalData.Keterangan;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbakJurnal GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbakJurnal.CreateTbakJurnal(_originalData.IdJurnal, _originalData.Tanggal, _originalData.NoAkun, _originalData.Debet, _originalData.Kredit, _originalData.Keterangan);
			else return (TbakJurnal)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{7}{6}- IdJurnal: {0}{6}- Tanggal: {1}{6}- NoAkun: {2}{6}- Debet: {3}{6}- Kredit: {4}{6}- Keterangan: {5}{6}{8}",
				this.IdJurnal,
				this.Tanggal,
				this.NoAkun,
				this.Debet,
				this.Kredit,
				this.Keterangan,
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
			// Any TbakJurnalBase subtype is accepted. Only the six column values are compared;
			// EntityState and OriginalIdJurnal are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbakJurnalBase)
				return ValueEquals(this, ((TbakJurnalBase)Object1));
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
			return	((IdJurnal == null) ? string.Empty : IdJurnal).GetHashCode()^	((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode()^	((NoAkun == null) ? string.Empty : NoAkun.ToString()).GetHashCode()^	((Debet == null) ? string.Empty : Debet.ToString()).GetHashCode()^	((Kredit == null) ? string.Empty : Kredit.ToString()).GetHashCode()^	((Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbakJurnalBase to compare with the current TbakJurnalBase.</param>
		public virtual bool Equals(TbakJurnalBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbakJurnalBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbakJurnalBase instance to compare.</param>
		/// <param name="Object2">The second TbakJurnalBase instance to compare.</param>
		public static bool ValueEquals(TbakJurnalBase Object1, TbakJurnalBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdJurnal needs no separate null branch.
			if (Object1.IdJurnal != Object2.IdJurnal)
			{ Equal = false; }
				
			
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal != Object2.Tanggal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{ Equal = false; }
				
			
			if (Object1.NoAkun != null && Object2.NoAkun != null)
			{
				if (Object1.NoAkun != Object2.NoAkun)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.NoAkun == null ^ Object2.NoAkun == null)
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
				
			
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Keterangan == null ^ Object2.Keterangan == null)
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
        TbakJurnalKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbakJurnal"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbakJurnalKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdJurnal follows the IdJurnal
					// setter.
					_entityId = new TbakJurnalKey(this);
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
				// Built once on first read, for example "TbakJurnal|K1" for IdJurnal "K1". Later
				// IdJurnal changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbakJurnal")
					.Append("|").Append( this.IdJurnal.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbakJurnalColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbakJurnalColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbakJurnalColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbakJurnalEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbakJurnalEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbakJurnalColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbakJurnalEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbakJurnalEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbakJurnalEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbakJurnalEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbakJurnalEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdJurnal = null;
			public string OriginalIdJurnal = null;			
			public DateTime? Tanggal = null;
			public string NoAkun = null;
			public decimal? Debet = null;
			public decimal? Kredit = null;
			public string Keterangan = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbakJurnalEntityData _tmp = new TbakJurnalEntityData();
				_tmp.IdJurnal = this.IdJurnal;
				_tmp.OriginalIdJurnal = this.OriginalIdJurnal;
				_tmp.Tanggal = this.Tanggal;
				_tmp.NoAkun = this.NoAkun;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.Keterangan = this.Keterangan;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbakJurnalEntityData _tmp = new TbakJurnalEntityData();
				_tmp.IdJurnal = this.IdJurnal;
				_tmp.OriginalIdJurnal = this.OriginalIdJurnal;
				_tmp.Tanggal = this.Tanggal;
				_tmp.NoAkun = this.NoAkun;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.Keterangan = this.Keterangan;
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
