using System;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPenjualanCabangKey Class	
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class TbPenjualanCabangKey : EntityKeyBase
    {		
        /// <summary>
        /// Changes to IdTrx through the key are also written to this entity when one is attached.
        /// </summary>
        private TbPenjualanCabangBase _entity;
        private string _idTrx;

		#region Constructors
		public TbPenjualanCabangKey() : base() 
		{
            _entity = null; 

            // A new key holds null until set or loaded.
            _idTrx = null;

		}
		
		public TbPenjualanCabangKey(TbPenjualanCabangBase entity)
		{
            this.Entity = entity;
            if ( entity != null )
            {
    			
                // Uses the setter, so the entity receives its own value back.
                IdTrx = entity.IdTrx;

            }
		}

        public TbPenjualanCabangKey(string _idTrx) 
		{
            // Sets only the field; no entity is attached.
            this._idTrx = _idTrx;

		}

		#endregion

		#region Properties	
		// Summary
		// 	The base entity
		public TbPenjualanCabangBase Entity
		{
		    set { _entity = value; }
		    get { return _entity; }
		}

        public string IdTrx
        {
            set 
    		{ 
    			// Keeps the entity and the key holding the same transaction id.
    			if ( _entity != null ) _entity.IdTrx = value;
    			_idTrx = value;
			}
            get { return _idTrx; }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Reloads the entity key with the given dictionary of column values.
        /// </summary>
        /// <param name="values"></param>
        public override void Load(IDictionary values)
        {
            // A null dictionary is ignored.
            if ( values == null ) return;

		    // A missing or null value loads as an empty string and is also written to any attached
		    // entity.
		    IdTrx = values["IdTrx"] != null ? (string)EntityUtil.ChangeType(values["IdTrx"], typeof(string)) : string.Empty;
        }


        /// <summary>
        /// Converts the key to an IDictionary of its name/value pairs
        /// </summary>
        /// <returns></returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();

    		values.Add("IdTrx", this.IdTrx);
    		return values;
        }

		/// <summary>
		/// Returns a string representation of the key.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
            return string.Format("IdTrx: {0}", IdTrx) + System.Environment.NewLine;
		}
		#endregion
	} // End TbPenjualanCabangKey
}
