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
			book.Set(book.Title, "BH18", "");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Титульный лист - ошибка в написании КПП", book.Report);
			Assert.Contains("Декларация содержит ошибки!", book.Report);
		}
	}
}
