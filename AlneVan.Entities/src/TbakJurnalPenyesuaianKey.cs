using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace AlneVan.Entities
{
	/// <summary>
	/// IdJurnal Row Key class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakJurnalPenyesuaianKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Optional back-reference; while set, key changes are written through to the entity.
		/// </summary>
		TbakJurnalPenyesuaianBase _entity;
		
		string _idJurnal;
		#endregion

		#region Constructors
		public TbakJurnalPenyesuaianKey() { }

		/// <summary>
		/// A null entity leaves IdJurnal null rather than empty.
		/// </summary>
		public TbakJurnalPenyesuaianKey(TbakJurnalPenyesuaianBase entity)
		{
			this.Entity = entity;

			if (entity != null) {

				this.IdJurnal = entity.IdJurnal;				
			}
			
		}

		public TbakJurnalPenyesuaianKey(string _idJurnal)
		{
			this.IdJurnal = _idJurnal;
		}
		
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public TbakJurnalPenyesuaianBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdJurnal property. 
		/// > This type is string.
		/// > This column is a primary key.
		/// </summary>
		public string IdJurnal
		{
			get { return _idJurnal; }
			// The entity is updated before the local field, so both agree after a set.
			set
			{
				if (this.Entity != null) this.Entity.IdJurnal = value;
				_idJurnal = value;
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
			// A null dictionary leaves the key unchanged; a missing or null "IdJurnal" entry sets
			// it to string.Empty, not null.
			if (values != null)
			{
				IdJurnal = values["IdJurnal"] != null ? (string) EntityUtil.ChangeType(values["IdJurnal"], typeof(string)) : string.Empty;

			}
		}

		/// <summary>
		/// Converts the Key to a Dictionary.
		/// </summary>
		/// <returns>Dictionary with loaded key values</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "IdJurnal" must match the name Load reads.
			IDictionary ht = new Hashtable();
			ht.Add("IdJurnal", IdJurnal);

			return ht;
		}

		/// <summary>
		/// Converts the Key to a String. 
		/// </summary>
		/// <returns>The Key as a String.</returns>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "IdJurnal: J1" followed by Environment.NewLine.
			return String.Format("IdJurnal: {0}{1}",this.IdJurnal, Environment.NewLine);
		}
		#endregion
	}
	
}
