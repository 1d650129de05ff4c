using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Event args used by the EntityCollections and Entities for the property changed event
    /// </summary>
    public class TbPenjualanDetilEventArgs : System.EventArgs
	{
        // private variables
        private TbPenjualanDetilColumn column;
        /// <summary>
        /// Null unless the two-argument constructor supplied it.
        /// </summary>
        private object value;
			
        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilEventArgs(TbPenjualanDetilColumn column)
            : base()
        {
    		// Only the column is recorded; Value stays null.
    		this.column = column;
        }

        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilEventArgs(TbPenjualanDetilColumn column, object value)
            : base()
        {
    		this.column = column;
            // Stored as given; handlers cast it back to the column's type.
            this.value = value;
        }
        
        /// <summary>
        /// Gets the EntityColumn that changed
        /// </summary>
        public TbPenjualanDetilColumn Column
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
