using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region TbReturPenjualanDetilKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbReturPenjualanDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanDetilKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
        /// </summary>
		public TbReturPenjualanDetilKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="TbReturPenjualanDetil"/> instance.</param>
        public TbReturPenjualanDetilKey(TbReturPenjualanDetilBase entity)
        {
			// Entity is set before IdDetil so that the IdDetil setter writes the same value back
			// into the entity.
			this.Entity = entity;
		if ( entity != null )
        {
			this.IdDetil = entity.IdDetil;
			}


        }
        
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
		/// <param name="_idDetil">Id Detil</param>
		public TbReturPenjualanDetilKey(string _idDetil)
		{
			// Entity is still null here, so only the key's own field is set.
			this.IdDetil = _idDetil;
		}

		#endregion
	
		#region Properties

		private TbReturPenjualanDetilBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="TbReturPenjualanDetil"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="TbReturPenjualanDetil"/>.
		/// </value>
		public TbReturPenjualanDetilBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private string _idDetil;

		/// <summary>
		/// Get or sets the _idDetil for this key.
		/// </summary>
		/// <value>
		/// The _idDetil is of type <see cref="System.String"/>.
		/// </value>
		public string IdDetil
		{
			get { return this._idDetil; }
			set 
		{
			// While an entity is attached, changing the key also changes the entity's IdDetil, so
			// the two always hold the same value.
			if ( this.Entity != null )
			{
				this.Entity.IdDetil = value;
			}
			this._idDetil = value; 
		}
		}
		#endregion
		
		#region Methods		
		
		///<summary>
		///Load the values in the key from an <see cref="IDictionary"/>
		///</summary>
		///<param name="values">
		///The <see cref="IDictionary"/> containing the values.
		///</param>
		public override void Load(IDictionary values)
        {
            if ( values != null )
            {
				// A missing or null IdDetil entry loads as an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.IdDetil = (values["IdDetil"] != null) ? (System.String)EntityUtil.ChangeType(values["IdDetil"], typeof(System.String)) : string.Empty;
            } // if		
        } // Load

		///<summary>
		///Returns an <see cref="IDictionary"/> type of object.
		///</summary>
		///<returns>
		///An <see cref="IDictionary"/> containing the key of this instance.
		///</returns>
		public override IDictionary ToDictionary()
        {
            IDictionary returnValue = new System.Collections.Hashtable();
            // The dictionary key "IdDetil" must match the name read in Load so that a key can
            // round-trip through a dictionary.
            returnValue.Add("IdDetil", this.IdDetil);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TbReturPenjualanDetilKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="TbReturPenjualanDetilKey"/>.
        /// </returns>
        public override string ToString()
        {
            // Output ends with a newline, for example "IdDetil: R01" followed by
            // Environment.NewLine.
            return String.Format("IdDetil: {0}{1}" ,this.IdDetil, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // TbReturPenjualanDetilKey

	#endregion	
	
} // end namespace
