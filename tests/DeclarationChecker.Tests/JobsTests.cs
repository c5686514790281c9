/*
 * Runs the whole check end to end in the modes the command bar commands use: a plain check, a
 * check without format checks, and the filling of the summary sheet.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace DeclarationChecker.Tests
{
	/// <summary>One test a command bar command, each with the settings its handler sets.</summary>
	public class JobsTests
	{
		[Fact]
		public void CheckDeclPub_CleanDeclarationPassesAndWritesLogBesideBook()
		{
			var book = new DeclarationBook();
			Assert.Equal(CheckStatus.Success, book.Run());
			// The report is the assertion message, so a missing log shows why the check failed.
			Assert.True(File.Exists(book.LogFile), book.Report);
			Assert.Contains("Проверка декларации прошла успешно!", File.ReadAllText(book.LogFile));
		}

		[Fact]
		public void CheckDeclPubNF_WrongValueFailsWithItsMessage()
		{
			var book = new DeclarationBook();
			book.Set(book.Appendix, "D16", "", "@");
			Assert.Equal(CheckStatus.Error, book.Run(noCheckFormatCells: true));
			Assert.Contains("Таблица данных - Наименование продукта, строка 16", book.Report);
			Assert.Contains("Декларация содержит ошибки!", book.Report);
		}

		[Fact]
		public void FillPTPubNF_WritesSalesTotalsIntoSummarySheet()
		{
			var book = new DeclarationBook();
			book.Set(book.Pivot, "D16", null);
			book.Set(book.Pivot, "F20", null);
			// In PivotTable mode the blanked D16 and F20 are filled again from the appendix sales,
			// with column E written as 0. The values are then read back from the opened workbook.
			book.Run("PivotTable", noCheckFormatCells: true);
			var pivot = book.Workbook.Worksheets.Cast<Excel.Worksheet>().Single(s => s.Name == "Сводная декларация");
			foreach (var row in new[] { 16, 18, 20 })
			{
				Assert.Equal(0.6, (double)pivot.Range["D" + row, "D" + row].Value2, 6);
				Assert.Equal(4.2, (double)pivot.Range["F" + row, "F" + row].Value2, 6);
				Assert.Equal(0.0, (double)pivot.Range["E" + row, "E" + row].Value2, 6);
			}
		}
	}
}
