#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBAK_Coa' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBAK_Coa' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakCoaKey : EntityKeyBase
	{
		#region Private Members
		
		private TbakCoaBase _entity;
		private string _noAkun;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaKey"/> class.
		/// </summary>
		public TbakCoaKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaKey"/> class.
		/// </summary>
		public TbakCoaKey(TbakCoaBase entity)
		{
			// Entity is set first so the NoAkun setter below copies back into the same record. A null
			// entity leaves NoAkun null.
			this.Entity = entity;
			if (entity != null)
			{
				NoAkun = entity.NoAkun;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakCoaKey"/> class.
		/// </summary>
		public TbakCoaKey(string _noAkun)
		{
			this.NoAkun = _noAkun;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbakCoaBase object.
		/// </summary>
		public TbakCoaBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string NoAkun
		{
			get {return _noAkun;}
			set
			{
				// This keeps the record's NoAkun equal to the key's.
				if( Entity != null)
					Entity.NoAkun = value;
				this._noAkun = value;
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
				// NoAkun unchanged.
				NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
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
			values.Add("NoAkun", NoAkun);
			return values;
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The part ends with a line break, so "A" prints as "NoAkun: A".
			return
				String.Format("NoAkun: {0}" +System.Environment.NewLine,NoAkun);
		}
		#endregion 
	} //End of class
} //End of namespace
