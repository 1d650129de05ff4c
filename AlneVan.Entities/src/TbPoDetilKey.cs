using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region TbPoDetilKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbPoDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPoDetilKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
        /// </summary>
		public TbPoDetilKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="TbPoDetil"/> instance.</param>
        public TbPoDetilKey(TbPoDetilBase entity)
        {
			// Entity is assigned first so that the IdDetil setter below also writes the value back
			// into the entity.
			this.Entity = entity;
		if ( entity != null )
        {
			this.IdDetil = entity.IdDetil;
			}


        }
        
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
		/// <param name="_idDetil">Id Detil</param>
		public TbPoDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}

		#endregion
	
		#region Properties

		private TbPoDetilBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="TbPoDetil"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="TbPoDetil"/>.
		/// </value>
		public TbPoDetilBase Entity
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
			// Keeps the attached entity's IdDetil identical to the key's IdDetil.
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
				// A null or missing entry becomes an empty string; a null dictionary leaves the
				// key unchanged.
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
            // The "IdDetil" name here must stay the same as in Load.
            returnValue.Add("IdDetil", this.IdDetil);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TbPoDetilKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="TbPoDetilKey"/>.
        /// </returns>
        public override string ToString()
        {
            return String.Format("IdDetil: {0}{1}" ,this.IdDetil, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // TbPoDetilKey

	#endregion	
	
} // end namespace
