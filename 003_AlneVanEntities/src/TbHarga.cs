using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	/// <summary>
	/// Event arguments carrying a 'TbHargaColumn' and an optional value.
	/// </summary>
	public class TbHargaEventArgs : EventArgs
	{
		TbHargaColumn column;
		object value;
		
		/// <summary>
		/// Ctor
		/// </summary>
		public TbHargaEventArgs(TbHargaColumn column) : base() 
		{
			this.column = column;
		}
		
		/// <summary>
		/// Ctor
		/// </summary>
		public TbHargaEventArgs(TbHargaColumn column, object value) : this(column) 
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Property.
		/// </summary>
		public TbHargaColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Generic value property.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	
	/// <summary>
	/// Comparer class for 'TbHargaColumn'.
	/// Useful for sorting a collection.
	/// </summary>
	public class TbHargaComparer : IComparer<TbHarga> 
	{
		/// <summary>
		/// With the parameterless constructor this is the first column, KodeBarang.
		/// </summary>
		private TbHargaColumn whichComparison;
		
		/// <summary>
		/// Constructs a generic comparer class.
		/// </summary>
		public TbHargaComparer()
		{
			this.whichComparison = TbHargaColumn.KodeBarang;
		}
		
		/// <summary>
		/// Constructs a comparer object for a specific column.
		/// </summary>
		public TbHargaComparer(TbHargaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Returns true when both entities compare as equal.
		/// </summary>
		public bool Equals(TbHarga a, TbHarga b)
		{
			// Equality here means equal on the chosen column only, so two different records can
			// compare equal.
			return (Compare(a,b)==0);
		}

		/// <summary>
		/// Returns the hash code of the entity.
		/// </summary>
		public int GetHashCode(TbHarga entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// <see cref="IComparer{T}.Compare(T, T)">See here</see>.
		/// </summary>
		public int Compare(TbHarga a, TbHarga b) 
		{ 
			// The column's enum name is used as the property name, so each TbHargaColumn member
			// must match a TbHarga property name. A new comparer is built on every call.
			var c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a,b);
		} 
		
		/// <summary>
		/// The column which will be compared.
		/// </summary>
		public TbHargaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} 
	#region TbHargaKey
	[CLSCompliant(true)]
	[Serializable]
	public class TbHargaKey : EntityKeyBase
	{
		#region Constructors

		public TbHargaKey() { }
		public TbHargaKey(TbHargaBase entity)
		{
			// Entity is assigned before KodeBarang so that the setter below writes back to this
			// same entity.
			this.Entity = entity;
			if(entity != null)
			{
				this.KodeBarang = entity.KodeBarang;
			}

		}
		public TbHargaKey(string _kodeBarang)
		{
			#region Init Properties

			this.KodeBarang = _kodeBarang;
					
			#endregion
		}

		#endregion

		#region Public Properties
		
		public TbHargaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		TbHargaBase _entity;
		
		/// <summary>
		///	KodeBarang
		/// </summary>
		public string KodeBarang
		{
			get { return _kodeBarang; }
			set 
			{ 
				// Writing through keeps the attached entity's KodeBarang in step with the key, so
				// changing the key also changes the entity.
				if(Entity != null)Entity.KodeBarang = value;
				_kodeBarang = value; 
			}
		}
		string _kodeBarang;
		
		#endregion

		#region Methods
		
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string rather than null. A null
				// dictionary leaves the current value untouched.
				KodeBarang = (values["KodeBarang"] != null) ? (string)EntityUtil.ChangeType(values["KodeBarang"], typeof(string)) : string.Empty;
			}
			
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Uses the same "KodeBarang" name that Load reads, so the output of ToDictionary can
			// be passed back to Load.
			values.Add("KodeBarang", KodeBarang);
			return values;
		}
		
		#endregion
		
		public override string ToString()
		{
			return
				"KodeBarang: " + KodeBarang + Environment.NewLine;
		}
	}

	#endregion
	
}
