/*
 * Gives the base service a concrete CLS-compliant subclass with a public parameterless constructor
 * and no added members.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;


namespace AlneVan.Servise
{
	[CLSCompliant(true)]
	public class TbakJurnalPenyesuaianService : TbakJurnalPenyesuaianServiceBase
	{
		public TbakJurnalPenyesuaianService() { }
	}
}
