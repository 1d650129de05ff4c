#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBAK_Barang' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBAK_Barang' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakBarangKey : EntityKeyBase
	{
		#region Private Members
		
		private TbakBarangBase _entity;
		private string _idBarang;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangKey"/> class.
		/// </summary>
		public TbakBarangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangKey"/> class.
		/// </summary>
		public TbakBarangKey(TbakBarangBase entity)
		{
			// Entity is set first so the IdBarang setter below copies back into the same record. A null
			// entity leaves IdBarang null.
			this.Entity = entity;
			if (entity != null)
			{
				IdBarang = entity.IdBarang;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakBarangKey"/> class.
		/// </summary>
		public TbakBarangKey(string _idBarang)
		{
			this.IdBarang = _idBarang;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbakBarangBase object.
		/// </summary>
		public TbakBarangBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string IdBarang
		{
			get {return _idBarang;}
			set
			{
				// This keeps the record's IdBarang equal to the key's.
				if( Entity != null)
					Entity.IdBarang = value;
				this._idBarang = value;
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
				// IdBarang unchanged.
				IdBarang = values["IdBarang"] != null ? (string) EntityUtil.ChangeType(values["IdBarang"], typeof(string)) : string.Empty;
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
			values.Add("IdBarang", IdBarang);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "IdBarang: A".
			return
				String.Format("IdBarang: {0}" +System.Environment.NewLine,IdBarang);
		}
		#endregion 
	} //End of class
} //End of namespace
