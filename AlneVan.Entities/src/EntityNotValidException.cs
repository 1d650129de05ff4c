#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

namespace AlneVan.Entities
{
	#region EntityNotValidException Class

	/// <summary>
	/// Thrown when an operation is refused because an entity, or an entity of a list, breaks its
	/// validation rules.
	/// </summary>
	[Serializable]
	public class EntityNotValidException : Exception
	{
		[NonSerialized]
		private object entity;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityNotValidException"/> class.
		/// </summary>
		/// <param name="entity">The entity or list that is not valid.</param>
		/// <param name="operation">The name of the refused operation, such as Insert.</param>
		public EntityNotValidException(object entity, string operation)
			: this(entity, operation, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityNotValidException"/> class.
		/// </summary>
		/// <param name="entity">The entity or list that is not valid.</param>
		/// <param name="operation">The name of the refused operation, such as Insert.</param>
		/// <param name="errors">The messages of the broken rules.</param>
		public EntityNotValidException(object entity, string operation, string errors)
			: base(string.IsNullOrEmpty(errors)
				? string.Format("{0} refused: the entity is not valid.", operation)
				: string.Format("{0} refused: the entity is not valid.{1}{2}", operation, Environment.NewLine, errors))
		{
			this.entity = entity;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityNotValidException"/> class from
		/// serialized data.
		/// </summary>
		protected EntityNotValidException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Gets the entity or list that is not valid.
		/// </summary>
		public object Entity
		{
			get { return entity; }
		}
	}

	#endregion EntityNotValidException Class
}
