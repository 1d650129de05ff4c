using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using AlneVan.Entities.Validation;

namespace AlneVan.Entities
{
	#region TbHargaPulsaEventArgs class
	/// <summary>
	/// TbHargaPulsa Event Argument class
	/// </summary>
	public class TbHargaPulsaEventArgs : System.EventArgs 
	{
        private TbHargaPulsaColumn column;
        private object value;

        /// <summary>
        /// Initializes a new instance of the <see cref="TbHargaPulsaEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        public TbHargaPulsaEventArgs(TbHargaPulsaColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TbHargaPulsaEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public TbHargaPulsaEventArgs(TbHargaPulsaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        /// <summary>
        /// Gets the column.
        /// </summary>
        /// <value>The column.</value>
        /// <returns>TbHargaPulsaColumn</returns>
        public TbHargaPulsaColumn Column
        {
            get { return this.column; }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>		
        /// <returns>Object</returns>
        public object Value
        {
            get { return this.value; }
        }
	}
	#endregion
}
