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
	#region TbHargaPulsaComparer class
	/// <summary>
	///	This comparer uses a Generic Comparer, it can sort the columns on the collection.
	/// </summary>
	public class TbHargaPulsaComparer : System.Collections.Generic.IComparer<TbHargaPulsa>
	{
        /// <summary>
        /// The column used when comparing.
        /// </summary>
        private TbHargaPulsaColumn whichComparison;

        /// <summary>
        /// Constructor, doesn't have parameter
        /// </summary>
        public TbHargaPulsaComparer()
        {
            this.whichComparison = TbHargaPulsaColumn.NamaServer;
        }

        /// <summary>
        /// Constructor, has 1 parameter, the column to compare on.
        /// </summary>
        /// <param name="column">The column to compare on.</param>
        public TbHargaPulsaComparer(TbHargaPulsaColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Compares the specified a.
        /// </summary>
        /// <param name="a">A.</param>
        /// <param name="b">The b.</param>
        /// <returns>bool</returns>
        public bool Equals(TbHargaPulsa a, TbHargaPulsa b)
        {
            // Equality here means the selected column compares as equal, not that the whole record
            // matches.
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>int</returns>
        public int GetHashCode(TbHargaPulsa entity)
        {
            // The hash covers all columns, not only the compared one.
            return entity.GetHashCode();
        }
        
        /// <summary>
        /// Compares two entities on the selected column.
        /// </summary>
        /// <param name="a">TbHargaPulsa a</param>
        /// <param name="b">TbHargaPulsa b</param>
        /// <seealso cref="TList&lt;TEntity&gt;"/>
        /// <returns>The result of comparing the selected column.</returns>
        public int Compare(TbHargaPulsa a, TbHargaPulsa b)
        {
            // The column enum name is passed as the property name, so each enum member is expected
            // to match a property of the entity.
            EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
            return c.Compare(a, b);
        }

        /// <summary>
        /// Gets or sets a value indicating which <see cref="TbHargaPulsaComparer"/> is which comparison.
        /// </summary>
        /// <value>The which comparison.</value>
        public TbHargaPulsaColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
	} // End comparer
	#endregion
}
