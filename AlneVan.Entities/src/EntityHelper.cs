#region Using Directives

using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

#endregion

namespace AlneVan.Entities
{
	#region EntityHelper Class

	/// <summary>
	/// Writes entities and entity lists to XML and reads them back, and makes deep copies of
	/// entities.
	/// </summary>
	public static class EntityHelper
	{
		#region Xml Serialization

		/// <summary>
		/// Writes an entity to an XML file; an existing file is overwritten.
		/// </summary>
		/// <param name="entity">The entity to write; its runtime type is serialized.</param>
		/// <param name="path">The path of the file.</param>
		public static void SerializeXml(IEntity entity, string path)
		{
			if (entity == null)
				throw new ArgumentNullException("entity");

			WriteXml(new XmlSerializer(entity.GetType()), entity, path);
		}

		/// <summary>
		/// Writes a list of entities to an XML file; an existing file is overwritten.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="entities">The list to write.</param>
		/// <param name="path">The path of the file.</param>
		public static void SerializeXml<T>(TList<T> entities, string path) where T : IEntity
		{
			if (entities == null)
				throw new ArgumentNullException("entities");

			WriteXml(new XmlSerializer(typeof(TList<T>)), entities, path);
		}

		/// <summary>
		/// Reads an entity from the XML text that <see cref="SerializeXml(IEntity, string)"/> wrote.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="xml">The XML text.</param>
		/// <returns>The entity read.</returns>
		public static T DeserializeEntityXml<T>(string xml) where T : IEntity
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader reader = new StringReader(xml))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		private static void WriteXml(XmlSerializer serializer, object value, string path)
		{
			using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
			{
				serializer.Serialize(writer, value);
			}
		}

		#endregion Xml Serialization

		#region Clone

		/// <summary>
		/// Returns a deep copy of a serializable object: every value, the entity state and the
		/// objects it refers to are copied; members marked NonSerialized, such as the parent
		/// collection and event handlers, are left empty in the copy.
		/// </summary>
		/// <typeparam name="T">The type of the object.</typeparam>
		/// <param name="item">The object to copy.</param>
		/// <returns>The copy, or null when <paramref name="item"/> is null.</returns>
		public static T Clone<T>(T item) where T : class
		{
			if (item == null)
				return null;

			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, item);
				stream.Position = 0;
				return (T)formatter.Deserialize(stream);
			}
		}

		#endregion Clone
	}

	#endregion EntityHelper Class
}
