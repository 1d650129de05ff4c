using System;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPenjualanAntriKey Class	
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class TbPenjualanAntriKey : EntityKeyBase
    {		
        /// <summary>
        /// When an entity is attached, setting IdTrx on the key also writes it through to that
        /// entity.
        /// </summary>
        private TbPenjualanAntriBase _entity;
        private string _idTrx;

		#region Constructors
		public TbPenjualanAntriKey() : base() 
		{
            _entity = null; 

            // A new key starts with a null IdTrx and no attached entity.
            _idTrx = null;

		}
		
		public TbPenjualanAntriKey(TbPenjualanAntriBase entity)
		{
            this.Entity = entity;
            if ( entity != null )
            {
    			
                // Goes through the property, so the value is also written back to the same entity;
                // the effect is harmless but keeps key and entity in step.
                IdTrx = entity.IdTrx;

            }
		}

        public TbPenjualanAntriKey(string _idTrx) 
		{
            // This constructor sets the field directly, so no entity is attached or updated.
            this._idTrx = _idTrx;

		}

		#endregion

		#region Properties	
		// Summary
		// 	The base entity
		public TbPenjualanAntriBase Entity
		{
		    set { _entity = value; }
		    get { return _entity; }
		}

        public string IdTrx
        {
            set 
    		{ 
    			// The entity is written first, then the key's copy, so both hold the same value
    			// afterwards.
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
            // A null dictionary leaves the key unchanged rather than clearing it.
            if ( values == null ) return;

		    // A missing or null entry becomes an empty string, not null, so a loaded key never
		    // holds null; this also writes through to an attached entity.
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
            // The result ends with a line break so several keys can be joined one per line.
            return string.Format("IdTrx: {0}", IdTrx) + System.Environment.NewLine;
		}
		#endregion
	} // End TbPenjualanAntriKey
}
