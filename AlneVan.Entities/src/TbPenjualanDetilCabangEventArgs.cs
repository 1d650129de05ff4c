using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Event args used by the EntityCollections and Entities for the property changed event
    /// </summary>
    public class TbPenjualanDetilCabangEventArgs : System.EventArgs
	{
        // private variables
        private TbPenjualanDetilCabangColumn column;
        /// <summary>
        /// Stays null when only the column is supplied, so handlers must not assume a value is
        /// present.
        /// </summary>
        private object value;
			
        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilCabangEventArgs(TbPenjualanDetilCabangColumn column)
            : base()
        {
    		// Only the column is recorded; Value remains null.
    		this.column = column;
        }

        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilCabangEventArgs(TbPenjualanDetilCabangColumn column, object value)
            : base()
        {
    		this.column = column;
            // Stored as given, boxed for value types; handlers cast it back to the column's type.
            this.value = value;
        }
        
        /// <summary>
        /// Gets the EntityColumn that changed
        /// </summary>
        public TbPenjualanDetilCabangColumn Column
        {
            get { return column; }
        }
        
        /// <summary>
        /// Gets the new value of the changed EntityColumn, if it was provided
        /// </summary>
        public object Value
        {
            get { return value; }
        }
    }
}
