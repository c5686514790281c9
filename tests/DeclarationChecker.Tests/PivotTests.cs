/*
 * Changes one summary cell and checks the status and message against the sales computed from the
 * appendix.
 */
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The summary sheet against the appendix sales (0.6 litres/10 and 4.2 roubles/1000).</summary>
	public class PivotTests
	{
		private static DeclarationBook Run(string cell, object value, CheckStatus expected)
		{
			var book = new DeclarationBook();
			book.Set(book.Pivot, cell, value);
			Assert.Equal(expected, book.Run());
			return book;
		}

		[Fact]
		public void LitresDifferingByMoreThanOneHundredthAreAnError()
		{
			// 0.61 is within 0.01 of the computed 0.60 and passes, while 0.62 is off by 0.02.
			Assert.DoesNotContain("52.25.10.111_l_all", Run("D16", 0.61, CheckStatus.Success).Report);
			Assert.Contains("Сводная декларация - Ошибка в данных ОКПД 52.25.10.111_l_all, расчетное 0,60 - указано 0,62",
				Run("D16", 0.62, CheckStatus.Error).Report);
		}

		[Fact]
		public void RoublesOffByMoreThanFivePercentAreOnlyAWarning()
		{
			// 5% of 4.2 is 0.21, so 4.4 passes silently, while 4.5 only adds a warning and the
			// status stays Success.
			Assert.DoesNotContain("52.25.10.111_r_all", Run("F16", 4.4, CheckStatus.Success).Report);
			Assert.Contains("*** ПРЕДУПРЕЖДЕНИЕ ***\tСводная декларация - Ошибка в данных ОКПД 52.25.10.111_r_all, расчетное 4,200 - указано 4,500",
				Run("F16", 4.5, CheckStatus.Success).Report);
		}

		[Fact]
		public void CellThatCannotBeReadIsAnError()
		{
			// Text in a number cell is reported both as a fill error and as the OKPD total it
			// spoils.
			var report = Run("D20", "шесть", CheckStatus.Error).Report;
			Assert.Contains("Ошибка заполнения ячейки - строка 20, колонка D", report);
			Assert.Contains("Сводная декларация - Ошибка ОКПД 52.25.10.011 л. всего", report);
		}
	}
}
