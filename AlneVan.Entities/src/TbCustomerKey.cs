/*
 * Holds a customer's string key, optionally linked to a TbCustomerBase entity whose IdCustomer it
 * keeps in step whenever the key is set. Load and ToDictionary move the key in and out of an
 * IDictionary under the "IdCustomer" entry.
 */
using System;
using System.Collections;

namespace AlneVan.Entities
{
	[Serializable]
	[CLSCompliant(true)]
	public class TbCustomerKey : EntityKeyBase 
	{   	
		#region Variables
		private TbCustomerBase _entity;
		private string _idCustomer;
		#endregion
	
		#region Constructors
		public TbCustomerKey () 
		{
		}
	
		public TbCustomerKey (TbCustomerBase entity) 
		{
			Entity = entity;
			if (entity != null)
			{
				// Going through the property writes the entity's own id back into it, so the link
				// stays consistent.
				IdCustomer = entity.IdCustomer;
			}
		}
		
		public TbCustomerKey (string _idCustomer) 
		{
			this.IdCustomer = _idCustomer;
		}
		
		#endregion // Constructors
		
		#region Properties

		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbCustomerBase Entity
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
		
		
		/// <summary>
		///		Gets or sets the IdCustomer property. 
		///		
		/// </summary>
		/// <value>This type is string.</value>
		public string IdCustomer
		{
			get
			{
				return _idCustomer;
			}
			set
			{
				// With no linked entity only the private field changes.
				if ( Entity!= null )
					Entity.IdCustomer = value;
		
				_idCustomer = value;
			}
		}
		#endregion
		
		#region Method
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry becomes an empty string, not null; a null dictionary
				// leaves the key untouched.
				IdCustomer = (values["IdCustomer"] != null) ? (string) EntityUtil.ChangeType(values["IdCustomer"], typeof(string)): string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// Same entry name Load reads, so the two round-trip.
			map.Add("IdCustomer", IdCustomer);
		
			return map;
		}
		
		public override string ToString()
		{
			return String.Format("IdCustomer: {0}{1}"
				, IdCustomer
				, Environment.NewLine
				);
		}
		#endregion
	} // End of Class
} // End of namespace
