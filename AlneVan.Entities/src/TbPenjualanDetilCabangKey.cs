using System;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPenjualanDetilCabangKey Class	
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class TbPenjualanDetilCabangKey : EntityKeyBase
    {		
        /// <summary>
        /// When set, IdDetil changes on the key are written through to this entity.
        /// </summary>
        private TbPenjualanDetilCabangBase _entity;
        private string _idDetil;

		#region Constructors
		public TbPenjualanDetilCabangKey() : base() 
		{
            _entity = null; 

            // A fresh key holds null, unlike Load, which yields an empty string for a missing
            // value.
            _idDetil = null;

		}
		
		public TbPenjualanDetilCabangKey(TbPenjualanDetilCabangBase entity)
		{
            this.Entity = entity;
            if ( entity != null )
            {
    			
                // Assigning through the property writes the same value back to the attached
                // entity.
                IdDetil = entity.IdDetil;

            }
		}

        public TbPenjualanDetilCabangKey(string _idDetil) 
		{
            // Sets only the field; no entity is attached.
            this._idDetil = _idDetil;

		}

		#endregion

		#region Properties	
		// Summary
		// 	The base entity
		public TbPenjualanDetilCabangBase Entity
		{
		    set { _entity = value; }
		    get { return _entity; }
		}

        public string IdDetil
        {
            set 
    		{ 
    			// The entity is updated before the key's own copy, so both end up equal.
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
            // A null dictionary is ignored and the current value is kept.
            if ( values == null ) return;

		    // A missing or null IdDetil loads as an empty string and is also pushed to any
		    // attached entity.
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
            // Trailing newline lets multiple keys print one per line.
            return string.Format("IdDetil: {0}", IdDetil) + System.Environment.NewLine;
		}
		#endregion
	} // End TbPenjualanDetilCabangKey
}
