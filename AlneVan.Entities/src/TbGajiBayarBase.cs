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
	#region TbGajiBayarBase class

	/// <summary>
	/// Encapsulates the 'TbGajiBayar' table
	/// </summary>
	/// <remarks>
	/// A base class that provide the basic properties (getters and setters)
	/// for Enitity class TbGajiBayar 
	/// </remarks>
	/// <remarks>
	/// The class represents the table
	/// 'TbGajiBayar' and represents 1 row of data in the table
	/// </remarks>
	[Serializable()]
	[DataObject(), CLSCompliant(true)]
	public abstract class TbGajiBayarBase : EntityBase, ITbGajiBayar, IEntityId<TbGajiBayarKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData is what bindings read and write. _originalData is the AcceptChanges snapshot
		/// and backupData exists only during an edit transaction.
		/// </summary>
		private TbGajiBayarEntityData entityData; // persisted entity's data
		private TbGajiBayarEntityData _originalData; // orginal persisted entity's data
		private TbGajiBayarEntityData backupData; // temporary backup copy
		private string entityTrackingKey;
		
		// reference to the Parent collection that an instance of this Entity is contained within
		[NonSerialized]
		private TList<TbGajiBayar> parentCollection;

		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="TbGajiBayar"/> instance. It does not persists the entity.
		/// </summary>
		public static TbGajiBayar CreateTbGajiBayar(string _idTransaksi, DateTime? _tanggal, string _nip, decimal? _nominal, string _asalDana)
		{
			// Values go through the setters, so column events fire, while the new entity stays
			// Added.
			TbGajiBayar newTbGajiBayar = new TbGajiBayar();
			newTbGajiBayar.IdTransaksi = _idTransaksi;
			newTbGajiBayar.Tanggal = _tanggal;
			newTbGajiBayar.Nip = _nip;
			newTbGajiBayar.Nominal = _nominal;
			newTbGajiBayar.AsalDana = _asalDana;
			return newTbGajiBayar;
		}

		#endregion Static Factory methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiBayarBase"/> class.
		/// </summary>
		public TbGajiBayarBase()
		{	
			this.entityData = new TbGajiBayarEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiBayarBase"/> class.
		/// </summary>
		public TbGajiBayarBase(string _idTransaksi, DateTime? _tanggal, string _nip, decimal? _nominal, string _asalDana)
		{	
			this.entityData = new TbGajiBayarEntityData();
			this.backupData = null;

			this.IdTransaksi = _idTransaksi;
			this.Tanggal = _tanggal;
			this.Nip = _nip;
			this.Nominal = _nominal;
			this.AsalDana = _asalDana;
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
		public virtual string IdTransaksi
		{
			get
			{
				return entityData.IdTransaksi;
			}
			
			set
			{
				// Assigning the current value, including null to null, returns here. No events
				// fire and EntityState is left as it was.
				if (entityData.IdTransaksi == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TbGajiBayarColumn.IdTransaksi, entityData.IdTransaksi);
				entityData.IdTransaksi = value;
				// Keeps the cached key in step with the primary key column. Without it, lookups by
				// EntityId would still see the old IdTransaksi.
				EntityId.IdTransaksi = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a row that was
				// never saved is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiBayarColumn.IdTransaksi, entityData.IdTransaksi);
				OnPropertyChanged("IdTransaksi");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdTransaksi
		{
			// Bypasses events and state changes, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdTransaksi; }
			set { entityData.OriginalIdTransaksi = value; }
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
					
				OnColumnChanging(TbGajiBayarColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiBayarColumn.Tanggal, entityData.Tanggal);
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
		public virtual string Nip
		{
			get
			{
				return entityData.Nip;
			}
			
			set
			{
				if (entityData.Nip == value)
					return;
					
				OnColumnChanging(TbGajiBayarColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiBayarColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal? Nominal
		{
			get
			{
				return entityData.Nominal;
			}
			
			set
			{
				if (entityData.Nominal == value)
					return;
					
				OnColumnChanging(TbGajiBayarColumn.Nominal, entityData.Nominal);
				entityData.Nominal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiBayarColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}		
		/// <summary>
		///  	
		/// </summary>
		/// <value>This type is varchar.</value>
		[DataObjectField(false, false, true, 150)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AsalDana
		{
			get
			{
				return entityData.AsalDana;
			}
			
			set
			{
				if (entityData.AsalDana == value)
					return;
					
				OnColumnChanging(TbGajiBayarColumn.AsalDana, entityData.AsalDana);
				entityData.AsalDana = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbGajiBayarColumn.AsalDana, entityData.AsalDana);
				OnPropertyChanged("AsalDana");
			}
		}		
		#endregion Properties
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdTransaksi is required and limited to 50 characters, matching its DataObjectField length.
			// The other columns may be null and are checked only for length.
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.NotNull, new AlneVan.Entities.Validation.ValidationRuleArgs("IdTransaksi", "Id Transaksi"));
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTransaksi", "Id Transaksi", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		
			ValidationRules.AddRule(AlneVan.Entities.Validation.CommonRules.StringMaxLength, new AlneVan.Entities.Validation.CommonRules.MaxLengthRuleArgs("AsalDana", "Asal Dana", 150));
		
		
		}
		#endregion
	
		#region Source Table properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// These are the database spellings, such as "TBGaji_bayar", "IDTransaksi" and "AsalDana", not the
			// property names. The columns follow the property order.
			get { return "TBGaji_bayar"; }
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
										"IDTransaksi"
										 ,
										"Tanggal"
										 ,
										"NIP"
										 ,
										"Nominal"
										 ,
										"AsalDana"
									};
			}
		}
		
		#endregion

		#region Custom event handling for ColumnChanging/Changed Events


		/// <summary>
		/// Fires when a column value is changing in the current instance of 
		/// <see cref="TbGajiBayar"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbGajiBayarEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value has been changed in the current instance 
		/// of <see cref="TbGajiBayar"/> entity 
		/// </summary>
		[field:NonSerialized]
		public event TbGajiBayarEventHandler ColumnChanged;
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
			// A value that is not a TList of TbGajiBayar becomes null, which detaches the entity
			// from any collection.
			set { this.parentCollection = value as TList<TbGajiBayar>; }
		}
		
		/// <summary>
		/// 	Accepts the changes made to this TbGajiBayar.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a separate clone as the reference point for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits to entityData do
			// not alter it.
			this._originalData = this.entityData.Clone() as TbGajiBayarEntityData;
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
		/// 	Begins edit on the current TbGajiBayar instance
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A second BeginEdit during an edit is ignored, so the backup keeps the state from
				// the first call.
				this.backupData = this.entityData.Clone() as TbGajiBayarEntityData;
				inTxn = true;
			}
		}
	
		/// <summary>
		/// 	Cancels edit on the current TbGajiBayar instance but does not update the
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
				if (bindingIsNew) if (parentCollection != null) parentCollection.Remove((TbGajiBayar)this);
			}
		}
		
		/// <summary>
		/// 	Commits edit on the current TbGajiBayar instance and also updates the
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
			if (!(this.SuppressEntityEvents || inTxn || parentCollection == null)) {parentCollection.EntityChanged(this as TbGajiBayar);}
		}
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbGajiBayar"/> to allow comparison of its former state and the changed state.
		/// </summary>
		/// <remarks></remarks>
		protected virtual TbGajiBayar Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbGajiBayar copy = new TbGajiBayar();
			// The copy is registered before its fields are filled, so anything reached from here
			// that uses the same dictionary can find it. Hashtable.Add throws if this instance is
			// already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from raising column events or notifying any parent
			// collection while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdTransaksi = this.IdTransaksi;
			// OriginalIdTransaksi is copied on its own because the IdTransaksi setter never touches it.
			copy.OriginalIdTransaksi = this.OriginalIdTransaksi;
			copy.Tanggal = this.Tanggal;
			copy.Nip = this.Nip;
			copy.Nominal = this.Nominal;
			copy.AsalDana = this.AsalDana;
			// State is copied after the properties. The copy starts as Added, and its setters
			// would otherwise leave it Added whatever the source state was.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Initializes the current instance with the unchanged data of the underlying data used 
		/// 	by the <see cref="TbGajiBayar"/> to allow comparison of its former state and the changed state.
		/// </summary>
		public virtual TbGajiBayar Copy()
		{
			return this.Copy(null);
		}
      
        /// <summary>
        /// Create a copy of <see cref="TbGajiBayar" /> Entity.
        /// </summary>
        /// <returns>A copy of the current TbGajiBayar object.</returns>
        public object Clone()
        {
			return this.Copy(null);
        }
        
        /// <summary>
        /// Create a copy of <see cref="TbGajiBayar" /> Entity.
        /// If the chain(directed graph) contains the copy of the current object, 
        /// returns it instead of creating a new copy
        /// </summary>
        /// <returns>A copy of <see cref="TbGajiBayar" /></returns>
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
		/// Create a Copy of the TList of TbGajiBayar.
		/// </summary>	
		/// <param name="x">The TList containing the TbGajiBayar instances to copy.</param>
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
		/// 	Deeply copies the current TbGajiBayar instance.
		/// </summary>
		public virtual TbGajiBayar DeepCopy()
		{			
			return EntityHelper.Clone<TbGajiBayar>(this as TbGajiBayar);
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
				this.entityData = this._originalData.Clone() as TbGajiBayarEntityData;
			}
		}
		#endregion
		
		#region Change Property Methods
		/// <summary>
		/// Returns true if the passed column has been modified 
		/// in the current instance of the <see cref="TbGajiBayar" /> entity
		/// </summary>
		/// <param name="column">The column to check for modification.</param>
		/// <returns>True if the column has been changed.</returns>
		public bool IsPropertyChanged(TbGajiBayarColumn column)
		{
			if (_originalData == null) return true;
			switch (column) 
			{
				case TbGajiBayarColumn.IdTransaksi:
					// Compares against the snapshot from AcceptChanges.
					return entityData.IdTransaksi != _originalData.IdTransaksi;
				case TbGajiBayarColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbGajiBayarColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				case TbGajiBayarColumn.Nominal:
					return entityData.Nominal != _originalData.Nominal;
				case TbGajiBayarColumn.AsalDana:
					return entityData.AsalDana != _originalData.AsalDana;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current <see cref="TbGajiBayar"/> has been modified 
		/// by determinig if any of the columns have been modified.
		/// </summary>
		/// <returns>True if any columnn has changed its value, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// Each term short-circuits once a difference is found. A value changed and then set
			// back counts as unchanged.
			result = result || entityData.IdTransaksi != _originalData.IdTransaksi;
			result = result || entityData.Tanggal != _originalData.Tanggal;
			result = result || entityData.Nip != _originalData.Nip;
			result = result || entityData.Nominal != _originalData.Nominal;
			result = result || entityData.AsalDana != _originalData.AsalDana;
			return result;
		}
		#endregion
		
		#region GetOriginal Entity Method
		
		/// <summary>
		/// 	Get the original instance.
		/// </summary>
		public TbGajiBayar GetOriginalEntity()
		{
			// Rebuilt through the factory from the snapshot. The result is a new entity in the
			// Added state, not a copy of this one's state. With no snapshot it falls back to a
			// clone of the current values.
			if (_originalData != null)
			return TbGajiBayar.CreateTbGajiBayar(_originalData.IdTransaksi, _originalData.Tanggal, _originalData.Nip, _originalData.Nominal, _originalData.AsalDana);
			else return (TbGajiBayar)this.Clone();
		}
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureinfo = System.Globalization.CultureInfo.InvariantCulture;
			// Output starts with the runtime type name, then one "- Name: value" line per column.
			// An error line is added only when Error is non-empty, and it ends in "\n" rather than
			// Environment.NewLine.
			return String.Format(cultureinfo, @"{6}{5}- IdTransaksi: {0}{5}- Tanggal: {1}{5}- Nip: {2}{5}- Nominal: {3}{5}- AsalDana: {4}{5}{7}",
				this.IdTransaksi,
				this.Tanggal,
				this.Nip,
				this.Nominal,
				this.AsalDana,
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
			// Any TbGajiBayarBase subtype is accepted. Only the five column values are compared;
			// EntityState and OriginalIdTransaksi are ignored.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbGajiBayarBase)
				return ValueEquals(this, ((TbGajiBayarBase)Object1));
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
			return	((IdTransaksi == null) ? string.Empty : IdTransaksi).GetHashCode()^	((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode()^	((Nip == null) ? string.Empty : Nip.ToString()).GetHashCode()^	((Nominal == null) ? string.Empty : Nominal.ToString()).GetHashCode()^	((AsalDana == null) ? string.Empty : AsalDana.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// 	Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <returns>
		/// 	true if the specified System.Object is equal to the current System.Object; otherwise, false.
		/// </returns>
		/// <param name="toObject">The TbGajiBayarBase to compare with the current TbGajiBayarBase.</param>
		public virtual bool Equals(TbGajiBayarBase toObject)
		{
			if (toObject == null) return false;
			
			return 	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Compares two TbGajiBayarBase Objects
		/// </summary>
		/// <returns>
		/// true if the values are equal, false if they're not.
		/// </returns>
		/// <param name="Object1">The first TbGajiBayarBase instance to compare.</param>
		/// <param name="Object2">The second TbGajiBayarBase instance to compare.</param>
		public static bool ValueEquals(TbGajiBayarBase Object1, TbGajiBayarBase Object2)
		{
			bool Equal = true;

			if (Object1 == null && Object2 == null)
				return Equal = true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return Equal = false;
		
			
			// String != already handles null on either side, so IdTransaksi needs no separate null branch.
			if (Object1.IdTransaksi != Object2.IdTransaksi)
			{ Equal = false; }
				
			
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal != Object2.Tanggal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{ Equal = false; }
				
			
			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nip == null ^ Object2.Nip == null)
			{ Equal = false; }
				
			
			if (Object1.Nominal != null && Object2.Nominal != null)
			{
				// Decimal equality ignores scale, so a Nominal of 1.0 equals one of 1.00.
				if (Object1.Nominal != Object2.Nominal)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.Nominal == null ^ Object2.Nominal == null)
			{ Equal = false; }
				
			
			if (Object1.AsalDana != null && Object2.AsalDana != null)
			{
				if (Object1.AsalDana != Object2.AsalDana)
				{ Equal = false; }
			}
			//We aren't testing anything because it already matches the above if a = a
			else if (Object1.AsalDana == null ^ Object2.AsalDana == null)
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
        TbGajiBayarKey _entityId;
        #endregion
        #region EntityId Property
        ///<summary>
        /// EntityId properties, the class can be uses as the instance identifier of the <see cref="TbGajiBayar"/> entity if implemented.
        ///</summary>
        [XmlIgnore]
        public virtual TbGajiBayarKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so its IdTransaksi follows the IdTransaksi
					// setter.
					_entityId = new TbGajiBayarKey(this);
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
				// Built once on first read, for example "TbGajiBayar|K1" for IdTransaksi "K1". Later
				// IdTransaksi changes do not update the cached key.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbGajiBayar")
					.Append("|").Append( this.IdTransaksi.ToString() ).ToString();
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
		public virtual void OnColumnChanging(TbGajiBayarColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbGajiBayarColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changes.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanging(TbGajiBayarColumn column, object value)
		{
			// Once a tracked, already stored entity starts changing, it is dropped from the entity
			// manager, unless the manager is set to keep tracking changed entities.
			if (this.IsEntityTracked
				 && this.EntityState != EntityState.Added 
				 && !EntityManager.TrackChangedEntities )
				 EntityManager.StopTracking(this.entityTrackingKey);

			if (!SuppressEntityEvents)
			{
                TbGajiBayarEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TbGajiBayarEventArgs(column, value));
                }
            }
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">Value of the column.</param>
		public virtual void OnColumnChanged(TbGajiBayarColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			TbGajiBayarEventHandler handler = this.ColumnChanged;			
				if( handler != null )
				{
					handler(this, new TbGajiBayarEventArgs(column, value));
				}
				// The parent collection is notified only after the changed event and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbGajiBayarEntityData class
		/// <summary>
		/// This class is used to track the property values for an entity
		/// when a property value is update it revelant property value in the 
		/// corresponding data hold class <see cref="TbGajiBayarEntityData"/> is updated.
		/// </summary>
		/// <remarks>
		/// This class also is used to track original property values as well as 
		/// backup property values when an entity goes under transaction (edit mode)
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		protected internal class TbGajiBayarEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdTransaksi = null;
			public string OriginalIdTransaksi = null;			
			public DateTime? Tanggal = null;
			public string Nip = null;
			public decimal? Nominal = null;
			public string AsalDana = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				TbGajiBayarEntityData _tmp = new TbGajiBayarEntityData();
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.OriginalIdTransaksi = this.OriginalIdTransaksi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Nip = this.Nip;
				_tmp.Nominal = this.Nominal;
				_tmp.AsalDana = this.AsalDana;
				// The state is carried so that restoring a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbGajiBayarEntityData _tmp = new TbGajiBayarEntityData();
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.OriginalIdTransaksi = this.OriginalIdTransaksi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Nip = this.Nip;
				_tmp.Nominal = this.Nominal;
				_tmp.AsalDana = this.AsalDana;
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
