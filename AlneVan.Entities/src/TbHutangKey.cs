using System;
using System.Collections;

namespace AlneVan.Entities
{	
	#region TbHutangKey
	
	/// <summary>
	/// Encapsulates the 'PK_TbHutang' primary key
	/// for the 'TbHutang' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbHutangKey : EntityKeyBase
	{
		#region Constructors
		
		public TbHutangKey()
		{
		}
		
		public TbHutangKey(TbHutangBase entity)
		{
			this.Entity = entity;
			if ( entity != null )
			{
				this.Idtrx = entity.Idtrx;
			}
		}
		
		public TbHutangKey(string _idtrx)
		{
			// No entity is attached here, so the value is stored only in this key.
			this.Idtrx = _idtrx;
		}
								
		#endregion Constructors

		#region Properties

		private TbHutangBase _entity;
		public TbHutangBase Entity
		{
			get
			{	
				return _entity;
			}
			set
			{	
				_entity = value;
			}
		}
		
		private string _idtrx;		
		public string Idtrx
		{
			get
			{
				return _idtrx;			
			}
			set
			{
				// Keeps the attached entity's Idtrx equal to this key's; without an entity only
				// the field is set.
				if ( Entity != null ) Entity.Idtrx = value;
				_idtrx = value;
			}
		}
				
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads this key instance with the values from a dictionary.
		/// </summary>
		/// <param name="values">A dictionary of entity properties
		/// and values.</param>
		/// <remarks>Since the values are obtained from a dictionary a valid mapping between dictionary key
		/// values and entity propert names is required. Using this signature requires an IPrimaryKeyResolver to be
		/// registered with the application configuration once per application domain.</remarks>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A null dictionary changes nothing; an absent or null Idtrx entry becomes an
				// empty string, not null.
				this.Idtrx = values["Idtrx"] != null ? (string)EntityUtil.ChangeType(values["Idtrx"], typeof(string)) : string.Empty;
			}
		} 
		
		/// <summary>
		/// Creates a dictionary with the values of this key instance.
		/// </summary>
		/// <returns>The loaded dictionary object.</returns>
		/// <remarks>The return value is a dictionary of entity property
		/// values keyed by entity property name.  Using this signature requires an IPrimaryKeyResolver to be
		/// registered with the application configuration once per application domain.</remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			// A new table is built on each call; a null Idtrx is stored as a null value under
			// "Idtrx".
			values.Add("Idtrx", Idtrx);
			return values;
		}
		
		/// <summary>
		/// Provides a userfriendly string representation of this key instance.
		/// </summary>
		/// <returns>A userfriendly string representation of this instance.</returns>
		public override string ToString()
		{
			return String.Format("Idtrx: {0}{1}", Idtrx, Environment.NewLine);
		}
				
		#endregion Methods
	}
	
	#endregion
}
