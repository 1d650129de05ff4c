/*
 * Creates a sale with two detail rows, then reads, pages, changes, tries an invalid detail row and
 * deletes them, printing each result. The sale goes straight through
 * DataRepository.TbPenjualanProvider, while the detail rows go through TbPenjualanDetilService.
 * The shared idTrx links the two, and the detail rows are deleted before the sale.
 */
using System;
using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Servise;

namespace AlneVan.Example
{
	/// <summary>
	/// A caller's first steps with the data layer: a sale and its detail rows, saved, read,
	/// paged, changed and deleted through the providers and the detail service.
	/// </summary>
	class Program
	{
		static void Main()
		{
			Console.WriteLine("Provider loaded from config: " + DataRepository.Provider.Name);
			// The key is built from the time of day down to milliseconds, so 14:05:09.123 gives
			// "EX140509123". Two runs in the same millisecond of any day get the same key.
			string idTrx = "EX" + DateTime.Now.ToString("HHmmssfff");

			TbPenjualan sale = new TbPenjualan();
			sale.IdTrx = idTrx;
			sale.Tgltrx = DateTime.Today;
			sale.IdCustomer = "C001";
			sale.Jenis = "Tunai";
			sale.Grandtotal = 35000m;
			Console.WriteLine("Insert sale " + idTrx + ": " + DataRepository.TbPenjualanProvider.Insert(sale));

			TbPenjualanDetilService detilService = new TbPenjualanDetilService();
			for (int i = 1; i <= 2; i++)
			{
				TbPenjualanDetil detil = new TbPenjualanDetil();
				detil.IdTrx = idTrx;
				detil.IdDetil = idTrx + "-" + i;
				detil.Idbarang = "B00" + i;
				detil.Jumlah = i;
				// The price grows by 5000 per row: row 1 costs 10000 with Subtotal 10000, and row
				// 2 costs 15000 with Subtotal 30000.
				detil.HargaJual = 10000m + 5000m * (i - 1);
				detil.Subtotal = detil.Jumlah * detil.HargaJual;
				detilService.Save(detil);
				Console.WriteLine("Saved detail " + detil.IdDetil + " through the service, state " + detil.EntityState);
			}

			TbPenjualan read = DataRepository.TbPenjualanProvider.GetByIdTrx(idTrx);
			Console.WriteLine("Read back sale " + read.IdTrx + ": Jenis " + read.Jenis + ", Grandtotal " + read.Grandtotal);
			TList<TbPenjualanDetil> details = detilService.Find("IdTrx = '" + idTrx + "'");
			Console.WriteLine("Found " + details.Count + " detail rows by IdTrx");
			foreach (TbPenjualanDetil d in details)
				Console.WriteLine("  " + d.IdDetil + " " + d.Idbarang + " x" + d.Jumlah + " = " + d.Subtotal);

			int total;
			// Asks for page 0 with 5 rows. Total counts every matching row, so it can exceed
			// page.Count.
			TList<TbPenjualan> page = DataRepository.TbPenjualanProvider.GetPaged("Jenis = 'Tunai'", "IdTrx DESC", 0, 5, out total);
			Console.WriteLine("Paged sales where Jenis = 'Tunai' ordered by IdTrx DESC: " + page.Count + " on the page, " + total + " in all");

			// Indexing the first row throws if the Find above returned no rows.
			TbPenjualanDetil changed = details[0];
			changed.Jumlah = 3;
			changed.Subtotal = changed.Jumlah * changed.HargaJual;
			detilService.Save(changed);
			TbPenjualanDetil reread = detilService.GetByIdDetil(changed.IdDetil);
			Console.WriteLine("Changed " + reread.IdDetil + " through the service: Jumlah now " + reread.Jumlah + ", Subtotal " + reread.Subtotal);

			// This row has no IdDetil and a 60-character Idbarang. Only EntityNotValidException is
			// caught, so any other error from Save ends the program.
			TbPenjualanDetil invalid = new TbPenjualanDetil();
			invalid.IdTrx = idTrx;
			invalid.Idbarang = new string('X', 60);
			try
			{
				detilService.Save(invalid);
				Console.WriteLine("The service saved an invalid detail row");
			}
			catch (EntityNotValidException ex)
			{
				Console.WriteLine("The service refused an invalid detail row: " + ex.Message);
			}

			// Runs the query again, so the deletes see the rows as they now stand.
			foreach (TbPenjualanDetil d in detilService.Find("IdTrx = '" + idTrx + "'"))
				Console.WriteLine("Delete detail " + d.IdDetil + ": " + detilService.Delete(d));
			Console.WriteLine("Delete sale " + idTrx + ": " + DataRepository.TbPenjualanProvider.Delete(idTrx));
			Console.WriteLine("Sale still there: " + (DataRepository.TbPenjualanProvider.GetByIdTrx(idTrx) != null)
				+ ", detail rows left: " + detilService.Find("IdTrx = '" + idTrx + "'").Count);
		}
	}
}
