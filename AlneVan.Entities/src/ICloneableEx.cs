/*
 * Declares a single Clone method that takes an IDictionary and returns object.
 */
using System.Collections;

namespace AlneVan.Entities
{
	public interface ICloneableEx
	{
		object Clone(IDictionary existingCopies);  
	}
}
