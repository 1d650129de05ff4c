using System;
using String = System.String;

namespace AlneVan.Entities
{	
	///<summary>
	/// An object representation of the 'tbakSubKatCoa' table. [No description found]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakSubKatCoa : TbakSubKatCoaBase
	{
        #region Constructors

		///<summary>
		/// Creates a new <see cref="TbakSubKatCoa"/> instance.
		///</summary>
		public TbakSubKatCoa():base()
		{			
		}
		
        #endregion 
	}	
}
