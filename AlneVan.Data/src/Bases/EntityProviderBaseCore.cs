#region Using Directives
using System;

using AlneVan.Entities;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// The data access methods that every table's provider has. The SQL provider of a table
	/// implements the abstract ones (Get by key, GetAll, GetPaged, Find, Insert, Update, Delete
	/// by key, BulkInsert) and the table's provider base implements DeepLoad and DeepSave; the
	/// rest are written here on top of them.
	/// </summary>
	/// <remarks>
	/// Every method that takes a <see cref="TransactionManager"/> runs in that transaction; with
	/// null, each command runs on its own connection. The overloads without a transaction
	/// manager pass null.
	/// </remarks>
	/// <typeparam name="Entity">The entity of the table.</typeparam>
	/// <typeparam name="EntityKey">The primary key of the entity.</typeparam>
	public abstract class EntityProviderBaseCore<Entity, EntityKey>
		where Entity : IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		#region Events
		/// <summary>
		/// Represents the method that handles the <see cref="DeepLoading"/> event.
		/// </summary>
		/// <param name="sender">The provider.</param>
		/// <param name="e">The deep load's session; set <c>Cancel</c> to stop it.</param>
		public delegate void DeepLoadingEventHandler(object sender, DeepSessionEventArgs e);

		/// <summary>
		/// Occurs before a command of this provider runs.
		/// </summary>
		public event CommandEventHandler DataRequesting;

		/// <summary>
		/// Occurs after a command of this provider has run.
		/// </summary>
		public event CommandEventHandler DataRequested;

		/// <summary>
		/// Occurs before each entity of a deep load is loaded; a handler can cancel the rest of
		/// the deep load.
		/// </summary>
		public event DeepLoadingEventHandler DeepLoading;

		/// <summary>
		/// Raises the <see cref="DataRequesting"/> event.
		/// </summary>
		/// <param name="e">The command and what it works on.</param>
		protected virtual void OnDataRequesting(CommandEventArgs e)
		{
			CommandEventHandler handler = DataRequesting;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="DataRequested"/> event.
		/// </summary>
		/// <param name="e">The command and what it works on.</param>
		protected virtual void OnDataRequested(CommandEventArgs e)
		{
			CommandEventHandler handler = DataRequested;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="DeepLoading"/> event.
		/// </summary>
		/// <param name="e">The deep load's session.</param>
		protected virtual void OnDeepLoading(DeepSessionEventArgs e)
		{
			DeepLoadingEventHandler handler = DeepLoading;
			if (handler != null)
				handler(this, e);
		}
		#endregion

		#region Get
		/// <summary>
		/// Gets the entity with the given primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="key">The primary key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The entity, or null when no row has the key.</returns>
		public abstract Entity Get(TransactionManager transactionManager, EntityKey key, int start, int pageLength);
		#endregion

		#region GetAll
		/// <summary>
		/// Gets the rows of the table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get the total number of rows.</param>
		/// <returns>The entities.</returns>
		public abstract TList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);
		#endregion

		#region GetPaged
		/// <summary>
		/// Gets one page of the rows that match the where clause, in the given order.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="whereClause">The body of a WHERE clause; null or empty for every row.</param>
		/// <param name="orderBy">The order-by expression; null or empty for the table's order.</param>
		/// <param name="start">The page number, starting at 0.</param>
		/// <param name="pageLength">The number of rows on a page.</param>
		/// <param name="count">Out parameter to get the total number of matching rows.</param>
		/// <returns>The entities of the page.</returns>
		public abstract TList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// Gets one page of the rows of the table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="start">The page number, starting at 0.</param>
		/// <param name="pageLength">The number of rows on a page.</param>
		/// <param name="count">Out parameter to get the total number of rows.</param>
		/// <returns>The entities of the page.</returns>
		public TList<Entity> GetPaged(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			return GetPaged(transactionManager, null, null, start, pageLength, out count);
		}

		/// <summary>
		/// Gets one page of the rows that match the where clause, in the given order.
		/// </summary>
		/// <param name="whereClause">The body of a WHERE clause; null or empty for every row.</param>
		/// <param name="orderBy">The order-by expression; null or empty for the table's order.</param>
		/// <param name="start">The page number, starting at 0.</param>
		/// <param name="pageLength">The number of rows on a page.</param>
		/// <param name="count">Out parameter to get the total number of matching rows.</param>
		/// <returns>The entities of the page.</returns>
		public TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			return GetPaged(null, whereClause, orderBy, start, pageLength, out count);
		}
		#endregion

		#region Find
		/// <summary>
		/// Gets the rows that match the where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="whereClause">The conditions on the table's columns, e.g. "Nama = 'Budi' AND Kota = 'Solo'".</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get the total number of matching rows.</param>
		/// <returns>The entities.</returns>
		public abstract TList<Entity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count);

		/// <summary>
		/// Gets one page of the rows that match the parameterized filter, in the given order.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="parameters">The filter; null for every row.</param>
		/// <param name="orderBy">The order-by expression; null or empty for the table's order.</param>
		/// <param name="start">The page number, starting at 0.</param>
		/// <param name="pageLength">The number of rows on a page.</param>
		/// <param name="count">Out parameter to get the total number of matching rows.</param>
		/// <returns>The entities of the page.</returns>
		public abstract TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
		#endregion

		#region Insert
		/// <summary>
		/// Inserts the entity as a new row; afterwards its state is Unchanged.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>True if a row was inserted.</returns>
		public abstract bool Insert(TransactionManager transactionManager, Entity entity);

		/// <summary>
		/// Inserts the entity as a new row.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>True if a row was inserted.</returns>
		public bool Insert(Entity entity)
		{
			return Insert(null, entity);
		}

		/// <summary>
		/// Inserts each entity of the list as a new row.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <returns>The number of entities inserted.</returns>
		public virtual int Insert(TransactionManager transactionManager, TList<Entity> entities)
		{
			int inserted = 0;
			foreach (Entity entity in ToArray(entities))
			{
				if (Insert(transactionManager, entity))
					inserted++;
			}
			return inserted;
		}
		#endregion

		#region Update
		/// <summary>
		/// Writes the entity's values to its row, found by its original key; afterwards its
		/// state is Unchanged.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>True if a row was updated.</returns>
		public abstract bool Update(TransactionManager transactionManager, Entity entity);

		/// <summary>
		/// Writes each entity of the list to its row.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <returns>The number of entities updated.</returns>
		public virtual int Update(TransactionManager transactionManager, TList<Entity> entities)
		{
			int updated = 0;
			foreach (Entity entity in ToArray(entities))
			{
				if (Update(transactionManager, entity))
					updated++;
			}
			return updated;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes the row with the given primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="key">The primary key.</param>
		/// <returns>True if a row was deleted.</returns>
		public abstract bool Delete(TransactionManager transactionManager, EntityKey key);

		/// <summary>
		/// Deletes the entity's row, found by the entity's key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>True if a row was deleted.</returns>
		public virtual bool Delete(TransactionManager transactionManager, Entity entity)
		{
			return Delete(transactionManager, entity.EntityId);
		}

		/// <summary>
		/// Deletes the row of each entity of the list.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <returns>The number of rows deleted.</returns>
		public virtual int Delete(TransactionManager transactionManager, TList<Entity> entities)
		{
			int deleted = 0;
			foreach (Entity entity in ToArray(entities))
			{
				if (Delete(transactionManager, entity))
					deleted++;
			}
			return deleted;
		}
		#endregion

		#region Save
		/// <summary>
		/// Saves the entity as its state asks: an Added entity is inserted, a Changed one
		/// updated and a Deleted one deleted; an Unchanged entity is left as it is.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>The result of the insert, update or delete; true for an Unchanged entity.</returns>
		public virtual bool Save(TransactionManager transactionManager, Entity entity)
		{
			switch (entity.EntityState)
			{
				case EntityState.Added:
					return Insert(transactionManager, entity);
				case EntityState.Changed:
					return Update(transactionManager, entity);
				case EntityState.Deleted:
					return Delete(transactionManager, entity);
				default:
					return true;
			}
		}

		/// <summary>
		/// Saves each entity of the list as its state asks.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <returns>The number of entities whose save succeeded.</returns>
		public virtual int Save(TransactionManager transactionManager, TList<Entity> entities)
		{
			int saved = 0;
			foreach (Entity entity in ToArray(entities))
			{
				if (Save(transactionManager, entity))
					saved++;
			}
			return saved;
		}
		#endregion

		#region BulkInsert
		/// <summary>
		/// Inserts the Added entities of the list in one bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		public abstract void BulkInsert(TransactionManager transactionManager, TList<Entity> entities);
		#endregion

		#region DeepLoad
		/// <summary>
		/// Loads the entity's child properties, as the table's provider base does it.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">True to load the children's children as well.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> are the types to load or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> of the deep load.</param>
		public abstract void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Loads every child property of the entity, one level deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		public void DeepLoad(TransactionManager transactionManager, Entity entity)
		{
			DeepLoad(transactionManager, entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Loads the entity's child properties in a new <see cref="DeepSession"/>, raising
		/// <see cref="DeepLoading"/> before.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">True to load the children's children as well.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> are the types to load or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoadInSession(transactionManager, entity, deep, deepLoadType, childTypes, new DeepSession());
		}

		/// <summary>
		/// Loads the child properties of each entity of the list in one
		/// <see cref="DeepSession"/>; a <see cref="DeepLoading"/> handler that cancels stops
		/// before the next entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <param name="deep">True to load the children's children as well.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> are the types to load or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepSession session = new DeepSession();
			foreach (Entity entity in ToArray(entities))
			{
				if (!DeepLoadInSession(transactionManager, entity, deep, deepLoadType, childTypes, session))
					break;
			}
		}

		/// <summary>
		/// Deep loads one entity in the session, unless the session already holds its key.
		/// </summary>
		/// <returns>False if a <see cref="DeepLoading"/> handler cancelled.</returns>
		private bool DeepLoadInSession(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession session)
		{
			if (entity == null)
				return true;
			string sessionKey = typeof(Entity).Name + "|" + entity.EntityId;
			if (session.Contains(sessionKey))
				return true;

			DeepSessionEventArgs e = new DeepSessionEventArgs(session);
			OnDeepLoading(e);
			if (e.Cancel)
				return false;

			session.Add(sessionKey);
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, session);
			return true;
		}
		#endregion

		#region DeepSave
		/// <summary>
		/// Saves the entity and its child properties, as the table's provider base does it.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> are the types to save or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> of the deep save.</param>
		/// <returns>True on success.</returns>
		public abstract bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Saves the entity and its child properties in a new <see cref="DeepSession"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> are the types to save or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>True on success.</returns>
		public virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, new DeepSession());
		}

		/// <summary>
		/// Saves each entity of the list and its child properties in one <see cref="DeepSession"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="entities">The entities.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> are the types to save or the types to leave out.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>True if every entity was saved.</returns>
		public virtual bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			DeepSession session = new DeepSession();
			bool result = true;
			foreach (Entity entity in ToArray(entities))
			{
				if (!DeepSave(transactionManager, entity, deepSaveType, childTypes, session))
					result = false;
			}
			return result;
		}
		#endregion

		#region Helper Functions
		// A copy of the list, so that a save that changes the list does not break the loop.
		private static Entity[] ToArray(TList<Entity> entities)
		{
			Entity[] items = new Entity[entities.Count];
			entities.CopyTo(items, 0);
			return items;
		}
		#endregion
	}
}
