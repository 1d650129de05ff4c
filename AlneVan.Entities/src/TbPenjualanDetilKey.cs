using System;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPenjualanDetilKey Class	
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class TbPenjualanDetilKey : EntityKeyBase
    {		
        /// <summary>
        /// An attached entity receives every IdDetil change made through the key.
        /// </summary>
        private TbPenjualanDetilBase _entity;
        private string _idDetil;

		#region Constructors
		public TbPenjualanDetilKey() : base() 
		{
            _entity = null; 

            // A new key holds null; Load never leaves it null.
            _idDetil = null;

		}
		
		public TbPenjualanDetilKey(TbPenjualanDetilBase entity)
		{
            this.Entity = entity;
            if ( entity != null )
            {
    			
                // Goes through the setter, so the value is also written back to the entity.
                IdDetil = entity.IdDetil;

            }
		}

        public TbPenjualanDetilKey(string _idDetil) 
		{
            // Sets only the field; no entity is attached.
            this._idDetil = _idDetil;

		}

		#endregion

		#region Properties	
		// Summary
		// 	The base entity
		public TbPenjualanDetilBase Entity
		{
		    set { _entity = value; }
		    get { return _entity; }
		}

        public string IdDetil
        {
            set 
    		{ 
    			// The entity is written first, then the key's copy.
    			if ( _entity != null ) _entity.IdDetil = value;
    			_idDetil = value;
			}
            get { return _idDetil; }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Reloads the entity key with the given dictionary of column values.
        /// </summary>
        /// <param name="values"></param>
        public override void Load(IDictionary values)
        {
            // A null dictionary leaves the key as it was.
            if ( values == null ) return;

		    // A missing or null value becomes an empty string and is pushed to any attached
		    // entity.
		    IdDetil = values["IdDetil"] != null ? (string)EntityUtil.ChangeType(values["IdDetil"], typeof(string)) : string.Empty;
        }


        /// <summary>
        /// Converts the key to an IDictionary of its name/value pairs
        /// </summary>
        /// <returns></returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();

    		values.Add("IdDetil", this.IdDetil);
    		return values;
        }

		/// <summary>
		/// Returns a string representation of the key.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
            // Ends with a newline so keys can be printed one per line.
            return string.Format("IdDetil: {0}", IdDetil) + System.Environment.NewLine;
		}
		#endregion
	} // End TbPenjualanDetilKey
}
