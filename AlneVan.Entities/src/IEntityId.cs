namespace AlneVan.Entities
{
    /// <summary>
    /// The base interface for all Entities in NetTiers that need an entity tag implementation for
    /// internal usage.
    /// </summary>
	public interface IEntityId<EntityKey> : IEntity where EntityKey : IEntityKey, new()
	{
        /// <summary>
        /// Gets or sets the Entity Key. Used mostly internally by NetTiers.
        /// </summary>
        EntityKey EntityId
		{
		    // The key type must have a parameterless constructor, so keys can be created and then
		    // filled through Load.
		    get; set;
		}
	}
}
