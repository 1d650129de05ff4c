using System;
using System.Collections;

namespace AlneVan.Entities
{	
	#region TbGajiProduksiKey
	
	/// <summary>
	/// Encapsulates the 'PK_TbGajiProduksi' primary key
	/// for the 'TbGajiProduksi' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbGajiProduksiKey : EntityKeyBase
	{
		#region Constructors
		
		public TbGajiProduksiKey()
		{
		}
		
		public TbGajiProduksiKey(TbGajiProduksiBase entity)
		{
			// Entity is attached first, so the identifier copied below is also written back to it,
			// unchanged. A null entity leaves the identifier null.
			this.Entity = entity;
			if ( entity != null )
			{
				this.IdGajiProduksi = entity.IdGajiProduksi;
			}
		}
		
		public TbGajiProduksiKey(string _idGajiProduksi)
		{
			this.IdGajiProduksi = _idGajiProduksi;
		}
								
		#endregion Constructors

		#region Properties

		private TbGajiProduksiBase _entity;
		public TbGajiProduksiBase Entity
		{
			get
			{	
				return _entity;
			}
			set
			{	
				_entity = value;
			}
		}
		
		private string _idGajiProduksi;		
		public string IdGajiProduksi
		{
			get
			{
				return _idGajiProduksi;			
			}
			set
			{
				// Writes through to the attached entity so key and entity never hold different
				// identifiers; with no entity only this key changes.
				if ( Entity != null ) Entity.IdGajiProduksi = value;
				_idGajiProduksi = value;
			}
		}
				
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads this key instance with the values from a dictionary.
		/// </summary>
		/// <param name="values">A dictionary of entity properties
		/// and values.</param>
		/// <remarks>Since the values are obtained from a dictionary a valid mapping between dictionary key
		/// values and entity propert names is required. Using this signature requires an IPrimaryKeyResolver to be
		/// registered with the application configuration once per application domain.</remarks>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A null dictionary leaves the key untouched; an absent or null entry sets an
				// empty string rather than null.
				this.IdGajiProduksi = values["IdGajiProduksi"] != null ? (string)EntityUtil.ChangeType(values["IdGajiProduksi"], typeof(string)) : string.Empty;
			}
		} 
		
		/// <summary>
		/// Creates a dictionary with the values of this key instance.
		/// </summary>
		/// <returns>The loaded dictionary object.</returns>
		/// <remarks>The return value is a dictionary of entity property
		/// values keyed by entity property name.  Using this signature requires an IPrimaryKeyResolver to be
		/// registered with the application configuration once per application domain.</remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdGajiProduksi", IdGajiProduksi);
			return values;
		}
		
		/// <summary>
		/// Provides a userfriendly string representation of this key instance.
		/// </summary>
		/// <returns>A userfriendly string representation of this instance.</returns>
		public override string ToString()
		{
			// Always ends with a newline, so a key of "G1" gives "IdGajiProduksi: G1" plus a line
			// break.
			return String.Format("IdGajiProduksi: {0}{1}", IdGajiProduksi, Environment.NewLine);
		}
				
		#endregion Methods
	}
	
	#endregion
}
