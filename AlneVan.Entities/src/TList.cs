#region Using Directives

using System;
using System.ComponentModel;

#endregion

namespace AlneVan.Entities
{
	#region TList Class

	/// <summary>
	/// A bindable list of entities of one table. An entity added to the list has the list as its
	/// ParentCollection, and tells the list when one of its columns changes.
	/// </summary>
	/// <typeparam name="T">The entity type.</typeparam>
	[Serializable]
	public class TList<T> : BindingList<T> where T : IEntity
	{
		#region Constructors

		/// <summary>
		/// Initializes a new, empty instance of the <see cref="TList{T}"/> class.
		/// </summary>
		public TList()
		{
		}

		#endregion Constructors

		#region Collection Members

		/// <summary>
		/// Inserts an entity, and makes this list its ParentCollection.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			if (item != null)
				item.ParentCollection = this;
		}

		/// <summary>
		/// Replaces an entity; the new one gets this list as its ParentCollection, the old one
		/// none.
		/// </summary>
		protected override void SetItem(int index, T item)
		{
			T old = this[index];
			base.SetItem(index, item);
			if (old != null && !ReferenceEquals(old, item) && ReferenceEquals(old.ParentCollection, this))
				old.ParentCollection = null;
			if (item != null)
				item.ParentCollection = this;
		}

		/// <summary>
		/// Removes an entity, which then belongs to no list.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			if (item != null && ReferenceEquals(item.ParentCollection, this))
				item.ParentCollection = null;
		}

		/// <summary>
		/// Removes every entity, each of which then belongs to no list.
		/// </summary>
		protected override void ClearItems()
		{
			foreach (T item in this)
			{
				if (item != null && ReferenceEquals(item.ParentCollection, this))
					item.ParentCollection = null;
			}
			base.ClearItems();
		}

		/// <summary>
		/// Adds a new entity for data binding; until its first EndEdit the entity is marked as
		/// added by binding, so that its CancelEdit removes it again.
		/// </summary>
		protected override object AddNewCore()
		{
			object item = base.AddNewCore();
			EntityBase entity = item as EntityBase;
			if (entity != null)
				entity.bindingIsNew = true;
			return item;
		}

		#endregion Collection Members

		#region Entity Notification

		/// <summary>
		/// Called by an entity of the list when one of its columns has changed: raises
		/// ListChanged for it.
		/// </summary>
		/// <param name="entity">The entity that changed.</param>
		public void EntityChanged(T entity)
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (ReferenceEquals(this[i], entity))
				{
					ResetItem(i);
					return;
				}
			}
		}

		#endregion Entity Notification

		#region Validation

		/// <summary>
		/// Gets a value indicating whether every entity of the list is valid.
		/// </summary>
		public bool IsValid
		{
			get
			{
				foreach (T item in this)
				{
					if (!item.IsValid)
						return false;
				}
				return true;
			}
		}

		#endregion Validation
	}

	#endregion TList Class
}
