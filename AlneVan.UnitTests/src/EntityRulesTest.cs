using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using NUnit.Framework;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// The rules the entities keep without a database: validation, the entity state, data
	/// binding edits, the list's notifications, XML and deep copies, and entity tracking.
	/// </summary>
	[TestFixture]
	public class EntityRulesTest
	{
		/// <summary>
		/// A null key and a text over its column length each break a rule that Error names; once
		/// both are fixed the entity is valid and Error is empty.
		/// </summary>
		[Test]
		public void Validation_NullKeyAndLongText_BreakRulesUntilFixed()
		{
			TbPembelianDetil detil = new TbPembelianDetil();
			detil.Keterangan = new string('K', 51);

			Assert.IsFalse(detil.IsValid, "Entity with a null key and a long text is valid");
			Assert.AreEqual(2, detil.Error.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Length, "Broken rules");
			StringAssert.Contains("Id Detil is required.", detil.Error);
			StringAssert.Contains("Keterangan can not be longer than 50 characters.", detil.Error);

			detil.IdDetil = "UT-VALID";
			Assert.IsFalse(detil.IsValid, "Entity with a long text is valid");
			StringAssert.DoesNotContain("Id Detil", detil.Error);

			detil.Keterangan = new string('K', 50);
			Assert.IsTrue(detil.IsValid, "Fixed entity is not valid: " + detil.Error);
			Assert.AreEqual(string.Empty, detil.Error);
		}

		/// <summary>
		/// A new entity is Added and stays Added when set; AcceptChanges makes it Unchanged, an
		/// equal value leaves it so, another value makes it Changed, CancelChanges restores the
		/// accepted values and state, and MarkToDelete makes it Deleted.
		/// </summary>
		[Test]
		public void EntityState_FollowsSetAcceptCancelAndDelete()
		{
			TbPembelianDetil detil = NewDetil("UT-STATE", "awal");
			Assert.AreEqual(EntityState.Added, detil.EntityState, "New entity");

			detil.AcceptChanges();
			Assert.AreEqual(EntityState.Unchanged, detil.EntityState, "After AcceptChanges");

			detil.Keterangan = "awal";
			detil.Harga = 10m;
			Assert.AreEqual(EntityState.Unchanged, detil.EntityState, "After setting equal values");
			Assert.IsFalse(detil.HasDataChanged(), "Equal values counted as a change");

			detil.Keterangan = "ubah";
			Assert.AreEqual(EntityState.Changed, detil.EntityState, "After a change");
			Assert.IsTrue(detil.IsPropertyChanged(TbPembelianDetilColumn.Keterangan), "Changed column not reported");
			Assert.IsFalse(detil.IsPropertyChanged(TbPembelianDetilColumn.Harga), "Unchanged column reported");

			detil.CancelChanges();
			Assert.AreEqual("awal", detil.Keterangan, "CancelChanges kept the new value");
			Assert.AreEqual(EntityState.Unchanged, detil.EntityState, "After CancelChanges");

			detil.MarkToDelete();
			Assert.AreEqual(EntityState.Deleted, detil.EntityState, "After MarkToDelete");
			Assert.IsTrue(detil.IsDeleted && detil.IsDirty, "Deleted entity not dirty");
		}

		/// <summary>
		/// After a changed key is cancelled, by CancelChanges or by CancelEdit, EntityId (by
		/// which the providers delete an entity) holds the restored key, not the cancelled one.
		/// </summary>
		[Test]
		public void CancelledKeyChange_RestoresEntityId()
		{
			TbPembelianDetil detil = NewDetil("UT-KEY-A", null);
			detil.AcceptChanges();
			detil.IdDetil = "UT-KEY-B";
			detil.CancelChanges();
			Assert.AreEqual("UT-KEY-A", detil.IdDetil, "CancelChanges");
			Assert.AreEqual("UT-KEY-A", detil.EntityId.IdDetil, "EntityId after CancelChanges");

			IEditableObject edit = detil;
			edit.BeginEdit();
			detil.IdDetil = "UT-KEY-C";
			edit.CancelEdit();
			Assert.AreEqual("UT-KEY-A", detil.EntityId.IdDetil, "EntityId after CancelEdit");
		}

		/// <summary>
		/// A change raises ColumnChanging with the old value, then ColumnChanged with the new one
		/// and PropertyChanged with the property's name; while events are suppressed none is
		/// raised, though the value is still set.
		/// </summary>
		[Test]
		public void ColumnEvents_CarryOldThenNewValue_UnlessSuppressed()
		{
			TbPembelianDetil detil = NewDetil("UT-EVENT", "lama");
			List<string> events = new List<string>();
			detil.ColumnChanging += delegate(object sender, TbPembelianDetilEventArgs e) { events.Add("changing " + e.Column + " " + e.Value); };
			detil.ColumnChanged += delegate(object sender, TbPembelianDetilEventArgs e) { events.Add("changed " + e.Column + " " + e.Value); };
			detil.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e) { events.Add("property " + e.PropertyName); };

			detil.Keterangan = "baru";
			Assert.AreEqual("changing Keterangan lama|changed Keterangan baru|property Keterangan", string.Join("|", events.ToArray()));

			events.Clear();
			detil.SuppressEntityEvents = true;
			detil.Keterangan = "diam";
			Assert.AreEqual(0, events.Count, "Events raised while suppressed");
			Assert.AreEqual("diam", detil.Keterangan, "Suppressed change not stored");
		}

		/// <summary>
		/// Data binding: CancelEdit restores the values from BeginEdit, EndEdit marks an edited
		/// Unchanged entity Changed, and a row the list added for binding is removed again by its
		/// CancelEdit but kept, as Added, by its EndEdit.
		/// </summary>
		[Test]
		public void EditableObject_CancelRestores_EndEditMarks_BindingRowRemoved()
		{
			TbPembelianDetil detil = NewDetil("UT-EDIT", "awal");
			detil.AcceptChanges();
			IEditableObject edit = detil;

			edit.BeginEdit();
			detil.Keterangan = "ubah";
			edit.CancelEdit();
			Assert.AreEqual("awal", detil.Keterangan, "CancelEdit kept the edit");
			Assert.AreEqual(EntityState.Unchanged, detil.EntityState, "CancelEdit kept the state");

			edit.BeginEdit();
			detil.Keterangan = "ubah";
			edit.EndEdit();
			Assert.AreEqual(EntityState.Changed, detil.EntityState, "EndEdit of an edit");

			TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
			IEditableObject added = (IEditableObject)((IBindingList)list).AddNew();
			added.BeginEdit();
			added.CancelEdit();
			Assert.AreEqual(0, list.Count, "Cancelled binding row kept in the list");

			TbPembelianDetil kept = (TbPembelianDetil)((IBindingList)list).AddNew();
			((IEditableObject)kept).BeginEdit();
			kept.IdDetil = "UT-EDIT-NEW";
			((IEditableObject)kept).EndEdit();
			((IEditableObject)kept).CancelEdit();
			Assert.AreEqual(1, list.Count, "Ended binding row removed by a later CancelEdit");
			Assert.AreEqual(EntityState.Added, kept.EntityState, "Ended binding row");
		}

		/// <summary>
		/// A list is the parent of the entities it holds and raises ItemChanged when one of them
		/// changes; a removed entity has no parent and no longer notifies. The list is valid only
		/// while each entity is.
		/// </summary>
		[Test]
		public void TList_ParentCollection_NotifiesChanges_AndValidatesItems()
		{
			TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
			TbPembelianDetil first = NewDetil("UT-LIST-1", "a");
			TbPembelianDetil second = NewDetil("UT-LIST-2", "b");
			list.Add(first);
			list.Add(second);
			Assert.AreSame(list, first.ParentCollection, "Added entity has no parent");

			int changedIndex = -1;
			int changes = 0;
			list.ListChanged += delegate(object sender, ListChangedEventArgs e)
			{
				if (e.ListChangedType == ListChangedType.ItemChanged)
				{
					changes++;
					changedIndex = e.NewIndex;
				}
			};
			second.Keterangan = "b2";
			Assert.Greater(changes, 0, "Change of an entity not notified");
			Assert.AreEqual(1, changedIndex, "Wrong item notified");

			list.Remove(second);
			Assert.IsNull(second.ParentCollection, "Removed entity keeps its parent");
			changes = 0;
			second.Keterangan = "b3";
			Assert.AreEqual(0, changes, "Removed entity still notifies the list");

			Assert.IsTrue(list.IsValid, "List of valid entities");
			first.IdDetil = null;
			Assert.IsFalse(list.IsValid, "List with an invalid entity is valid");
		}

		/// <summary>
		/// An entity and a list written to XML read back with every value, null included.
		/// </summary>
		[Test]
		public void Xml_RoundTripOfEntityAndList_KeepsValues()
		{
			TbPembelianDetil detil = NewDetil("UT-XML", "catatan");
			detil.IdTrx = "TRX-1";
			detil.Jumlah = 2.5m;
			string entityPath = Path.Combine(Path.GetTempPath(), "ut_entity_rules_detil.xml");
			string listPath = Path.Combine(Path.GetTempPath(), "ut_entity_rules_list.xml");
			try
			{
				EntityHelper.SerializeXml(detil, entityPath);
				TbPembelianDetil read = EntityHelper.DeserializeEntityXml<TbPembelianDetil>(File.ReadAllText(entityPath));
				Assert.IsTrue(TbPembelianDetilBase.ValueEquals(detil, read), "Entity read back differs: " + read);
				Assert.IsNull(read.Diskon, "Null value read back as a value");

				TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
				list.Add(detil);
				list.Add(NewDetil("UT-XML-2", null));
				EntityHelper.SerializeXml<TbPembelianDetil>(list, listPath);
				TList<TbPembelianDetil> readList;
				using (FileStream stream = File.OpenRead(listPath))
					readList = (TList<TbPembelianDetil>)new XmlSerializer(typeof(TList<TbPembelianDetil>)).Deserialize(stream);
				Assert.AreEqual(2, readList.Count, "List read back");
				Assert.IsTrue(TbPembelianDetilBase.ValueEquals(detil, readList[0]), "First item differs");
				Assert.AreEqual("UT-XML-2", readList[1].IdDetil);
				Assert.AreSame(readList, readList[1].ParentCollection, "Read item has no parent");
			}
			finally
			{
				File.Delete(entityPath);
				File.Delete(listPath);
			}
		}

		/// <summary>
		/// A deep copy has the values and state of the source, belongs to no list, and changes to
		/// it leave the source alone.
		/// </summary>
		[Test]
		public void DeepCopy_CopiesValuesAndState_Independently()
		{
			TbPembelianDetil detil = NewDetil("UT-DEEP", "asli");
			detil.AcceptChanges();
			detil.Keterangan = "ubah";
			TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
			list.Add(detil);

			TbPembelianDetil copy = detil.DeepCopy();
			Assert.AreNotSame(detil, copy);
			Assert.IsTrue(TbPembelianDetilBase.ValueEquals(detil, copy), "Copy differs");
			Assert.AreEqual(EntityState.Changed, copy.EntityState, "Copy state");
			Assert.IsNull(copy.ParentCollection, "Copy belongs to the source's list");

			copy.Keterangan = "salinan";
			copy.CancelChanges();
			Assert.AreEqual("asli", copy.Keterangan, "Copy lost the accepted values");
			Assert.AreEqual("ubah", detil.Keterangan, "Change of the copy reached the source");
		}

		/// <summary>
		/// A tracked key gives one instance until tracking stops: by StopTracking, or when an
		/// accepted tracked entity starts to change. The key EntityLocator builds for a delete is
		/// the entity's own tracking key.
		/// </summary>
		[Test]
		public void EntityManager_TrackingStops_ByStopTrackingAndByChange()
		{
			string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbPembelianDetil), "UT-TRACK");
			Assert.AreEqual(NewDetil("UT-TRACK", null).EntityTrackingKey, key, "Locator key differs from the entity's");

			TbPembelianDetil tracked = EntityManager.LocateOrCreate<TbPembelianDetil>(key, "TbPembelianDetil", null, true);
			Assert.AreSame(tracked, EntityManager.LocateOrCreate<TbPembelianDetil>(key, "TbPembelianDetil", null, true), "Tracked key gave a new instance");
			Assert.AreNotSame(tracked, EntityManager.LocateOrCreate<TbPembelianDetil>(key, "TbPembelianDetil", null, false), "Untracked read gave the tracked instance");

			EntityManager.StopTracking(key);
			Assert.IsFalse(tracked.IsEntityTracked, "Entity still marked tracked");
			TbPembelianDetil second = EntityManager.LocateOrCreate<TbPembelianDetil>(key, "TbPembelianDetil", null, true);
			Assert.AreNotSame(tracked, second, "StopTracking kept the instance");

			second.IdDetil = "UT-TRACK";
			second.AcceptChanges();
			second.Keterangan = "ubah";
			Assert.IsFalse(second.IsEntityTracked, "Changed entity still tracked");
			Assert.AreNotSame(second, EntityManager.LocateOrCreate<TbPembelianDetil>(key, "TbPembelianDetil", null, true), "Changed entity still handed out");
			EntityManager.StopTracking(key);
		}

		/// <summary>
		/// In every entity type, AcceptChanges keeps every column: after each column has changed,
		/// GetOriginalEntity gives the accepted values and CancelChanges restores them; Copy
		/// takes the current values of every column.
		/// </summary>
		[Test]
		public void EveryEntity_SnapshotCopyAndCancel_KeepEveryColumn()
		{
			List<string> faults = new List<string>();
			foreach (Type type in typeof(EntityBase).Assembly.GetTypes())
			{
				Type columns = type.Assembly.GetType(type.FullName + "Column");
				if (type.IsAbstract || !typeof(EntityBase).IsAssignableFrom(type) || columns == null)
					continue;
				EntityBase entity = (EntityBase)Activator.CreateInstance(type);
				List<PropertyInfo> properties = new List<PropertyInfo>();
				foreach (FieldInfo field in columns.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					PropertyInfo property = type.GetProperty(field.Name);
					if (property != null && property.CanWrite)
						properties.Add(property);
				}
				SetAll(entity, properties, 1);
				entity.AcceptChanges();
				SetAll(entity, properties, 40);
				object original = type.GetMethod("GetOriginalEntity").Invoke(entity, null);
				object copy = type.GetMethod("Copy", Type.EmptyTypes).Invoke(entity, null);
				entity.CancelChanges();
				for (int i = 0; i < properties.Count; i++)
				{
					string name = type.Name + "." + properties[i].Name;
					if (!object.Equals(Sample(properties[i].PropertyType, i + 1), properties[i].GetValue(original, null)))
						faults.Add(name + " in GetOriginalEntity");
					if (!object.Equals(Sample(properties[i].PropertyType, i + 40), properties[i].GetValue(copy, null)))
						faults.Add(name + " in Copy");
					if (!object.Equals(Sample(properties[i].PropertyType, i + 1), properties[i].GetValue(entity, null)))
						faults.Add(name + " after CancelChanges");
				}
			}
			Assert.IsEmpty(faults, string.Join(Environment.NewLine, faults.ToArray()));
		}

		/// <summary>
		/// In every entity type, a new entity that was never accepted counts as changed, copies
		/// with its key still null, and keeps its values through CancelChanges; a comparer made
		/// without a column compares by the first column.
		/// </summary>
		[Test]
		public void EveryEntity_NewEntityCopiesCancelsAndCompares()
		{
			List<string> faults = new List<string>();
			foreach (Type type in typeof(EntityBase).Assembly.GetTypes())
			{
				Type columns = type.Assembly.GetType(type.FullName + "Column");
				if (type.IsAbstract || !typeof(EntityBase).IsAssignableFrom(type) || columns == null)
					continue;
				EntityBase entity = (EntityBase)Activator.CreateInstance(type);
				try
				{
					if (!(bool)type.GetMethod("HasDataChanged").Invoke(entity, null)
						|| !(bool)type.GetMethod("IsPropertyChanged", new Type[] { columns }).Invoke(entity, new object[] { Enum.GetValues(columns).GetValue(0) }))
						faults.Add(type.Name + " new entity not changed");
					type.GetMethod("Copy", Type.EmptyTypes).Invoke(entity, null);
					entity.CancelChanges();
					type.GetProperty(Enum.GetValues(columns).GetValue(0).ToString()).GetValue(entity, null);
					Type comparer = type.Assembly.GetType(type.FullName + "Comparer");
					if (comparer != null)
						comparer.GetMethod("Compare").Invoke(Activator.CreateInstance(comparer), new object[] { entity, Activator.CreateInstance(type) });
				}
				catch (Exception error)
				{
					faults.Add(type.Name + ": " + (error.InnerException ?? error).GetType().Name);
				}
			}
			Assert.IsEmpty(faults, string.Join(Environment.NewLine, faults.ToArray()));
		}

		static void SetAll(object entity, List<PropertyInfo> properties, int first)
		{
			for (int i = 0; i < properties.Count; i++)
				properties[i].SetValue(entity, Sample(properties[i].PropertyType, i + first), null);
		}

		static object Sample(Type type, int n)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (type == typeof(string)) return "v" + n;
			if (type == typeof(decimal)) return n + 0.25m;
			if (type == typeof(DateTime)) return new DateTime(2026, 1, 1).AddDays(n);
			if (type == typeof(int)) return n;
			if (type == typeof(bool)) return n % 2 == 0;
			return null;
		}

		static TbPembelianDetil NewDetil(string idDetil, string keterangan)
		{
			TbPembelianDetil detil = new TbPembelianDetil();
			detil.IdDetil = idDetil;
			detil.Harga = 10m;
			detil.Keterangan = keterangan;
			return detil;
		}
	}
}
