using System;
using System.Collections.Generic;

namespace AlneVan.Entities
{	
	#region TbakJurnalEventArgs class
	/// <summary>
	/// Enables the programmer to capture the value of the properties as they're being set
	/// </summary>
	public class TbakJurnalEventArgs : EventArgs
	{
		#region Private members
		private TbakJurnalColumn column;
		private object value;
		#endregion
				
		#region Constructors
		public TbakJurnalEventArgs(TbakJurnalColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Value stays null when the single-argument constructor is used.
		/// </summary>
		public TbakJurnalEventArgs(TbakJurnalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// The column (i.e. 'LastName', 'ProductID') as TableSchema.TableColumn
		///</summary>
		public TbakJurnalColumn Column
		{
			get { return this.column; }	
		}
		
		///<summary>
		/// The new value of the column
		///</summary>
		public object Value
		{
			get { return this.value; }	
		}		
		#endregion
	}
	#endregion

	#region TbakJurnalComparer class
	///<summary>
	///There are multiple comparisons the developers are most often looking for
	/// when dealing with collections of Entity objects. This comparer enables programmers to meet a multitude of needs.
	///
	/// This Comparer enables the programmer to easily compare two TbakJurnal objects by a specified column, or to compare one TbakJurnal object against another.
	///</summary>
	public class TbakJurnalComparer : System.Collections.Generic.IComparer<TbakJurnal>
	{
		/// <summary>
		/// Set to IdJurnal, the first column, when the parameterless constructor is used, so that
		/// column is what sorting falls back to.
		/// </summary>
		TbakJurnalColumn whichComparison;

		///<Summary>
		/// Compares two TbakJurnal objects using the default column
		///</Summary>
		public TbakJurnalComparer()
		{
			this.whichComparison = TbakJurnalColumn.IdJurnal;
		}

		///<Summary>
		/// Compares two TbakJurnal objects by the specified column
		///</Summary>
		public TbakJurnalComparer(TbakJurnalColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Provides the ability to determine equality between two objects.
		///</summary>
		///<param name="a">The first TbakJurnal</param>
		///<param name="b">The second TbakJurnal</param>
		public bool Equals(TbakJurnal a, TbakJurnal b) 
		{
			// Equality here means equal in the chosen column only, so two different journal
			// entries with the same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hashcode of a TbakJurnal
		///</summary>
		///<param name='entity'>The TbakJurnal to get the hashcode for</param>
		public int GetHashCode(TbakJurnal entity)
		{
			// The hash comes from the entity itself, not from the compared column, so entities
			// equal under Equals can still hash differently.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two TbakJurnalKeys by determining which of the TbakJurnal objects
		/// comes before the other when sorted in ascending order.
		///</summary>
		///<param name="a">The first TbakJurnal</param>
		///<param name="b">The second TbakJurnal </param>
		public int Compare(TbakJurnal a, TbakJurnal b)
		{
			// A new EntityPropertyComparer is built on every call from the column's enum name, so
			// the enum member names must match property names on TbakJurnal.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the property the comparer will compare the TbakJurnal objects by.
		///</summary>
		public TbakJurnalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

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
