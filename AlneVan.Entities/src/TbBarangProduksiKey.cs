#region
using System;
using System.Collections;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Caching;

#endregion

namespace AlneVan.Entities
{
	#region TbBarangProduksiKey

	/// <summary>
	/// Represents the key structure of TB_BARANG_PRODUKSI.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBarangProduksiKey : EntityKeyBase
	{	

		#region Class Members

		private TbBarangProduksiBase _entity;
		private String _idProduksi;
  
		#endregion
		
		public TbBarangProduksiKey()
		{
		}

		public TbBarangProduksiKey(TbBarangProduksiBase entity)
		{
			// Entity is set first so the IdProduksi setter below also writes the value back to
			// this same entity.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdProduksi = entity.IdProduksi;
			}
		}

		public TbBarangProduksiKey(String _idProduksi)
		{
			this.IdProduksi = _idProduksi;
		}

		public TbBarangProduksiBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		public String IdProduksi 
		{
			get
			{
				return this._idProduksi; 
			}
			set
			{
				// Keeps the linked entity in step with the key. With no entity set, only the field
				// changes.
				if(this.Entity != null)
					this.Entity.IdProduksi = value;
				
				this._idProduksi = value;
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
				// A null entry becomes an empty string rather than null, and the assignment also
				// updates the linked entity. A null dictionary leaves the key unchanged.
				this.IdProduksi = values["IdProduksi"] != null ? (String) EntityUtil.ChangeType(values["IdProduksi"], typeof(String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Transforms the current instance to dictionary form.
		/// </summary>
		/// <returns>A dictionary representing the state of the current instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdProduksi", this.IdProduksi);
			return values;
		}
		
		/// <summary>
		/// Returns a textual representation of the key.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return string.Format("IdProduksi: {0}{1}", this.IdProduksi, Environment.NewLine);
		}

	}
	#endregion
}
