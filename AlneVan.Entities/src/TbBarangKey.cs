#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	#region TbBarangKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbBarang"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class TbBarangKey : EntityKeyBase
    {	
		private TbBarangBase _entity;
		private string _kodeBarang;

		#region Constructors
		/// <summary>
		/// Zero-argument constructor.
		/// </summary>
		public TbBarangKey(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneVan.Entities.TbBarangKey"/> class.
		/// </summary>
		public TbBarangKey(TbBarangBase entity)
		{
			// The entity is attached before KodeBarang is set so the setter writes the same value
			// back into the entity it was read from.
			this.Entity = entity;
							
			if( entity != null )			
				this.KodeBarang = entity.KodeBarang;
		}
		
		/// <summary>
		/// Initialize an instance of the <see cref="AlneVan.Entities.TbBarangKey"/> class
		/// using the supplied arguments.
		/// </summary>
		public TbBarangKey(string _kodeBarang)
		{
			// With no entity attached, this only stores the code.
			this.KodeBarang = _kodeBarang;
		}
		#endregion Constructors

        #region Public Properties  
			
		public TbBarangBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }	
		}	
			
		public string KodeBarang
		{
			get{ return this._kodeBarang; }
			set
			{
				// Writing the key also writes through to the attached entity, so setting a key
				// code on a wrapped entity changes that entity's KodeBarang too.
				if( this.Entity != null)
					this.Entity.KodeBarang = value;
				
				this._kodeBarang = value;
			}
		}
 		#endregion Public Properties
		
		#region Public Methods
        /// <summary>
        /// Loads values from a Dictionary.
        /// </summary>
	    public override void Load(IDictionary values)
	    {
		if( values != null )
		{
			// A missing or null "KodeBarang" entry becomes an empty string, not null, so a loaded
			// key never holds null from this path.
			this.KodeBarang = values["KodeBarang"] != null ? (String) EntityUtil.ChangeType(values["KodeBarang"], typeof(String)) : string.Empty;
		}					
	}
	
	/// <summary>
	/// Convert the <see cref="TbBarangKey"/> to an IDictionary object.
	/// </summary>
	/// <returns>Returns a new <see cref="System.Collections.IDictionary"/> that contains <see cref="TbBarang"/> 
	/// values.</returns>
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		// Returns a fresh Hashtable each call with the single key "KodeBarang", the same name Load
		// reads, so the output can be fed back to Load.
		values.Add("KodeBarang", this.KodeBarang);
		return values;
	}

		/// <summary>
		/// Returns a String that represents the current KodeBarang.
		/// </summary>
		public override String ToString()
		{
			// Ends with a newline, so keys joined one after another print one per line.
			return String.Format
			(
				"KodeBarang: {0}{1}",
				this.KodeBarang,
				Environment.NewLine
			);
		}
		#endregion Public Methods
	}//End Class
	#endregion
}//End Namespace
