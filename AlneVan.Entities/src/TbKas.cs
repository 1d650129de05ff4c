/*
 * Declares serializable TbKas, taking all behavior from TbKasBase and adding only a parameterless
 * constructor.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

namespace AlneVan.Entities
{
	[Serializable]
	[CLSCompliant(true)]
	public class TbKas : TbKasBase
	{
		public TbKas() : base() {}
	}
}
