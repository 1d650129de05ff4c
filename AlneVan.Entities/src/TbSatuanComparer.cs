using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	/// <summary>
	/// This class is useful anytime a List&lt;&gt; must be sorted based on a property.
	/// </summary>
	public class TbSatuanComparer : IComparer<TbSatuan>
	{
		/// <summary>
		/// WhichComparison starts at the first column, Satuan, until set.
		/// </summary>
		public TbSatuanComparer() { this.whichComparison = TbSatuanColumn.Satuan; }
		public TbSatuanComparer(TbSatuanColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equal means equal only on the chosen column, not the same record.
		/// </summary>
		public bool Equals(TbSatuan a, TbSatuan b)
		{
			return 0 == Compare(a, b);
		}

		public int  GetHashCode(TbSatuan entity)
		{
			return entity.GetHashCode();
		}

		public int  Compare(TbSatuan a, TbSatuan b)
		{
			// The enum member's name is passed as the property name, so each TbSatuanColumn name
			// must match a TbSatuan property.
			EntityPropertyComparer EntityPropertyComparer = new EntityPropertyComparer(WhichComparison.ToString());
			return EntityPropertyComparer.Compare(a, b);
		}

		private TbSatuanColumn whichComparison;
		public TbSatuanColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
