#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'tb_server_pulsa' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.tb_server_pulsa' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbServerPulsaKey : EntityKeyBase
	{
		#region Private Members
		
		private TbServerPulsaBase _entity;
		private string _namaServer;
		private string _noServer;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbServerPulsaKey"/> class.
		/// </summary>
		public TbServerPulsaKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbServerPulsaKey"/> class.
		/// </summary>
		public TbServerPulsaKey(TbServerPulsaBase entity)
		{
			// Entity is set first so both setters below copy back into the same record. A null
			// entity leaves both parts null.
			this.Entity = entity;
			if (entity != null)
			{
				NamaServer = entity.NamaServer;
				NoServer = entity.NoServer;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbServerPulsaKey"/> class.
		/// </summary>
		public TbServerPulsaKey(string _namaServer, string _noServer)
		{
			this.NamaServer = _namaServer;
			this.NoServer = _noServer;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbServerPulsaBase object.
		/// </summary>
		public TbServerPulsaBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string NamaServer
		{
			get {return _namaServer;}
			set
			{
				// This keeps the record's NamaServer equal to the key's. NoServer below follows
				// the same rule.
				if( Entity != null)
					Entity.NamaServer = value;
				this._namaServer = value;
			}
		}	
		
		public string NoServer
		{
			get {return _noServer;}
			set
			{
				if( Entity != null)
					Entity.NoServer = value;
				this._noServer = value;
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
				NamaServer = values["NamaServer"] != null ? (string) EntityUtil.ChangeType(values["NamaServer"], typeof(string)) : string.Empty;
				NoServer = values["NoServer"] != null ? (string) EntityUtil.ChangeType(values["NoServer"], typeof(string)) : string.Empty;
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
			values.Add("NamaServer", NamaServer);
			values.Add("NoServer", NoServer);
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
			// "NamaServer: A" and "NoServer: 1".
			return
				String.Format("NamaServer: {0}" +System.Environment.NewLine,NamaServer) +
				String.Format("NoServer: {0}" +System.Environment.NewLine,NoServer);
		}
		#endregion 
	} //End of class
} //End of namespace
