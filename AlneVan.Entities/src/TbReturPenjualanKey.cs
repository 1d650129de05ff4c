using System;
using System.Collections;
using AlneVan.Entities;

#region SqlClient
using System.Data.SqlClient;
#endregion

namespace AlneVan.Entities
{
    /// <summary>
    /// Implements a strongly typed key of <see cref="TbReturPenjualanBase"/> for ORM <see cref="TbReturPenjualan"/> entity.
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class TbReturPenjualanKey : EntityKeyBase
    {
        private TbReturPenjualanBase _entity;
        private string _idTrx;

                #region Constructors

        /// <summary>
        /// Creates a blank key, cannot be used to identify an entity.
        /// </summary>
        public TbReturPenjualanKey()
        {
        }


        /// <summary>
        /// Creates a key for an entity with the specified values. The newly
        /// created key can be used to identify the entity.
        /// </summary>
        public TbReturPenjualanKey(TbReturPenjualanBase entity)
        {
            // Entity is set before IdTrx so the IdTrx setter writes the ID back into this same
            // entity; a null entity leaves the ID null.
            Entity = entity;
            if (entity != null)
            {
               IdTrx = entity.IdTrx;
            }
        }


        /// <summary>
        /// Creates a key with the specified IdTrx value.
        /// </summary>
        public TbReturPenjualanKey(string _idTrx)
        {
            // Goes through the property, but no entity is linked yet, so only the key's own field
            // is set.
            this.IdTrx = _idTrx;
	    }
        #endregion  // End of Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the entity of the current key.
        /// </summary>
        public TbReturPenjualanBase Entity
        {
           get { return _entity; }
           set { _entity = value; }
        }

        /// <summary>
        /// Gets or sets the value of IdTrx.
        /// </summary>
        public string IdTrx
        {
            get { return _idTrx; }
            set
            {
                // Writes through to the linked entity first, so key and entity keep the same ID;
                // with no entity only the key changes.
                if(Entity != null)
                    Entity.IdTrx = value;
                
                _idTrx = value;
            }
        }

        #endregion  // End Of Public Properties
        
        #region Override Functions
                /// <summary>
        /// Load a TbReturPenjualanKey object from a dictionary object.
        /// </summary>
        /// <param name="values"></param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A missing or null "IdTrx" entry becomes an empty string rather than null; any
                // other value is converted to string. A null dictionary leaves the key unchanged.
                IdTrx = values["IdTrx"] != null ? (System.String)EntityUtil.ChangeType(values["IdTrx"], typeof(System.String)) : string.Empty;
            }
        }
        
        /// <summary>
        /// Convert this key to a Dictionary object.
        /// </summary>
        public override IDictionary ToDictionary()
        {
            IDictionary _values = new Hashtable(); 
            // The single entry uses the same "IdTrx" name that Load reads, so the dictionary can
            // be loaded back.
            _values.Add("IdTrx", IdTrx);
            return _values;
        }
		
        /// <summary>
        /// Converts this key to a well formatted string.
        /// </summary>
        public override string ToString()
        {
            // Gives "IdTrx: " plus the ID and a trailing newline, e.g. "IdTrx: R01" then a line
            // break.
            return (string.Format("{0}{1}","IdTrx: " + IdTrx, Environment.NewLine));
        }
        #endregion  // End Of Override Functions
    }
}
