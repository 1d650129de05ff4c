using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region AdminTypeKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="AdminType"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AdminTypeKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
        /// </summary>
		public AdminTypeKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="AdminType"/> instance.</param>
        public AdminTypeKey(AdminTypeBase entity)
        {
			// Assigned before AdminType so the property setter copies the value back into this
			// same entity.
			this.Entity = entity;
		if ( entity != null )
        {
		    this.AdminType = entity.AdminType;
			}

        }
        
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
		/// <param name="_adminType">Admin Type</param>
		public AdminTypeKey(string _adminType)
		{
			this.AdminType = _adminType;
		}

		#endregion
	
		#region Properties

		private AdminTypeBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="AdminType"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="AdminType"/>.
		/// </value>
		public AdminTypeBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private string _adminType;

		/// <summary>
		/// Get or sets the _adminType for this key.
		/// </summary>
		/// <value>
		/// The _adminType is of type <see cref="System.String"/>.
		/// </value>
		public string AdminType
		{
			get { return this._adminType; }
			set 
		{
			// Writing the key also rewrites the attached entity's AdminType, so the key and the
			// entity never diverge.
			if ( this.Entity != null )
			{
				this.Entity.AdminType = value;
			}
			this._adminType = value; 
		}
		}
		#endregion
		
		#region Methods		
		
		///<summary>
		///Load the values in the key from an <see cref="IDictionary"/>
		///</summary>
		///<param name="values">
		///The <see cref="IDictionary"/> containing the values.
		///</param>
		public override void Load(IDictionary values)
        {
            if ( values != null )
            {
				// Null or absent values load as an empty string; a null dictionary is ignored.
				this.AdminType = (values["AdminType"] != null) ? (System.String)EntityUtil.ChangeType(values["AdminType"], typeof(System.String)) : string.Empty;
            } // if		
        } // Load

		///<summary>
		///Returns an <see cref="IDictionary"/> type of object.
		///</summary>
		///<returns>
		///An <see cref="IDictionary"/> containing the key of this instance.
		///</returns>
		public override IDictionary ToDictionary()
        {
            IDictionary returnValue = new System.Collections.Hashtable();
            // This name must match the one read in Load.
            returnValue.Add("AdminType", this.AdminType);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="AdminTypeKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="AdminTypeKey"/>.
        /// </returns>
        public override string ToString()
        {
            return String.Format("AdminType: {0}{1}" ,this.AdminType, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // AdminTypeKey

	#endregion	
	
} // end namespace
