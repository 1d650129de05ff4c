using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace AlneVan.Entities
{
	/// <summary>
	/// Idtrx Row Key class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPiutangKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Optional back-reference; while set, key changes are written through to the entity.
		/// </summary>
		TbPiutangBase _entity;
		
		string _idtrx;
		#endregion

		#region Constructors
		public TbPiutangKey() { }

		/// <summary>
		/// A null entity leaves Idtrx null rather than empty.
		/// </summary>
		public TbPiutangKey(TbPiutangBase entity)
		{
			this.Entity = entity;

			if (entity != null) {

				this.Idtrx = entity.Idtrx;				
			}
			
		}

		public TbPiutangKey(string _idtrx)
		{
			this.Idtrx = _idtrx;
		}
		
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public TbPiutangBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Idtrx property. 
		/// > This type is string.
		/// > This column is a primary key.
		/// </summary>
		public string Idtrx
		{
			get { return _idtrx; }
			// The entity is updated before the local field, so both agree after a set.
			set
			{
				if (this.Entity != null) this.Entity.Idtrx = value;
				_idtrx = value;
			}
		}
		
		#endregion

		#region Parsing methods

		/// <summary>
		/// Loads the Key from a Dictionary.
		/// </summary>
		/// <param name="values">IDictionary that contains the keys/values to be loaded into 
		/// the Key.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged; a missing or null "Idtrx" entry sets it
			// to string.Empty, not null.
			if (values != null)
			{
				Idtrx = values["Idtrx"] != null ? (string) EntityUtil.ChangeType(values["Idtrx"], typeof(string)) : string.Empty;

			}
		}

		/// <summary>
		/// Converts the Key to a Dictionary.
		/// </summary>
		/// <returns>Dictionary with loaded key values</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "Idtrx" must match the name Load reads.
			IDictionary ht = new Hashtable();
			ht.Add("Idtrx", Idtrx);

			return ht;
		}

		/// <summary>
		/// Converts the Key to a String. 
		/// </summary>
		/// <returns>The Key as a String.</returns>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "Idtrx: T1" followed by Environment.NewLine.
			return String.Format("Idtrx: {0}{1}",this.Idtrx, Environment.NewLine);
		}
		#endregion
	}
	
}
