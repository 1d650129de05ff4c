#pragma warning disable 1591

using System;
using System.Collections;
using System.Text;

namespace AlneVan.Entities
{
	#region UserManagerKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="UserManager"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserManagerKey : EntityKeyBase
	{
		# region Private fields
	
		private UserManagerBase _entity = null;
		private string _adminType;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the UserManagerKey class.
		/// </summary>
		public UserManagerKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the UserManagerKey class using an <see cref="UserManagerBase"/> object.
		/// </summary>
		public UserManagerKey(UserManagerBase entity)
		{
			// The entity is set before AdminType, so the assignment below also writes the value
			// back into the entity.
			Entity = entity;
			if (entity != null)
			{
				this.AdminType = entity.AdminType;
			}
		}

		/// <summary>
		/// Initializes a new instance of the UserManagerKey class.
		/// </summary>
		public UserManagerKey(string _adminType)
		{
			this.AdminType = _adminType;
		}
		
		#endregion Constructors

		#region Public Properties	
	
		/// <summary>
		/// Gets or sets the current <see cref="UserManagerBase"/> entity.
		/// </summary>
		public UserManagerBase Entity
		{
			get { return _entity;}		
			set { _entity = value;}
		}
		
		/// <summary>
		/// Gets or sets the AdminType property.
		/// </summary>
		public string AdminType
		{
			get
			{
				return _adminType;
			}
			
			set
			{
				// Setting the key writes through to the bound entity first, keeping the two in
				// step; with no bound entity only the key changes.
				if (this.Entity != null) this.Entity.AdminType = value;
				_adminType = value;
			}
		}
		
		#endregion Public Properties
		
		#region Base Method Overrides
		
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values != null)
			{			
				// A missing or null AdminType loads as an empty string, not null, and with a bound
				// entity that empty value is also written into it.
				this.AdminType = values["AdminType"] != null ? (string) EntityUtil.ChangeType(values["AdminType"], typeof(string)) : string.Empty;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
				
			values.Add("AdminType", this.AdminType);

			return values;
		}
		
		public override string ToString()
		{
			 return String.Format("AdminType: {0}{1}", this.AdminType, System.Environment.NewLine);
		}
		
		#endregion
	}
	
	#endregion
}

#pragma warning restore 1591
