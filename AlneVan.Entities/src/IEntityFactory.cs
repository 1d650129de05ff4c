using System;
using System.Reflection;

namespace AlneVan.Entities
{
    /// <summary>
    /// Interface implenented by Entity factories.
    /// </summary>
	public interface IEntityFactory
	{
        /// <summary>
        /// Gets or sets the currently registered entity assembly which also happens to be
        /// the current entity assembly being used for the current instance.
        /// </summary>
        Assembly CurrentEntityAssembly { get; set; }
        
        /// <summary>
        /// Create an IEntity object of the specified type.
        /// </summary>
        /// <param name="typeString">Entity type</param>
        /// <param name="defaultType">Defualt Entity type</param>
        /// <returns>IEntity object.</returns>
        IEntity CreateEntity(string typeString, Type defaultType);

        /// <summary>
        /// Counterpart of CreateEntity for view types, which are returned as plain objects rather
        /// than IEntity.
        /// </summary>
        object CreateViewEntity(string typeString, Type defaultType);
	}
}
