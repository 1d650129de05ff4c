/*
 * Holds the single JenisKas value that identifies a TbJenisKas entity, keeps it in step with any
 * attached entity, and converts it to and from a dictionary keyed by "JenisKas".
 */
#region NameSpaces

using System;
using System.Collections;

using System.Xml.Serialization;



using Microsoft.Practices.EnterpriseLibrary.Caching;

#endregion

namespace AlneVan.Entities 
{
    /// <summary>Key of a TbJenisKas entity.</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class TbJenisKasKey : EntityKeyBase
	{
		private TbJenisKasBase _entity;
		private string _jenisKas;
		public TbJenisKasKey()
		{
		}

		public TbJenisKasKey(TbJenisKasBase entity)
		{
			// Entity is assigned first, so the JenisKas setter below writes the same value back to
			// the entity.
			Entity = entity;
			if (entity != null)
			{
				JenisKas = entity.JenisKas;
			}
		}

		public TbJenisKasKey(string _jenisKas)
		{
			JenisKas = _jenisKas;
		}

		public TbJenisKasBase Entity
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

		public string JenisKas
		{
			get
			{
				return _jenisKas;
			}
			set
			{
				// Writing through keeps key and entity agreeing; with no entity only the field
				// changes.
				if (Entity != null) Entity.JenisKas = value;
				_jenisKas = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string; a null dictionary leaves the
				// key unchanged.
				JenisKas = values["JenisKas"] != null ? (string) EntityUtil.ChangeType(values["JenisKas"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("JenisKas", JenisKas);
			return values;
		}

		public override string ToString()
		{
			return String.Format("JenisKas: {0}{1}", JenisKas, Environment.NewLine);
		}

	}
}
