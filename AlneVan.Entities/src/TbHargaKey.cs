/*
 * Identifies one TbHarga row by its KodeBarang. The key can be bound to an entity, so setting
 * KodeBarang also writes to that entity. Load and ToDictionary share the "KodeBarang" name.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region TbHargaKey
	[CLSCompliant(true)]
	[Serializable]
	public class TbHargaKey : EntityKeyBase
	{
		#region Constructors

		public TbHargaKey() { }
		public TbHargaKey(TbHargaBase entity)
		{
			// Bound before KodeBarang is set, so the entity receives its own value back. A null
			// entity leaves KodeBarang null.
			this.Entity = entity;
			if(entity != null)
			{
				this.KodeBarang = entity.KodeBarang;
			}

		}
		public TbHargaKey(string _kodeBarang)
		{
			#region Init Properties

			this.KodeBarang = _kodeBarang;
					
			#endregion
		}

		#endregion

		#region Public Properties
		
		public TbHargaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		TbHargaBase _entity;
		
		/// <summary>
		///	KodeBarang
		/// </summary>
		public string KodeBarang
		{
			get { return _kodeBarang; }
			set 
			{ 
				if(Entity != null)Entity.KodeBarang = value;
				_kodeBarang = value; 
			}
		}
		string _kodeBarang;
		
		#endregion

		#region Methods
		
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string. A null dictionary leaves the
				// key unchanged.
				KodeBarang = (values["KodeBarang"] != null) ? (string)EntityUtil.ChangeType(values["KodeBarang"], typeof(string)) : string.Empty;
			}
			
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("KodeBarang", KodeBarang);
			return values;
		}
		
		#endregion
		
		public override string ToString()
		{
			return
				"KodeBarang: " + KodeBarang + Environment.NewLine;
		}
	}

	#endregion
	
}
