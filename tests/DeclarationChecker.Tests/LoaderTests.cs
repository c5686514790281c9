using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>DeclarationLoader: the book's structure and the report's header.</summary>
	public class LoaderTests
	{
		[Fact]
		public void ReportBeginsWithBookNameAndNamesMissingAndUnmatchedSheets()
		{
			var book = new DeclarationBook();
			book.Book.SetSheetName(0, "Титул");
			book.Book.RemoveSheetAt(2);
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.StartsWith("Проверка декларации - " + DeclarationBook.FileName, book.Report);
			Assert.Contains("Титульный лист не найден", book.Report);
			Assert.Contains("Сводная декларация не найдена", book.Report);
			Assert.Contains("Найдены пустые листы.", book.Report);
		}
	}
}
