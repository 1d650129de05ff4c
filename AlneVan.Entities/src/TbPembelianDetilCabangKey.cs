#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBPembelianDetilCabang' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBPembelianDetilCabang' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPembelianDetilCabangKey : EntityKeyBase
	{
		#region Private Members
		
		private TbPembelianDetilCabangBase _entity;
		private string _idDetil;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPembelianDetilCabangKey"/> class.
		/// </summary>
		public TbPembelianDetilCabangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPembelianDetilCabangKey"/> class.
		/// </summary>
		public TbPembelianDetilCabangKey(TbPembelianDetilCabangBase entity)
		{
			// Entity is set first so the IdDetil setter below copies back into the same record. A null
			// entity leaves IdDetil null.
			this.Entity = entity;
			if (entity != null)
			{
				IdDetil = entity.IdDetil;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPembelianDetilCabangKey"/> class.
		/// </summary>
		public TbPembelianDetilCabangKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbPembelianDetilCabangBase object.
		/// </summary>
		public TbPembelianDetilCabangBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string IdDetil
		{
			get {return _idDetil;}
			set
			{
				// This keeps the record's IdDetil equal to the key's.
				if( Entity != null)
					Entity.IdDetil = value;
				this._idDetil = value;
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
				// IdDetil unchanged.
				IdDetil = values["IdDetil"] != null ? (string) EntityUtil.ChangeType(values["IdDetil"], typeof(string)) : string.Empty;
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
			values.Add("IdDetil", IdDetil);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "IdDetil: A".
			return
				String.Format("IdDetil: {0}" +System.Environment.NewLine,IdDetil);
		}
		#endregion 
	} //End of class
} //End of namespace
