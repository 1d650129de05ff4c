using System;
using System.Collections;

namespace AlneVan.Entities
{
	/// <summary>
	/// Encapsulates the unique identifier for accessing instances of the TbMutasi class.
	/// </summary>
	[CLSCompliant(true), Serializable]
	public class TbMutasiKey : AlneVan.Entities.EntityKeyBase 
	{
	    #region Variable Declarations
				
		private TbMutasiBase _entity;
		private String _kodeMutasi;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		public TbMutasiKey() 
		{
		}
		
		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="entity">An instance of a TbMutasi entity.</param>
		public TbMutasiKey(TbMutasiBase entity) 
		{
			// Entity is set before KodeMutasi so the setter copies the entity's own code back onto
			// it.
			this.Entity = entity;
			if (entity != null)
			{			
				this.KodeMutasi = entity.KodeMutasi;
			}
		}
		
		
		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="_kodeMutasi"></param>
		public TbMutasiKey(string _kodeMutasi) 
		{
			// No entity is attached here, so only the key field is set.
			this.KodeMutasi = _kodeMutasi;
		}
		#endregion

        #region Public Properties

		/// <summary>
		/// Gets or sets the instance of a TbMutasi as an entity.
		/// </summary>
		public TbMutasiBase Entity
		{
			get{ return _entity; }
			set{ _entity = value;}
		}
		
		/// <summary>
		/// Gets or sets the _kodeMutasi property.
		/// </summary>
		public String KodeMutasi
		{
			get
			{ 
				return _kodeMutasi; 
			}
			set
			{ 
				// Writing the code also writes it through to the attached entity, keeping key and
				// entity in step.
				if(this.Entity != null)
				this.Entity.KodeMutasi = value;
				
				_kodeMutasi = value;
			}
		}
		#endregion

		#region Base Method Overrides
		/// <summary>
		/// Loads the current entity key.
		/// </summary>
		/// <param name="values">An IDictionary object containing property values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
	            // A missing or null entry becomes an empty string rather than null, while an
	            // absent dictionary leaves the current code untouched.
	            KodeMutasi = ( values["KodeMutasi"] != null ) ? (System.String) EntityUtil.ChangeType(values["KodeMutasi"], typeof(System.String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts this instance to an IDictionary object.
		/// </summary>
		/// <returns>An IDictionary that contains the unique identifier's values.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read back in Load so a key survives a round
			// trip.
			values.Add("KodeMutasi", KodeMutasi);
			return values;
		}

		/// <summary>
		/// Gets a string representation of the current entity key.
		/// </summary>
		/// <returns>A string that represents the current instance.</returns>
		public override string ToString()
		{
			// The trailing newline lets several key descriptions be joined one per line.
			return String.Format("KodeMutasi: {0}{1}", KodeMutasi, Environment.NewLine);
		}
		#endregion
	}	
}
