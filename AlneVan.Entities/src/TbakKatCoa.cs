using System;
using String = System.String;

namespace AlneVan.Entities
{	
	///<summary>
	/// An object representation of the 'tbakKatCoa' table. [No description found]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakKatCoa : TbakKatCoaBase
	{
        #region Constructors

		///<summary>
		/// Creates a new <see cref="TbakKatCoa"/> instance.
		///</summary>
		public TbakKatCoa():base()
		{			
		}
		
        #endregion 
	}	
}
