using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The appendix sheets: header, table and its rows.</summary>
	public class AppendixTests
	{
		[Fact]
		public void NegativeOtherOutgoIsReported()
		{
			var book = new DeclarationBook();
			book.Row(16, 2, rest: 5, _in: 0, sale: 12, balance: 4, _out: -1);
			book.Set(book.Appendix, "L16", 350.0, "0");
			Assert.Equal(CheckStatus.Error, book.Run());
			Assert.Contains("Таблица данных - Прочий расход, строка 16", book.Report);
		}
	}
}
