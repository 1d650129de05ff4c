using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Event args used by the EntityCollections and Entities for the property changed event
    /// </summary>
    public class TbJenisKasEventArgs : System.EventArgs
	{
        // private variables
        private TbJenisKasColumn column;
        /// <summary>
        /// Stays null when the single-argument constructor is used.
        /// </summary>
        private object value;
			
        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbJenisKasEventArgs(TbJenisKasColumn column)
            : base()
        {
    		this.column = column;
        }

        /// <summary>
        /// Contructor that takes the EntityColumn that changed
        /// </summary>
        /// <param name="column"></param>
        public TbJenisKasEventArgs(TbJenisKasColumn column, object value)
            : base()
        {
    		this.column = column;
            // Stored as given; handlers must cast it back to the column's type.
            this.value = value;
        }
        
        /// <summary>
        /// Gets the EntityColumn that changed
        /// </summary>
        public TbJenisKasColumn Column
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
