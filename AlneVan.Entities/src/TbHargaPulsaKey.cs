/*
 * Holds the three string parts, NamaServer, Produk and Kode, that together form the key of a
 * TbHargaPulsaBase entity. When an entity is attached, each part's setter also writes the value
 * into that entity, so the key and the entity stay in step. Load fills the parts from a
 * dictionary, ToDictionary builds one back, and ToString gives a readable form.
 */
namespace AlneVan.Entities
{
	#region TbHargaPulsaKey declaration
	
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbHargaPulsaKey : EntityKeyBase
	{
		#region Private Fields

		private TbHargaPulsaBase _entity;
		private string _namaServer = null;
		private string _produk = null;
		private string _kode = null;
	
		#endregion
	
		#region Constructors
		
		public TbHargaPulsaKey()		
		{				
		}

		public TbHargaPulsaKey(TbHargaPulsaBase entity)
		{
			// Entity is assigned first so the property setters below write the copied values back
			// into that same entity; with a null entity the parts stay null.
			Entity = entity;
            
			if( entity != null )
            {
				
				NamaServer = entity.NamaServer;
				
				Produk = entity.Produk;
				
				Kode = entity.Kode;
				
            }		
		}
		
		/// <summary>
		/// No entity is attached here, so these values live only in the key.
		/// </summary>
		public TbHargaPulsaKey(string _namaServer, string _produk, string _kode)
		{
			this.NamaServer = _namaServer;
			this.Produk = _produk;
			this.Kode = _kode;
		}
		
		#endregion //Constructors

		#region Properties
		
		public TbHargaPulsaBase Entity
		{
			get { return _entity; }
			set{ _entity = value; }
		}
		
		public string NamaServer
		{
			get{ return _namaServer; }
			set
			{
				// Writes through to the attached entity before storing the value locally.
				if( Entity != null ) Entity.NamaServer = value;
				_namaServer = value;
			}
		}
		
		public string Produk
		{
			get{ return _produk; }
			set
			{
				if( Entity != null ) Entity.Produk = value;
				_produk = value;
			}
		}
		
		public string Kode
		{
			get{ return _kode; }
			set
			{
				if( Entity != null ) Entity.Kode = value;
				_kode = value;
			}
		}		
		#endregion
		
		#region Methods

        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
				// A missing or null entry sets the part to string.Empty rather than null; a null
				// dictionary leaves every part unchanged.
				NamaServer = (values["NamaServer"] != null) ? (System.String) EntityUtil.ChangeType(values["NamaServer"], typeof(System.String)) : string.Empty;
				Produk = (values["Produk"] != null) ? (System.String) EntityUtil.ChangeType(values["Produk"], typeof(System.String)) : string.Empty;
				Kode = (values["Kode"] != null) ? (System.String) EntityUtil.ChangeType(values["Kode"], typeof(System.String)) : string.Empty;
            }
        }

        public override System.Collections.IDictionary ToDictionary()
        {
            System.Collections.IDictionary retVal = new System.Collections.Hashtable();
            
			retVal.Add("NamaServer", NamaServer );
            
			retVal.Add("Produk", Produk );
            
			retVal.Add("Kode", Kode );
            
            return retVal;
        }

		public override string ToString()
		{
			// Index 3 puts a newline after each part, e.g. "NamaServer: A", "Produk: B", "Kode: C"
			// on three lines.
			return string.Format("NamaServer: {0}{3}Produk: {1}{3}Kode: {2}{3}",NamaServer, Produk, Kode, System.Environment.NewLine);
		}
	
		#endregion //Methods
	}
	
	#endregion //TbHargaPulsaKey declaration
}
