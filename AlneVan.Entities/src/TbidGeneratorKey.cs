#region Using Directives
using System;
using System.Collections;

#endregion

namespace AlneVan.Entities
{
	///<summary>
	///The primary key class representing the 'TBidGenerator' table.
	///</summary>
	///<remarks>
	///This class represents the primary key of the 'dbo.TBidGenerator' table.
	///</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbidGeneratorKey : EntityKeyBase
	{
		#region Private Members
		
		private TbidGeneratorBase _entity;
		private int _nextNo;
		private string _tableNama;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		public TbidGeneratorKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		public TbidGeneratorKey(TbidGeneratorBase entity)
		{
			// Entity is set first so both setters below copy back into the same record. A null
			// entity leaves both parts unset.
			this.Entity = entity;
			if (entity != null)
			{
				NextNo = entity.NextNo;
				TableNama = entity.TableNama;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		public TbidGeneratorKey(int _nextNo, string _tableNama)
		{
			this.NextNo = _nextNo;
			this.TableNama = _tableNama;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbidGeneratorBase object.
		/// </summary>
		public TbidGeneratorBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}
		
		public int NextNo
		{
			get {return _nextNo;}
			set
			{
				// This keeps the record's NextNo equal to the key's. TableNama below follows
				// the same rule.
				if( Entity != null)
					Entity.NextNo = value;
				this._nextNo = value;
			}
		}	
		
		public string TableNama
		{
			get {return _tableNama;}
			set
			{
				if( Entity != null)
					Entity.TableNama = value;
				this._tableNama = value;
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
				// Each part is read on its own. A missing or null entry becomes its type's empty value,
				// and a null dictionary changes neither part.
				NextNo = values["NextNo"] != null ? (int) EntityUtil.ChangeType(values["NextNo"], typeof(int)) : 0;
				TableNama = values["TableNama"] != null ? (string) EntityUtil.ChangeType(values["TableNama"], typeof(string)) : string.Empty;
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
			values.Add("NextNo", NextNo);
			values.Add("TableNama", TableNama);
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
			// "NextNo: A" and "TableNama: 1".
			return
				String.Format("NextNo: {0}" +System.Environment.NewLine,NextNo) +
				String.Format("TableNama: {0}" +System.Environment.NewLine,TableNama);
		}
		#endregion 
	} //End of class
} //End of namespace
