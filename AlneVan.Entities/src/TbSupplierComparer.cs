using System.Collections.Generic;

namespace AlneVan.Entities
{	
  /// <summary>
  /// Provides an System.Collections.Generic.IComparer@p1 implementation to allow strongly typed 
  /// collections of 'TbSupplier' objects to be sorted by any of it's properties. The 
  /// specific property being compared needs to be explicitly specified when this comparer 
  /// is instantiaed, prior to calling the System.Collections.Generic.List`1.Sort method.
	/// </summary>
	public class TbSupplierComparer : System.Collections.Generic.IComparer<TbSupplier>
	{
		private TbSupplierColumn whichComparison;

		/// <summary>
    /// Initializes a new instance of the 'TbSupplierComparer' class.
    /// </summary>
		public TbSupplierComparer()
		{
            this.whichComparison = TbSupplierColumn.Idsupplier;
		}
		
		/// <summary>
    /// Initializes a new instance of the 'TbSupplierComparer' class.
    /// </summary>
    public TbSupplierComparer(TbSupplierColumn column)
		{
            this.whichComparison = column;
		}

		public bool Equals(TbSupplier a, TbSupplier b)
		{
		  // Equal only on the chosen column, not on the whole entity.
		  return Compare(a,b) == 0;
		}

		public int GetHashCode(TbSupplier entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbSupplier a, TbSupplier b)
		{
			// The column is passed by its enum name, which must match what EntityPropertyComparer
			// looks up. A new one is built per call, so a changed WhichComparison applies at once.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString ());
			return epc.Compare(a, b);
		}
		
		public TbSupplierColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}
}
