using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Runtime;
using System.Configuration.Provider;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Entities;
namespace AlneVan.UnitTests
{
	#region TbPenjualanAntriTest

	/// <summary>
	/// This class is an Unit Test for <see cref="TbPenjualanAntri"/>
	/// </summary>
	public partial class TbPenjualanAntriTest
	{
		#region Create Test Objects
		
		/// <summary>
		/// This method will create a mock <see cref="TbPenjualanAntri"/> for testing.
		/// </summary>
		/// <param name="tm">Transaction Manager used to transaction talk to the datasource.</param>
		public static TbPenjualanAntri CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPenjualanAntri tmp = new TbPenjualanAntri();
			// This id is the one looked up by GetByIdTrx, so inserting it twice in one uncommitted
			// transaction could clash if the id has to be unique.
			tmp.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL15";
			tmp.Penjualan = "HWOSBORNZDZFDZUAZXIQATBL";
			// The millisecond part (33) is exact here, but storage with a coarser time precision
			// may round it when the row is read back.
			tmp.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 1, 33);
			tmp.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL";
			tmp.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			tmp.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 1, 33);
			tmp.OngkosKirim = 241;
			tmp.Grandtotal = 241;
			tmp.Username = "HWOSBORNZDZFDZUAZXIQATBL";
			tmp.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
			tmp.Uangmuka = 241;
			tmp.Bayar = 241;
			tmp.Kembali = 241;
			tmp.Pengirim = "HWOSBORNZDZFDZUAZXIQATBL";
			// The '[' characters go straight into the XML text of the serialize steps, where they
			// need no escaping.
			tmp.AlamatKirim = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";
			// The list is empty again on return, so the mock does not belong to any collection.
			TList<TbPenjualanAntri> source = new TList<TbPenjualanAntri>();	// create a temporary list for memberwise add/remove
			source.Add(tmp);
			source.Remove(tmp);	

			return tmp;
		}
			
		/// <summary>
		/// This method will update a <see cref="TbPenjualanAntri"/> instance for testing.
		/// </summary>
		/// <param name="tm">Transaction Manager used to transaction talk to the datasource.</param>
		/// <param name="mock">A Initialized <see cref="TbPenjualanAntri"/> instance.</param> 
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualanAntri mock)
		{
			// Changes the id as well, so Update finds the row by the id it was first created with
			// and moves it to the new one.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLf52";
			mock.Penjualan = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Only 2 ms later than the created value, so any round trip that drops milliseconds
			// would make the two times look the same.
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 1, 35);
			mock.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 1, 35);
			// The numeric fields keep the value 241, so an update of these columns is not visible
			// as a change.
			mock.OngkosKirim = 241;
			mock.Grandtotal = 241;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Uangmuka = 241;
			mock.Bayar = 241;
			mock.Kembali = 241;
			mock.Pengirim = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.AlamatKirim = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";
		}

		#endregion Create Test Objects

		#region Additional Scaffolding Methods (Non-Generated)

		/// <summary>
		/// Create TbPenjualanAntri mock instance
		/// </summary>
		public static TbPenjualanAntri CreateMockInstance(TransactionManager tm)
		{
			TbPenjualanAntri tmp = CreateMockInstance_Generated(tm);
			return tmp;
		}

		/// <summary>
		/// Update TbPenjualanAntri mock instance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPenjualanAntri mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion Additional Scaffolding Methods (Non-Generated)

	}

	#endregion TbPenjualanAntriTest
}
