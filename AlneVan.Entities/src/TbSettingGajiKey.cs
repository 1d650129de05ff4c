/*
 * Holds the Nip value that keys a TbSettingGaji record, optionally bound to an entity so that
 * changes to Nip are written into that entity too. Load fills Nip from a dictionary entry named
 * "Nip", and ToDictionary writes it back under the same name, so the two round-trip.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	/// <summary>
	///		/// Tercipta dari Tabel 'TbSettingGaji'.
	/// </summary>
	[System.Serializable]
	[CLSCompliant(true)]
	public class TbSettingGajiKey : EntityKeyBase
	{
	 #region Member Variables
		private TbSettingGajiBase _entity;
		string _nip;
		#endregion

		#region Constructors
		public TbSettingGajiKey()
		{}

		public TbSettingGajiKey(TbSettingGajiBase entity)
		{
			// Entity is set before Nip, so the Nip setter below also writes the value back into
			// this entity.
			Entity = entity;
			
			if (entity != null)
			{
				Nip = entity.Nip;
			
			}
		}

        public TbSettingGajiKey(string _nip)
		{
							Nip = _nip;
					}
		#endregion Constructors

		#region Properties		
		public TbSettingGajiBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
		public string Nip
		{
			get { return _nip; }
			set
			{
				// When a key is bound to an entity, setting Nip also updates the entity's Nip,
				// keeping both in step.
				if (Entity != null)
					Entity.Nip = value;
				_nip = value;
			}
		}
	
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "Nip" entry gives an empty string rather than null.
				Nip = values["Nip"] != null ? (string)EntityUtil.ChangeType(values["Nip"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("Nip", Nip);
			return map;
		}

        #endregion

		#region String Conversion
        public override string ToString()
        {
            return string.Format("Nip: {0}{1}", Nip, Environment.NewLine);
        }
        #endregion String Conversion
	}
}
