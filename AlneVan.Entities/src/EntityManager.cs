#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace AlneVan.Entities
{
	#region EntityManager Class

	/// <summary>
	/// Creates the entities that providers fill from the database and, when a provider tracks
	/// entities, keeps them by their tracking key, so that reading the same row again gives the
	/// same instance while it is still in use.
	/// </summary>
	public static class EntityManager
	{
		#region Variable Declarations

		private static readonly object syncRoot = new object();

		/// <summary>
		/// Tracked entities by tracking key. The references are weak, so an entity no caller
		/// holds any more can be collected; its entry is then replaced on the next read.
		/// </summary>
		private static readonly Dictionary<string, WeakReference> trackedEntities = new Dictionary<string, WeakReference>();

		/// <summary>
		/// Entity factories by type, created on first use.
		/// </summary>
		private static readonly Dictionary<Type, IEntityFactory> factories = new Dictionary<Type, IEntityFactory>();

		private static bool trackChangedEntities;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether an entity stays tracked once its values change.
		/// When false (the default), a tracked entity that is not Added stops being tracked when
		/// one of its columns starts to change.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return trackChangedEntities; }
			set { trackChangedEntities = value; }
		}

		#endregion Properties

		#region LocateOrCreate

		/// <summary>
		/// Returns the tracked entity with the given key when tracking is on and one is still in
		/// use; otherwise creates an entity, which is tracked under the key when tracking is on.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="key">The entity's tracking key, as EntityTrackingKey builds it.</param>
		/// <param name="typeString">The name of the entity type, passed to the entity factory.</param>
		/// <param name="entityFactoryType">The type of an <see cref="IEntityFactory"/> that creates
		/// entities, or null to create a <typeparamref name="T"/> directly.</param>
		/// <param name="isTracking">True to look up and track the entity under its key.</param>
		/// <returns>The tracked or new entity.</returns>
		public static T LocateOrCreate<T>(string key, string typeString, Type entityFactoryType, bool isTracking) where T : class, IEntity, new()
		{
			if (!isTracking || key == null)
				return CreateEntity<T>(typeString, entityFactoryType);

			lock (syncRoot)
			{
				WeakReference reference;
				if (trackedEntities.TryGetValue(key, out reference))
				{
					T tracked = reference.Target as T;
					if (tracked != null)
						return tracked;
				}

				T entity = CreateEntity<T>(typeString, entityFactoryType);
				entity.EntityTrackingKey = key;
				entity.IsEntityTracked = true;
				trackedEntities[key] = new WeakReference(entity);
				return entity;
			}
		}

		/// <summary>
		/// Creates an entity through the given factory, or directly when there is none or the
		/// factory gives an entity of another type.
		/// </summary>
		private static T CreateEntity<T>(string typeString, Type entityFactoryType) where T : class, IEntity, new()
		{
			if (entityFactoryType != null && typeof(IEntityFactory).IsAssignableFrom(entityFactoryType))
			{
				IEntityFactory factory;
				lock (factories)
				{
					if (!factories.TryGetValue(entityFactoryType, out factory))
					{
						factory = (IEntityFactory)Activator.CreateInstance(entityFactoryType);
						factories.Add(entityFactoryType, factory);
					}
				}

				T created = factory.CreateEntity(typeString, typeof(T)) as T;
				if (created != null)
					return created;
			}
			return new T();
		}

		#endregion LocateOrCreate

		#region StopTracking

		/// <summary>
		/// Stops tracking the entity with the given key; the next read of its row creates a new
		/// instance. An unknown or null key is ignored.
		/// </summary>
		/// <param name="key">The entity's tracking key.</param>
		public static void StopTracking(string key)
		{
			if (key == null)
				return;

			lock (syncRoot)
			{
				WeakReference reference;
				if (trackedEntities.TryGetValue(key, out reference))
				{
					trackedEntities.Remove(key);
					IEntity entity = reference.Target as IEntity;
					if (entity != null)
						entity.IsEntityTracked = false;
				}
			}
		}

		#endregion StopTracking
	}

	#endregion EntityManager Class
}
