#region using directives

using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbHutangProviderBase"/> implementation.
	/// It exposes predefined <i>CRUD</i> methods
	/// (<see cref="M:Get"/>, <see cref="M:Find"/>, <see cref="M:Insert"/>, <see cref="M:Update"/>, <see cref="M:Delete"/>)
	///  against the <i>TbHutang</i> table
	/// and strongly typed versions
	/// of all foreign key enumerations pointing to this table.
	/// such as the custom methods <c>GetByXXX()</c> and <c>FindByXXX()</c>.
	/// It also provides <see cref="M:GetPaged"/> methods for data paging support
	/// as well as <see cref="M:DeepLoad(Entity,bool, DeepLoadType, Type[])"/> and overloads for entity loading
	/// with deep loading capabilities.
	/// <br/>
	/// Contains also some methods useful for DataGrid binding.
	///</summary>
	public abstract class TbHutangProviderBase : TbHutangProviderBaseCore
	{
	}
} // end namespace
