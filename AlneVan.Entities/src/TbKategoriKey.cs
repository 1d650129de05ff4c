#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBKategori' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBKategori' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKategoriKey : EntityKeyBase
	{
		#region Private Members
		
		private TbKategoriBase _entity;
		private string _kategori;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKategoriKey"/> class.
		/// </summary>
		public TbKategoriKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKategoriKey"/> class.
		/// </summary>
		public TbKategoriKey(TbKategoriBase entity)
		{
			// Entity is set first so the Kategori setter below copies back into the same record. A null
			// entity leaves Kategori null.
			this.Entity = entity;
			if (entity != null)
			{
				Kategori = entity.Kategori;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKategoriKey"/> class.
		/// </summary>
		public TbKategoriKey(string _kategori)
		{
			this.Kategori = _kategori;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbKategoriBase object.
		/// </summary>
		public TbKategoriBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Kategori
		{
			get {return _kategori;}
			set
			{
				// This keeps the record's Kategori equal to the key's.
				if( Entity != null)
					Entity.Kategori = value;
				this._kategori = value;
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
				// Kategori unchanged.
				Kategori = values["Kategori"] != null ? (string) EntityUtil.ChangeType(values["Kategori"], typeof(string)) : string.Empty;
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
			values.Add("Kategori", Kategori);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Kategori: A".
			return
				String.Format("Kategori: {0}" +System.Environment.NewLine,Kategori);
		}
		#endregion 
	} //End of class
} //End of namespace
