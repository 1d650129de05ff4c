#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBAK_KatCoa' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBAK_KatCoa' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakKatCoaKey : EntityKeyBase
	{
		#region Private Members
		
		private TbakKatCoaBase _entity;
		private string _namaKategori;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakKatCoaKey"/> class.
		/// </summary>
		public TbakKatCoaKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakKatCoaKey"/> class.
		/// </summary>
		public TbakKatCoaKey(TbakKatCoaBase entity)
		{
			// Entity is set first so the NamaKategori setter below copies back into the same record. A null
			// entity leaves NamaKategori null.
			this.Entity = entity;
			if (entity != null)
			{
				NamaKategori = entity.NamaKategori;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakKatCoaKey"/> class.
		/// </summary>
		public TbakKatCoaKey(string _namaKategori)
		{
			this.NamaKategori = _namaKategori;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbakKatCoaBase object.
		/// </summary>
		public TbakKatCoaBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string NamaKategori
		{
			get {return _namaKategori;}
			set
			{
				// This keeps the record's NamaKategori equal to the key's.
				if( Entity != null)
					Entity.NamaKategori = value;
				this._namaKategori = value;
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
				// NamaKategori unchanged.
				NamaKategori = values["NamaKategori"] != null ? (string) EntityUtil.ChangeType(values["NamaKategori"], typeof(string)) : string.Empty;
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
			values.Add("NamaKategori", NamaKategori);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "NamaKategori: A".
			return
				String.Format("NamaKategori: {0}" +System.Environment.NewLine,NamaKategori);
		}
		#endregion 
	} //End of class
} //End of namespace
