/*
 * Serves as the abstract data-access base for UserManager rows, which are keyed by a single
 * admin-type string and carry a hundred nullable string columns. The key-based Delete and Get
 * overrides and the convenience overloads all unwrap or default their arguments. They then funnel
 * into two abstract members that a concrete provider must supply: Delete taking a transaction and
 * an admin type, and GetByAdminType with paging and an out count. Overloads without a
 * TransactionManager pass null for it. The static Fill and RefreshEntity methods copy row values
 * into entities, using settings read from DataRepository.Provider. DeepLoad does nothing beyond a
 * null check, and DeepSave saves only the entity itself.
 */
#region using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="UserManagerProviderBaseCore"/>
	///</summary>
	public abstract class UserManagerProviderBaseCore : EntityProviderBase<AlneVan.Entities.UserManager, AlneVan.Entities.UserManagerKey>
	{
		#region Delete methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_adminType"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _adminType);
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>
        /// Deletes based on the <see cref="AlneVan.Entities.UserManagerKey"/> key.
        /// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.UserManagerKey key)
		{
			// Unwraps the single key field and defers to the abstract admin-type overload, so a
			// derived provider implements deletion only once. The key is dereferenced directly, so
			// a null key throws a NullReferenceException before any data access happens.
			return Delete(transactionManager, key.AdminType);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _adminType)
		{
			// Passes null for the TransactionManager, so the call carries no caller-supplied
			// transaction. How a null transaction is handled is decided by the abstract overload's
			// implementation.
			return Delete(null, _adminType);
		}
		#endregion
		
		#region Get by FK Methods

		///<summary>
		/// Gets rows from the datasource based on the <see cref="UserManagerProviderBaseCore.GetByAdminType"/> method.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
        public override AlneVan.Entities.UserManager Get(TransactionManager transactionManager, AlneVan.Entities.UserManagerKey key, int start, int pageLength)
		{
			// Forwards the caller's start and pageLength to the four-argument GetByAdminType,
			// which supplies its own count variable and throws that count away. Only the single
			// entity comes back. As with Delete, a null key throws here before the provider is
			// reached.
			return GetByAdminType(transactionManager, key.AdminType, start, pageLength);
		}
		

		#endregion Get by FK Methods
		
		#region GetByAdminType
		
		///<summary>
		/// Gets rows from the DataSource.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_adminType"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="UserManagerProviderBaseCore.GetByAdminType"/> method.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.UserManager GetByAdminType(System.String _adminType)
		{
			// The out parameter makes the callee assign count, so the -1 is only an initial value.
			// Nothing reads count after the call, and this overload returns just the entity.
			int count = -1;
			// Start 0 and a page length of int.MaxValue ask the paged implementation for
			// everything from the first row, so no paging limit applies. The null transaction
			// manager follows the same convention as the parameterless Delete.
			return GetByAdminType(null, _adminType, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="UserManagerProviderBaseCore.GetByAdminType"/> method.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType)
		{
			// Same as the transaction-free overload above, except that the caller's
			// TransactionManager is passed through, so the read can join an ongoing transaction.
			int count = -1;
			// Start 0 with int.MaxValue again means take every matching row from the first one,
			// and the filled count is discarded.
			return GetByAdminType(transactionManager, _adminType, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="UserManagerProviderBaseCore.GetByAdminType"/> method.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Skip the first n values.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.UserManager GetByAdminType(System.String _adminType, int start, int pageLength)
		{
			// Lets the caller page without a transaction. The count produced by the abstract
			// method is discarded, so callers who need it must use the overload with an out
			// parameter.
			int count = -1;
			// Forwards start and pageLength unchanged, with null in place of a transaction
			// manager.
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="UserManagerProviderBaseCore.GetByAdminType"/> method.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength)
		{
			// Passes the transaction, start and pageLength straight through. It differs from the
			// abstract member only in hiding the out count, which is assigned by the callee and
			// then ignored.
			int count = -1;
			// Whatever entity the implementation returns, including null if it finds none, is
			// handed back as is.
			return GetByAdminType(transactionManager, _adminType, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the DataSource.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.UserManager GetByAdminType(System.String _adminType, int start, int pageLength, out int count)
		{
			// The only non-abstract overload that gives the caller the count; it supplies null for
			// the transaction manager and forwards the out parameter directly.
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
		

		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;UserManager&gt; From a pre-loaded IDataReader. 
		///     This function is useful if you need to fill a collection with a complex query, 
		///     such as from a view or the results of a stored procedure.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The index to begin reading the <see cref="IDataReader"/> object at.</param>
		/// <param name="pageLength">The maximum number of rows to read from the <see cref="IDataReader"/> object.</param>
		/// <returns>A Collection of <see cref="AlneVan.Entities.UserManager"/> objects.</returns>
		public static TList<UserManager> Fill(IDataReader reader, TList<UserManager> rows, int start, int pageLength)
		{
			// The provider's entity-factory flag, tracking flag, load policy and creational
			// factory type are read once before any row is read, and these values decide how every
			// row in this call is built and whether it is overwritten.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{				
				// Skips the first start rows by reading and discarding them. If the reader runs
				// out first, rows is returned unchanged. For example, with start = 20 on a reader
				// holding 15 rows, the 16th Read returns false and nothing is added. A start of 0
				// or below skips nothing.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones and stops early when the reader
			// is exhausted. For example, start = 10 and pageLength = 5 on 12 rows skips ten, adds
			// rows 11 and 12, and then breaks when the third Read fails. The overloads that pass
			// int.MaxValue therefore end when the reader does.
			for (int i = 0; i < pageLength; i++)
			{					
				if (!reader.Read()) 
					break; // we are done				
				// The key stays null when the entity factory is off. That null is later stored as
				// the entity's EntityTrackingKey, so such entities carry no tracking key.
				string key = null;
				UserManager c = null;
				if (useEntityFactory)
				{
					// Builds the lookup key from the type name, a pipe and the admin-type column.
					// An admin type of Sales gives UserManager|Sales. A DBNull in column 0
					// contributes an empty segment here instead of throwing, but the later copy
					// into AdminType casts that column without a null check.
					key = new System.Text.StringBuilder("UserManager")
					.Append("|").Append(reader.IsDBNull(0) ? (string.Empty) : (System.String)reader[0])
					.ToString();
					
					
					// Asks EntityManager for an instance under this key, passing the creational
					// factory type and the tracking flag. The returned object's EntityState then
					// decides, in the test below, whether the reader's values overwrite it.
					c = EntityManager.LocateOrCreate<UserManager>(
					key.ToString(), 
					"UserManager",
					 currentProvider.EntityCreationalFactoryType,
 					 enableEntityTracking);
				}
				else
				{
					// Without the factory, a fresh UserManager is built for every row and no
					// tracking key is attached to it.
					c = new AlneVan.Entities.UserManager();
				}
				
				// Overwrites the entity when tracking is off, when its state is Added, when the
				// policy is PreserveChanges and the entity is Unchanged, or when the policy is
				// DiscardChanges and it is Unchanged or Changed. Otherwise, such as a Changed
				// entity under PreserveChanges, its current values are kept. In every case the
				// entity is still added to rows below.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added || 
					(enableEntityTracking && (
						currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged
						|| 
						currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged  || c.EntityState == EntityState.Changed)
						)))
				{	
					// Entity events are switched off while the fields are assigned one by one, and
					// switched back on only after AcceptChanges.
					c.SuppressEntityEvents = true;
					
					// Column 0 is cast straight to string with no DBNull check, so the reader must
					// return a non-null string there, or the cast throws an InvalidCastException.
					c.AdminType = (System.String)reader[0];
					// Copies the key value as just loaded into OriginalAdminType, so it matches
					// AdminType immediately after the load.
					c.OriginalAdminType = c.AdminType;
					// Columns 1 through 100 are read by position into SafeName1 through
					// SafeName100. DBNull becomes null, so the reader must expose at least 101
					// columns in this order. A non-string value in any of them throws on its cast.
					c.SafeName1 = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
					c.SafeName2 = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.SafeName3 = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
					c.SafeName4 = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
					c.SafeName5 = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
					c.SafeName6 = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
					c.SafeName7 = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
					c.SafeName8 = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
					c.SafeName9 = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
					c.SafeName10 = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
					c.SafeName11 = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
					c.SafeName12 = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
					c.SafeName13 = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
					c.SafeName14 = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
					c.SafeName15 = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
					c.SafeName16 = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
					c.SafeName17 = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
					c.SafeName18 = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
					c.SafeName19 = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
					c.SafeName20 = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
					c.SafeName21 = (reader.IsDBNull(21)) ? null : (System.String)reader[21];
					c.SafeName22 = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
					c.SafeName23 = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
					c.SafeName24 = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
					c.SafeName25 = (reader.IsDBNull(25)) ? null : (System.String)reader[25];
					c.SafeName26 = (reader.IsDBNull(26)) ? null : (System.String)reader[26];
					c.SafeName27 = (reader.IsDBNull(27)) ? null : (System.String)reader[27];
					c.SafeName28 = (reader.IsDBNull(28)) ? null : (System.String)reader[28];
					c.SafeName29 = (reader.IsDBNull(29)) ? null : (System.String)reader[29];
					c.SafeName30 = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
					c.SafeName31 = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
					c.SafeName32 = (reader.IsDBNull(32)) ? null : (System.String)reader[32];
					c.SafeName33 = (reader.IsDBNull(33)) ? null : (System.String)reader[33];
					c.SafeName34 = (reader.IsDBNull(34)) ? null : (System.String)reader[34];
					c.SafeName35 = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
					c.SafeName36 = (reader.IsDBNull(36)) ? null : (System.String)reader[36];
					c.SafeName37 = (reader.IsDBNull(37)) ? null : (System.String)reader[37];
					c.SafeName38 = (reader.IsDBNull(38)) ? null : (System.String)reader[38];
					c.SafeName39 = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
					c.SafeName40 = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
					c.SafeName41 = (reader.IsDBNull(41)) ? null : (System.String)reader[41];
					c.SafeName42 = (reader.IsDBNull(42)) ? null : (System.String)reader[42];
					c.SafeName43 = (reader.IsDBNull(43)) ? null : (System.String)reader[43];
					c.SafeName44 = (reader.IsDBNull(44)) ? null : (System.String)reader[44];
					c.SafeName45 = (reader.IsDBNull(45)) ? null : (System.String)reader[45];
					c.SafeName46 = (reader.IsDBNull(46)) ? null : (System.String)reader[46];
					c.SafeName47 = (reader.IsDBNull(47)) ? null : (System.String)reader[47];
					c.SafeName48 = (reader.IsDBNull(48)) ? null : (System.String)reader[48];
					c.SafeName49 = (reader.IsDBNull(49)) ? null : (System.String)reader[49];
					c.SafeName50 = (reader.IsDBNull(50)) ? null : (System.String)reader[50];
					c.SafeName51 = (reader.IsDBNull(51)) ? null : (System.String)reader[51];
					c.SafeName52 = (reader.IsDBNull(52)) ? null : (System.String)reader[52];
					c.SafeName53 = (reader.IsDBNull(53)) ? null : (System.String)reader[53];
					c.SafeName54 = (reader.IsDBNull(54)) ? null : (System.String)reader[54];
					c.SafeName55 = (reader.IsDBNull(55)) ? null : (System.String)reader[55];
					c.SafeName56 = (reader.IsDBNull(56)) ? null : (System.String)reader[56];
					c.SafeName57 = (reader.IsDBNull(57)) ? null : (System.String)reader[57];
					c.SafeName58 = (reader.IsDBNull(58)) ? null : (System.String)reader[58];
					c.SafeName59 = (reader.IsDBNull(59)) ? null : (System.String)reader[59];
					c.SafeName60 = (reader.IsDBNull(60)) ? null : (System.String)reader[60];
					c.SafeName61 = (reader.IsDBNull(61)) ? null : (System.String)reader[61];
					c.SafeName62 = (reader.IsDBNull(62)) ? null : (System.String)reader[62];
					c.SafeName63 = (reader.IsDBNull(63)) ? null : (System.String)reader[63];
					c.SafeName64 = (reader.IsDBNull(64)) ? null : (System.String)reader[64];
					c.SafeName65 = (reader.IsDBNull(65)) ? null : (System.String)reader[65];
					c.SafeName66 = (reader.IsDBNull(66)) ? null : (System.String)reader[66];
					c.SafeName67 = (reader.IsDBNull(67)) ? null : (System.String)reader[67];
					c.SafeName68 = (reader.IsDBNull(68)) ? null : (System.String)reader[68];
					c.SafeName69 = (reader.IsDBNull(69)) ? null : (System.String)reader[69];
					c.SafeName70 = (reader.IsDBNull(70)) ? null : (System.String)reader[70];
					c.SafeName71 = (reader.IsDBNull(71)) ? null : (System.String)reader[71];
					c.SafeName72 = (reader.IsDBNull(72)) ? null : (System.String)reader[72];
					c.SafeName73 = (reader.IsDBNull(73)) ? null : (System.String)reader[73];
					c.SafeName74 = (reader.IsDBNull(74)) ? null : (System.String)reader[74];
					c.SafeName75 = (reader.IsDBNull(75)) ? null : (System.String)reader[75];
					c.SafeName76 = (reader.IsDBNull(76)) ? null : (System.String)reader[76];
					c.SafeName77 = (reader.IsDBNull(77)) ? null : (System.String)reader[77];
					c.SafeName78 = (reader.IsDBNull(78)) ? null : (System.String)reader[78];
					c.SafeName79 = (reader.IsDBNull(79)) ? null : (System.String)reader[79];
					c.SafeName80 = (reader.IsDBNull(80)) ? null : (System.String)reader[80];
					c.SafeName81 = (reader.IsDBNull(81)) ? null : (System.String)reader[81];
					c.SafeName82 = (reader.IsDBNull(82)) ? null : (System.String)reader[82];
					c.SafeName83 = (reader.IsDBNull(83)) ? null : (System.String)reader[83];
					c.SafeName84 = (reader.IsDBNull(84)) ? null : (System.String)reader[84];
					c.SafeName85 = (reader.IsDBNull(85)) ? null : (System.String)reader[85];
					c.SafeName86 = (reader.IsDBNull(86)) ? null : (System.String)reader[86];
					c.SafeName87 = (reader.IsDBNull(87)) ? null : (System.String)reader[87];
					c.SafeName88 = (reader.IsDBNull(88)) ? null : (System.String)reader[88];
					c.SafeName89 = (reader.IsDBNull(89)) ? null : (System.String)reader[89];
					c.SafeName90 = (reader.IsDBNull(90)) ? null : (System.String)reader[90];
					c.SafeName91 = (reader.IsDBNull(91)) ? null : (System.String)reader[91];
					c.SafeName92 = (reader.IsDBNull(92)) ? null : (System.String)reader[92];
					c.SafeName93 = (reader.IsDBNull(93)) ? null : (System.String)reader[93];
					c.SafeName94 = (reader.IsDBNull(94)) ? null : (System.String)reader[94];
					c.SafeName95 = (reader.IsDBNull(95)) ? null : (System.String)reader[95];
					c.SafeName96 = (reader.IsDBNull(96)) ? null : (System.String)reader[96];
					c.SafeName97 = (reader.IsDBNull(97)) ? null : (System.String)reader[97];
					c.SafeName98 = (reader.IsDBNull(98)) ? null : (System.String)reader[98];
					c.SafeName99 = (reader.IsDBNull(99)) ? null : (System.String)reader[99];
					c.SafeName100 = (reader.IsDBNull(100)) ? null : (System.String)reader[100];
					// Stores the key built above, which is null when the entity factory is off.
					c.EntityTrackingKey = key;
					// AcceptChanges runs only after every field has been written and while events
					// are still suppressed.
					c.AcceptChanges();
					// Entity events are turned back on only after the copy and AcceptChanges have
					// both finished for this row.
					c.SuppressEntityEvents = false;
				}
				// The entity is appended whether or not its fields were overwritten. The caller's
				// list is not cleared first, so repeated calls accumulate rows in the same
				// instance.
				rows.Add(c);
			}
			// Returns the same list that was passed in, now holding at most pageLength more
			// entries.
			return rows;
		}
		#endregion 
		
		#region RefreshEntity Methods

		/// <summary>
		/// 	Refreshes the <see cref="AlneVan.Entities.UserManager"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the values from.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.UserManager"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.UserManager entity)
		{			
			// Advances the reader by exactly one row. If there is none, the entity is left
			// untouched and AcceptChanges is not called. Any further rows stay unread on the
			// reader.
			if (!reader.Read()) 
				return;

			// AdminType is read by position while OriginalAdminType is read by the column name
			// Admin Type. Both values match only if that named column is column 0, and the reader
			// must expose a column with that exact name.
			entity.AdminType = (System.String)reader[0];
			// As in Fill, the key column is cast without a DBNull check, so a null admin type
			// throws an InvalidCastException here instead of producing null.
			entity.OriginalAdminType = (System.String)reader["Admin Type"];
			// The hundred SafeName values use the same positional mapping as Fill. Columns 1 to
			// 100 become SafeName1 to SafeName100, with DBNull turned into null.
			entity.SafeName1 = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.SafeName2 = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.SafeName3 = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.SafeName4 = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.SafeName5 = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.SafeName6 = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.SafeName7 = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.SafeName8 = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.SafeName9 = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.SafeName10 = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.SafeName11 = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.SafeName12 = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.SafeName13 = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.SafeName14 = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.SafeName15 = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.SafeName16 = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.SafeName17 = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.SafeName18 = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.SafeName19 = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			entity.SafeName20 = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
			entity.SafeName21 = (reader.IsDBNull(21)) ? null : (System.String)reader[21];
			entity.SafeName22 = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
			entity.SafeName23 = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
			entity.SafeName24 = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
			entity.SafeName25 = (reader.IsDBNull(25)) ? null : (System.String)reader[25];
			entity.SafeName26 = (reader.IsDBNull(26)) ? null : (System.String)reader[26];
			entity.SafeName27 = (reader.IsDBNull(27)) ? null : (System.String)reader[27];
			entity.SafeName28 = (reader.IsDBNull(28)) ? null : (System.String)reader[28];
			entity.SafeName29 = (reader.IsDBNull(29)) ? null : (System.String)reader[29];
			entity.SafeName30 = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
			entity.SafeName31 = (reader.IsDBNull(31)) ? null : (System.String)reader[31];
			entity.SafeName32 = (reader.IsDBNull(32)) ? null : (System.String)reader[32];
			entity.SafeName33 = (reader.IsDBNull(33)) ? null : (System.String)reader[33];
			entity.SafeName34 = (reader.IsDBNull(34)) ? null : (System.String)reader[34];
			entity.SafeName35 = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
			entity.SafeName36 = (reader.IsDBNull(36)) ? null : (System.String)reader[36];
			entity.SafeName37 = (reader.IsDBNull(37)) ? null : (System.String)reader[37];
			entity.SafeName38 = (reader.IsDBNull(38)) ? null : (System.String)reader[38];
			entity.SafeName39 = (reader.IsDBNull(39)) ? null : (System.String)reader[39];
			entity.SafeName40 = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
			entity.SafeName41 = (reader.IsDBNull(41)) ? null : (System.String)reader[41];
			entity.SafeName42 = (reader.IsDBNull(42)) ? null : (System.String)reader[42];
			entity.SafeName43 = (reader.IsDBNull(43)) ? null : (System.String)reader[43];
			entity.SafeName44 = (reader.IsDBNull(44)) ? null : (System.String)reader[44];
			entity.SafeName45 = (reader.IsDBNull(45)) ? null : (System.String)reader[45];
			entity.SafeName46 = (reader.IsDBNull(46)) ? null : (System.String)reader[46];
			entity.SafeName47 = (reader.IsDBNull(47)) ? null : (System.String)reader[47];
			entity.SafeName48 = (reader.IsDBNull(48)) ? null : (System.String)reader[48];
			entity.SafeName49 = (reader.IsDBNull(49)) ? null : (System.String)reader[49];
			entity.SafeName50 = (reader.IsDBNull(50)) ? null : (System.String)reader[50];
			entity.SafeName51 = (reader.IsDBNull(51)) ? null : (System.String)reader[51];
			entity.SafeName52 = (reader.IsDBNull(52)) ? null : (System.String)reader[52];
			entity.SafeName53 = (reader.IsDBNull(53)) ? null : (System.String)reader[53];
			entity.SafeName54 = (reader.IsDBNull(54)) ? null : (System.String)reader[54];
			entity.SafeName55 = (reader.IsDBNull(55)) ? null : (System.String)reader[55];
			entity.SafeName56 = (reader.IsDBNull(56)) ? null : (System.String)reader[56];
			entity.SafeName57 = (reader.IsDBNull(57)) ? null : (System.String)reader[57];
			entity.SafeName58 = (reader.IsDBNull(58)) ? null : (System.String)reader[58];
			entity.SafeName59 = (reader.IsDBNull(59)) ? null : (System.String)reader[59];
			entity.SafeName60 = (reader.IsDBNull(60)) ? null : (System.String)reader[60];
			entity.SafeName61 = (reader.IsDBNull(61)) ? null : (System.String)reader[61];
			entity.SafeName62 = (reader.IsDBNull(62)) ? null : (System.String)reader[62];
			entity.SafeName63 = (reader.IsDBNull(63)) ? null : (System.String)reader[63];
			entity.SafeName64 = (reader.IsDBNull(64)) ? null : (System.String)reader[64];
			entity.SafeName65 = (reader.IsDBNull(65)) ? null : (System.String)reader[65];
			entity.SafeName66 = (reader.IsDBNull(66)) ? null : (System.String)reader[66];
			entity.SafeName67 = (reader.IsDBNull(67)) ? null : (System.String)reader[67];
			entity.SafeName68 = (reader.IsDBNull(68)) ? null : (System.String)reader[68];
			entity.SafeName69 = (reader.IsDBNull(69)) ? null : (System.String)reader[69];
			entity.SafeName70 = (reader.IsDBNull(70)) ? null : (System.String)reader[70];
			entity.SafeName71 = (reader.IsDBNull(71)) ? null : (System.String)reader[71];
			entity.SafeName72 = (reader.IsDBNull(72)) ? null : (System.String)reader[72];
			entity.SafeName73 = (reader.IsDBNull(73)) ? null : (System.String)reader[73];
			entity.SafeName74 = (reader.IsDBNull(74)) ? null : (System.String)reader[74];
			entity.SafeName75 = (reader.IsDBNull(75)) ? null : (System.String)reader[75];
			entity.SafeName76 = (reader.IsDBNull(76)) ? null : (System.String)reader[76];
			entity.SafeName77 = (reader.IsDBNull(77)) ? null : (System.String)reader[77];
			entity.SafeName78 = (reader.IsDBNull(78)) ? null : (System.String)reader[78];
			entity.SafeName79 = (reader.IsDBNull(79)) ? null : (System.String)reader[79];
			entity.SafeName80 = (reader.IsDBNull(80)) ? null : (System.String)reader[80];
			entity.SafeName81 = (reader.IsDBNull(81)) ? null : (System.String)reader[81];
			entity.SafeName82 = (reader.IsDBNull(82)) ? null : (System.String)reader[82];
			entity.SafeName83 = (reader.IsDBNull(83)) ? null : (System.String)reader[83];
			entity.SafeName84 = (reader.IsDBNull(84)) ? null : (System.String)reader[84];
			entity.SafeName85 = (reader.IsDBNull(85)) ? null : (System.String)reader[85];
			entity.SafeName86 = (reader.IsDBNull(86)) ? null : (System.String)reader[86];
			entity.SafeName87 = (reader.IsDBNull(87)) ? null : (System.String)reader[87];
			entity.SafeName88 = (reader.IsDBNull(88)) ? null : (System.String)reader[88];
			entity.SafeName89 = (reader.IsDBNull(89)) ? null : (System.String)reader[89];
			entity.SafeName90 = (reader.IsDBNull(90)) ? null : (System.String)reader[90];
			entity.SafeName91 = (reader.IsDBNull(91)) ? null : (System.String)reader[91];
			entity.SafeName92 = (reader.IsDBNull(92)) ? null : (System.String)reader[92];
			entity.SafeName93 = (reader.IsDBNull(93)) ? null : (System.String)reader[93];
			entity.SafeName94 = (reader.IsDBNull(94)) ? null : (System.String)reader[94];
			entity.SafeName95 = (reader.IsDBNull(95)) ? null : (System.String)reader[95];
			entity.SafeName96 = (reader.IsDBNull(96)) ? null : (System.String)reader[96];
			entity.SafeName97 = (reader.IsDBNull(97)) ? null : (System.String)reader[97];
			entity.SafeName98 = (reader.IsDBNull(98)) ? null : (System.String)reader[98];
			entity.SafeName99 = (reader.IsDBNull(99)) ? null : (System.String)reader[99];
			entity.SafeName100 = (reader.IsDBNull(100)) ? null : (System.String)reader[100];
			// Unlike Fill, this method neither suppresses entity events nor consults tracking or
			// load policy. The entity is overwritten unconditionally and then accepted.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="AlneVan.Entities.UserManager"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to load the values from.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.UserManager"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.UserManager entity)
		{			
			// Only the first row of the first table is used. An empty Tables or Rows collection
			// makes this indexer throw before the entity is changed, and any extra rows are
			// ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Both AdminType and OriginalAdminType come from the same Admin Type column, so they
			// always agree after a refresh. A DBNull there fails the string cast.
			entity.AdminType = (System.String)dataRow["Admin Type"];
			entity.OriginalAdminType = (System.String)dataRow["Admin Type"];
			// Unlike the reader overload, columns are looked up by the names 1 to 100 rather than
			// by position. The DataSet's table must therefore carry columns with exactly those
			// names, or the lookup throws. Convert.IsDBNull maps DBNull.Value to null.
			entity.SafeName1 = Convert.IsDBNull(dataRow["1"]) ? null : (System.String)dataRow["1"];
			entity.SafeName2 = Convert.IsDBNull(dataRow["2"]) ? null : (System.String)dataRow["2"];
			entity.SafeName3 = Convert.IsDBNull(dataRow["3"]) ? null : (System.String)dataRow["3"];
			entity.SafeName4 = Convert.IsDBNull(dataRow["4"]) ? null : (System.String)dataRow["4"];
			entity.SafeName5 = Convert.IsDBNull(dataRow["5"]) ? null : (System.String)dataRow["5"];
			entity.SafeName6 = Convert.IsDBNull(dataRow["6"]) ? null : (System.String)dataRow["6"];
			entity.SafeName7 = Convert.IsDBNull(dataRow["7"]) ? null : (System.String)dataRow["7"];
			entity.SafeName8 = Convert.IsDBNull(dataRow["8"]) ? null : (System.String)dataRow["8"];
			entity.SafeName9 = Convert.IsDBNull(dataRow["9"]) ? null : (System.String)dataRow["9"];
			entity.SafeName10 = Convert.IsDBNull(dataRow["10"]) ? null : (System.String)dataRow["10"];
			entity.SafeName11 = Convert.IsDBNull(dataRow["11"]) ? null : (System.String)dataRow["11"];
			entity.SafeName12 = Convert.IsDBNull(dataRow["12"]) ? null : (System.String)dataRow["12"];
			entity.SafeName13 = Convert.IsDBNull(dataRow["13"]) ? null : (System.String)dataRow["13"];
			entity.SafeName14 = Convert.IsDBNull(dataRow["14"]) ? null : (System.String)dataRow["14"];
			entity.SafeName15 = Convert.IsDBNull(dataRow["15"]) ? null : (System.String)dataRow["15"];
			entity.SafeName16 = Convert.IsDBNull(dataRow["16"]) ? null : (System.String)dataRow["16"];
			entity.SafeName17 = Convert.IsDBNull(dataRow["17"]) ? null : (System.String)dataRow["17"];
			entity.SafeName18 = Convert.IsDBNull(dataRow["18"]) ? null : (System.String)dataRow["18"];
			entity.SafeName19 = Convert.IsDBNull(dataRow["19"]) ? null : (System.String)dataRow["19"];
			entity.SafeName20 = Convert.IsDBNull(dataRow["20"]) ? null : (System.String)dataRow["20"];
			entity.SafeName21 = Convert.IsDBNull(dataRow["21"]) ? null : (System.String)dataRow["21"];
			entity.SafeName22 = Convert.IsDBNull(dataRow["22"]) ? null : (System.String)dataRow["22"];
			entity.SafeName23 = Convert.IsDBNull(dataRow["23"]) ? null : (System.String)dataRow["23"];
			entity.SafeName24 = Convert.IsDBNull(dataRow["24"]) ? null : (System.String)dataRow["24"];
			entity.SafeName25 = Convert.IsDBNull(dataRow["25"]) ? null : (System.String)dataRow["25"];
			entity.SafeName26 = Convert.IsDBNull(dataRow["26"]) ? null : (System.String)dataRow["26"];
			entity.SafeName27 = Convert.IsDBNull(dataRow["27"]) ? null : (System.String)dataRow["27"];
			entity.SafeName28 = Convert.IsDBNull(dataRow["28"]) ? null : (System.String)dataRow["28"];
			entity.SafeName29 = Convert.IsDBNull(dataRow["29"]) ? null : (System.String)dataRow["29"];
			entity.SafeName30 = Convert.IsDBNull(dataRow["30"]) ? null : (System.String)dataRow["30"];
			entity.SafeName31 = Convert.IsDBNull(dataRow["31"]) ? null : (System.String)dataRow["31"];
			entity.SafeName32 = Convert.IsDBNull(dataRow["32"]) ? null : (System.String)dataRow["32"];
			entity.SafeName33 = Convert.IsDBNull(dataRow["33"]) ? null : (System.String)dataRow["33"];
			entity.SafeName34 = Convert.IsDBNull(dataRow["34"]) ? null : (System.String)dataRow["34"];
			entity.SafeName35 = Convert.IsDBNull(dataRow["35"]) ? null : (System.String)dataRow["35"];
			entity.SafeName36 = Convert.IsDBNull(dataRow["36"]) ? null : (System.String)dataRow["36"];
			entity.SafeName37 = Convert.IsDBNull(dataRow["37"]) ? null : (System.String)dataRow["37"];
			entity.SafeName38 = Convert.IsDBNull(dataRow["38"]) ? null : (System.String)dataRow["38"];
			entity.SafeName39 = Convert.IsDBNull(dataRow["39"]) ? null : (System.String)dataRow["39"];
			entity.SafeName40 = Convert.IsDBNull(dataRow["40"]) ? null : (System.String)dataRow["40"];
			entity.SafeName41 = Convert.IsDBNull(dataRow["41"]) ? null : (System.String)dataRow["41"];
			entity.SafeName42 = Convert.IsDBNull(dataRow["42"]) ? null : (System.String)dataRow["42"];
			entity.SafeName43 = Convert.IsDBNull(dataRow["43"]) ? null : (System.String)dataRow["43"];
			entity.SafeName44 = Convert.IsDBNull(dataRow["44"]) ? null : (System.String)dataRow["44"];
			entity.SafeName45 = Convert.IsDBNull(dataRow["45"]) ? null : (System.String)dataRow["45"];
			entity.SafeName46 = Convert.IsDBNull(dataRow["46"]) ? null : (System.String)dataRow["46"];
			entity.SafeName47 = Convert.IsDBNull(dataRow["47"]) ? null : (System.String)dataRow["47"];
			entity.SafeName48 = Convert.IsDBNull(dataRow["48"]) ? null : (System.String)dataRow["48"];
			entity.SafeName49 = Convert.IsDBNull(dataRow["49"]) ? null : (System.String)dataRow["49"];
			entity.SafeName50 = Convert.IsDBNull(dataRow["50"]) ? null : (System.String)dataRow["50"];
			entity.SafeName51 = Convert.IsDBNull(dataRow["51"]) ? null : (System.String)dataRow["51"];
			entity.SafeName52 = Convert.IsDBNull(dataRow["52"]) ? null : (System.String)dataRow["52"];
			entity.SafeName53 = Convert.IsDBNull(dataRow["53"]) ? null : (System.String)dataRow["53"];
			entity.SafeName54 = Convert.IsDBNull(dataRow["54"]) ? null : (System.String)dataRow["54"];
			entity.SafeName55 = Convert.IsDBNull(dataRow["55"]) ? null : (System.String)dataRow["55"];
			entity.SafeName56 = Convert.IsDBNull(dataRow["56"]) ? null : (System.String)dataRow["56"];
			entity.SafeName57 = Convert.IsDBNull(dataRow["57"]) ? null : (System.String)dataRow["57"];
			entity.SafeName58 = Convert.IsDBNull(dataRow["58"]) ? null : (System.String)dataRow["58"];
			entity.SafeName59 = Convert.IsDBNull(dataRow["59"]) ? null : (System.String)dataRow["59"];
			entity.SafeName60 = Convert.IsDBNull(dataRow["60"]) ? null : (System.String)dataRow["60"];
			entity.SafeName61 = Convert.IsDBNull(dataRow["61"]) ? null : (System.String)dataRow["61"];
			entity.SafeName62 = Convert.IsDBNull(dataRow["62"]) ? null : (System.String)dataRow["62"];
			entity.SafeName63 = Convert.IsDBNull(dataRow["63"]) ? null : (System.String)dataRow["63"];
			entity.SafeName64 = Convert.IsDBNull(dataRow["64"]) ? null : (System.String)dataRow["64"];
			entity.SafeName65 = Convert.IsDBNull(dataRow["65"]) ? null : (System.String)dataRow["65"];
			entity.SafeName66 = Convert.IsDBNull(dataRow["66"]) ? null : (System.String)dataRow["66"];
			entity.SafeName67 = Convert.IsDBNull(dataRow["67"]) ? null : (System.String)dataRow["67"];
			entity.SafeName68 = Convert.IsDBNull(dataRow["68"]) ? null : (System.String)dataRow["68"];
			entity.SafeName69 = Convert.IsDBNull(dataRow["69"]) ? null : (System.String)dataRow["69"];
			entity.SafeName70 = Convert.IsDBNull(dataRow["70"]) ? null : (System.String)dataRow["70"];
			entity.SafeName71 = Convert.IsDBNull(dataRow["71"]) ? null : (System.String)dataRow["71"];
			entity.SafeName72 = Convert.IsDBNull(dataRow["72"]) ? null : (System.String)dataRow["72"];
			entity.SafeName73 = Convert.IsDBNull(dataRow["73"]) ? null : (System.String)dataRow["73"];
			entity.SafeName74 = Convert.IsDBNull(dataRow["74"]) ? null : (System.String)dataRow["74"];
			entity.SafeName75 = Convert.IsDBNull(dataRow["75"]) ? null : (System.String)dataRow["75"];
			entity.SafeName76 = Convert.IsDBNull(dataRow["76"]) ? null : (System.String)dataRow["76"];
			entity.SafeName77 = Convert.IsDBNull(dataRow["77"]) ? null : (System.String)dataRow["77"];
			entity.SafeName78 = Convert.IsDBNull(dataRow["78"]) ? null : (System.String)dataRow["78"];
			entity.SafeName79 = Convert.IsDBNull(dataRow["79"]) ? null : (System.String)dataRow["79"];
			entity.SafeName80 = Convert.IsDBNull(dataRow["80"]) ? null : (System.String)dataRow["80"];
			entity.SafeName81 = Convert.IsDBNull(dataRow["81"]) ? null : (System.String)dataRow["81"];
			entity.SafeName82 = Convert.IsDBNull(dataRow["82"]) ? null : (System.String)dataRow["82"];
			entity.SafeName83 = Convert.IsDBNull(dataRow["83"]) ? null : (System.String)dataRow["83"];
			entity.SafeName84 = Convert.IsDBNull(dataRow["84"]) ? null : (System.String)dataRow["84"];
			entity.SafeName85 = Convert.IsDBNull(dataRow["85"]) ? null : (System.String)dataRow["85"];
			entity.SafeName86 = Convert.IsDBNull(dataRow["86"]) ? null : (System.String)dataRow["86"];
			entity.SafeName87 = Convert.IsDBNull(dataRow["87"]) ? null : (System.String)dataRow["87"];
			entity.SafeName88 = Convert.IsDBNull(dataRow["88"]) ? null : (System.String)dataRow["88"];
			entity.SafeName89 = Convert.IsDBNull(dataRow["89"]) ? null : (System.String)dataRow["89"];
			entity.SafeName90 = Convert.IsDBNull(dataRow["90"]) ? null : (System.String)dataRow["90"];
			entity.SafeName91 = Convert.IsDBNull(dataRow["91"]) ? null : (System.String)dataRow["91"];
			entity.SafeName92 = Convert.IsDBNull(dataRow["92"]) ? null : (System.String)dataRow["92"];
			entity.SafeName93 = Convert.IsDBNull(dataRow["93"]) ? null : (System.String)dataRow["93"];
			entity.SafeName94 = Convert.IsDBNull(dataRow["94"]) ? null : (System.String)dataRow["94"];
			entity.SafeName95 = Convert.IsDBNull(dataRow["95"]) ? null : (System.String)dataRow["95"];
			entity.SafeName96 = Convert.IsDBNull(dataRow["96"]) ? null : (System.String)dataRow["96"];
			entity.SafeName97 = Convert.IsDBNull(dataRow["97"]) ? null : (System.String)dataRow["97"];
			entity.SafeName98 = Convert.IsDBNull(dataRow["98"]) ? null : (System.String)dataRow["98"];
			entity.SafeName99 = Convert.IsDBNull(dataRow["99"]) ? null : (System.String)dataRow["99"];
			entity.SafeName100 = Convert.IsDBNull(dataRow["100"]) ? null : (System.String)dataRow["100"];
			// The entity's values are accepted once all 101 fields have been set from the row.
			entity.AcceptChanges();
		}		
		#endregion
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep<br/>
		/// The <see cref="UserManager"/> object that is being loaded.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="UserManager"/> object that is being loaded.</param>
		/// <param name="deep">Boolean flag used to determine to Deep load collections or just the Shallow Object.</param>
		/// <param name="deepLoadType">deepLoadType Type used to load collections.</param>
		/// <param name="childTypes">Type array to deep load, only the listed properties will be deep saved, specifying a null value will 
		/// load all related child objects, specifying a 0 length array loads none.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> of the current deep load.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.UserManager entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently, with no exception and no load attempted.
			if (entity == null)
				return;
			
			#region Deep Load Child Collections
			
			// Each entry pairs a delegate with its arguments and is run through DynamicInvoke. In
			// this class no entries are added before the loop, so DeepLoad loads no related
			// objects whatever deep, deepLoadType or childTypes hold.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				// The stored value is cast to object[] and used as the delegate's argument list. A
				// value of any other type would fail this cast.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			deepHandles = null;
						
			#endregion 			
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the UserManager object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="UserManager"/> instance</param>
        /// <param name="childTypes">Type array to deep save, if null all child property collections are saved, otherwise only the types defined in array are deep saved</param>
        /// <param name="innerList">The <see cref="DeepSession"/> of the current deep save.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.UserManager entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{ 
			// Returns false only for a null entity. Any non-null entity leads to true below.
			if (entity == null)
				return false;
			
			// An entity that is not marked deleted is saved before the child step, and a deleted
			// one is saved after it. Either way, exactly one Save call is made for a non-null
			// entity.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Deep Save Child Collections
			// As in DeepLoad, the handle dictionary starts empty and nothing is added, so the
			// child-collection step invokes nothing for this entity type.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				// Each stored value must be the object[] of arguments for its delegate, which is
				// invoked late-bound through DynamicInvoke.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion 	
			
			
			// The deleted entity goes through the same Save call as a live one. The delete itself
			// is carried out by Save, based on the entity's IsDeleted state, after the child step.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			deepHandles = null;
			// True is returned for every non-null entity once Save has been called, without
			// looking at what Save returned.
			return true;
		}	
		#endregion
	} // end class
	
	#region UserManagerProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// UserManager for 3-Tier
	/// </summary>
	public abstract class UserManagerProviderBase : AlneVan.Data.Bases.UserManagerProviderBaseCore
	{
	} // end class
	#endregion
} // end namespace
