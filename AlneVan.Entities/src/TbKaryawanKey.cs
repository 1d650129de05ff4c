namespace AlneVan.Entities
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.Xml.Serialization;

	#endregion

	/// <summary>
	///		Single instance of TbKaryawan object, provides Key functionality for <see cref="TbKaryawanBase"/>,
	///		the middle class in the hierarchy of the <see cref="TbKaryawanEntity"/> class.
	/// </summary>
	/// <remarks>
	///		This class can be instantiated on its own, but mostly it acts in 
	///		an adapter capacity if an instance of a <see cref="TbKaryawanBase"/> class needs
	///		to be represented as one string.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class TbKaryawanKey : EntityKeyBase
	{
		#region Variable Declarations

		private TbKaryawanBase _entity;
		
		private string _nip;
		
		#endregion

		#region Constructors

		/// <summary>
		///		The default constructor.
		/// </summary>
		public TbKaryawanKey() : base()
		{
		}

		/// <summary>
		///		<para>Constructor for setting all key fields.</para>
		/// </summary>
		public TbKaryawanKey( TbKaryawanBase entity) : base()
		{
			// Entity is set before Nip so the Nip setter below writes through to this entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.Nip = entity.Nip;
				
			} // if

		}
		
		/// <summary>
		/// Leaves Entity null, so the Nip is held only by this key.
		/// </summary>
		public TbKaryawanKey(string _nip)
		{
			this.Nip = _nip;
			
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		///		Gets or sets the instance of the <see cref="TbKaryawanBase"/> object which this object is representing.
		/// </summary>
		public TbKaryawanBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		///		Gets or sets the value of the underlying property 
		///		for the KeyProperty.
		/// </summary>
		public string Nip
		{
			get { return _nip; }
			set 
			{
				// Writes through to the linked entity first, so the key and the entity's Nip
				// always stay in step; with no entity only the key field changes.
				if (this.Entity != null) this.Entity.Nip = value;
				_nip = value; 
			}
		}
	
		#endregion
		
		#region Methods
		
		/// <summary>
		///		Dictionary Initializer for parameterized Constructor, which 
		///		assumes this order of keys in <paramref name="values"/>.
		/// </summary>
		/// <param name="values">Dictionary of key values for the object. Should contain " Nip".</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "Nip" becomes an empty string, not null. A null dictionary
				// leaves the key unchanged. Goes through the setter, so a linked entity is updated
				// too.
				this.Nip	= (values["Nip"] != null) ? (string) EntityUtil.ChangeType(values["Nip"], typeof(string)) : string.Empty;
			} // if
		} // Load
		
		/// <summary>
		///		Serializes the key into a dictionary.
		/// </summary>
		/// <returns>
		///		A dictionary which contains the property names and current values of this key object.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("Nip", this.Nip);
			return values;
		} // ToDictionary

		/// <summary>
		///		Returns a <see cref="String"/> that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Ends with a line break, e.g. Nip "123" gives "Nip: 123" followed by
			// Environment.NewLine.
			return String.Format("Nip: {0}{1}", this.Nip, Environment.NewLine);
		} // ToString
		
		#endregion
	} // TbKaryawanKey
} // AlneVan.Entities
