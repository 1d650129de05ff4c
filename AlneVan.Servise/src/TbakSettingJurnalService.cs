namespace AlneVan.Servise
{
	using System;
	/// <summary>
	/// This class is CLSCompliant
	/// </summary>
	[CLSCompliant(true)]
	public class TbakSettingJurnalService : TbakSettingJurnalServiceBase
	{	
		/// <summary>
		/// Adds no behaviour, so all retrieval and saving comes from the base class.
		/// </summary>
		public TbakSettingJurnalService() : base()
		{
		}
	} // End of Class
} // End of Namespace
