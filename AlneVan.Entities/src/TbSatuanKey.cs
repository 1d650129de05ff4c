#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBSatuan' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBSatuan' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbSatuanKey : EntityKeyBase
	{
		#region Private Members
		
		private TbSatuanBase _entity;
		private string _satuan;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSatuanKey"/> class.
		/// </summary>
		public TbSatuanKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSatuanKey"/> class.
		/// </summary>
		public TbSatuanKey(TbSatuanBase entity)
		{
			// Entity is set first so the Satuan setter below copies back into the same record. A null
			// entity leaves Satuan null.
			this.Entity = entity;
			if (entity != null)
			{
				Satuan = entity.Satuan;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSatuanKey"/> class.
		/// </summary>
		public TbSatuanKey(string _satuan)
		{
			this.Satuan = _satuan;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbSatuanBase object.
		/// </summary>
		public TbSatuanBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Satuan
		{
			get {return _satuan;}
			set
			{
				// This keeps the record's Satuan equal to the key's.
				if( Entity != null)
					Entity.Satuan = value;
				this._satuan = value;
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
				// Satuan unchanged.
				Satuan = values["Satuan"] != null ? (string) EntityUtil.ChangeType(values["Satuan"], typeof(string)) : string.Empty;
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
			values.Add("Satuan", Satuan);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Satuan: A".
			return
				String.Format("Satuan: {0}" +System.Environment.NewLine,Satuan);
		}
		#endregion 
	} //End of class
} //End of namespace
