using System.Collections.Generic;

namespace AlneVan.Entities
{	
  /// <summary>
  /// Provides an System.Collections.Generic.IComparer@p1 implementation to allow strongly typed 
  /// collections of 'TbSettingGaji' objects to be sorted by any of it's properties. The 
  /// specific property being compared needs to be explicitly specified when this comparer 
  /// is instantiaed, prior to calling the System.Collections.Generic.List`1.Sort method.
	/// </summary>
	public class TbSettingGajiComparer : System.Collections.Generic.IComparer<TbSettingGaji>
	{
		/// <summary>
		/// Holds the first column, Nip, unless set.
		/// </summary>
		private TbSettingGajiColumn whichComparison;

		/// <summary>
    /// Initializes a new instance of the 'TbSettingGajiComparer' class.
    /// </summary>
		public TbSettingGajiComparer()
		{
            this.whichComparison = TbSettingGajiColumn.Nip;
		}
		
		/// <summary>
    /// Initializes a new instance of the 'TbSettingGajiComparer' class.
    /// </summary>
    public TbSettingGajiComparer(TbSettingGajiColumn column)
		{
            this.whichComparison = column;
		}

		public bool Equals(TbSettingGaji a, TbSettingGaji b)
		{
		  // Equal only on the chosen column, not on the whole entity.
		  return Compare(a,b) == 0;
		}

		public int GetHashCode(TbSettingGaji entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbSettingGaji a, TbSettingGaji b)
		{
			// The column is passed by its enum name, which must match what EntityPropertyComparer
			// looks up. A new one is built per call, so a changed WhichComparison applies at once.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString ());
			return epc.Compare(a, b);
		}
		
		public TbSettingGajiColumn WhichComparison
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
