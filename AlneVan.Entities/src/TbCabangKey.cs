#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBCabang' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBCabang' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbCabangKey : EntityKeyBase
	{
		#region Private Members
		
		private TbCabangBase _entity;
		private string _cabang;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabangKey"/> class.
		/// </summary>
		public TbCabangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabangKey"/> class.
		/// </summary>
		public TbCabangKey(TbCabangBase entity)
		{
			// Entity is set first so the Cabang setter below copies back into the same record. A null
			// entity leaves Cabang null.
			this.Entity = entity;
			if (entity != null)
			{
				Cabang = entity.Cabang;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabangKey"/> class.
		/// </summary>
		public TbCabangKey(string _cabang)
		{
			this.Cabang = _cabang;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbCabangBase object.
		/// </summary>
		public TbCabangBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Cabang
		{
			get {return _cabang;}
			set
			{
				// This keeps the record's Cabang equal to the key's.
				if( Entity != null)
					Entity.Cabang = value;
				this._cabang = value;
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
				// Cabang unchanged.
				Cabang = values["Cabang"] != null ? (string) EntityUtil.ChangeType(values["Cabang"], typeof(string)) : string.Empty;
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
			values.Add("Cabang", Cabang);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Cabang: A".
			return
				String.Format("Cabang: {0}" +System.Environment.NewLine,Cabang);
		}
		#endregion 
	} //End of class
} //End of namespace
