using System;
using AlneVan.Data;
using AlneVan.Entities;
using System.Security.Principal;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;

namespace AlneVan.Servise
{
    /// <summary>
    /// Contains methods to maintain <see cref="TbPenjualanDetil"/> objects.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [CLSCompliant(true)]
	public class TbPenjualanDetilService : TbPenjualanDetilServiceBase
	{		
	}
}
