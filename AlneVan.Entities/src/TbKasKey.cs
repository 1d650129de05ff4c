#region Using Directives

using System;

#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// Encapsulates the 'TbKas_PK' primary key
	/// for the 'TbKas' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKasKey : EntityKeyBase
	{
		#region Constructors
		public TbKasKey()
		{}

		public TbKasKey(TbKasBase entity)
		{
			// Entity is set before Nomer so the setter mirrors the value back onto the entity.
			Entity = entity;
			if ( entity != null )
			{
				this.Nomer = entity.Nomer;
			}
		}

		public TbKasKey(string _nomer)
		{
			this.Nomer = _nomer;
		}

		#endregion Constructors


		#region Parameters

		private TbKasBase _entity;
		
		/// <summary>
		/// Gets or sets the Entity for this Key.
		/// </summary>
		/// <value>
		/// The Entity associated with this Key.
		/// </value>
		public TbKasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		#region Nomer

		private string _nomer;
		
		/// <summary>
		/// The Member property for the Nomer column.
		/// </summary>
		public string Nomer
		{
			get
			{
				return _nomer;
			}
			set
			{
				// Writes through to the owning entity first, so the key and its record always hold
				// the same Nomer.
				if ( Entity != null )
				{
					Entity.Nomer = value;				
				}

				_nomer = value;
			}
		}

		#endregion

		#endregion Parameters

		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null "Nomer" entry becomes an empty string, not null. A null map
				// leaves the key unchanged.
				this.Nomer = (values["Nomer"] != null) ? (string) EntityUtil.ChangeType(values["Nomer"], typeof(string)) : string.Empty;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("Nomer", this.Nomer);
			return map;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		/// <remarks>
		/// Since its not possible to foresee in the generic Key class 
		/// which properties are available in a Entity, this method should be 
		/// overriden in the Entity's key class for better debugging.
		/// </remarks>
		public override string ToString()
		{	
			// Ends with a newline, e.g. "Nomer: K01" plus a line break.
			return System.String.Format("Nomer: {0}{1}", this.Nomer, Environment.NewLine);
		}
		
		#endregion Methods
	}
}
