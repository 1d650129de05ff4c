#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// This class is the base class for the <see cref="TbPo"/> class.
	/// </summary>
	/// <remarks>
	/// Encapsulates the 'TBPo' table
	/// </remarks>
	/// <seealso cref="TbPo"/>
	/// <seealso cref="TbPoKey"/>
	[CLSCompliant(true)]
	[DataObject, Serializable()]
	public abstract class TbPoBase : EntityBase, ITbPo, IEntityId<TbPoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations

		/// <summary>
		/// This holds the current values and EntityState. Replacing it replaces both at once.
		/// </summary>
		TbPoEntityData entityData;
		/// <summary>
		/// This is the snapshot from the last AcceptChanges. IsPropertyChanged, HasDataChanged and
		/// CancelChanges compare against or restore from it.
		/// </summary>
		TbPoEntityData _originalData;
		/// <summary>
		/// This is the snapshot from BeginEdit. It is non-null only while inTxn is true.
		/// </summary>
		TbPoEntityData backupData;
		string entityTrackingKey;
		/// <summary>
		/// Handlers and the parent link are not serialized. After deserialization they are null
		/// until they are set again.
		/// </summary>
		[NonSerialized]
		private TList<TbPo> parentCollection;
		[NonSerialized]
		private TbPoEventHandler columnChanging;
		[NonSerialized]
		private TbPoEventHandler columnChanged;
		[NonSerialized]
		private TbPoBase.CancelAddNewEventHandler cancelAddNew;
		[NonSerialized]
		private System.EventHandler disposed;
		#endregion

		#region Event Declaration
		/// <summary>
		/// Occurs when a column value in the <see cref="TbPo"/> class is about to change.
		/// </summary>
		public event TbPoEventHandler ColumnChanging
		{
			// Synchronized add and remove lock on this instance, so concurrent subscriptions do
			// not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChanging -= value; }
		}


		/// <summary>
		/// Occurs when a change is made to the setting of a column value in the <see cref="TbPo"/> class.
		/// </summary>
		public event TbPoEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChanged -= value; }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TbPoBase"/> instance.
		/// </summary>
		public TbPoBase()
		{
			// New data starts as EntityState.Added, so a fresh entity counts as unsaved.
			this.entityData = new TbPoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="TbPoBase"/> instance with the given values.
		/// </summary>
		public TbPoBase(System.String _idTrx, System.DateTime? _tgltrx, System.String _idSupplier, System.String _jenis, System.DateTime? _tglJatuhTempo, System.Decimal? _diskon, System.Decimal? _grandtotal, System.String _username, System.String _nip)
		{
			this.entityData = new TbPoEntityData();
			this.backupData = null;

			// Values go through the setters so the key in EntityId is kept in step with IdTrx. The
			// state stays Added, because the setters only move Unchanged to Changed.
			this.IdTrx = _idTrx;
			this.Tgltrx = _tgltrx;
			this.IdSupplier = _idSupplier;
			this.Jenis = _jenis;
			this.TglJatuhTempo = _tglJatuhTempo;
			this.Diskon = _diskon;
			this.Grandtotal = _grandtotal;
			this.Username = _username;
			this.Nip = _nip;
		}

		/// <summary>
		/// Creates a new <see cref="TbPo"/> instance with the given values.
		/// </summary>
		public static TbPo CreateTbPo(System.String _idTrx, System.DateTime? _tgltrx, System.String _idSupplier, System.String _jenis, System.DateTime? _tglJatuhTempo, System.Decimal? _diskon, System.Decimal? _grandtotal, System.String _username, System.String _nip)
		{
			// This uses the same setters as the constructor, so the result is Added and its key
			// matches IdTrx.
			TbPo newTbPo = new TbPo();
			newTbPo.IdTrx = _idTrx;
			newTbPo.Tgltrx = _tgltrx;
			newTbPo.IdSupplier = _idSupplier;
			newTbPo.Jenis = _jenis;
			newTbPo.TglJatuhTempo = _tglJatuhTempo;
			newTbPo.Diskon = _diskon;
			newTbPo.Grandtotal = _grandtotal;
			newTbPo.Username = _username;
			newTbPo.Nip = _nip;
			return newTbPo;
		}

		#endregion Constructors

		#region CancelAddNew
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. It also holds back
		/// parent-collection notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the tranaction has been canceled before the object has been
		/// saved.  If the object is a new object not persisted to the database then
		/// this event will signal a chance to remove the object from any collections.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelAddNew += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelAddNew -= value; }
		}

		/// <summary>
		/// The method that raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed.
			if (SuppressEntityEvents)
			{
				return;
			}

			// The handler is copied to a local so an unsubscribe between the null check and the
			// call cannot make it null.
			CancelAddNewEventHandler handler = cancelAddNew;
			if ( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested calls are ignored, so
				// CancelEdit always returns to the state before the first one.
				backupData = entityData.Clone() as TbPoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// EntityState lives inside entityData, so swapping the snapshot back also restores
				// the state. No ColumnChanged or PropertyChanged events are raised for the
				// restored values.
				entityData = backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent
				// collection, not just reverted.
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((TbPo)this);
				}

			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// An edit that changed nothing leaves EntityState as it was. A new row becomes
				// Added, and an Unchanged row becomes Changed. Added and Deleted are kept.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					}
				} // End If IsDirty
				// This is cleared even when nothing changed, so a later CancelEdit will no longer
				// remove the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			} // End If inTxn
		}

		/// <summary>
		/// Gets or sets the ParentCollection
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList<TbPo> is stored as null without an error.
				parentCollection = value as TList<TbPo>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent collection is not told about changes made during a BeginEdit/EndEdit
			// pair, only about those made outside one. The non-short-circuit & evaluates every
			// operand, which is harmless here.
			if (!SuppressEntityEvents & !inTxn & parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbPo);
			}
		}

		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		protected virtual TbPo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbPo copy = new TbPo();

			// The copy is registered before any field is set, so other objects that refer back to
			// this one can reuse it. Hashtable.Add throws ArgumentException if this entity is
			// already a key.
			existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise no events and do not notify a parent
			// collection. A new TbPo starts as Added, so the setters leave its state alone.
			copy.SuppressEntityEvents = true;



			copy.IdTrx = IdTrx;
			copy.OriginalIdTrx = OriginalIdTrx;
			copy.Tgltrx = Tgltrx;
			copy.IdSupplier = IdSupplier;
			copy.Jenis = Jenis;
			copy.TglJatuhTempo = TglJatuhTempo;
			copy.Diskon = Diskon;
			copy.Grandtotal = Grandtotal;
			copy.Username = Username;
			copy.Nip = Nip;
			// This is assigned after the fields, so the copy ends with this object's state
			// whatever the setters did.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;



			return copy;
		}

		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		public virtual TbPo Copy()
		{
			return this.Copy(null);
		}
		


		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Makes a copy of this object, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the object specified.
		/// </summary>
		public static object MakeCopyOf (object x)
		{
			// Null returns null. An object that is not ICloneable throws NotSupportedException.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Returns a copy of the object specified.
		/// </summary>
		public static object MakeCopyOf (object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx comes first so the shared existingCopies map is passed on and
			// already-copied objects are reused.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Makes a deep copy of this object.
		/// If this object has any related entities, they will be copied too.
		/// </summary>
		/// <remark>
		/// This method sets <c>EntityState</c> to <c>Added</c>.
		/// </remark>
		/// <seealso cref="Copy()"/>
		public virtual TbPo DeepCopy()
		{
			return EntityHelper.Clone<TbPo>(this as TbPo);
		}
		#endregion

		#region Source Level Properties
		#region IdTrx
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		virtual public System.String IdTrx
		{
			get
			{
				return entityData.IdTrx;
			}

			set
			{
				// Assigning an equal value returns early, with no events and no state change.
				// Strings compare by ordinal value.
				if ( entityData.IdTrx == value )
				{
					return;
				}
				// ColumnChanging carries the old value and ColumnChanged carries the new one.
				OnColumnChanging(TbPoColumn.IdTrx, entityData.IdTrx);
				entityData.IdTrx = value;
				// The key object follows IdTrx, so lookups by EntityId see the new id. Reading
				// EntityId creates the key if needed.
				EntityId.IdTrx = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		#endregion

		#region OriginalIdTrx
		/// <summary>
		/// This is the original value of IdTrx
		/// </summary>
		[Browsable(false)]
		virtual public System.String OriginalIdTrx
		{
			get
			{
				return entityData.OriginalIdTrx;
			}

			set
			{
				// This setter raises no events and does not touch EntityState.
				entityData.OriginalIdTrx = value;
			}
		}
		#endregion

		#region Tgltrx
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		virtual public System.DateTime? Tgltrx
		{
			get
			{
				return entityData.Tgltrx;
			}

			set
			{
				if ( entityData.Tgltrx == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Tgltrx, entityData.Tgltrx);
				entityData.Tgltrx = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}
		#endregion

		#region IdSupplier
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		virtual public System.String IdSupplier
		{
			get
			{
				return entityData.IdSupplier;
			}

			set
			{
				if ( entityData.IdSupplier == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.IdSupplier, entityData.IdSupplier);
				entityData.IdSupplier = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.IdSupplier, entityData.IdSupplier);
				OnPropertyChanged("IdSupplier");
			}
		}
		#endregion

		#region Jenis
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		virtual public System.String Jenis
		{
			get
			{
				return entityData.Jenis;
			}

			set
			{
				if ( entityData.Jenis == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
		#endregion

		#region TglJatuhTempo
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		virtual public System.DateTime? TglJatuhTempo
		{
			get
			{
				return entityData.TglJatuhTempo;
			}

			set
			{
				if ( entityData.TglJatuhTempo == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				entityData.TglJatuhTempo = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.TglJatuhTempo, entityData.TglJatuhTempo);
				OnPropertyChanged("TglJatuhTempo");
			}
		}
		#endregion

		#region Diskon
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		virtual public System.Decimal? Diskon
		{
			get
			{
				return entityData.Diskon;
			}

			set
			{
				if ( entityData.Diskon == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
		#endregion

		#region Grandtotal
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		virtual public System.Decimal? Grandtotal
		{
			get
			{
				return entityData.Grandtotal;
			}

			set
			{
				if ( entityData.Grandtotal == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Grandtotal, entityData.Grandtotal);
				entityData.Grandtotal = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Grandtotal, entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}
		#endregion

		#region Username
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		virtual public System.String Username
		{
			get
			{
				return entityData.Username;
			}

			set
			{
				if ( entityData.Username == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Username, entityData.Username);
				entityData.Username = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Username, entityData.Username);
				OnPropertyChanged("Username");
			}
		}
		#endregion

		#region Nip
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		virtual public System.String Nip
		{
			get
			{
				return entityData.Nip;
			}

			set
			{
				if ( entityData.Nip == value )
				{
					return;
				}
				OnColumnChanging(TbPoColumn.Nip, entityData.Nip);
				entityData.Nip = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPoColumn.Nip, entityData.Nip);
				OnPropertyChanged("Nip");
			}
		}
		#endregion
		#endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are accessed via the <see cref="ValidationRules"/> property.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdTrx
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));
			// IdTrx is required and at most 50 characters, matching the DataObjectField length, so
			// a 51-character id fails. The other strings are only length-checked, and dates and
			// decimals have no rules here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));



			// IdSupplier
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSupplier", "Id Supplier", 50));



			// Jenis
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));



			// Username
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Username", "Username", 50));



			// Nip
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nip", "Nip", 50));
		}
		#endregion

		#region Table Meta Data
		/// <summary>
		/// Gets the name of the table this entity maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "TBPo";
			}
		}

		/// <summary>
		/// Gets the names of the table columns this entity maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// These are the database spellings (IDTrx, TGLTRX, NIP), which differ in case from
				// the property names.
				return new string[] {"IDTrx", "TGLTRX", "IDSupplier", "Jenis", "TGLJatuhTempo", "Diskon", "Grandtotal", "Username", "NIP"};
			}
		}
		#endregion


		#region Source Level Methods
		public bool IsPropertyChanged(TbPoColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case TbPoColumn.IdTrx:
					// These comparisons read _originalData, which exists only after AcceptChanges
					// has run; before that every column counts as changed. Strings compare by ordinal value. For nullable values, null equals
					// null and null never equals a value.
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPoColumn.Tgltrx:
					return entityData.Tgltrx != _originalData.Tgltrx;
				case TbPoColumn.IdSupplier:
					return entityData.IdSupplier != _originalData.IdSupplier;
				case TbPoColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbPoColumn.TglJatuhTempo:
					return entityData.TglJatuhTempo != _originalData.TglJatuhTempo;
				case TbPoColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbPoColumn.Grandtotal:
					return entityData.Grandtotal != _originalData.Grandtotal;
				case TbPoColumn.Username:
					return entityData.Username != _originalData.Username;
				case TbPoColumn.Nip:
					return entityData.Nip != _originalData.Nip;
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			bool result = _originalData == null;
			// The || short-circuits, so checking stops at the first field that differs.
			result = result || entityData.IdTrx != _originalData.IdTrx;
			result = result || entityData.Tgltrx != _originalData.Tgltrx;
			result = result || entityData.IdSupplier != _originalData.IdSupplier;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || entityData.TglJatuhTempo != _originalData.TglJatuhTempo;
			result = result || entityData.Diskon != _originalData.Diskon;
			result = result || entityData.Grandtotal != _originalData.Grandtotal;
			result = result || entityData.Username != _originalData.Username;
			result = result || entityData.Nip != _originalData.Nip;
			return result;
		}
		
		/// <summary>
		/// Returns a <see cref="TbPo"/> object with the original property values for this instance
		/// </summary>
		/// <returns><see cref="TbPo"/> object</returns>
		public TbPo GetOriginalEntity()
		{
			// _originalData is set only by AcceptChanges. Before the first call, this returns a
			// copy of the current values instead.
			if (_originalData != null)
			{
				return TbPoBase.CreateTbPo(_originalData.IdTrx, _originalData.Tgltrx, _originalData.IdSupplier, _originalData.Jenis, _originalData.TglJatuhTempo, _originalData.Diskon, _originalData.Grandtotal, _originalData.Username, _originalData.Nip);
			}
			else
			{
				return (TbPo)this.Clone();
			}
		}
		
		/// <summary>
		/// Determines if two objects are the same based on the values of their
		/// properties.
		/// </summary>
		/// <param name="Object1">Object to compare.</param>
		/// <returns>true if the values of both objects are the same; false otherwise</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and non-TbPoBase objects are never equal. Any two TbPoBase instances are
			// compared by value, even if their concrete types differ.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPoBase)) return false;
			return ValueEquals(this, (TbPoBase)Object1);
		}
		
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TbPoBase"/>.</returns>
		public override int GetHashCode()
		{
			// This combines all nine compared fields with XOR, so equal objects hash alike.
			// Nullable values hash through their string form, with null treated as an empty
			// string. The hash changes with every property edit, so don't edit an instance while
			// it sits in a hashed collection.
			return	(IdTrx == null ? string.Empty : IdTrx).GetHashCode() ^ 
					(Tgltrx == null ? string.Empty : Tgltrx.ToString()).GetHashCode() ^ 
					(IdSupplier == null ? string.Empty : IdSupplier.ToString()).GetHashCode() ^ 
					(Jenis == null ? string.Empty : Jenis.ToString()).GetHashCode() ^ 
					(TglJatuhTempo == null ? string.Empty : TglJatuhTempo.ToString()).GetHashCode() ^ 
					(Diskon == null ? string.Empty : Diskon.ToString()).GetHashCode() ^ 
					(Grandtotal == null ? string.Empty : Grandtotal.ToString()).GetHashCode() ^ 
					(Username == null ? string.Empty : Username.ToString()).GetHashCode() ^ 
					(Nip == null ? string.Empty : Nip.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares this to another <see cref="TbPo"/> object.  Must be of the same Type.
		/// </summary>
		/// <param name="toObject">The <see cref="TbPo"/> object to compare to.</param>
		/// <returns>If the objects are the equal based on value then true is returned; otherwise false.</returns>
		/// <remarks>
		/// The comparison is based on the values of the properties
		/// rather than the reference itself.
		/// </remarks>
		public virtual bool Equals(TbPoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the property values of the two specified objects.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the two objects are equal; false otherwise.</returns>
		public static bool ValueEquals(TbPoBase Object1, TbPoBase Object2)
		{
			// Two null references are equal, and exactly one null is unequal. OriginalIdTrx and
			// EntityState are not compared, so an Added copy can equal an Unchanged original.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;

			if (Object1.IdTrx != Object2.IdTrx) equal = false;
			if (Object1.Tgltrx == null && Object2.Tgltrx != null || Object1.Tgltrx != null && Object2.Tgltrx == null
				|| (Object1.Tgltrx != null && Object2.Tgltrx != null && Object1.Tgltrx != Object2.Tgltrx)) equal = false;
			if (Object1.IdSupplier != null && Object2.IdSupplier != null)
			{
				if (Object1.IdSupplier != Object2.IdSupplier) equal = false;
			}
			else if (Object1.IdSupplier == null ^ Object2.IdSupplier == null)
			{
				equal = false;
			}
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis) equal = false;
			}
			else if (Object1.Jenis == null ^ Object2.Jenis == null)
			{
				equal = false;
			}
			if (Object1.TglJatuhTempo == null && Object2.TglJatuhTempo != null || Object1.TglJatuhTempo != null && Object2.TglJatuhTempo == null
				|| (Object1.TglJatuhTempo != null && Object2.TglJatuhTempo != null && Object1.TglJatuhTempo != Object2.TglJatuhTempo)) equal = false;
			if (Object1.Diskon == null && Object2.Diskon != null || Object1.Diskon != null && Object2.Diskon == null
				|| (Object1.Diskon != null && Object2.Diskon != null && Object1.Diskon != Object2.Diskon)) equal = false;
			if (Object1.Grandtotal == null && Object2.Grandtotal != null || Object1.Grandtotal != null && Object2.Grandtotal == null
				|| (Object1.Grandtotal != null && Object2.Grandtotal != null && Object1.Grandtotal != Object2.Grandtotal)) equal = false;
			if (Object1.Username != null && Object2.Username != null)
			{
				if (Object1.Username != Object2.Username) equal = false;
			}
			else if (Object1.Username == null ^ Object2.Username == null)
			{
				equal = false;
			}
			if (Object1.Nip != null && Object2.Nip != null)
			{
				if (Object1.Nip != Object2.Nip) equal = false;
			}
			else if (Object1.Nip == null ^ Object2.Nip == null)
			{
				equal = false;
			}
			return equal;

 
		}
		#endregion

		#region ISite Members

		private ISite _site = null;

		/// <summary>
		/// Site member
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region Entity Members
		/// <summary>
		/// Entity Disposed Event
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{ 
				disposed += value; 
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				disposed -= value; 
			}
		}
		
		/// <summary>
		/// Free up parent reference to avoid cyclic references.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed fires, so handlers see a detached entity
			// and later changes no longer reach the collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// protected override of Dispose.
		/// </summary>
		/// <param name="disposing">true indicates being called from Dispose(), false otherwise.</param>
		/// <remarks>
		/// When overriding this, you must call back into the base class.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler is copied to a local so a concurrent unsubscribe cannot null it
				// between the check and the call.
				EventHandler handler = disposed;
				if (handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion Entity Members
		#region EntityState


		/// <summary>
		/// Gets or sets a reference to a strongly typed EntityTrackingKey object that was
		/// created by the EntityLocator which is used by the EntityManager class when tracking entity objects.
		/// </summary>
		/// <remarks>
		/// Used at runtime only.  This property is not persisted to the database when the entity is saved.
		/// </remarks>
		[XmlIgnore]
		virtual public TbPoKey EntityId
        {
            get
            {
				// The key is created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new TbPoKey(this);
				}
				return _entityId;
			}
            set
            {
				if (value != null)
				{
					// The assigned key is pointed back at this entity. A null clears the key, and
					// the next read creates a fresh one.
					value.Entity = this;
				}
				_entityId = value;

            }
        } 
	    global::AlneVan.Entities.TbPoKey _entityId;

		/// <summary>
		/// Gets or sets a value indicating whether this entity has been loaded in whole or part from a persistent store.
		/// </summary>
		/// <value>
		/// <c>EntityState.Added</c> if the current instance was created by calling the constructor or the <c>AddNew</c> method but 
		/// is not saved in the database yet. 
		///   
		/// <c>EntityState.Changed</c> if the current instance has been retrieved from database and atleast one 
		/// of it's properties has been changed. 
		///   
		/// <c>EntityState.Unchanged</c> if the current instance has been retrieved from database and no changes were 
		/// made.  
		///   
		/// <c>EntityState.Deleted</c> if the current instance has been marked for deletion. 
		/// </value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets the key used for the EntityTracker dictionary.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, so changing IdTrx later does not change it.
				// For IdTrx "PO1" the key is "TbPo|PO1".
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("TbPo").Append("|").Append(IdTrx.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion
		#region ToString Method

		/// <summary>
		/// Generates a human-readable text for the entity object's current values. 
		/// </summary>
		public override string ToString()
		{
			// InvariantCulture governs only this format string. Dates and decimals are turned into
			// text by their own ToString calls beforehand, under the current culture. {9} is the
			// newline, {10} the type name and {11} an optional error line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{10}{9}- IdTrx: {0}{9}- Tgltrx: {1}{9}- IdSupplier: {2}{9}- Jenis: {3}{9}- TglJatuhTempo: {4}{9}- Diskon: {5}{9}- Grandtotal: {6}{9}- Username: {7}{9}- Nip: {8}{9}{11}", IdTrx, (Tgltrx == null ? string.Empty : Tgltrx.ToString()), (IdSupplier == null ? string.Empty : IdSupplier.ToString()), (Jenis == null ? string.Empty : Jenis.ToString()), (TglJatuhTempo == null ? string.Empty : TglJatuhTempo.ToString()), (Diskon == null ? string.Empty : Diskon.ToString()), (Grandtotal == null ? string.Empty : Grandtotal.ToString()), (Username == null ? string.Empty : Username.ToString()), (Nip == null ? string.Empty : Nip.ToString()), System.Environment.NewLine, GetType(), Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", Error));
		}		

		#endregion ToString Method


		#region Events Trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPoColumn"/> for this event.</param>
		public virtual void OnColumnChanging(TbPoColumn column)
		{
			// These overloads report null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPoColumn"/> for this event.</param>
		public virtual void OnColumnChanged(TbPoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPoColumn"/> for this event.</param>
		public virtual void OnColumnChanging(TbPoColumn column, object value)
		{
			// The tracking check runs before the SuppressEntityEvents test, so it applies even
			// while events are suppressed (for example inside Copy). A tracked entity that is not
			// Added is dropped from EntityManager on its first real change unless
			// TrackChangedEntities is on. It uses the cached entityTrackingKey field, not the
			// property.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) EntityManager.StopTracking(entityTrackingKey);
			if (SuppressEntityEvents) return;
			// The handler is copied to a local for the same reason as in OnCancelAddNew.
			TbPoEventHandler handler = columnChanging;
			if (handler != null)
			{
				handler(this, new TbPoEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TbPoColumn"/> for this event.</param>
		public virtual void OnColumnChanged(TbPoColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			TbPoEventHandler handler = columnChanged;
			if (handler != null)
			{
				handler(this, new TbPoEventArgs(column, value));
			}
			// The parent collection is told only after ColumnChanged handlers have run.
			OnEntityChanged();

		}


		#endregion Events Trigger

		#region EntityData class

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public System.String IdTrx;
			public System.String OriginalIdTrx;
			public System.DateTime? Tgltrx = null;
			public System.String IdSupplier = null;
			public System.String Jenis = null;
			public System.DateTime? TglJatuhTempo = null;
			public System.Decimal? Diskon = null;
			public System.Decimal? Grandtotal = null;
			public System.String Username = null;
			public System.String Nip = null;
			/// <summary>
			/// Every new data object starts as Added, including the ones Clone creates before it
			/// copies the real state.
			/// </summary>
			private EntityState currentEntityState = Entities.EntityState.Added;
			#endregion

			/// <summary>
			/// Creates a new <see cref="TbPo"/> instance.
			/// </summary>
			public TbPoEntityData()
			{
			}

			/// <summary>
			/// This is a field-by-field copy. Strings are immutable and the nullable fields are
			/// value types, so the clone shares nothing changeable with this object.
			/// </summary>
			public object Clone()
			{
				TbPoEntityData _tmp = new TbPoEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.TglJatuhTempo = this.TglJatuhTempo;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TbPoEntityData _tmp = new TbPoEntityData();
				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.IdSupplier = this.IdSupplier;
				_tmp.Jenis = this.Jenis;
				_tmp.TglJatuhTempo = this.TglJatuhTempo;
				_tmp.Diskon = this.Diskon;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Username = this.Username;
				_tmp.Nip = this.Nip;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[XmlIgnore, Browsable(false)]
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
		}
		#endregion EntityData class

		#region Object Methods

		/// <summary>
		/// <see cref="CancelChanges"/>
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			// cancel changes to this object
			System.ComponentModel.IEditableObject iEditableObject = this;
			iEditableObject.CancelEdit();
			// CancelEdit runs first, which may restore the edit snapshot and remove a new row from
			// its collection. The accepted snapshot then replaces the data as a clone, so later
			// edits leave the snapshot intact.
			if (_originalData != null)
            {
                entityData = _originalData.Clone() as TbPoEntityData;
            }
		}

		/// <summary>
		/// <see cref="AcceptChanges"/>
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
				_originalData = null;
				// This is cloned so later edits to entityData cannot alter the accepted snapshot.
				// It is taken after base.AcceptChanges so it holds whatever state that call
				// leaves.
				_originalData = entityData.Clone() as TbPoEntityData;
		}
		#endregion methods
	}
}
