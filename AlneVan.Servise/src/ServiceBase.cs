#region Using Directives

using System;
using System.ComponentModel;

using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Servise
{
	#region ServiceBase
	///<summary>
	/// The base of every XServiceBase: the record jobs each service gives for its table.
	///</summary>
	///<typeparam name="TEntity">The entity of the table.</typeparam>
	///<typeparam name="TKey">The primary key of the table.</typeparam>
	[CLSCompliant(true)]
	public abstract class ServiceBase<TEntity, TKey> where TEntity : EntityBase, new()
	{
		#region Constructor
		
		///<summary>
		/// Initializes a new instance of the <see cref="ServiceBase{TEntity, TKey}"/> class.
		///</summary>
		protected ServiceBase(){}
		
		#endregion Constructor

		#region Get
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class, or null when no row has the key.</returns>
		public abstract TEntity Get(TKey key);
		
		///<summary>
		/// 	Gets All rows from the DataSource.
		///</summary>
		///<returns>Returns a typed collection of Entity objects.</returns>
		public abstract TList<TEntity> GetAll();
		
		///<summary>
		/// 	Gets a page of rows from the DataSource.
		///</summary>
		///<param name="whereClause">Filter clause.</param>
		///<param name="orderBy">OrderBy clause.</param>
		///<param name="start">Start index.</param>
		///<param name="pageLength">Length of page.</param>
		///<param name="totalCount">Returns the total count of all records.</param>
		///<returns>Returns a typed collection of Entity objects.</returns>
		public abstract TList<TEntity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount);
		
		///<summary>
		/// 	Finds rows in the DataSource using a criteria.
		///</summary>
		///<param name="whereClause">Criteria to find by.</param>
		///<param name="start">Start index.</param>
		///<param name="pageLength">Length of page.</param>
		///<param name="totalCount">Returns the total count of all matching records.</param>
		///<returns>Returns a typed collection of Entity objects.</returns>
		public abstract TList<TEntity> Find(string whereClause, int start, int pageLength, out int totalCount);
		
		#endregion Get

		#region Insert, Update, Save, Delete
		
		///<summary>
		/// 	Inserts a row.
		///</summary>
		///<param name="entity">The entity to insert.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool Insert(TEntity entity);
		
		///<summary>
		/// 	Updates an existing row.
		///</summary>
		///<param name="entity">The entity to update.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool Update(TEntity entity);
		
		///<summary>
		/// 	Saves a row: inserts a new entity, updates a changed one, deletes one marked to delete.
		///</summary>
		///<param name="entity">The entity to save.</param>
		///<returns>Returns the saved entity.</returns>
		public abstract TEntity Save(TEntity entity);
		
		///<summary>
		/// 	Deletes a row.
		///</summary>
		///<param name="entity">The entity to delete.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool Delete(TEntity entity);
		
		#endregion Insert, Update, Save, Delete

		#region DeepLoad, DeepSave
		
		///<summary>
		///  Deep Load the entities of a collection.
		///</summary>
		///<remarks>
		/// Every XServiceBase overrides this method; the call here is dispatched to that override,
		/// so a caller's base.DeepLoad runs the service's own deep load.
		///</remarks>
		///<param name="entityCollection">Target</param>
		///<param name="deep">Recursivly load associated collections.</param>
		///<param name="deepLoadType">Whether childTypes names the types to load or to skip.</param>
		///<param name="childTypes">Child types.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<TEntity> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			this.DeepLoad(entityCollection, deep, deepLoadType, childTypes);
		}
		
		///<summary>
		/// Deep save the entity.
		///</summary>
		///<param name="entity">The entity to save.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool DeepSave(TEntity entity);
		
		///<summary>
		/// Deep save the entity.
		///</summary>
		///<param name="entity">The entity to save.</param>
		///<param name="deepSaveType">Type of deep save method.</param>
		///<param name="childTypes">Array of child types to save.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool DeepSave(TEntity entity, DeepSaveType deepSaveType, params Type[] childTypes);
		
		///<summary>
		/// Deep save the entities of a collection.
		///</summary>
		///<param name="entityCollection">The entities to save.</param>
		///<param name="deepSaveType">Type of deep save method.</param>
		///<param name="childTypes">Array of child types to save.</param>
		///<returns>Returns true if success; false otherwise.</returns>
		public abstract bool DeepSave(TList<TEntity> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes);
		
		#endregion DeepLoad, DeepSave
	}
	#endregion ServiceBase
}
