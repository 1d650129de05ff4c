#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'ProfilPerusahaan' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.ProfilPerusahaan' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ProfilPerusahaanKey : EntityKeyBase
	{
		#region Private Members
		
		private ProfilPerusahaanBase _entity;
		private string _namaPerusahaan;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProfilPerusahaanKey"/> class.
		/// </summary>
		public ProfilPerusahaanKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProfilPerusahaanKey"/> class.
		/// </summary>
		public ProfilPerusahaanKey(ProfilPerusahaanBase entity)
		{
			// Entity is set first so the NamaPerusahaan setter below copies back into the same record. A null
			// entity leaves NamaPerusahaan null.
			this.Entity = entity;
			if (entity != null)
			{
				NamaPerusahaan = entity.NamaPerusahaan;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProfilPerusahaanKey"/> class.
		/// </summary>
		public ProfilPerusahaanKey(string _namaPerusahaan)
		{
			this.NamaPerusahaan = _namaPerusahaan;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated ProfilPerusahaanBase object.
		/// </summary>
		public ProfilPerusahaanBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string NamaPerusahaan
		{
			get {return _namaPerusahaan;}
			set
			{
				// This keeps the record's NamaPerusahaan equal to the key's.
				if( Entity != null)
					Entity.NamaPerusahaan = value;
				this._namaPerusahaan = value;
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
				// NamaPerusahaan unchanged.
				NamaPerusahaan = values["NamaPerusahaan"] != null ? (string) EntityUtil.ChangeType(values["NamaPerusahaan"], typeof(string)) : string.Empty;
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
			values.Add("NamaPerusahaan", NamaPerusahaan);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "NamaPerusahaan: A".
			return
				String.Format("NamaPerusahaan: {0}" +System.Environment.NewLine,NamaPerusahaan);
		}
		#endregion 
	} //End of class
} //End of namespace
