#region Using Directives

using System;
using System.Collections;
using AlneVan.Entities;

#endregion

namespace AlneVan.Entities
{
	#region TbBankKey Class

	/// <summary>
	/// Represents the unique identifier for an <see cref="TbBankBase"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]  
	public class TbBankKey : EntityKeyBase
	{
	    #region Variable Declarations
		
		private AlneVan.Entities.TbBankBase _entity;
		private System.String _bank;
		#endregion
		
		#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="TbBankKey"/> class.
		/// </summary>
		public TbBankKey()
		{
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="TbBankKey"/> class.
		/// </summary>
		public TbBankKey(TbBankBase entity)
		{
			// Entity is set before Bank, so the Bank assignment passes through the entity's
			// setter. The value is equal there, so it returns at once.
			Entity=entity;
			if (entity != null)
			{
				
				this.Bank = entity.Bank;
			}
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBankKey"/> class.
		/// </summary>
		public TbBankKey(System.String _bank)
		{
		    this.Bank = _bank;
		}
		
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the current <see cref="TbBankBase"/> entity of this <see cref="TbBankKey"/>.
		/// </summary>
		/// <value>The current <see cref="TbBankBase"/> entity.</value>
		public TbBankBase Entity
		{
			get 
			{ 
				return _entity; 
			}
			set
			{
				_entity = value; 
			}
		}
		
        /// <value>The _bank.</value>
        public System.String Bank
        {
            get
            {
                return this._bank;
            }
            set
            {
                // Writes through to the bound entity. That entity's setter sets this key's Bank
                // again, which ends because the values are then equal.
                if (Entity != null) Entity.Bank = value;
                this._bank = value;
            }
        }
		
		#endregion Properties
		
		#region Methods
		
		#region Load
		
		/// <summary>
		/// Loads values from the supplied IDictionary object.
		/// </summary>
		/// <param name="values">IDictionary object to load data from.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "Bank" becomes an empty string. Other values are converted to
				// string.
				this.Bank = (values["Bank"] == null) ? string.Empty : (System.String)EntityUtil.ChangeType(values["Bank"], typeof(System.String));
			}
		}
		#endregion Load

		#region ToDictionary
	
		/// <summary>
		/// Creates and returns an IDictionary object 
		/// that contains key/value pairs representing 
		/// the current AlneVan.Entities.TbBankKey object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("Bank", Bank);
			return values;
		}
		#endregion ToDictionary

		#region ToString
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// For example, Bank "X" gives "Bank: X" followed by a newline.
			return string.Format("Bank: {0}{1}",this.Bank, System.Environment.NewLine);
		}
		#endregion ToString
		#endregion Methods
	} // End TbBankKey class
	
	#endregion TbBankKey Class
}
