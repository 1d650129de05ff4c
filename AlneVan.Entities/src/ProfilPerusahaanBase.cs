#region Using Directives

using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion Using Directives

namespace AlneVan.Entities
{
	#region ProfilPerusahaanBase Class

    /// <summary>
	/// This is a business object base class.
	/// </summary>
	/// <remarks>
	/// This class is mainly for internal use.
	/// Insert note: DataObject with concurrency checking is not supported.
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class ProfilPerusahaanBase : EntityBase, IProfilPerusahaan, IEntityId<ProfilPerusahaanKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region ProfilPerusahaanEntityData Class

		/// <summary>
		/// ProfilPerusahaanEntityData class for ProfilPerusahaanEntity business entity.
		/// </summary>
				
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class ProfilPerusahaanEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// A fresh data object starts as Added, so a new entity is treated as an insert until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string NamaPerusahaan;
			public string OriginalNamaPerusahaan;
			public string AlamatPerusahaan = null;
			public string NoTelpon = null;
			public string NoFax = null;
			public string PinBb = null;
			public string Email = null;
			public string Website = null;
			public byte[] Logo = null;
			public string Mesin = null;
			public string Serial = null;
			#endregion Variable Declarations
			
			#region Methods
			#region ICloneable Members

			public object Clone()
			{
				// This is a field-by-field copy, so Logo stays shared with the source array.
				ProfilPerusahaanEntityData tmp = new ProfilPerusahaanEntityData();
				
				tmp.NamaPerusahaan = this.NamaPerusahaan;
				tmp.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
				tmp.AlamatPerusahaan = this.AlamatPerusahaan;
				tmp.NoTelpon = this.NoTelpon;
				tmp.NoFax = this.NoFax;
				tmp.PinBb = this.PinBb;
				tmp.Email = this.Email;
				tmp.Website = this.Website;
				tmp.Logo = this.Logo;
				tmp.Mesin = this.Mesin;
				tmp.Serial = this.Serial;
				tmp.EntityState = this.EntityState;
				
				return tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is filled in only so the signature matches. This data copy never
				// reads or adds to it.
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				
				ProfilPerusahaanEntityData tmp = new ProfilPerusahaanEntityData();
				
				tmp.NamaPerusahaan = NamaPerusahaan;
				tmp.OriginalNamaPerusahaan = OriginalNamaPerusahaan;
				tmp.AlamatPerusahaan = AlamatPerusahaan;
				tmp.NoTelpon = NoTelpon;
				tmp.NoFax = NoFax;
				tmp.PinBb = PinBb;
				tmp.Email = Email;
				tmp.Website = Website;
				tmp.Logo = Logo;
				tmp.Mesin = Mesin;
				tmp.Serial = Serial;
				tmp.EntityState = this.EntityState;
				
				return tmp;
			}
			#endregion
			
			// Current Entity State
			[BrowsableAttribute(false)]
			[XmlIgnoreAttribute()]
			public AlneVan.Entities.EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				
				set
				{
					this.currentEntityState = value; 
				}
			}
			
			#endregion Methods
				
		} // End of Data Class
		
		#endregion ProfilPerusahaanEntityData Class

		#region Variable Declarations
	
		private ProfilPerusahaanEntityData entityData;
		
		/// <summary>
		/// Original data of the entity.
		/// </summary>
		private  ProfilPerusahaanEntityData _originalData;
		
		/// <summary>
		/// Backup of the data when edit transaction begin.
		/// </summary>
		private ProfilPerusahaanEntityData backupData;
		
		/// <summary>
		/// Entity Tracking Key.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Parent object.
		/// </summary>
		[NonSerialized]	private TList<ProfilPerusahaan> parentCollection;

		/// <summary>
		/// Identity of the Entity Type.
		/// </summary>
		private ProfilPerusahaanKey _entityId;

		/// <summary>
		/// Whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;
		
		#endregion Variable Declarations

		#region Events
			
		[NonSerialized]
		private ProfilPerusahaanEventHandler _columnChanging;
		
		[NonSerialized]
		private ProfilPerusahaanEventHandler _columnChanged;

		/// <summary>
		/// Occurs when the entity is being edited to provide an opportunity to update
		/// the proxy object with information from the actual object.
		/// </summary>
		public event ProfilPerusahaanEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)] 
			add
			{
				this._columnChanging += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)] 
			remove 
			{
				this._columnChanging -= value;
			}
		}
		
		/// <summary>
		/// Occurs when the entity property is changed.
		/// </summary>
		public event ProfilPerusahaanEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)] 
			add
			{
				this._columnChanged += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)] 
			remove 
			{
				this._columnChanged -= value;
			}
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ProfilPerusahaanBase class.
		/// </summary>
		public ProfilPerusahaanBase()
		{
			this.entityData = new ProfilPerusahaanEntityData();
			
			this.backupData = null;
		}
			
		/// <summary>
		/// Initializes a new instance of the ProfilPerusahaanBase class.
		/// </summary>
		public ProfilPerusahaanBase(System.String _namaPerusahaan, System.String _alamatPerusahaan, System.String _noTelpon, System.String _noFax, System.String _pinBb, System.String _email, System.String _website, System.Byte[] _logo, System.String _mesin, System.String _serial)
		{
			this.entityData = new ProfilPerusahaanEntityData();
			this.backupData = null;

			this.NamaPerusahaan = _namaPerusahaan;
			this.AlamatPerusahaan = _alamatPerusahaan;
			this.NoTelpon = _noTelpon;
			this.NoFax = _noFax;
			this.PinBb = _pinBb;
			this.Email = _email;
			this.Website = _website;
			this.Logo = _logo;
			this.Mesin = _mesin;
			this.Serial = _serial;
		}
		
		/// <summary>
		/// A simple factory method to create a new instance of the ProfilPerusahaan class.
		/// </summary>
		public static ProfilPerusahaan CreateProfilPerusahaan(System.String _namaPerusahaan, System.String _alamatPerusahaan, System.String _noTelpon, System.String _noFax, System.String _pinBb, System.String _email, System.String _website, System.Byte[] _logo, System.String _mesin, System.String _serial)
		{
			ProfilPerusahaan newObj = new ProfilPerusahaan();
			
			newObj.NamaPerusahaan = _namaPerusahaan;
			newObj.AlamatPerusahaan = _alamatPerusahaan;
			newObj.NoTelpon = _noTelpon;
			newObj.NoFax = _noFax;
			newObj.PinBb = _pinBb;
			newObj.Email = _email;
			newObj.Website = _website;
			newObj.Logo = _logo;
			newObj.Mesin = _mesin;
			newObj.Serial = _serial;
			
			return newObj;
		}

		#endregion Constructors
		
		#region Properties
			
		#region NamaPerusahaan
		/// <summary>
		/// The Storage of the NamaPerusahaan.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String NamaPerusahaan
		{
			get
			{
				return entityData.NamaPerusahaan; 
			}

			set
			{
				// A write of the same value is a no-op, so it raises no events and does not mark
				// the entity Changed.
				if (entityData.NamaPerusahaan == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NamaPerusahaan, this.entityData.NamaPerusahaan);
				entityData.NamaPerusahaan = value;
				// NamaPerusahaan is the key column, so the key object is kept in step with the
				// data on every change. Reading EntityId here creates the key on first use.
				this.EntityId.NamaPerusahaan = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.NamaPerusahaan, this.entityData.NamaPerusahaan);
                  OnPropertyChanged("NamaPerusahaan");
               }
		}
		
		/// <summary>
		/// The Original Storage of the NamaPerusahaan upon data load.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNamaPerusahaan
		{
			get
			{
				return entityData.OriginalNamaPerusahaan; 
			}
			set
			{
				entityData.OriginalNamaPerusahaan = value;
			}
		}
		#endregion NamaPerusahaan
		
		#region AlamatPerusahaan
		/// <summary>
		/// The Storage of the AlamatPerusahaan.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String AlamatPerusahaan
		{
			get
			{
				return entityData.AlamatPerusahaan; 
			}

			set
			{
				if (entityData.AlamatPerusahaan == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.AlamatPerusahaan, this.entityData.AlamatPerusahaan);
				entityData.AlamatPerusahaan = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.AlamatPerusahaan, this.entityData.AlamatPerusahaan);
                  OnPropertyChanged("AlamatPerusahaan");
               }
		}
		#endregion AlamatPerusahaan
		
		#region NoTelpon
		/// <summary>
		/// The Storage of the NoTelpon.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String NoTelpon
		{
			get
			{
				return entityData.NoTelpon; 
			}

			set
			{
				if (entityData.NoTelpon == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NoTelpon, this.entityData.NoTelpon);
				entityData.NoTelpon = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.NoTelpon, this.entityData.NoTelpon);
                  OnPropertyChanged("NoTelpon");
               }
		}
		#endregion NoTelpon
		
		#region NoFax
		/// <summary>
		/// The Storage of the NoFax.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String NoFax
		{
			get
			{
				return entityData.NoFax; 
			}

			set
			{
				if (entityData.NoFax == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NoFax, this.entityData.NoFax);
				entityData.NoFax = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.NoFax, this.entityData.NoFax);
                  OnPropertyChanged("NoFax");
               }
		}
		#endregion NoFax
		
		#region PinBb
		/// <summary>
		/// The Storage of the PinBb.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String PinBb
		{
			get
			{
				return entityData.PinBb; 
			}

			set
			{
				if (entityData.PinBb == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.PinBb, this.entityData.PinBb);
				entityData.PinBb = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.PinBb, this.entityData.PinBb);
                  OnPropertyChanged("PinBb");
               }
		}
		#endregion PinBb
		
		#region Email
		/// <summary>
		/// The Storage of the Email.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String Email
		{
			get
			{
				return entityData.Email; 
			}

			set
			{
				if (entityData.Email == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Email, this.entityData.Email);
				entityData.Email = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.Email, this.entityData.Email);
                  OnPropertyChanged("Email");
               }
		}
		#endregion Email
		
		#region Website
		/// <summary>
		/// The Storage of the Website.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		public virtual System.String Website
		{
			get
			{
				return entityData.Website; 
			}

			set
			{
				if (entityData.Website == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Website, this.entityData.Website);
				entityData.Website = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.Website, this.entityData.Website);
                  OnPropertyChanged("Website");
               }
		}
		#endregion Website
		
		#region Logo
		/// <summary>
		/// The Storage of the Logo.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]		public virtual System.Byte[] Logo
		{
			get
			{
				return entityData.Logo; 
			}

			set
			{
				// Arrays are compared by reference, so a new array with the same bytes still
				// counts as a change.
				if (entityData.Logo == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Logo, this.entityData.Logo);
				entityData.Logo = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.Logo, this.entityData.Logo);
                  OnPropertyChanged("Logo");
               }
		}
		#endregion Logo
		
		#region Mesin
		/// <summary>
		/// The Storage of the Mesin.
		/// </summary>
		[DataObjectField(false, false, true, 150)]
		[Description("")]
		[Bindable(true)]		public virtual System.String Mesin
		{
			get
			{
				return entityData.Mesin; 
			}

			set
			{
				if (entityData.Mesin == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Mesin, this.entityData.Mesin);
				entityData.Mesin = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.Mesin, this.entityData.Mesin);
                  OnPropertyChanged("Mesin");
               }
		}
		#endregion Mesin
		
		#region Serial
		/// <summary>
		/// The Storage of the Serial.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]		public virtual System.String Serial
		{
			get
			{
				return entityData.Serial; 
			}

			set
			{
				if (entityData.Serial == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Serial, this.entityData.Serial);
				entityData.Serial = value;
				
				// After Change
                  if(this.EntityState == EntityState.Unchanged)
                      this.EntityState = EntityState.Changed;
                  OnColumnChanged(ProfilPerusahaanColumn.Serial, this.entityData.Serial);
                  OnPropertyChanged("Serial");
               }
		}
		#endregion Serial
		
		#endregion Properties

		#region Validation Methods

		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, 
											new ValidationRuleArgs("NamaPerusahaan", "Nama Perusahaan"));
            // Serial has no length rule, and Logo has none as it is binary. Only NamaPerusahaan
            // must be non-null.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("NamaPerusahaan", "Nama Perusahaan", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("AlamatPerusahaan", "Alamat Perusahaan", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("NoFax", "No Fax", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("PinBb", "Pin Bb", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("Email", "Email", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("Website", "Website", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
											new CommonRules.MaxLengthRuleArgs("Mesin", "Mesin", 150));
		}
		#endregion
		
		#region Source Based Developement Extension Validation Methods
			
		/// <exclude/>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
		   get { return "ProfilPerusahaan"; }
		}

		/// <exclude/>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
		   // These are display names in column order, not the property names. For example, PinBb
		   // shows as "Pin BB".
		   get { return new string[] {"Nama Perusahaan"                                                       ,"Alamat Perusahaan"                                                       ,"No Telpon"                                                       ,"No Fax"                                                       ,"Pin BB"                                                       ,"Email"                                                       ,"Website"                                                       ,"Logo"                                                       ,"Mesin"                                                       ,"Serial"}; }
		}

		#endregion

		#region Base Methods

		// Cancel Add New Event Handler
		public delegate void CancelAddNewEventHandler (object sender, EventArgs e);
		
		/// <summary>
        /// Sent to the DataGridView by the BindingSource when the last row in the list is abandoned.
        /// </summary>
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents) return;
			
			if (CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}
		
		#region Cancellation and Backup

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit while a transaction is open is ignored, so the backup always
			// holds the state from the first call.
			if (!inTxn)
			{
				// The backup is a field-by-field copy, so Logo still points to the same byte array
				// as the live data. Replacing Logo survives a cancel; changing bytes inside it
				// does not.
				this.backupData = entityData.Clone() as ProfilPerusahaanEntityData;
				
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			
			if (inTxn)
			{
				// Restoring swaps the whole data object back, so EntityState returns to its value
				// at BeginEdit as well.
				this.entityData = this.backupData;
				this.EntityId = null; // rebuilt from the restored values on its next read
				this.backupData = null;
				inTxn = false;

				// A row that data binding added and then cancelled is taken out of its list, so an
				// abandoned new row never stays behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as ProfilPerusahaan);
				}		
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// EntityState moves only when IsDirty is set. A new binding row that was never
				// changed keeps its current state.
				if(this.IsDirty)
	            {
					if (this.bindingIsNew)
					{
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
					}
                    else
                    {
                        if(this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
                }
                // The flag is cleared whether or not the row was dirty, so a later CancelEdit will
                // not remove a row that was committed.
                bindingIsNew = false;
                
				inTxn = false;
			}
		}
		#endregion
				
		#region ParentCollection
		/// <summary>
		/// Reference to the collection of ProfilPerusahaanEntity objects that this ProfilPerusahaanEntity instance 
		/// is contained in, when in 'edit' mode.
		/// <para>
		/// This property is not applicable if this business object is used in a query.
		/// </para>
		/// </summary>
		/// <value></value>
		/// <remarks>Used by the CancelEdit and EndEdit methods.</remarks>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				parentCollection = value as TList<ProfilPerusahaan>;
			}
		}
        
        private void OnEntityChanged()
		{
			// Collection notices are held back while an edit transaction is open or events are
			// suppressed, so the list sees one change at EndEdit time and not one per keystroke.
			if (!(this.SuppressEntityEvents || inTxn) && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProfilPerusahaan);
			}
		}
		#endregion
		
		#region Copy
		
		#region Copy Members
		
		/// <summary>
		/// Server-specific implementation of creating a copy of the object.
		/// </summary>
		protected virtual ProfilPerusahaan Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			ProfilPerusahaan newCopy = new ProfilPerusahaan();
			// The copy is registered before its fields are filled, so a cyclic graph that reaches
			// this object again gets this same copy. Adding the same source twice to one
			// dictionary throws.
			existingCopies.Add(this, newCopy);
			// Events are off while fields are copied, so setters on the copy raise no column
			// events and do not notify a collection.
			newCopy.SuppressEntityEvents = true;
			newCopy.NamaPerusahaan = this.NamaPerusahaan;
			newCopy.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
			newCopy.AlamatPerusahaan = this.AlamatPerusahaan;
			newCopy.NoTelpon = this.NoTelpon;
			newCopy.NoFax = this.NoFax;
			newCopy.PinBb = this.PinBb;
			newCopy.Email = this.Email;
			newCopy.Website = this.Website;
			newCopy.Logo = this.Logo;
			newCopy.Mesin = this.Mesin;
			newCopy.Serial = this.Serial;
			// The state is set last because each setter above can turn Unchanged into Changed.
			// This way the copy ends with the source's exact state.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual ProfilPerusahaan Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
        {
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone(IDictionary existingCopies)
        {
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Generic Copy method.
		/// </summary>
		/// <remarks>This method will create a copy of the supplied object.</remarks>
		public static object MakeCopyOf(object x)
        {
			if (x == null)
				return null;

            if (x is ICloneable)
            {
                // A failed cast is not possible here, since the check above guarantees the object
                // implements ICloneable.
                return ((ICloneable)x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }
        
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
			if (x == null)
				return null;
			
			// Objects that take the dictionary are preferred, so cycles share one copy. Plain
			// ICloneable objects lose the dictionary.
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
		/// Deep Copy
		/// </summary>
		/// <remarks>This method will create a deep copy of the current object.</remarks>		
        public virtual ProfilPerusahaan DeepCopy()
        {
            return EntityHelper.Clone<ProfilPerusahaan>(this as ProfilPerusahaan);
        }
		#endregion
		
		#endregion
		
		#region Data Properties
				
		/// <summary>
		/// Cancels the pending changes.
		/// </summary>
		public override void CancelChanges()
		{
			this.EntityId = null; // rebuilt from the restored values on its next read
			(this as System.ComponentModel.IEditableObject).CancelEdit();
            // When no original snapshot exists, the current data is kept after a cancel.
            // AcceptChanges is what creates the snapshot.

            // set to original values
            if (_originalData != null)
            {
                entityData = _originalData.Clone() as ProfilPerusahaanEntityData;
            }
		}
		
		/// <summary>
		/// Make data changes permanent.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

            // clear original values
            _originalData = null;
            // The snapshot is a field-by-field copy, so a later swap of Logo counts as a change
            // but a change inside the same array does not.
            _originalData = entityData.Clone() as ProfilPerusahaanEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified Column value has changed.
		/// </summary>
		public bool IsPropertyChanged(ProfilPerusahaanColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case ProfilPerusahaanColumn.NamaPerusahaan:
					// Before the first AcceptChanges there is no _originalData and every column counts
					// as changed. Logo is compared by reference and not by content.
					return entityData.NamaPerusahaan != _originalData.NamaPerusahaan;
				case ProfilPerusahaanColumn.AlamatPerusahaan:
					return entityData.AlamatPerusahaan != _originalData.AlamatPerusahaan;
				case ProfilPerusahaanColumn.NoTelpon:
					return entityData.NoTelpon != _originalData.NoTelpon;
				case ProfilPerusahaanColumn.NoFax:
					return entityData.NoFax != _originalData.NoFax;
				case ProfilPerusahaanColumn.PinBb:
					return entityData.PinBb != _originalData.PinBb;
				case ProfilPerusahaanColumn.Email:
					return entityData.Email != _originalData.Email;
				case ProfilPerusahaanColumn.Website:
					return entityData.Website != _originalData.Website;
				case ProfilPerusahaanColumn.Logo:
					return entityData.Logo != _originalData.Logo;
				case ProfilPerusahaanColumn.Mesin:
					return entityData.Mesin != _originalData.Mesin;
				case ProfilPerusahaanColumn.Serial:
					return entityData.Serial != _originalData.Serial;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the specified object's property values has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Every field is compared by value except Logo, which is compared by reference. It
			// reports a change when no snapshot exists yet.
			bool result = _originalData == null;
			result = result || entityData.NamaPerusahaan != _originalData.NamaPerusahaan;
			result = result || entityData.AlamatPerusahaan != _originalData.AlamatPerusahaan;
			result = result || entityData.NoTelpon != _originalData.NoTelpon;
			result = result || entityData.NoFax != _originalData.NoFax;
			result = result || entityData.PinBb != _originalData.PinBb;
			result = result || entityData.Email != _originalData.Email;
			result = result || entityData.Website != _originalData.Website;
			result = result || entityData.Logo != _originalData.Logo;
			result = result || entityData.Mesin != _originalData.Mesin;
			result = result || entityData.Serial != _originalData.Serial;
			
			return result;
		}
		
		/// <summary>
		/// Gets an ProfilPerusahaanEntity object with the original changed values if any.
		/// </summary>
		public ProfilPerusahaan GetOriginalEntity()
		{
			// Before any AcceptChanges there is no snapshot, so a copy of the current state is
			// returned. The rebuilt entity goes through the setters and is marked Added.
			if (_originalData != null)
				return CreateProfilPerusahaan(_originalData.NamaPerusahaan, _originalData.AlamatPerusahaan, _originalData.NoTelpon, _originalData.NoFax, _originalData.PinBb, _originalData.Email, _originalData.Website, _originalData.Logo, _originalData.Mesin, _originalData.Serial);
			
			return (ProfilPerusahaan)this.Clone();
		}

		/// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="Object1">Another object to compare to.</param>
		/// <returns>
		/// true if Object1 and this instance have the same value; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected so that a data-row cell passed in never compares equal.
			if(Object1 != null && Object1!=DBNull.Value && Object1 is ProfilPerusahaanBase)
			{
				return ValueEquals(this, (ProfilPerusahaanBase)Object1);
			}
			return false;
		}
		
        /// <summary>
        /// Returns the Hashcode for this object.  Do not use the return value of 
        /// this method if you are using any hashing containers to add this object 
        /// to a container such as Hashtable, HashList, etc.
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode()
        {
            // Fields are XORed together, so two records with the same values in swapped fields
            // give the same hash. Logo adds only its type name, so logo bytes never affect the
            // hash. A null NamaPerusahaan hashes like an empty string.
            return (NamaPerusahaan == null ? string.Empty : NamaPerusahaan).GetHashCode() ^ ((AlamatPerusahaan == null ? string.Empty : AlamatPerusahaan.ToString()).GetHashCode()) ^ ((NoTelpon == null ? string.Empty : NoTelpon.ToString()).GetHashCode()) ^ ((NoFax == null ? string.Empty : NoFax.ToString()).GetHashCode()) ^ ((PinBb == null ? string.Empty : PinBb.ToString()).GetHashCode()) ^ ((Email == null ? string.Empty : Email.ToString()).GetHashCode()) ^ ((Website == null ? string.Empty : Website.ToString()).GetHashCode()) ^ ((Logo == null ? string.Empty : Logo.ToString()).GetHashCode()) ^ ((Mesin == null ? string.Empty : Mesin.ToString()).GetHashCode()) ^ ((Serial == null ? string.Empty : Serial.ToString()).GetHashCode())
            ;
        }		
		
		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this object.</param>
		/// <returns>
		/// true if the current object is equal to the other parameter; otherwise, false.
		/// </returns>
		public virtual bool Equals(ProfilPerusahaanBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified AlneVan.Entities.ProfilPerusahaanBase instances are considered equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(ProfilPerusahaanBase Object1, ProfilPerusahaanBase Object2)
		{
			// Two nulls are equal and one null is unequal. After that, each field must match or be
			// null on both sides.
			if ((Object1 == null) && (Object2 == null))
				return true;
			
			if ((Object1 == null) ^ (Object2 == null))
				return false;
				
			bool equal = true;
			// Each check clears the flag but the loop does not stop early, so every field is
			// always visited.
			if (Object1.NamaPerusahaan != Object2.NamaPerusahaan) equal = false;
			if (Object1.AlamatPerusahaan != null && Object2.AlamatPerusahaan != null)
			{
				if (Object1.AlamatPerusahaan != Object2.AlamatPerusahaan)
				  equal = false;
			}
			else if (!(Object1.AlamatPerusahaan == null && Object2.AlamatPerusahaan == null))
					{
				  equal = false;
			}
			if (Object1.NoTelpon != null && Object2.NoTelpon != null)
			{
				if (Object1.NoTelpon != Object2.NoTelpon)
				  equal = false;
			}
			else if (!(Object1.NoTelpon == null && Object2.NoTelpon == null))
					{
				  equal = false;
			}
			if (Object1.NoFax != null && Object2.NoFax != null)
			{
				if (Object1.NoFax != Object2.NoFax)
				  equal = false;
			}
			else if (!(Object1.NoFax == null && Object2.NoFax == null))
					{
				  equal = false;
			}
			if (Object1.PinBb != null && Object2.PinBb != null)
			{
				if (Object1.PinBb != Object2.PinBb)
				  equal = false;
			}
			else if (!(Object1.PinBb == null && Object2.PinBb == null))
					{
				  equal = false;
			}
			if (Object1.Email != null && Object2.Email != null)
			{
				if (Object1.Email != Object2.Email)
				  equal = false;
			}
			else if (!(Object1.Email == null && Object2.Email == null))
					{
				  equal = false;
			}
			if (Object1.Website != null && Object2.Website != null)
			{
				if (Object1.Website != Object2.Website)
				  equal = false;
			}
			else if (!(Object1.Website == null && Object2.Website == null))
					{
				  equal = false;
			}
			// Logo arrays are equal only when both refer to the same array. Equal bytes in two
			// separate arrays count as different.
			if (Object1.Logo != null && Object2.Logo != null)
			{
				if (Object1.Logo != Object2.Logo)
				  equal = false;
			}
			else if (!(Object1.Logo == null && Object2.Logo == null))
					{
				  equal = false;
			}
			if (Object1.Mesin != null && Object2.Mesin != null)
			{
				if (Object1.Mesin != Object2.Mesin)
				  equal = false;
			}
			else if (!(Object1.Mesin == null && Object2.Mesin == null))
					{
				  equal = false;
			}
			if (Object1.Serial != null && Object2.Serial != null)
			{
				if (Object1.Serial != Object2.Serial)
				  equal = false;
			}
			else if (!(Object1.Serial == null && Object2.Serial == null))
					{
				  equal = false;
			}
			return equal;
		}
		#endregion
		
		#endregion
		
		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// The site associated with the IComponent.
		/// </summary>
		[Browsable(false), SoapIgnore()]
		[XmlIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// IComponent.Disposed Event.
		/// </summary>
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used.
		/// </summary>
		public virtual void Dispose()
		{
			// set parentCollection to null to cure the 'collection was modified' exception
			parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// This method is called to take care of cleaning up resources.
		/// </summary>
		/// <param name="disposing">
		///		If true, this is being called by the IDisposable.Dispose method. 
		/// 	Otherwise, this is being called by the finalizer of the object 
		///     and neither managed nor unmanaged resources should be referenced 
		///     because garbage collection may have already reclaimed them.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityKey Members
		/// <summary>
		/// Gets or sets the EntityId identity.
		/// </summary>
		[XmlIgnore()]
		public virtual ProfilPerusahaanKey EntityId
		{
			get
			{
				// The key is made on first read, so the NamaPerusahaan setter can always update
				// it.
				if (_entityId == null)
				{
					_entityId = new ProfilPerusahaanKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// The incoming key is tied to this entity before it is stored, so later name
				// changes reach it.
				if ( value != null ) value.Entity = this;
				_entityId = value;
			}
		}
		
		#endregion

		#region Other Properties
		
		// Current Entity State
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			
			set
			{
				this.entityData.EntityState = value; 
			}
		}
		
		// Entity Tracking Key
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from NamaPerusahaan and cached; renaming the entity later
				// leaves the old key in place. A null NamaPerusahaan throws here on first read.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey =
						new StringBuilder("ProfilPerusahaan")
						.Append("|").Append( this.NamaPerusahaan.ToString() ).ToString();
					
				return this.entityTrackingKey;
			}

			// A null assignment is ignored, so the key cannot be reset to be rebuilt from the
			// name.
			set { if( value != null ) this.entityTrackingKey = value; }
		}
		
		#endregion

		#region Object Overrides
        /// <summary>
        /// Returns the System.String that represents the current System.Object.
        /// </summary>
        /// <returns>
        /// A System.String that represents the current System.Object.
        /// </returns>
        public override string ToString()
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            // Index 10 is the newline and 11 is the type name. The error line is added only when
            // Error is not empty.
            return string.Format(culture, @"{11}{10}- NamaPerusahaan: {0}{10}- AlamatPerusahaan: {1}{10}- NoTelpon: {2}{10}- NoFax: {3}{10}- PinBb: {4}{10}- Email: {5}{10}- Website: {6}{10}- Logo: {7}{10}- Mesin: {8}{10}- Serial: {9}{10}{12}", NamaPerusahaan, ((AlamatPerusahaan == null ? string.Empty : AlamatPerusahaan.ToString())), ((NoTelpon == null ? string.Empty : NoTelpon.ToString())), ((NoFax == null ? string.Empty : NoFax.ToString())), ((PinBb == null ? string.Empty : PinBb.ToString())), ((Email == null ? string.Empty : Email.ToString())), ((Website == null ? string.Empty : Website.ToString())), (Logo == null ? string.Empty : Logo.ToString()), ((Mesin == null ? string.Empty : Mesin.ToString())), ((Serial == null ? string.Empty : Serial.ToString())), System.Environment.NewLine, this.GetType(), (this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error))  
            );
        }
	
		#endregion

		#region System.ComponentModel.INotifyPropertyChanged Members
		/// <summary>
		/// Raises the column changing event.
		/// </summary>		
		public virtual void OnColumnChanging(ProfilPerusahaanColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the column changed event.
		/// </summary>
		public virtual void OnColumnChanged(ProfilPerusahaanColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the column changing event.
		/// </summary>
		public virtual void OnColumnChanging(ProfilPerusahaanColumn column, object value)
		{	
			// Tracking is dropped before any event fires, and before the suppress check, so a
			// tracked non-new entity leaves the entity manager on its first edit even while events
			// are suppressed, unless the manager tracks changed entities.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
 
			// This check comes after the tracking step on purpose, so only the events are skipped
			// when suppressed.
			if (SuppressEntityEvents) return;
			
			if (_columnChanging != null)
			{
				_columnChanging(this, new ProfilPerusahaanEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the column changed event.
		/// </summary>
		public virtual void OnColumnChanged(ProfilPerusahaanColumn column, object value)
		{
			// While events are suppressed, the parent collection is not told about the change
			// either.
			if (SuppressEntityEvents) return;
			
			if (_columnChanged != null)
			{
				_columnChanged(this, new ProfilPerusahaanEventArgs(column, value));
			}
			
			// The collection is told only after the ColumnChanged handlers have run, so they see
			// the new value first.
			OnEntityChanged();
		}
		#endregion
	} // End of Base Class
	#endregion ProfilPerusahaanBase Class
} // End of namespace
