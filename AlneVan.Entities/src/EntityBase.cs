#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;

using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Entities
{
	#region EntityBase Class

	/// <summary>
	/// The base class of every XBase class: the entity's state, its tracking key, its place in a
	/// <see cref="TList{T}"/>, its validation rules and its change notification.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : IEntity, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// State of an entity that keeps no state of its own; a new entity is Added.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		private string entityTrackingKey;
		private bool isEntityTracked;
		private bool suppressEntityEvents;

		[NonSerialized]
		private object parentCollection;

		[NonSerialized]
		private object tag;

		/// <summary>
		/// Built on first use, from AddValidationRules; not serialized, so a copy builds its own.
		/// </summary>
		[NonSerialized]
		private ValidationRules validationRules;

		/// <summary>
		/// True while a row that data binding added is being edited for the first time; the
		/// entity's EndEdit then marks it Added, and its CancelEdit removes it from its collection.
		/// </summary>
		[NonSerialized]
		protected internal bool bindingIsNew;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityBase"/> class.
		/// </summary>
		protected EntityBase()
		{
		}

		#endregion Constructors

		#region Table Information

		/// <summary>
		/// Gets the name of the source database table that maps to this type.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract string TableName { get; }

		/// <summary>
		/// Gets the names of the source database table's columns that map to this type.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract string[] TableColumns { get; }

		#endregion Table Information

		#region State

		/// <summary>
		/// Gets or sets the state of the entity with regard to the database.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity has changes not yet saved: it is Added,
		/// Changed or Deleted.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsDirty
		{
			get { return this.EntityState != EntityState.Unchanged; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity has not been saved yet.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNew
		{
			get { return this.EntityState == EntityState.Added; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is marked for deletion.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsDeleted
		{
			get { return this.EntityState == EntityState.Deleted; }
		}

		/// <summary>
		/// Marks the entity for deletion, so that the next save deletes it.
		/// </summary>
		public virtual void MarkToDelete()
		{
			this.EntityState = EntityState.Deleted;
		}

		/// <summary>
		/// Accepts the changes made to the entity: its state becomes Unchanged.
		/// </summary>
		public virtual void AcceptChanges()
		{
			this.EntityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Resets the entity's values to those it had when its changes were last accepted.
		/// The XBase class, which holds the values, does the work.
		/// </summary>
		public virtual void CancelChanges()
		{
		}

		#endregion State

		#region Tracking

		/// <summary>
		/// Gets or sets the key under which the <see cref="EntityManager"/> tracks the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual string EntityTrackingKey
		{
			get { return entityTrackingKey; }
			set { entityTrackingKey = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="EntityManager"/> tracks the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsEntityTracked
		{
			get { return isEntityTracked; }
			set { isEntityTracked = value; }
		}

		#endregion Tracking

		#region Collection and Tag

		/// <summary>
		/// Gets or sets the <see cref="TList{T}"/> the entity belongs to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value; }
		}

		/// <summary>
		/// Gets or sets an object holding any data the caller wants to keep with the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		#endregion Collection and Tag

		#region Events

		/// <summary>
		/// Gets or sets a value indicating whether the entity raises no events; set while an
		/// entity is filled or copied.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event, unless events are suppressed.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (SuppressEntityEvents)
				return;

			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion Events

		#region Validation

		/// <summary>
		/// Gets the validation rules of the entity; the first use adds them through
		/// <see cref="AddValidationRules"/>.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		protected ValidationRules ValidationRules
		{
			get
			{
				if (validationRules == null)
				{
					validationRules = new ValidationRules(this);
					AddValidationRules();
				}
				return validationRules;
			}
		}

		/// <summary>
		/// Adds the validation rules of the entity's properties; each XBase class adds its own.
		/// </summary>
		protected virtual void AddValidationRules()
		{
		}

		/// <summary>
		/// Runs every validation rule of the entity.
		/// </summary>
		public virtual void Validate()
		{
			ValidationRules.ValidateRules();
		}

		/// <summary>
		/// Runs the validation rules of one property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		public virtual void Validate(string propertyName)
		{
			ValidationRules.ValidateRules(propertyName);
		}

		/// <summary>
		/// Gets a value indicating whether the entity breaks none of its validation rules; the
		/// rules run on every read.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsValid
		{
			get
			{
				Validate();
				return ValidationRules.IsValid;
			}
		}

		/// <summary>
		/// Gets the messages of the rules the entity breaks, one a line; empty when the entity is
		/// valid. The rules run on every read.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual string Error
		{
			get
			{
				Validate();
				return ValidationRules.BrokenRulesList.ToString();
			}
		}

		#endregion Validation
	}

	#endregion EntityBase Class
}
