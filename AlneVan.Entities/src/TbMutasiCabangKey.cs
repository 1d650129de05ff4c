#region
using System;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// Encapsulates the 'TbMutasiCabang' table
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TbMutasiCabangKey : EntityKeyBase
	{	
		private TbMutasiCabangBase _entity;
		private string _kodeMutasi;

		#region Constructors
		public TbMutasiCabangKey()
		{}
		
		public TbMutasiCabangKey(TbMutasiCabangBase entity)
		{
			// Entity is set first so the KodeMutasi setter below writes the same code back into
			// that record.
			Entity = entity;
			if (entity != null)
			{
				KodeMutasi = entity.KodeMutasi;
			}
		}
		
		public TbMutasiCabangKey(string _kodeMutasi)
		{
			this.KodeMutasi = _kodeMutasi;
		}
		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated Entity for this Key.
		/// </summary>
		[XmlIgnore()]
		public TbMutasiCabangBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}
		
		/// <summary>
		/// :				Gets or sets the KodeMutasi column value.
		/// </summary>
		/// <value>The KodeMutasi column value.</value>
		/// <remarks>
		/// Is Identity:  <c>False</c>   
		/// Is PK:        <c>True</c>   
		/// Is Nullable:  <c>False</c>
		/// </remarks>
		public string KodeMutasi
		{
			get
			{
				return _kodeMutasi;
			}
			set
			{
				// Every assignment is also written into the linked record, so key and record stay
				// in step; setting Entity later does not copy its code into the key.
				if (Entity != null)
				{
					Entity.KodeMutasi = value;
				}
				_kodeMutasi = value;
			}
		}
			
		#endregion Public Properties
		
		#region Methods
		
		/// <summary>
		/// Builds a <see cref="System.Collections.IDictionary" /> from this instance.
		/// </summary>
		/// <returns><see cref="System.Collections.IDictionary" /> of key/values pairs (field/values) representing this data entity.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary dic = new System.Collections.Hashtable();
			// A null code is stored as a null value under this name.
			dic.Add("KodeMutasi", KodeMutasi);
			return dic;
		}
		#endregion Methods
		
		#region Load By Dictionary
		
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string rather than null, and a null
				// dictionary leaves the current code unchanged.
				KodeMutasi = (values["KodeMutasi"] != null) ? (string)EntityUtil.ChangeType(values["KodeMutasi"], typeof(string)) : string.Empty;
			}
		}
		#endregion

		#region ToString

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
		public override string ToString()
		{
			return @"KodeMutasi: " + KodeMutasi + System.Environment.NewLine;
		}
		#endregion ToString
		
	} // End Class
} // End Namespace
