using System.Collections.Generic;

namespace AlneVan.Entities
{	
  /// <summary>
  /// Provides an System.Collections.Generic.IComparer@p1 implementation to allow strongly typed 
  /// collections of 'TbServerPulsa' objects to be sorted by any of it's properties. The 
  /// specific property being compared needs to be explicitly specified when this comparer 
  /// is instantiaed, prior to calling the System.Collections.Generic.List`1.Sort method.
	/// </summary>
	public class TbServerPulsaComparer : System.Collections.Generic.IComparer<TbServerPulsa>
	{
		/// <summary>
		/// Holds the first column, NamaServer, unless set.
		/// </summary>
		private TbServerPulsaColumn whichComparison;

		/// <summary>
    /// Initializes a new instance of the 'TbServerPulsaComparer' class.
    /// </summary>
		public TbServerPulsaComparer()
		{
            this.whichComparison = TbServerPulsaColumn.NamaServer;
		}
		
		/// <summary>
    /// Initializes a new instance of the 'TbServerPulsaComparer' class.
    /// </summary>
    public TbServerPulsaComparer(TbServerPulsaColumn column)
		{
            this.whichComparison = column;
		}

		public bool Equals(TbServerPulsa a, TbServerPulsa b)
		{
		  // Equal only on the chosen column, not on the whole entity.
		  return Compare(a,b) == 0;
		}

		public int GetHashCode(TbServerPulsa entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbServerPulsa a, TbServerPulsa b)
		{
			// The column is passed by its enum name, which must match what EntityPropertyComparer
			// looks up. A new one is built per call, so a changed WhichComparison applies at once.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString ());
			return epc.Compare(a, b);
		}
		
		public TbServerPulsaColumn WhichComparison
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
