using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>DeclarationLoader: the book's structure, the report's header, a check that throws and the progress window's Stop.</summary>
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

		[Fact]
		public void CheckThatThrowsIsLoggedAsFailedNotPassed()
		{
			var book = new DeclarationBook();
			book.Set(book.Pivot, "F16", 1e20);
			Assert.Throws<OverflowException>(() => book.Run());
			var log = File.ReadAllText(book.LogFile);
			Assert.Contains("Декларация содержит ошибки!", log);
			Assert.DoesNotContain("Проверка декларации прошла успешно!", log);
		}

		[Fact]
		public async Task StopPressedWhileRowsAreCheckedEndsWithErrorAndStopMessage()
		{
			var book = new DeclarationBook();
			for (int row = 17; row < 1000; row++)
				book.Row(row, row - 14, rest: 0, _in: 0, sale: 0, balance: 0);
			var check = Task.Run(() => book.Run(beforeCheck: loader =>
			{
				var checking = Thread.CurrentThread;
				var view = (ProgressView)typeof(DeclarationLoader)
					.GetField("_progressView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(loader);
				var stop = (Button)view.Controls["_Stop"];
				var pressed = false;
				// Once a row number has been painted, Stop is pressed on the window's own thread while
				// the checking thread waits there for its next label update, as a click of the user's.
				view.Controls["_Row"].Paint += (sender, e) =>
				{
					if (pressed || view.RowNumber == "row") return;
					pressed = true;
					while ((checking.ThreadState & ThreadState.WaitSleepJoin) == 0)
						Thread.Yield();
					stop.PerformClick();
				};
			}));
			Assert.True(check == await Task.WhenAny(check, Task.Delay(TimeSpan.FromMinutes(1))), "the check hangs after Stop");
			Assert.Equal(CheckStatus.Error, await check);
			Assert.EndsWith("Остановка обработки по требованию пользователя", book.Report.TrimEnd());
		}
	}
}
