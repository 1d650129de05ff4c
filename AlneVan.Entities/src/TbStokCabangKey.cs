#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBStokCabang' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBStokCabang' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbStokCabangKey : EntityKeyBase
	{
		#region Private Members
		
		private TbStokCabangBase _entity;
		private string _kodeBarang;
		private string _cabang;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokCabangKey"/> class.
		/// </summary>
		public TbStokCabangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokCabangKey"/> class.
		/// </summary>
		public TbStokCabangKey(TbStokCabangBase entity)
		{
			// Entity is set first so both setters below copy back into the same record. A null
			// entity leaves both parts null.
			this.Entity = entity;
			if (entity != null)
			{
				KodeBarang = entity.KodeBarang;
				Cabang = entity.Cabang;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbStokCabangKey"/> class.
		/// </summary>
		public TbStokCabangKey(string _kodeBarang, string _cabang)
		{
			this.KodeBarang = _kodeBarang;
			this.Cabang = _cabang;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbStokCabangBase object.
		/// </summary>
		public TbStokCabangBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string KodeBarang
		{
			get {return _kodeBarang;}
			set
			{
				// This keeps the record's KodeBarang equal to the key's. Cabang below follows
				// the same rule.
				if( Entity != null)
					Entity.KodeBarang = value;
				this._kodeBarang = value;
			}
		}	
		
		public string Cabang
		{
			get {return _cabang;}
			set
			{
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
				// Each part is read on its own. A missing or null entry becomes an empty string,
				// and a null dictionary changes neither part.
				KodeBarang = values["KodeBarang"] != null ? (string) EntityUtil.ChangeType(values["KodeBarang"], typeof(string)) : string.Empty;
				Cabang = values["Cabang"] != null ? (string) EntityUtil.ChangeType(values["Cabang"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Method called to return a dictionary contains the Key
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// These entry names match the ones Load reads, so both parts come back unchanged
			// through Load.
			values.Add("KodeBarang", KodeBarang);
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
			// Each part ends with its own line break, so "A" and "1" print as two lines,
			// "KodeBarang: A" and "Cabang: 1".
			return
				String.Format("KodeBarang: {0}" +System.Environment.NewLine,KodeBarang) +
				String.Format("Cabang: {0}" +System.Environment.NewLine,Cabang);
		}
		#endregion 
	} //End of class
} //End of namespace
