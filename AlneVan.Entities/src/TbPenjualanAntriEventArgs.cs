using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Event args used by the EntityCollections and Entities for the property changed event
    /// </summary>
    public class TbPenjualanAntriEventArgs : System.EventArgs
	{
        // private variables
        private TbPenjualanAntriColumn column;
        /// <summary>
        /// Stays null when the single-argument constructor is used, so handlers must not assume a
        /// value is present.
        /// </summary>
        private object value;
			
        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanAntriEventArgs(TbPenjualanAntriColumn column)
            : base()
        {
    		// Only the column is recorded; Value keeps its default of null.
    		this.column = column;
        }

        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanAntriEventArgs(TbPenjualanAntriColumn column, object value)
            : base()
        {
    		// The value is stored as given, boxed for value types, so handlers must cast it back
    		// to the column's type.
    		this.column = column;
            this.value = value;
        }
        
        /// <summary>
        /// Gets the EntityColumn that changed
        /// </summary>
        public TbPenjualanAntriColumn Column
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
