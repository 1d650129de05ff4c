using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using AlneVan.Entities;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{	
	///<summary>
	/// An object representation of the 'TBReturPenjualanDetil' table. [No description found]
	///</summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class TbReturPenjualanDetilBase : EntityBase, ITbReturPenjualanDetil, IEntityId<TbReturPenjualanDetilKey>, IEditableObject
	{
		#region Variable Declarations

		#region TbReturPenjualanDetilEntityData class

		/// <summary>
		/// This class is used as a structure to hold the current values
		/// of the underlying data source when the <see cref="AcceptChanges"/>
		/// method is called.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbReturPenjualanDetilEntityData : ICloneable, ICloneableEx
		{
			#region CurrentState property
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value;}
			}
			/// <summary>
			/// A new data holder starts as Added, so a newly built entity is treated as one to
			/// insert until AcceptChanges is called.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			#region PrimaryKey EntityData Holders.
			///<summary>
			/// Members for EntityData store.
			///</summary>
			public string IdDetil;

			/// <summary>
			/// Members for EntityData store OriginalEntityData.
			///</summary>
			public string OriginalIdDetil;

			#endregion 

			///<summary>
			/// Members for EntityData store.
			///</summary>
			public string IdTrx = null;
			public string KodeBarang = null;
			public decimal? HargaJual = null;
			public decimal? HargaRetur = null;
			public decimal? Jumlah = null;
			public decimal? Subtotal = null;

			#region Clone()
			public object Clone()
			{
				// Every field here is a string or a decimal?, so copying the fields one by one
				// gives a copy that shares no state with the source.
				TbReturPenjualanDetilEntityData _tmp = new TbReturPenjualanDetilEntityData();	
				_tmp.IdDetil = this.IdDetil; 
				_tmp.OriginalIdDetil = this.OriginalIdDetil; 
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.HargaJual = this.HargaJual;
				_tmp.HargaRetur = this.HargaRetur;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Subtotal = this.Subtotal;
				// State is cloned too, so restoring from a backup or snapshot also restores the
				// EntityState.
				_tmp.EntityState = this.EntityState;			
				return (_tmp);
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TbReturPenjualanDetilEntityData _tmp = new TbReturPenjualanDetilEntityData();	
				_tmp.IdDetil = this.IdDetil; 
				_tmp.OriginalIdDetil = this.OriginalIdDetil; 
				_tmp.IdTrx = this.IdTrx;
				_tmp.KodeBarang = this.KodeBarang;
				_tmp.HargaJual = this.HargaJual;
				_tmp.HargaRetur = this.HargaRetur;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Subtotal = this.Subtotal;
				_tmp.EntityState = this.EntityState;						
				return (_tmp);
			}
			#endregion
		} 
		#endregion	

		private TbReturPenjualanDetilEntityData entityData;
		/// <summary>
		///  The original data of the entity, stored when the
		///  AcceptChanges method is called.
		/// </summary>
		private TbReturPenjualanDetilEntityData _originalData;
		/// <summary>
		///  This is the data of entity which is set when 
		///  the BeginEdit method is called.
		/// </summary>
		private TbReturPenjualanDetilEntityData backupData;
		/// <summary>
		/// Null until EntityTrackingKey is first read.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized: after deserialization the entity belongs to no list and OnEntityChanged
		/// notifies nobody.
		/// </summary>
		[NonSerialized]
		private TList<TbReturPenjualanDetil> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Constructors

		///<summary>
		/// Creates a new <see cref="TbReturPenjualanDetilBase"/> instance.
		///</summary>
		public TbReturPenjualanDetilBase()
		{
			this.entityData = new TbReturPenjualanDetilEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="TbReturPenjualanDetilBase"/> instance.
		///</summary>
		///<param name="_idTrx"></param>
		///<param name="_idDetil"></param>
		///<param name="_kodeBarang"></param>
		///<param name="_hargaJual"></param>
		///<param name="_hargaRetur"></param>
		///<param name="_jumlah"></param>
		///<param name="_subtotal"></param>
		public TbReturPenjualanDetilBase(string _idTrx, string _idDetil, string _kodeBarang, decimal? _hargaJual, decimal? _hargaRetur, decimal? _jumlah, decimal? _subtotal)
		{
			this.entityData = new TbReturPenjualanDetilEntityData();
			this.backupData = null;

			// Goes through the property setters, so each value raises the column events; a new
			// instance stays Added.
			this.IdTrx = _idTrx;
			this.IdDetil = _idDetil;
			this.KodeBarang = _kodeBarang;
			this.HargaJual = _hargaJual;
			this.HargaRetur = _hargaRetur;
			this.Jumlah = _jumlah;
			this.Subtotal = _subtotal;
		}

		///<summary>
		/// A simple factory method to create a new <see cref="TbReturPenjualanDetil"/> instance.
		///</summary>
		///<param name="_idTrx"></param>
		///<param name="_idDetil"></param>
		///<param name="_kodeBarang"></param>
		///<param name="_hargaJual"></param>
		///<param name="_hargaRetur"></param>
		///<param name="_jumlah"></param>
		///<param name="_subtotal"></param>
		public static TbReturPenjualanDetil CreateTbReturPenjualanDetil(string _idTrx, string _idDetil, string _kodeBarang, decimal? _hargaJual, decimal? _hargaRetur, decimal? _jumlah, decimal? _subtotal)
		{
			// Unlike the constructor, this builds the derived TbReturPenjualanDetil type.
			TbReturPenjualanDetil newTbReturPenjualanDetil = new TbReturPenjualanDetil();
			newTbReturPenjualanDetil.IdTrx = _idTrx;
			newTbReturPenjualanDetil.IdDetil = _idDetil;
			newTbReturPenjualanDetil.KodeBarang = _kodeBarang;
			newTbReturPenjualanDetil.HargaJual = _hargaJual;
			newTbReturPenjualanDetil.HargaRetur = _hargaRetur;
			newTbReturPenjualanDetil.Jumlah = _jumlah;
			newTbReturPenjualanDetil.Subtotal = _subtotal;
			return newTbReturPenjualanDetil;
		}

		#endregion

		#region Events code


        #region ColumnChanging / Changed Event Handlers
		/// <summary>
		/// Subscribers are not serialized, so a deserialized entity starts with no ColumnChanging
		/// or ColumnChanged handlers.
		/// </summary>
		[NonSerialized]
		private TbReturPenjualanDetilEventHandler onColumnChanging;
		[NonSerialized]
		private TbReturPenjualanDetilEventHandler onColumnChanged;
		
		///<summary>
		/// The ColumnChanging event handler./// </summary>
		public event TbReturPenjualanDetilEventHandler ColumnChanging
		{
			// Synchronized add and remove lock on the instance, so handlers can be attached from
			// several threads.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			add { onColumnChanging += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			remove { onColumnChanging -= value; }
		}

		///<summary>
		/// The ColumnChanged event handler./// </summary>
		public event TbReturPenjualanDetilEventHandler ColumnChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			add { onColumnChanged += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			remove { onColumnChanged -= value; }
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbReturPenjualanDetilColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbReturPenjualanDetilColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbReturPenjualanDetilColumn column, object value)
		{
			// Once an entity that has already been saved (not Added) and is tracked starts to
			// change, it is dropped from EntityManager, unless the manager is set to keep tracking
			// changed entities.
			if (IsEntityTracked && this.EntityState != AlneVan.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				// Copied to a local so the null check and the call see the same delegate, even if
				// a handler is removed in between.
				TbReturPenjualanDetilEventHandler handler = onColumnChanging;
				if (handler != null)
				{
					handler(this, new TbReturPenjualanDetilEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbReturPenjualanDetilColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbReturPenjualanDetilColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbReturPenjualanDetilEventHandler handler = onColumnChanged;
				if (handler != null)
				{
					handler(this, new TbReturPenjualanDetilEventArgs(column, value));
				}

				// The parent list is notified only after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}

		#endregion

        #region CancelAddNew Event Handler
		/// <summary>
		/// CancelAddNew
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;
		
		///<summary>
		/// The CancelAddNew event handler./// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			add { onCancelAddNew += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]  
			remove { onCancelAddNew -= value; }
		}
		
		public void OnCancelAddNew()
		{	
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep the first backup, so
			// CancelEdit always goes back to the values from before the outermost edit.
			if ( !this.inTxn )
			{	
				this.backupData = entityData.Clone() as TbReturPenjualanDetilEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{					
				this.entityData = this.backupData;				
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				this.inTxn = false;
				// A row that binding has just added and that is then cancelled removes itself from
				// its list, so an abandoned new row does not stay behind.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbReturPenjualanDetil)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				this.backupData = null;

				// State changes only when something was actually edited: a new binding row becomes
				// Added, an Unchanged row becomes Changed, and Added or Changed rows keep their
				// state.
				if ( this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
                // Cleared even when nothing was dirty, so the next edit no longer counts as a new
                // row.
                this.bindingIsNew = false;
    			this.inTxn = false;
			}
		}
		#endregion

		#endregion

		private void OnEntityChanged()
		{
			// The parent list is not told about changes while a BeginEdit is open or events are
			// suppressed; an entity that is in no list notifies nobody.
			if ( !(this.SuppressEntityEvents || inTxn) && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbReturPenjualanDetil);
			}
		}

        #region ICloneable Members
        #region Copy Methods
		#region Copy(IDictionary existingCopies)

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// <param name="existingCopies">List of copied entities.</param>
		/// </summary> 
		protected virtual TbReturPenjualanDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{ 
				// Create dictionary of existing copies to re-use on copying to handle any circular references
                existingCopies = new Hashtable(); 
			}
			TbReturPenjualanDetil copy = new TbReturPenjualanDetil();
			// Hashtable.Add throws ArgumentException if this entity is already a key, so the same
			// dictionary must not be handed back in for an entity that has already been copied.
			existingCopies.Add(this, copy);
			// Events are turned off while the fields are filled so the copy raises no
			// ColumnChanging, ColumnChanged or PropertyChanged notifications, and EntityManager
			// tracking is not touched.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = IdTrx;
			copy.IdDetil = IdDetil;
			// Setting IdDetil never fills OriginalIdDetil, so the original key has to be copied on
			// its own.
			copy.OriginalIdDetil = OriginalIdDetil;
			copy.KodeBarang = KodeBarang;
			copy.HargaJual = HargaJual;
			copy.HargaRetur = HargaRetur;
			copy.Jumlah = Jumlah;
			copy.Subtotal = Subtotal;
			// EntityState is copied last on purpose: the new copy starts as Added and the setters
			// above leave Added alone, so only this line gives the copy the source's real state,
			// whether Unchanged, Changed or Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion


		///<summary>
		///	Deep copy method.
		///</summary>	
		public virtual TbReturPenjualanDetil Copy()
		{
			return this.Copy(null);
		}	

		#region ICloneable.Clone()
		/// <summary>
		/// For the purpose of CloneableEx
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		///	For the purpose of CloneableEx
		///</summary>	
		///<param name="existingCopies">
		/// List of copied entities.
        /// </param>
		///<returns>
		///	New Entity.
		///</returns>			
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

        #region MakeCopyOf
        public static object MakeCopyOf(object x)
        {
            if (x == null) return null;
            if (x is ICloneable)
            {				
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<summary>
		/// Helper function for copying data.
		///</summary>
	    ///<param name="x">
	    /// Object being copied.
		///</param>	
		///<param name="existingCopies">
		///	Hashtable of existing copied objects
		///</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried before ICloneable so the shared copies dictionary is passed
			// on; null gives null, and an object implementing neither throws
			// NotSupportedException.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{				
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		#endregion

		#region DeepCopy Methods

		///<summary>
		/// Deep copy method.
		///</summary>	
		public virtual TbReturPenjualanDetil DeepCopy()
		{			
			return EntityHelper.Clone<TbReturPenjualanDetil>(this as TbReturPenjualanDetil);
		}
		#endregion
		#endregion

		///<summary>
		/// Cancel the current changes made to the entity.
		///</summary>
		///<remarks>
		/// The entity data is restored from the stored original copy, if there is one.
		///</remarks>
		public override void CancelChanges()
		{	
			this.EntityId = null; // rebuilt from the restored values on its next read
			(this as IEditableObject).CancelEdit();
			if (_originalData != null)
			{
				// Restores a clone of the values from the last AcceptChanges, so the snapshot
				// survives for another cancel.
				entityData = _originalData.Clone() as TbReturPenjualanDetilEntityData;
			}
		}

		/// <summary>
		/// By calling this method, the entity believes that the instance is now consistent
		/// with whatever is in persistent storage, so it:
		/// 1. Sets the EntityState to Unchanged
		/// 2. Refreshes the stored original copy to match the new (unchanged) values
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first so the snapshot taken below records the state the base
			// leaves behind, not the earlier Added or Changed.
			base.AcceptChanges();			

			this._originalData = null;			
			// The snapshot is a clone, not a shared reference, so later edits to entityData do not
			// leak into the original values.
			this._originalData = this.entityData.Clone() as TbReturPenjualanDetilEntityData;
		}


		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specified property has changed from its original state.
		///	This method makes use of the TbReturPenjualanDetilColumn
		///	enumeration that contains all the columns available for this entity.
		/// </summary>
		/// <param name="column">The column to be inspected.</param>
		/// <returns>true if the value has changed</returns>
		public bool IsPropertyChanged(TbReturPenjualanDetilColumn column)
		{
			// Compares against the snapshot from AcceptChanges; before the first one every column
			// counts as changed. Otherwise columns not listed here report false.
			if (_originalData == null) return true;
			switch(column)
			{
				case TbReturPenjualanDetilColumn.IdTrx:
					return this.entityData.IdTrx != _originalData.IdTrx;
				case TbReturPenjualanDetilColumn.IdDetil:
					return this.entityData.IdDetil != _originalData.IdDetil;
				case TbReturPenjualanDetilColumn.KodeBarang:
					return this.entityData.KodeBarang != _originalData.KodeBarang;
				case TbReturPenjualanDetilColumn.HargaJual:
					return this.entityData.HargaJual != _originalData.HargaJual;
				case TbReturPenjualanDetilColumn.HargaRetur:
					return this.entityData.HargaRetur != _originalData.HargaRetur;
				case TbReturPenjualanDetilColumn.Jumlah:
					return this.entityData.Jumlah != _originalData.Jumlah;
				case TbReturPenjualanDetilColumn.Subtotal:
					return this.entityData.Subtotal != _originalData.Subtotal;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current entity has unsaved changes.
		/// </summary>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, a missing _originalData counts as a change. Every column
			// counts; a single difference makes the result true.
			bool result = _originalData == null;
			result = result || this.entityData.IdTrx != _originalData.IdTrx;
			result = result || this.entityData.IdDetil != _originalData.IdDetil;
			result = result || this.entityData.KodeBarang != _originalData.KodeBarang;
			result = result || this.entityData.HargaJual != _originalData.HargaJual;
			result = result || this.entityData.HargaRetur != _originalData.HargaRetur;
			result = result || this.entityData.Jumlah != _originalData.Jumlah;
			result = result || this.entityData.Subtotal != _originalData.Subtotal;
			return result;
		}
		#endregion
	

        #region GetOriginalEntity()

		///<summary>
		/// Returns the original copy of the current entity.
		///</summary>
		public TbReturPenjualanDetil GetOriginalEntity()
		{
		   if( _originalData != null)
		      return TbReturPenjualanDetilBase.CreateTbReturPenjualanDetil(_originalData.IdTrx, _originalData.IdDetil, _originalData.KodeBarang, _originalData.HargaJual, _originalData.HargaRetur, _originalData.Jumlah, _originalData.Subtotal);
		   else
		      return (TbReturPenjualanDetil)this.Clone();
		}
        #endregion	

		#region Comparision

		/// <summary>
		/// Test two <see cref="TbReturPenjualanDetil"/> for being equal.
		///	The data types being passed in are of a general Object type and should be converted
		///	to their actual types and compared or the ValueEquals method can be use for the 
		///	compare.
		/// </summary>
		/// <param name="Object1"><see cref="TbReturPenjualanDetil"/> We are comparing to.</param>
		/// <returns>true if the <see cref="TbReturPenjualanDetil"/> instances are equal</returns>
		public override bool Equals(object Object1)
        {
			// DBNull and objects of any other type never equal this entity.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbReturPenjualanDetilBase)) { return false; }
			return TbReturPenjualanDetilBase.ValueEquals(this, (TbReturPenjualanDetilBase)Object1);
        }

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="TbReturPenjualanDetil"/>.</returns>
		public override int GetHashCode()
		{
			return ((this.IdTrx == null ? string.Empty : this.IdTrx.ToString()).GetHashCode() ^ (this.IdDetil == null ? string.Empty : this.IdDetil).GetHashCode() ^ (this.KodeBarang == null ? string.Empty : this.KodeBarang.ToString()).GetHashCode() ^ (this.HargaJual == null ? string.Empty : this.HargaJual.ToString()).GetHashCode() ^ (this.HargaRetur == null ? string.Empty : this.HargaRetur.ToString()).GetHashCode() ^ (this.Jumlah == null ? string.Empty : this.Jumlah.ToString()).GetHashCode() ^ (this.Subtotal == null ? string.Empty : this.Subtotal.ToString()).GetHashCode());
		}

		///<summary>
		/// Test for equality of two <see cref="TbReturPenjualanDetil"/> objects.
		///</summary>
		///<param name="toObject"><see cref="TbReturPenjualanDetil"/> being compared to.</param>
		///<returns>true if the objects are equal.</returns>
		public virtual bool Equals(TbReturPenjualanDetilBase toObject)
		{
			if (toObject == null) { return false;}
			return TbReturPenjualanDetilBase.ValueEquals(this, toObject);			
		}
	

        ///<summary>
        ///	Compare two TbReturPenjualanDetil objects and check if they are equal.
        ///</summary>
		///<param name="Object1">First Object.</param>
		///<param name="Object2">Second Object.</param>
        ///<returns>true if the Objeccts are equal.</returns>
        public static bool ValueEquals(TbReturPenjualanDetilBase Object1, TbReturPenjualanDetilBase Object2)
        {
			bool result;
			
			// Return true if both are null.
			if (Object1 == null && Object2 == null) { return true;}

			// Return false if one is null and the other is not.
			if (Object1 == null ^ Object2 == null) { return false;}

			// Default to true and set to false if any comparison fails. This allows
			// to set breakpoints on all comparisons for easier finding where the
			// two entities are actually different.
			result = true;

			// Testing the IdTrx
			if ((Object1.IdTrx != null) && (Object2.IdTrx != null))
			{
				if (Object1.IdTrx != Object2.IdTrx) result = false;
			}
			else if ((Object1.IdTrx == null) ^ (Object2.IdTrx == null))
			{
				result = false;
			}
			
			
			// Testing the IdDetil
			if (Object1.IdDetil != Object2.IdDetil) result = false;
			
			// Testing the KodeBarang
			if ((Object1.KodeBarang != null) && (Object2.KodeBarang != null))
			{
				if (Object1.KodeBarang != Object2.KodeBarang) result = false;
			}
			else if ((Object1.KodeBarang == null) ^ (Object2.KodeBarang == null))
			{
				result = false;
			}
			
			// Testing the HargaJual
			if ((Object1.HargaJual != null) && (Object2.HargaJual != null))
			{
				if (Object1.HargaJual != Object2.HargaJual) result = false;
			}
			else if ((Object1.HargaJual == null) ^ (Object2.HargaJual == null))
			{
				result = false;
			}
			
			// Testing the HargaRetur
			if ((Object1.HargaRetur != null) && (Object2.HargaRetur != null))
			{
				if (Object1.HargaRetur != Object2.HargaRetur) result = false;
			}
			else if ((Object1.HargaRetur == null) ^ (Object2.HargaRetur == null))
			{
				result = false;
			}
			
			// Testing the Jumlah
			if ((Object1.Jumlah != null) && (Object2.Jumlah != null))
			{
				if (Object1.Jumlah != Object2.Jumlah) result = false;
			}
			else if ((Object1.Jumlah == null) ^ (Object2.Jumlah == null))
			{
				result = false;
			}
			
			// Testing the Subtotal
			if ((Object1.Subtotal != null) && (Object2.Subtotal != null))
			{
				if (Object1.Subtotal != Object2.Subtotal) result = false;
			}
			else if ((Object1.Subtotal == null) ^ (Object2.Subtotal == null))
			{
				result = false;
			}
	
	
			return result;
		}
		
		#endregion
		
		#region IComparable Members

		///<summary>
		/// Compares the <see cref="TbReturPenjualanDetil"/> instance with another specified <see cref="Object"/>.
		/// Ordering is not supported for this entity.
		///</summary>
		///<param name="obj">An <see cref="Object"/> to compare with.</param>
		///<returns>A 32-bit signed integer that indicates the relative order of the values being compared.</returns>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported; any sort that calls this throws.
			throw new NotSupportedException();
		}
		
		#endregion

        #region IComponent Members
		
		private ISite _site = null;

		///<summary>
		///</summary>
		///<value></value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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

        #region IDisposable Members
		/// <summary>
		/// Event to track whether or not the Object was disposed of.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Implements the IDisposable interface.
		/// </summary>
		public virtual void Dispose()
		{
			// The list reference is dropped before the Disposed event is raised.
			this.parentCollection = null;
			Dispose(true);
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Implements the Object Dispose Pattern
		///</summary>
		///<param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion 

		#region Primary Key EntityId Property

		/// <summary> 
        /// The entity key comparer used to identify the key separately from other objects.
		/// </summary> 
        [XmlIgnore]
        public virtual TbReturPenjualanDetilKey EntityId
        {
            get
            {
                // Created lazily from this entity on first use.
                if (_entityId == null)
                {
                    _entityId = new TbReturPenjualanDetilKey(this);
                }

                return _entityId;
            }
            set
            {
                if (value != null)
                {
                    // A key assigned from outside is bound to this entity, so it follows later key
                    // changes.
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
        #endregion


        #region PrimaryKeyProperty

		private TbReturPenjualanDetilKey _entityId;

		#region IdDetil
		///<summary>
		///
		///</summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual string IdDetil
		{
			get {return entityData.IdDetil; }
			
			set
			{
				// Writing the same value returns at once: no events are raised and an Unchanged
				// entity stays Unchanged.
				if( entityData.IdDetil == value )
					return;

				// The changing event carries the old value and the changed event the new one; the
				// order keeps subscribers able to see both.
				OnColumnChanging(TbReturPenjualanDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
                // Keeps the cached key object in step with the key field, so EntityId never shows
                // an earlier IdDetil.
                this.EntityId.IdDetil = value;
                
				// Only Unchanged moves to Changed; an Added entity stays Added, so it is still
				// inserted rather than updated.
				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
				OnColumnChanged(TbReturPenjualanDetilColumn.IdDetil, entityData.IdDetil);
				OnPropertyChanged("IdDetil");
			}
		}

		#endregion 
		
		#region OriginalIdDetil
		
		///<summary>
		/// </summary>
		///<remarks>
		///	This has the original primary key value if the entity is being edited
		/// and the PK value has been changed.
		/// </remarks>
		[Browsable(false)]
        public virtual string OriginalIdDetil
		{
			get {return entityData.OriginalIdDetil; }
			// Written straight into the data holder without events or state changes, so it does
			// not mark the entity as edited.
			set {entityData.OriginalIdDetil = value; }
		}
        #endregion 

		#endregion
	
	
		#region EntityState

        /// <summary> 
		/// Gets the current entity state.
		/// <remarks>
		/// This property is set by ADO.NET and the entity itself
        /// to either 'Added', 'Changed' or 'Unchanged'.		
		/// </remarks>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get{return entityData.EntityState;}			
			set{entityData.EntityState = value;}
		}
        #endregion

        /// <summary> 
		/// You can track an instance of this object using the key returned.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from IdDetil and then cached: IdDetil "D01" gives
				// "TbReturPenjualanDetil|D01", and changing IdDetil later does not change the key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbReturPenjualanDetil").Append("|").Append(IdDetil.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}



		//Return a String that represents the current object.		
		public override string ToString()
		{
   			// {7} is Environment.NewLine, {8} the type name and {9} the error text, empty when
   			// Error is empty. Each field therefore starts on its own line beginning with "- ".
   			const string delimiter = "{7}- ";
   			return string.Format(
   			CultureInfo.InvariantCulture, 
   			"{8}" + delimiter + "IdTrx: {0}" + delimiter + "IdDetil: {1}" + delimiter + "KodeBarang: {2}" + delimiter + "HargaJual: {3}" + delimiter + "HargaRetur: {4}" + delimiter + "Jumlah: {5}" + delimiter + "Subtotal: {6}" + "{7}{9}",  
			(this.IdTrx == null ? string.Empty : this.IdTrx.ToString()),
			this.IdDetil,
			(this.KodeBarang == null ? string.Empty : this.KodeBarang.ToString()),
			(this.HargaJual == null ? string.Empty : this.HargaJual.ToString()),
			(this.HargaRetur == null ? string.Empty : this.HargaRetur.ToString()),
			(this.Jumlah == null ? string.Empty : this.Jumlah.ToString()),
			(this.Subtotal == null ? string.Empty : this.Subtotal.ToString()),
			System.Environment.NewLine, this.GetType(),
			(this.Error.Length == 0)? "" : String.Format("- Error: {0}\n", this.Error));
		}
		
		
		#region Properities


		#region IdTrx
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual string IdTrx
		{
			get {return entityData.IdTrx; }
			
			set
			{
				if( entityData.IdTrx == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		#endregion

		#region KodeBarang
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual string KodeBarang
		{
			get {return entityData.KodeBarang; }
			
			set
			{
				if( entityData.KodeBarang == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.KodeBarang, entityData.KodeBarang);
				entityData.KodeBarang = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.KodeBarang, entityData.KodeBarang);
				OnPropertyChanged("KodeBarang");
			}
		}
		#endregion

		#region HargaJual
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual decimal? HargaJual
		{
			get {return entityData.HargaJual; }
			
			set
			{
				if( entityData.HargaJual == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.HargaJual, entityData.HargaJual);
				entityData.HargaJual = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.HargaJual, entityData.HargaJual);
				OnPropertyChanged("HargaJual");
			}
		}
		#endregion

		#region HargaRetur
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual decimal? HargaRetur
		{
			get {return entityData.HargaRetur; }
			
			set
			{
				if( entityData.HargaRetur == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.HargaRetur, entityData.HargaRetur);
				entityData.HargaRetur = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.HargaRetur, entityData.HargaRetur);
				OnPropertyChanged("HargaRetur");
			}
		}
		#endregion

		#region Jumlah
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual decimal? Jumlah
		{
			get {return entityData.Jumlah; }
			
			set
			{
				if( entityData.Jumlah == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		#endregion

		#region Subtotal
		///<summary>
		///
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true, BindingDirection.TwoWay)]

		public virtual decimal? Subtotal
		{
			get {return entityData.Subtotal; }
			
			set
			{
				if( entityData.Subtotal == value )
					return;

				OnColumnChanging(TbReturPenjualanDetilColumn.Subtotal, entityData.Subtotal);
				entityData.Subtotal = value;

				if (this.EntityState == AlneVan.Entities.EntityState.Unchanged) 
                    this.EntityState = AlneVan.Entities.EntityState.Changed;
                
                OnColumnChanged(TbReturPenjualanDetilColumn.Subtotal, entityData.Subtotal);
				OnPropertyChanged("Subtotal");
			}
		}
		#endregion


		#endregion

		#region Validation Methods 
		///<summary>
		/// <seealso cref="AlneVan.Entities.Validation.ValidationRuleHandler"/>
		///</summary>
		protected override void AddValidationRules()
		{			
						
			// The 50-character limits match the DataObjectField lengths of these columns; IdDetil
			// must also be non-null, while the decimal columns have no rules and may stay null.
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));			
						
			ValidationRules.AddRule( CommonRules.NotNull, 
		        new ValidationRuleArgs( "IdDetil", "Id Detil"));
		     
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));			
						
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("KodeBarang", "Kode Barang", 50));
		}		
		#endregion
	
		#region Custom Properties
		
		#region TableName
		/// <remarks>
		/// The name of the underlying database table.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBReturPenjualanDetil"; }
		}
		#endregion

		#region TableColumns
		/// <remarks>
		/// The names of the columns of the underlying database table.
		/// </remarks>		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on every read; the names are the database spellings, such as
			// "IDTrx", in the same order as the constructor parameters.
			get { return new string[] {
			@"IDTrx",
			@"IDDetil",
			@"KodeBarang",
			@"HargaJual",
			@"HargaRetur",
			@"Jumlah",
			@"Subtotal"}; }
		}
		#endregion

		#region ParentCollection
		/// <summary>
		/// Gets/Sets which TList the entity is a part of.
		/// </summary>
		/// <remarks>
		/// Helper property for element level databinding and cascading deletes.
		///</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Anything that is not a TList<TbReturPenjualanDetil> is stored as null, leaving the
			// entity without a parent list.
			set {this.parentCollection = value as TList<TbReturPenjualanDetil>;}
		}
		#endregion
		#endregion

	}
}
