/*
 * Checks the validation of the appendix sheet by spoiling one thing in an otherwise clean
 * DeclarationBook and looking for the message that names it. Every case goes through Fails, which
 * requires the check to end with CheckStatus.Error, so a change that goes uncaught fails before
 * any message is looked at.
 */
using System;
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The appendix sheets: header, table and its rows.</summary>
	public class AppendixTests
	{
		/// <summary>
		/// Format checks are skipped by default, so the formats these changes write add no errors
		/// of their own; only the format test turns them on.
		/// </summary>
		private static string Fails(Action<DeclarationBook> change, bool noCheckFormatCells = true)
		{
			var book = new DeclarationBook();
			change(book);
			Assert.Equal(CheckStatus.Error, book.Run(noCheckFormatCells: noCheckFormatCells));
			return book.Report;
		}

		[Fact]
		public void NegativeOtherOutgoIsReported()
		{
			var report = Fails(b =>
			{
				// With an outgo of -1 the per-EAN balance is 5 rest + 10 in - 12 sold - (-1) = 4,
				// so a balance of 4 keeps that sum right and only the sign of the outgo is wrong.
				b.Row(16, 2, rest: 5, _in: 0, sale: 12, balance: 4, _out: -1);
				// Row writes a sale price of 0, so the price of 350 is put back to keep the price
				// check quiet.
				b.Set(b.Appendix, "L16", 350.0, "0");
			});
			Assert.Contains("Таблица данных - Прочий расход, строка 16", report);
		}

		[Fact]
		public void TableStartAndNumbering()
		{
			// Row 14 holds the column numbers 1 to 21, and a 6 under column E breaks the search
			// for the table start.
			Assert.Contains("Ошибка поиска начала таблицы", Fails(b => b.Set(b.Appendix, "E14", 6.0)));
			Assert.Contains("Таблица данных - Ошибка нумерации 16", Fails(b => b.Set(b.Appendix, "A16", 3.0, "0")));
		}

		[Fact]
		public void HeaderDates()
		{
			Assert.Contains("Заголовок приложения - Дата выдачи приложения", Fails(b => b.Set(b.Appendix, "G10", null)));
			Assert.Contains("Заголовок приложения - Срок действия приложения к лицензии",
				Fails(b => b.Set(b.Appendix, "G10", new DateTime(2031, 1, 1), "dd.mm.yyyy")));
		}

		[Fact]
		public void OkpdAndCountryCodes()
		{
			Assert.Contains("Таблица данных - код ОКПД, строка 16", Fails(b => b.Set(b.Appendix, "C16", "52.25.10.099", "@")));
			Assert.Contains("Таблица данных - Код страны происхождения, строка 16", Fails(b => b.Set(b.Appendix, "O16", "XX", "@")));
		}

		[Fact]
		public void PurchaseRowMixedWithRestsOrSales()
		{
			Assert.Contains("Сведения о закупке и сведения об остатках на начало периода находятся в одной строке, строка 15",
				Fails(b => b.Set(b.Appendix, "F15", 1.0, "0")));
			Assert.Contains("Сведения о закупке и сведения о продажах находятся в одной строке, строка 15",
				Fails(b => b.Set(b.Appendix, "H15", 1.0, "0")));
		}

		[Fact]
		public void SupplierAndProducerInnOrDepartmentNumber()
		{
			Assert.Contains("Таблица данных - ИНН поставщика, строка 15 - Контрольное число не совпадает!",
				Fails(b => b.Set(b.Appendix, "N15", "1111111118", "@")));
			Assert.Contains("Таблица данных - ИНН производителя, строка 15 - Контрольное число не совпадает!",
				Fails(b => b.Set(b.Appendix, "Q15", "2222222224", "@")));
			Assert.Contains("Таблица данных - номер департамента Проверьте правильность написания! Номер департамента Контрольное число не совпадает!, строка 15",
				Fails(b => b.Set(b.Appendix, "U15", "0100000000008", "@")));

			// With a department number the producer's columns are not checked.
			var book = new DeclarationBook();
			book.Set(book.Appendix, "U15", "0100000000007", "@");
			foreach (var cell in new[] { "P15", "Q15", "R15", "T15" })
				book.Set(book.Appendix, cell, "", "@");
			Assert.Equal(CheckStatus.Success, book.Run(noCheckFormatCells: true));
		}

		[Fact]
		public void DuplicateEanOnSalesRowsAndPerEanBalance()
		{
			// Row 17 is a second sales row with the same EAN and all-zero quantities, so the
			// balance still holds and only the repeat of row 16's code is reported.
			Assert.Contains("Повторение кода EAN13 4006381333931 по продажам/остаткам в строке 17, первое вхождение в строке 16.",
				Fails(b => b.Row(17, 3, rest: 0, _in: 0, sale: 0, balance: 0)));
			// J16 at 4 against the computed 5 + 10 - 12 = 3 gives the reported difference of 3 - 4
			// = -1.
			Assert.Contains("Расхождение в балансе для кода 4006381333931, несовпадение: -1",
				Fails(b => b.Set(b.Appendix, "J16", 4.0, "0")));
		}

		[Fact]
		public void SalePriceAndPurchasePrice()
		{
			Assert.Contains("Таблица данных - Цена продажи, строка 16", Fails(b => b.Set(b.Appendix, "L16", 0.0, "0")));
			Assert.Contains("Таблица данных - Цена продажи, строка 16", Fails(b => b.Set(b.Appendix, "L16", -1.0, "0")));
			Assert.Contains("Таблица данных - Цена закупки, строка 15", Fails(b => b.Set(b.Appendix, "K15", 0.0, "0")));
		}

		[Fact]
		public void CellFormatsAreCheckedUnlessSkipped()
		{
			// Row writes capacity with the format 0.000, so the same 0.5 with 0.00 differs only in
			// format: it fails with format checks on and passes with them skipped.
			Action<DeclarationBook> change = b => b.Set(b.Appendix, "E16", 0.5, "0.00");
			Assert.Contains("Таблица данных - Ошибка формата - Вместимость потребительской тары - 16", Fails(change, noCheckFormatCells: false));
			var book = new DeclarationBook();
			change(book);
			Assert.Equal(CheckStatus.Success, book.Run(noCheckFormatCells: true));
		}
	}
}
