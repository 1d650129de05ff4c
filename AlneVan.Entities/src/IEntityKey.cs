using System.Collections;


namespace AlneVan.Entities
{
    /// <summary>
    /// Base interface for all EntityKey classes
    /// </summary>
	public interface IEntityKey
	{	
        /// <summary>
        /// Loads the state of the Key from a given Dictionary object.
        /// </summary>
        /// <param name="values"></param>
        void Load(IDictionary values);
        
        /// <summary>
        /// Converts the key to an IDictionary of its name/value pairs.
        /// </summary>
        /// <returns></returns>
        IDictionary ToDictionary();
	}
}
