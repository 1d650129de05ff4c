#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBReturPenjualanCabang' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBReturPenjualanCabang' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanCabangKey : EntityKeyBase
	{
		#region Private Members
		
		private TbReturPenjualanCabangBase _entity;
		private string _idTrx;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanCabangKey"/> class.
		/// </summary>
		public TbReturPenjualanCabangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanCabangKey"/> class.
		/// </summary>
		public TbReturPenjualanCabangKey(TbReturPenjualanCabangBase entity)
		{
			// Entity is set first so the IdTrx setter below copies back into the same record. A null
			// entity leaves IdTrx null.
			this.Entity = entity;
			if (entity != null)
			{
				IdTrx = entity.IdTrx;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanCabangKey"/> class.
		/// </summary>
		public TbReturPenjualanCabangKey(string _idTrx)
		{
			this.IdTrx = _idTrx;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbReturPenjualanCabangBase object.
		/// </summary>
		public TbReturPenjualanCabangBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string IdTrx
		{
			get {return _idTrx;}
			set
			{
				// This keeps the record's IdTrx equal to the key's.
				if( Entity != null)
					Entity.IdTrx = value;
				this._idTrx = value;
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
				// IdTrx unchanged.
				IdTrx = values["IdTrx"] != null ? (string) EntityUtil.ChangeType(values["IdTrx"], typeof(string)) : string.Empty;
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
			values.Add("IdTrx", IdTrx);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "IdTrx: A".
			return
				String.Format("IdTrx: {0}" +System.Environment.NewLine,IdTrx);
		}
		#endregion 
	} //End of class
} //End of namespace
