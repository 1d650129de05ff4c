#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'tblUser' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.tblUser' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class UserKey : EntityKeyBase
	{
		#region Private Members
		
		private UserBase _entity;
		private string _username;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		public UserKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		public UserKey(UserBase entity)
		{
			// Entity is set first so the Username setter below copies back into the same record. A null
			// entity leaves Username null.
			this.Entity = entity;
			if (entity != null)
			{
				Username = entity.Username;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		public UserKey(string _username)
		{
			this.Username = _username;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated UserBase object.
		/// </summary>
		public UserBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Username
		{
			get {return _username;}
			set
			{
				// This keeps the record's Username equal to the key's.
				if( Entity != null)
					Entity.Username = value;
				this._username = value;
			}
		}	
			
		#endregion
		
		#region Public Members
		
		/// <summary>
		/// Method called to load the key from a dictionary
		/// </summary>
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
				// A missing or null entry becomes an empty string, and a null dictionary leaves
				// Username unchanged.
				Username = values["Username"] != null ? (string) EntityUtil.ChangeType(values["Username"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Method called to return a dictionary contains the Key
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// The entry name matches the one Load reads, so the key comes back unchanged
			// through Load.
			values.Add("Username", Username);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Username: A".
			return
				String.Format("Username: {0}" +System.Environment.NewLine,Username);
		}
		#endregion 
	} //End of class
} //End of namespace
