#region Using Directives
using System;

using AlneVan.Entities;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// The base class of every table's provider base (XProviderBaseCore). All it holds stands in
	/// <see cref="EntityProviderBaseCore{Entity, EntityKey}"/>; this class is the place for
	/// members that every provider shares and the generated core does not have.
	/// </summary>
	/// <typeparam name="Entity">The entity of the table.</typeparam>
	/// <typeparam name="EntityKey">The primary key of the entity.</typeparam>
	public abstract class EntityProviderBase<Entity, EntityKey> : EntityProviderBaseCore<Entity, EntityKey>
		where Entity : IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
	}
}
