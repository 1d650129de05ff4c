using System;
using System.Collections;
using System.Xml.Serialization;

namespace AlneVan.Entities
{	
	///<summary>
	/// Entity key for <see cref="TbPromo"/> record.
	///</summary>		
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPromoKey : EntityKeyBase
	{
		#region Variable Declarations

		private TbPromoBase _entity;
		private System.String _kodePromo;
		
		#endregion
		
		#region Constructors
		public TbPromoKey()
		{
		}
		
		public TbPromoKey(TbPromoBase entity)
		{
			// Entity is set first so the KodePromo assignment below also writes back to it.
			this.Entity = entity;
			if (entity != null)
			{
				this.KodePromo = entity.KodePromo;
			}
		}
		
		public TbPromoKey(String _kodePromo)
		{
			this.KodePromo = _kodePromo;
		}
		
		#endregion
		
		#region Public Properties
		
		public TbPromoBase Entity
		{
            get { return _entity;}
            set { _entity = value; }
        }
				
		public System.String KodePromo
		{
			get
			{
				return _kodePromo;
			}
			set
			{
				// Keeps the key and the linked record in step: any code assigned here, including
				// through Load, is also written to the entity.
				if (this.Entity != null) this.Entity.KodePromo = value;
				_kodePromo = value;
			}
		}
				
		#endregion
		
		#region Methods
		///<summary>
		/// Load Data Into the TbPromoKey from a dictionary of values
		/// </summary>
		/// <param name="values">Dictionary of value objects</param>		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry yields an empty code, never null; a null dictionary
				// leaves the key unchanged.
				this.KodePromo = (values["KodePromo"] != null) ? (System.String) EntityUtil.ChangeType(values["KodePromo"], typeof(System.String)) : System.String.Empty;
			}
		
		}
		
		///<summary>
		/// Exports the current key as a list of values
		/// </summary>		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("KodePromo", this.KodePromo);
			return values;
		}
		
		public override string ToString()
		{
			return string.Format("KodePromo: {0}{1}", this.KodePromo, Environment.NewLine);
		}
		#endregion
	}
	
}
