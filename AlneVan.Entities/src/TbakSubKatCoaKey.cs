#region
using System;
using System.Collections;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Caching;

#endregion

namespace AlneVan.Entities
{
	#region TbakSubKatCoaKey

	/// <summary>
	/// Represents the key structure of TBAK_SUB_KAT_COA.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakSubKatCoaKey : EntityKeyBase
	{	

		#region Class Members

		private TbakSubKatCoaBase _entity;
		private String _namaKategori;
		private String _namaSubKategori;
  
		#endregion
		
		public TbakSubKatCoaKey()
		{
		}

		public TbakSubKatCoaKey(TbakSubKatCoaBase entity)
		{
			// Entity is set first, so the setters below write both key parts back to this entity.
			// A null entity leaves both parts null.
			this.Entity = entity;
			if(entity != null)
			{
				this.NamaKategori = entity.NamaKategori;
				this.NamaSubKategori = entity.NamaSubKategori;
			}
		}

		public TbakSubKatCoaKey(String _namaKategori, String _namaSubKategori)
		{
			this.NamaKategori = _namaKategori;
			this.NamaSubKategori = _namaSubKategori;
		}

		public TbakSubKatCoaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		public String NamaKategori 
		{
			get
			{
				return this._namaKategori; 
			}
			set
			{
				// Writes to the linked entity, if any, before storing the field.
				if(this.Entity != null)
					this.Entity.NamaKategori = value;
				
				this._namaKategori = value;
			}
		}
		
		public String NamaSubKategori 
		{
			get
			{
				return this._namaSubKategori; 
			}
			set
			{
				if(this.Entity != null)
					this.Entity.NamaSubKategori = value;
				
				this._namaSubKategori = value;
			}
		}

		/// <summary>
		/// Loads the specified values into the current instance.
		/// </summary>
		/// <param name="values">A dictionary of values to load into the current instance.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A null entry becomes an empty string, not null, and each setter also updates the
				// linked entity. A null dictionary leaves both parts unchanged.
				this.NamaKategori = values["NamaKategori"] != null ? (String) EntityUtil.ChangeType(values["NamaKategori"], typeof(String)) : string.Empty;
				this.NamaSubKategori = values["NamaSubKategori"] != null ? (String) EntityUtil.ChangeType(values["NamaSubKategori"], typeof(String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Transforms the current instance to dictionary form.
		/// </summary>
		/// <returns>A dictionary representing the state of the current instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The keys match the names Load reads, so a key round-trips. A null part is stored as
			// null and comes back as an empty string.
			values.Add("NamaKategori", this.NamaKategori);
			values.Add("NamaSubKategori", this.NamaSubKategori);
			return values;
		}
		
		/// <summary>
		/// Returns a textual representation of the key.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return string.Format("NamaKategori: {0}{2}NamaSubKategori: {1}{2}", this.NamaKategori, this.NamaSubKategori, Environment.NewLine);
		}

	}
	#endregion
}
