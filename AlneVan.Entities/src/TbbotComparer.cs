/*
 * Orders Tbbot entities by one column, chosen at construction or later through WhichComparison, so
 * changing that property affects every later comparison.
 */
using System.Collections.Generic;

using AlneVan.Entities;

namespace AlneVan.Entities
{
    public class TbbotComparer : IComparer<Tbbot> {
        private TbbotColumn whichComparison;
            
        /// <summary>
        /// Sets whichComparison to the first column, Notelepon, so sorting uses that column unless
        /// WhichComparison is set.
        /// </summary>
        public TbbotComparer() { this.whichComparison = TbbotColumn.Notelepon; }

        public TbbotComparer(TbbotColumn column) {
            this.whichComparison = column;
        }

        /// <summary>
        /// Two entities count as equal when the chosen column compares to zero, not by reference.
        /// </summary>
        public bool Equals(Tbbot a, Tbbot b) {
            return (this.Compare(a, b) == 0);
        }

        public int GetHashCode(Tbbot entity) {
            return entity.GetHashCode();
        }

        public int Compare(Tbbot a, Tbbot b) {
            // A new EntityPropertyComparer is built on every call, keyed by the enum member's name
            // from ToString.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
        }

        public TbbotColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
    }
}
