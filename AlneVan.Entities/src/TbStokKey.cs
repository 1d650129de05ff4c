using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace AlneVan.Entities
{
	/// <summary>
	/// KodeBarang Row Key class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbStokKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Optional back-reference; while set, key changes are written through to the entity.
		/// </summary>
		TbStokBase _entity;
		
		string _kodeBarang;
		#endregion

		#region Constructors
		public TbStokKey() { }

		/// <summary>
		/// A null entity leaves KodeBarang null rather than empty.
		/// </summary>
		public TbStokKey(TbStokBase entity)
		{
			this.Entity = entity;

			if (entity != null) {

				this.KodeBarang = entity.KodeBarang;				
			}
			
		}

		public TbStokKey(string _kodeBarang)
		{
			this.KodeBarang = _kodeBarang;
		}
		
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public TbStokBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// KodeBarang property. 
		/// > This type is string.
		/// > This column is a primary key.
		/// </summary>
		public string KodeBarang
		{
			get { return _kodeBarang; }
			// The entity is updated before the local field, so both agree after a set.
			set
			{
				if (this.Entity != null) this.Entity.KodeBarang = value;
				_kodeBarang = value;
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
			// A null dictionary leaves the key unchanged; a missing or null "KodeBarang" entry
			// sets it to string.Empty, not null.
			if (values != null)
			{
				KodeBarang = values["KodeBarang"] != null ? (string) EntityUtil.ChangeType(values["KodeBarang"], typeof(string)) : string.Empty;

			}
		}

		/// <summary>
		/// Converts the Key to a Dictionary.
		/// </summary>
		/// <returns>Dictionary with loaded key values</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "KodeBarang" must match the name Load reads.
			IDictionary ht = new Hashtable();
			ht.Add("KodeBarang", KodeBarang);

			return ht;
		}

		/// <summary>
		/// Converts the Key to a String. 
		/// </summary>
		/// <returns>The Key as a String.</returns>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "KodeBarang: B1" followed by Environment.NewLine.
			return String.Format("KodeBarang: {0}{1}",this.KodeBarang, Environment.NewLine);
		}
		#endregion
	}
	
}
