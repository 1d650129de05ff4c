#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBAK_NeracaSaldoAwal' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBAK_NeracaSaldoAwal' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakNeracaSaldoAwalKey : EntityKeyBase
	{
		#region Private Members
		
		private TbakNeracaSaldoAwalBase _entity;
		private string _tahun;
		private string _noAkun;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalKey"/> class.
		/// </summary>
		public TbakNeracaSaldoAwalKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalKey"/> class.
		/// </summary>
		public TbakNeracaSaldoAwalKey(TbakNeracaSaldoAwalBase entity)
		{
			// Entity is set first so both setters below copy back into the same record. A null
			// entity leaves both parts null.
			this.Entity = entity;
			if (entity != null)
			{
				Tahun = entity.Tahun;
				NoAkun = entity.NoAkun;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakNeracaSaldoAwalKey"/> class.
		/// </summary>
		public TbakNeracaSaldoAwalKey(string _tahun, string _noAkun)
		{
			this.Tahun = _tahun;
			this.NoAkun = _noAkun;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbakNeracaSaldoAwalBase object.
		/// </summary>
		public TbakNeracaSaldoAwalBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public string Tahun
		{
			get {return _tahun;}
			set
			{
				// This keeps the record's Tahun equal to the key's. NoAkun below follows
				// the same rule.
				if( Entity != null)
					Entity.Tahun = value;
				this._tahun = value;
			}
		}	
		
		public string NoAkun
		{
			get {return _noAkun;}
			set
			{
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
				// Each part is read on its own. A missing or null entry becomes an empty string,
				// and a null dictionary changes neither part.
				Tahun = values["Tahun"] != null ? (string) EntityUtil.ChangeType(values["Tahun"], typeof(string)) : string.Empty;
				NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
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
			values.Add("Tahun", Tahun);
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
			// Each part ends with its own line break, so "A" and "1" print as two lines,
			// "Tahun: A" and "NoAkun: 1".
			return
				String.Format("Tahun: {0}" +System.Environment.NewLine,Tahun) +
				String.Format("NoAkun: {0}" +System.Environment.NewLine,NoAkun);
		}
		#endregion 
	} //End of class
} //End of namespace
