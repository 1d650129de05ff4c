using System;
using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Servise;

namespace AlneVan.Servise
{
	/// <summary>
	/// Defines the methods that are used from the service layer for the TbPembelianDetil. Since the service faced code 
	/// is usually consumed by the UI this is the class to extend if there is some
	/// UI specific requirement.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPembelianDetilService : TbPembelianDetilServiceBase
	{
		#region Constructors

		/// <summary>
		/// Parameterless constructor adds no setup of its own; all construction and data operations
		/// come from TbPembelianDetilServiceBase.
		/// </summary>
		public TbPembelianDetilService() : base()
		{
		}
		
		#endregion Constructors
	}
}
