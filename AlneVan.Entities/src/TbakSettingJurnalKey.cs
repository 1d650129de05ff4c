#region Using directives

using System;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using AlneVan.Entities;
using AlneVan.Entities.Validation;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Caching;

#endregion

namespace AlneVan.Entities
{		
	#region TbakSettingJurnalKey
	
	/// <summary>
	///	This type represents the primary key of a TbakSettingJurnal object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbakSettingJurnalKey : EntityKeyBase
	{
		#region Construsctors
		/// <summary>
		///	Initializes a new instance of the <see cref="TbakSettingJurnalKey"/> class.
		/// </summary>
		public TbakSettingJurnalKey()
		{}					
		
		/// <summary>
		///	Initializes a new instance of the <see cref="TbakSettingJurnalKey"/> class.
		/// </summary>
		public TbakSettingJurnalKey(TbakSettingJurnalBase entity)
		{
			// Entity is bound first, so the assignment below writes the same value back, and the
			// entity's setter returns early on it.
			this.Entity = entity;

			if (entity != null)
			{
				this.IdSetting = entity.IdSetting;
			}			
		}
		
		public TbakSettingJurnalKey(string _idSetting)
		{
			this.IdSetting = _idSetting;
		}			
		#endregion Constructors
				
		#region Public Properties
		/// <summary>
		/// 	The parent TbakSettingJurnal object containing this primary key.
		/// </summary>
		public TbakSettingJurnalBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string IdSetting
		{
			get { return _idSetting; }
			set 
			{ 
				// The entity is updated before the field. Its setter calls back here, but that
				// call ends at the entity's own equality check.
				if (this.Entity != null)
					this.Entity.IdSetting = value;
					
				_idSetting = value; 
			}
		}
		#endregion
		
		#region Method for Load Primary Keys
		/// <summary>
		/// Loads the primary keys into the type safe class.
		/// </summary>
		/// <param name="values">The generic <see cref="IDictionary"/> collection.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values == null) return;
			
			// A missing or null entry becomes an empty string, not null, and is pushed to the
			// bound entity.
			this.IdSetting = values["IdSetting"] != null ? (string) EntityUtil.ChangeType(values["IdSetting"], typeof(string)) : string.Empty;
		}
		#endregion
		
		#region ToDictionary
		/// <summary>
		/// Returns a <see cref="IDictionary"/> object 
		/// containing the object's name/value pair.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdSetting", this.IdSetting);
			return map;
		}
		#endregion
		
		#region ToString method
		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="TbakSettingJurnalKey"/> object by appending the Names/Values of the primary-key members
		/// that make up this <see cref="TbakSettingJurnalKey"/>.
		/// </summary>
		/// <returns>A <see cref="String" /> that represents the current <see cref="TbakSettingJurnalKey"/> object.</returns>
		public override string ToString()
		{
			return string.Format("IdSetting: {0}{1}",
					IdSetting, Environment.NewLine);
		}
		#endregion
		
		#region Private Members
				
		private TbakSettingJurnalBase _entity;
		
		private string _idSetting;
		#endregion	
	}
	
	#endregion TbakSettingJurnalKey
}
