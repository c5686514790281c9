/*
 * Tests ExcelUtils on sheets written by DeclarationBook and opened in Excel: cached reads of
 * numbers, the fallbacks for blank and unreadable cells, and the format check. The reporter keeps
 * its text between tests, so it is cleared around the cases that look for its messages.
 */
using System;
using System.Linq;
using NPOI.SS.Util;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace DeclarationChecker.Tests
{
	/// <summary>ExcelUtils: cached reads in 25-row blocks, blank and text cells as numbers and dates, format checks.</summary>
	public class ExcelUtilsTests
	{
		/// <summary>
		/// Opens a saved copy of the book in a new Excel instance and returns the named sheet.
		/// </summary>
		private static Excel.Worksheet Open(DeclarationBook book, string sheet) =>
			new Excel.Application().Workbooks.Open(book.Save()).Worksheets.Cast<Excel.Worksheet>().Single(s => s.Name == sheet);

		[Fact]
		public void CachedReadsAcrossBlocksGiveEachCellItsOwnValue()
		{
			var book = new DeclarationBook();
			var sheet = book.Book.CreateSheet("Числа");
			// Each cell holds row * 100 + column index, so B14 holds 1401 and a value read from
			// the wrong cell cannot match.
			for (int row = 1; row <= 70; row++)
				for (int col = 0; col < 21; col++)
					book.Set(sheet, CellReference.ConvertNumToColString(col) + row, row * 100.0 + col);
			var worksheet = Open(book, "Числа");
			var excel = new ExcelUtils();
			// Reads jump back and forth across rows 14/15, 39/40 and 64/65, which are 25 rows
			// apart, so a block cached for one read must not answer another.
			foreach (var (row, col) in new[] { (15, "A"), (39, "U"), (40, "T"), (14, "B"), (64, "K"), (65, "C"), (38, "A") })
				Assert.Equal(row * 100 + CellReference.ConvertColStringToIndex(col), excel.GetCashedIntValueOfCell(worksheet, row, col));
		}

		[Fact]
		public void BlankAndTextCellsAsNumbersAndDates()
		{
			var book = new DeclarationBook();
			var sheet = book.Book.CreateSheet("Ячейки");
			book.Set(sheet, "A1", " 12 ");
			book.Set(sheet, "B1", "05.04.2024");
			book.Set(sheet, "C1", "двенадцать");
			var worksheet = Open(book, "Ячейки");
			var excel = new ExcelUtils();
			Reporter.Report.Clear();

			// Text with spaces is read as its number, a blank cell as 0, and the text 05.04.2024
			// as 5 April 2024, day first.
			Assert.Equal(12, excel.GetCashedIntValueOfCell(worksheet, 1, "A"));
			Assert.Equal(0, excel.GetCashedIntValueOfCell(worksheet, 1, "D"));
			Assert.Equal(0.0, excel.GetCashedDoubleValueOfCell(worksheet, 1, "D"));
			Assert.Equal(new DateTime(2024, 4, 5), excel.GetCashedDateValueOfCell(worksheet, 1, "B"));
			// A blank date read with error reporting gives 1 January 2100 and a wrong-year
			// message.
			Assert.Equal(new DateTime(2100, 1, 1), excel.GetCashedDateValueOfCellWithError(worksheet, 1, "D"));
			Assert.Contains("Ошибка заполнения ячейки - строка 1, колонка D - Ошибочный год", Reporter.Report.GetReport());
			Assert.Equal(0, excel.GetCashedIntValueOfCellWithError(worksheet, 1, "C"));
			Assert.Equal(0.0, excel.GetCashedDoubleValueOfCellWithError(worksheet, new DataCell(1, "C")));

			// The uncached readers give MinValue for what they cannot read, where the cached ones
			// give 0.
			Assert.Equal(new DateTime(2024, 4, 5), ExcelUtils.GetDateValueOfCell(worksheet, 1, "B"));
			Assert.Equal(DateTime.MinValue, ExcelUtils.GetDateValueOfCell(worksheet, 1, "D"));
			Assert.Equal(int.MinValue, ExcelUtils.GetIntValueOfCellWithError(worksheet, 1, "C"));
			Assert.Equal(double.MinValue, ExcelUtils.GetDoubleValueOfCellWithError(worksheet, 1, "C"));
			Assert.Equal(double.MinValue, ExcelUtils.GetDoubleValueOfCellWithError(worksheet, new DataCell(1, "C")));
			Assert.Contains("Ошибка заполнения ячейки - строка 1, колонка C", Reporter.Report.GetReport());
			Reporter.Report.Clear();
		}

		[Fact]
		public void FormatCheckComparesWithTheGivenFormatAndReportsADifference()
		{
			var worksheet = Open(new DeclarationBook(), "Приложение 1");
			Reporter.Report.Clear();
			Assert.True(ExcelUtils.CheckAndReportFormatOfCell(worksheet, DopTitle.ObjectName, "@", "Формат названия"));
			Assert.False(ExcelUtils.CheckAndReportFormatOfCell(worksheet, DopTitle.ObjectName, "0", "Формат названия"));
			Assert.Contains("Формат названия", Reporter.Report.GetReport());
			Reporter.Report.Clear();
		}
	}
}
