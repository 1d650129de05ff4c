using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region TbakJurnalKey class
	/// <summary>
	/// Wraps the unique identifier values for the Tbak_Jurnal table. [No description found]<br/><br/>	
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakJurnalKey : EntityKeyBase
	{
		#region Private members
	
		private TbakJurnalBase _entity;

		#region PrimaryKeys
		
		private string _idJurnal;	

		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalKey"/> class. [No description found]<br/><br/>
		/// </summary>
		public TbakJurnalKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalKey"/> class. [No description found]<br/><br/>
		/// </summary>
		public TbakJurnalKey(TbakJurnalBase entity)
		{	            
			// The entity is assigned before IdJurnal so the setter below pushes the value back
			// onto that same entity; a null entity leaves IdJurnal null.
			Entity = entity;
			if(entity != null)
			{
				
				this.IdJurnal = entity.IdJurnal; 
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbakJurnalKey"/> class.
		/// </summary>		
		public TbakJurnalKey(string _idJurnal)
		{		
			this.IdJurnal = _idJurnal;
		}		
		#endregion

		#region Properties
		///<summary>
		/// Gets or sets the associated TbakJurnalBase object
		///</summary>	
		public TbakJurnalBase Entity
		{
			get { return this._entity; }			
			set { this._entity = value; }
		}
		
		#region PrimaryKeys

		/// <summary>
		/// Gets or sets the IdJurnal property.
		/// </summary>
		public string IdJurnal
		{
			get { return this._idJurnal; }
			set 
			{
				// Writing the key also writes through to the attached entity, so changing IdJurnal
				// on a key renames the entity it wraps; with no entity only the key's own field
				// changes.
				if (Entity != null)
				{
					Entity.IdJurnal = value;
				}
				this._idJurnal = value;
			}	
		}
		
		#endregion
		#endregion

		#region Methods

		///<summary>
		/// Loads the non-null values from the specified dictionary into the properties of the current TbakJurnalKey
        ///</summary>
		///<param name="values">The dictionary of values to load into the key</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values == null)
			{
				return;
			}		
			
			// A missing or null "IdJurnal" entry sets the key to an empty string rather than
			// leaving the previous value, so a loaded key never keeps an old identifier; a null
			// dictionary returns early and leaves everything unchanged.
			this.IdJurnal = (values["IdJurnal"] != null) ? (string)EntityUtil.ChangeType(values["IdJurnal"], typeof(string)) : string.Empty; 
		}

		///<summary>
		/// Converts the values of the current TbakJurnalKey into an IDictionary object
        ///</summary>
		///<returns>An IDictionary that contains the property values of the TbakJurnalKey</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			// A Hashtable is used, so key order is not preserved; the single entry is always
			// present even when IdJurnal is null.
			values.Add("IdJurnal", this.IdJurnal);			
			return values;
		}

		///<summary>
		/// Returns the string representation for the current TbakJurnalKey
        ///</summary>		
		public override string ToString()
		{
			// A trailing newline is appended so several keys can be concatenated one per line.
			return string.Format("IdJurnal: {0}{1}", this.IdJurnal, Environment.NewLine);
		}

		#endregion
	}
	#endregion
}
