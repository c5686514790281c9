/*
 * Spoils one thing on the title page or in the book's file name and checks the status and message.
 * Fatal cases mask the status with CheckStatus.FatalError before comparing. Tests that run one
 * book several times get a freshly saved copy and a new Report on each Run.
 */
using System;
using System.IO;
using DeclarationChecker.Properties;
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The title page: layout, period, licence, appendix count, book name.</summary>
	public class TitlePageTests
	{
		[Fact]
		public void BadKppIsAnErrorOfTheDeclaration()
		{
			var book = new DeclarationBook();
			// KPP digits go every third column from AJ in row 18, so BH is the ninth and last.
			book.Set(book.Title, "BH18", "");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - ошибка в написании КПП", book.Report);
			Assert.Contains("Декларация содержит ошибки!", book.Report);
		}

		[Fact]
		public void LayoutIsToldApartByTheInnKppCell()
		{
			// The old layout, with КПП in AB15 and its rows moved up, still passes, while ОГРН in
			// that cell is fatal.
			Assert.Equal(CheckStatus.Success, new DeclarationBook(oldTitle: true).Run());

			var book = new DeclarationBook();
			book.Set(book.Title, "AB15", "ОГРН");
			Assert.Equal(CheckStatus.FatalError, book.Run() & CheckStatus.FatalError);
			Assert.Contains("Титульный лист - неверный формат листа", book.Report);
		}

		[Theory]
		[InlineData("BL", "13", "Титульный лист - ошибка в написании Отчетный месяц")]
		[InlineData("BL", "00", "Титульный лист - ошибка в написании Отчетный месяц")]
		[InlineData("CU", "2008", "Титульный лист - ошибка в написании Отчетный год")]
		[InlineData("CU", "2051", "Титульный лист - ошибка в написании Отчетный год")]
		public void MonthAndYearOutOfRangeAreFatal(string firstColumn, string digits, string message)
		{
			var book = new DeclarationBook();
			// Overwrites the month from BL or the year from CU in row 29, where DeclarationBook
			// wrote 03 and 2024.
			book.Digits(book.Title, 29, digits, firstColumn, 3);
			Assert.Equal(CheckStatus.FatalError, book.Run() & CheckStatus.FatalError);
			Assert.Contains(message, book.Report);
		}

		[Fact]
		public void PeriodStillRunningIsFatal()
		{
			var book = new DeclarationBook();
			var today = DateTime.Today;
			book.Digits(book.Title, 29, today.ToString("MM"), "BL", 3);
			book.Digits(book.Title, 29, today.ToString("yyyy"), "CU", 3);
			var status = book.Run(name: DeclarationBook.INN + today.ToString("_MM-yyyy") + ".xls");
			Assert.Equal(CheckStatus.FatalError, status & CheckStatus.FatalError);
			Assert.Contains("Невозможно сдача отчета вперед.", book.Report);
		}

		[Fact]
		public void LicenceCellNumberAndDates()
		{
			var book = new DeclarationBook();
			// The licence cell holds a number, a start date and an end date. An impossible date is
			// only a warning, while a letter in the number or an empty cell is an error.
			book.Set(book.Title, "AV44", "123 32.13.2020 01.01.2030");
			Assert.Equal(CheckStatus.Success, book.Run());
			Assert.Contains("*** ПРЕДУПРЕЖДЕНИЕ ***\tТитульный лист - Лицензия Дата от", book.Report);

			book.Set(book.Title, "AV44", "12А 01.01.2020 01.01.2030");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - Лицензия Номер", book.Report);

			book.Set(book.Title, "AV44", "");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - Лицензия", book.Report);
		}

		[Fact]
		public void AppendixCountAgainstTheSheets()
		{
			var book = new DeclarationBook();
			// The appendix count 001 is written every third column from AV, so BB is its last
			// digit and the count becomes 002 against one appendix sheet.
			book.Set(book.Title, "BB51", "2");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - Указанное количество приложений не совпадает с количеством приложений!", book.Report);

			Settings.Default.InvalidAppCountAsMessage = true;
			try
			{
				Assert.Equal(CheckStatus.Success, book.Run());
				Assert.Contains("Количество листов приложений не соответствует количеству действующих приложений!", book.Report);
			}
			finally
			{
				Settings.Default.InvalidAppCountAsMessage = false;
			}
		}

		[Fact]
		public void BookNameMustFitTitleInnAndPeriod()
		{
			var book = new DeclarationBook();
			// Each name breaks one rule: another month, another valid INN, an INN with a bad check
			// digit, and a month that is not a number.
			Assert.Equal(CheckStatus.Error, book.Run(name: DeclarationBook.INN + "_04-2024.xls"));
			Assert.Contains("Ошибка именования файла", book.Report);

			Assert.Equal(CheckStatus.Error, book.Run(name: "1111111117_03-2024.xls"));
			Assert.Contains("Не совпадение ИНН на титульном листе и в наименовании файла!", book.Report);

			Assert.Equal(CheckStatus.Error, book.Run(name: "1234567895_03-2024.xls"));
			Assert.Contains("Ошибка определения ИНН из имени файла - Контрольное число не совпадает!", book.Report);

			Assert.Equal(CheckStatus.Error, book.Run(name: DeclarationBook.INN + "_XX-2024.xls"));
			Assert.Contains("Ошибка определения периода из имени файла - месяц", book.Report);
		}

		[Fact]
		public void MalformedTitleInnLeavesTheInnOfTheBookName()
		{
			var book = new DeclarationBook();
			// INN digits run every third column from AJ in row 15, so BK is the tenth, the check
			// digit. A 5 instead of 4 fails it, so the file name's INN is used and the log is
			// still written.
			book.Set(book.Title, "BK15", "5");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - ошибка в написании ИНН - Контрольное число не совпадает!", book.Report);
			Assert.Contains("ИНН взято из наименования файла декларации!", book.Report);
			Assert.True(File.Exists(book.LogFile));
		}
	}
}
