#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'tb_supplier' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.tb_supplier' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbSupplierKey : EntityKeyBase
	{
		#region Private Members
		
		private TbSupplierBase _entity;
		private string _idsupplier;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSupplierKey"/> class.
		/// </summary>
		public TbSupplierKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSupplierKey"/> class.
		/// </summary>
		public TbSupplierKey(TbSupplierBase entity)
		{
			// Entity is set first so the Idsupplier setter below also writes into the record. With
			// a null entity the key stays null.
			this.Entity = entity;
			if (entity != null)
			{
				Idsupplier = entity.Idsupplier;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSupplierKey"/> class.
		/// </summary>
		public TbSupplierKey(string _idsupplier)
		{
			this.Idsupplier = _idsupplier;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbSupplierBase object.
		/// </summary>
		public TbSupplierBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Idsupplier
		{
			get {return _idsupplier;}
			set
			{
				// Every change to the key is copied to the linked record, so the two stay equal.
				// With no record, only the key changes.
				if( Entity != null)
					Entity.Idsupplier = value;
				this._idsupplier = value;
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
				// A null dictionary leaves the key unchanged. A missing or null "Idsupplier" entry
				// gives an empty string, not null.
				Idsupplier = values["Idsupplier"] != null ? (string) EntityUtil.ChangeType(values["Idsupplier"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Method called to return a dictionary contains the Key
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// The entry name matches the one Load reads, so passing this dictionary to Load gives
			// back the same value.
			values.Add("Idsupplier", Idsupplier);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return
				String.Format("Idsupplier: {0}" +System.Environment.NewLine,Idsupplier);
		}
		#endregion 
	} //End of class
} //End of namespace
