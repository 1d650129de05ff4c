using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Event args used by the EntityCollections and Entities for the property changed event
    /// </summary>
    public class TbPenjualanCabangEventArgs : System.EventArgs
	{
        // private variables
        private TbPenjualanCabangColumn column;
        /// <summary>
        /// Null unless supplied through the two-argument constructor.
        /// </summary>
        private object value;
			
        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanCabangEventArgs(TbPenjualanCabangColumn column)
            : base()
        {
    		// Only the column is recorded; Value remains null.
    		this.column = column;
        }

        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanCabangEventArgs(TbPenjualanCabangColumn column, object value)
            : base()
        {
    		this.column = column;
            // Boxed for value types; handlers cast it back to the column's type.
            this.value = value;
        }
        
        /// <summary>
        /// Gets the EntityColumn that changed
        /// </summary>
        public TbPenjualanCabangColumn Column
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
