#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBKasDiBank' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBKasDiBank' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKasDiBankKey : EntityKeyBase
	{
		#region Private Members
		
		private TbKasDiBankBase _entity;
		private string _idtransaksi;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankKey"/> class.
		/// </summary>
		public TbKasDiBankKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankKey"/> class.
		/// </summary>
		public TbKasDiBankKey(TbKasDiBankBase entity)
		{
			// Entity is set first so the Idtransaksi setter below copies back into the same record. A null
			// entity leaves Idtransaksi null.
			this.Entity = entity;
			if (entity != null)
			{
				Idtransaksi = entity.Idtransaksi;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankKey"/> class.
		/// </summary>
		public TbKasDiBankKey(string _idtransaksi)
		{
			this.Idtransaksi = _idtransaksi;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbKasDiBankBase object.
		/// </summary>
		public TbKasDiBankBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Idtransaksi
		{
			get {return _idtransaksi;}
			set
			{
				// This keeps the record's Idtransaksi equal to the key's.
				if( Entity != null)
					Entity.Idtransaksi = value;
				this._idtransaksi = value;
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
				// Idtransaksi unchanged.
				Idtransaksi = values["Idtransaksi"] != null ? (string) EntityUtil.ChangeType(values["Idtransaksi"], typeof(string)) : string.Empty;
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
			values.Add("Idtransaksi", Idtransaksi);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "Idtransaksi: A".
			return
				String.Format("Idtransaksi: {0}" +System.Environment.NewLine,Idtransaksi);
		}
		#endregion 
	} //End of class
} //End of namespace
