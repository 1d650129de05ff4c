namespace AlneVan.Entities
{
    /// <summary>
    /// The base interface for all Entities in NetTiers.  Defines the basic properties 
    /// that all Entity objects should implement, so they can be handled generically.
    /// </summary>
	public interface IEntity
	{
        /// <summary>
        /// The table name that the Entity represents.
        /// </summary>
        string TableName{get;}
        
        /// <summary>
        /// A flag indicating if the entity is 'dirty' and has unsaved changes.  If true,
        /// the 'dirty' columns will be saved on the next call to save.
        /// </summary>
        bool IsDirty {get;}
        
        /// <summary>
        /// A flag indicating if the entity is new - that it was just created and has not 
        /// yet been persisted to the database.
        /// </summary>
        bool IsNew{get;}
        
        /// <summary>
        /// True once the entity has been marked for deletion and will be removed on the next save.
        /// </summary>
        bool IsDeleted{get;}

        /// <summary>
        /// A flag indicating if the Entity is valid - all columns within the Entity pass their own validation.
        /// </summary>
        bool IsValid{get;}

        /// <summary>
        /// Gets the state of the entity.
        /// </summary>
        EntityState EntityState { get; }

        /// <summary>
        /// Accepts the changes made to this Entity, and updates the state of all columns back to ColumState.Clean
        /// </summary>
		void AcceptChanges();

        /// <summary>
        /// Marks the Entity for deletion, so that it will be deleted when Save is called
        /// </summary>
        void MarkToDelete();

        /// <summary>
        /// Gets or sets the parent EntityCollection that this Entity is currently attached to
        /// </summary>
	    object ParentCollection{get;set;}


        /// <summary>
        /// A collection of all the table's columns names
        /// </summary>
        string[] TableColumns{get;}

        /// <summary>
        /// An object that can store arbitrary data.
        /// </summary>
        object Tag{get;set;}

        /// <summary>
        /// Fires when the value has changed.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A flag indicating if the entity is being tracked in Second Level Cache.
        /// </summary>
        bool IsEntityTracked { get; set; }

        /// <summary>
        /// Gets value for the key that is being used to track the entity.  This is same as the key
        /// being used in the cache manager for cache caching.
        /// </summary>
        string EntityTrackingKey { get; set; }

        /// <summary>
        /// A flag that stops the entity raising its events, set while a provider fills it.
        /// </summary>
        bool SuppressEntityEvents { get; set; }
	}
}
