using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace AlneVan.Entities
{
	/// <summary>
	/// IdDetil Row Key class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBarangDetilKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Optional back-reference; while set, every key change is written through to the entity.
		/// </summary>
		TbBarangDetilBase _entity;
		
		string _idDetil;
		#endregion

		#region Constructors
		public TbBarangDetilKey() { }

		/// <summary>
		/// A null entity leaves IdDetil null rather than empty.
		/// </summary>
		public TbBarangDetilKey(TbBarangDetilBase entity)
		{
			this.Entity = entity;

			if (entity != null) {

				this.IdDetil = entity.IdDetil;				
			}
			
		}

		public TbBarangDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}
		
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public TbBarangDetilBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdDetil property. 
		/// > This type is string.
		/// > This column is a primary key.
		/// </summary>
		public string IdDetil
		{
			get { return _idDetil; }
			// The entity is updated before the local field, so both hold the same IdDetil after a
			// set.
			set
			{
				if (this.Entity != null) this.Entity.IdDetil = value;
				_idDetil = value;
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
			// A null dictionary leaves the key unchanged; a missing or null "IdDetil" entry sets
			// it to string.Empty, not null.
			if (values != null)
			{
				IdDetil = values["IdDetil"] != null ? (string) EntityUtil.ChangeType(values["IdDetil"], typeof(string)) : string.Empty;

			}
		}

		/// <summary>
		/// Converts the Key to a Dictionary.
		/// </summary>
		/// <returns>Dictionary with loaded key values</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "IdDetil" must match the name Load reads.
			IDictionary ht = new Hashtable();
			ht.Add("IdDetil", IdDetil);

			return ht;
		}

		/// <summary>
		/// Converts the Key to a String. 
		/// </summary>
		/// <returns>The Key as a String.</returns>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "IdDetil: A1" followed by Environment.NewLine.
			return String.Format("IdDetil: {0}{1}",this.IdDetil, Environment.NewLine);
		}
		#endregion
	}
	
}
