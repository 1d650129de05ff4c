#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBbot' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBbot' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbbotKey : EntityKeyBase
	{
		#region Private Members
		
		private TbbotBase _entity;
		private string _notelepon;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbbotKey"/> class.
		/// </summary>
		public TbbotKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbbotKey"/> class.
		/// </summary>
		public TbbotKey(TbbotBase entity)
		{
			// Entity is set first so the Notelepon setter below copies back into the same record. A null
			// entity leaves Notelepon null.
			this.Entity = entity;
			if (entity != null)
			{
				Notelepon = entity.Notelepon;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbbotKey"/> class.
		/// </summary>
		public TbbotKey(string _notelepon)
		{
			this.Notelepon = _notelepon;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbbotBase object.
		/// </summary>
		public TbbotBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Notelepon
		{
			get {return _notelepon;}
			set
			{
				// This keeps the record's Notelepon equal to the key's.
				if( Entity != null)
					Entity.Notelepon = value;
				this._notelepon = value;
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
				// Notelepon unchanged.
				Notelepon = values["Notelepon"] != null ? (string) EntityUtil.ChangeType(values["Notelepon"], typeof(string)) : string.Empty;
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
			values.Add("Notelepon", Notelepon);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Notelepon: A".
			return
				String.Format("Notelepon: {0}" +System.Environment.NewLine,Notelepon);
		}
		#endregion 
	} //End of class
} //End of namespace
