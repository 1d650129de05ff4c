#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBGaji_bayar' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBGaji_bayar' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbGajiBayarKey : EntityKeyBase
	{
		#region Private Members
		
		private TbGajiBayarBase _entity;
		private string _idTransaksi;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiBayarKey"/> class.
		/// </summary>
		public TbGajiBayarKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiBayarKey"/> class.
		/// </summary>
		public TbGajiBayarKey(TbGajiBayarBase entity)
		{
			// Entity is set first so the IdTransaksi setter below copies back into the same record. A null
			// entity leaves IdTransaksi null.
			this.Entity = entity;
			if (entity != null)
			{
				IdTransaksi = entity.IdTransaksi;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiBayarKey"/> class.
		/// </summary>
		public TbGajiBayarKey(string _idTransaksi)
		{
			this.IdTransaksi = _idTransaksi;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbGajiBayarBase object.
		/// </summary>
		public TbGajiBayarBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string IdTransaksi
		{
			get {return _idTransaksi;}
			set
			{
				// This keeps the record's IdTransaksi equal to the key's.
				if( Entity != null)
					Entity.IdTransaksi = value;
				this._idTransaksi = value;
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
				// IdTransaksi unchanged.
				IdTransaksi = values["IdTransaksi"] != null ? (string) EntityUtil.ChangeType(values["IdTransaksi"], typeof(string)) : string.Empty;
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
			values.Add("IdTransaksi", IdTransaksi);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "IdTransaksi: A".
			return
				String.Format("IdTransaksi: {0}" +System.Environment.NewLine,IdTransaksi);
		}
		#endregion 
	} //End of class
} //End of namespace
