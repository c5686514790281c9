/*
 * Checks the comparison of each EAN's rest in the workbook with its balance in the previous
 * month's declaration, read from a database built afresh for each case. Run creates an SQLite file
 * with the schema from src/Declarations.sql, stores the declarations, points the settings at that
 * file and turns balance checking on for that one run only.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using DeclarationChecker.Properties;
using Mono.Data.Sqlite;
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The balance against the previous month, read from a declarations database (.sdf).</summary>
	public class BalanceTests
	{
		[Fact]
		public void ReportNamesEachRestThatDiffersFromPreviousBalanceOnce()
		{
			var report = Run(false, Declaration(3, true, ("4006381333931", 5, 3)),
				Declaration(2, true, ("4006381333931", 0, 4), ("4607001234567", 0, 7)));
			// The book's row 16 has a rest of 5 against February's balance of 4. The second EAN,
			// absent from the book, counts as 0 against 7, and each line must appear exactly once.
			Assert.Single(Regex.Matches(report, "Остаток по ЕАН - 4006381333931 за предыдущий месяц 4, в текущем 5"));
			Assert.Single(Regex.Matches(report, "Остаток по ЕАН - 4607001234567 за предыдущий месяц 7, в текущем 0"));
		}

		[Fact]
		public void OnlySuccessSkipsAfterAFailedMonthAndChecksWithoutOne()
		{
			Assert.Contains("Проверка ИНН - " + DeclarationBook.INN + " пропущено, декларация за предшествующий период сдана с ошибкой",
				Run(true, Declaration(3, true, ("4006381333931", 5, 3)), Declaration(2, false, ("4006381333931", 0, 4))));
			Assert.Contains("Остаток по ЕАН - 4006381333931 за предыдущий месяц 0, в текущем 5",
				Run(true, Declaration(3, true, ("4006381333931", 5, 3))));
		}

		/// <summary>Checks the book with CheckBalance set, the declarations in a new database.</summary>
		private static string Run(bool onlySuccess, params Declaration[] declarations)
		{
			var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
			var schema = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries until it finds a folder that holds
			// src/Declarations.sql.
			while (!File.Exists(Path.Combine(schema, "src", "Declarations.sql")))
				schema = Path.GetDirectoryName(schema);
			using (var connection = new SqliteConnection("Data Source=" + file))
			{
				connection.Open();
				using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(schema, "src", "Declarations.sql")), connection))
					command.ExecuteNonQuery();
			}
			Settings.Default.declarationInitialCatalog = file;
			using (var db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
			{
				db.Declaration.InsertAllOnSubmit(declarations);
				db.SubmitChanges();
			}
			var book = new DeclarationBook();
			Settings.Default.CheckBalance = true;
			Settings.Default.CheckBalanceOnlySuccess = onlySuccess;
			try
			{
				book.Run();
			}
			finally
			{
				// Settings.Default is shared by all tests, so balance checking is turned off again
				// even when the check throws.
				Settings.Default.CheckBalance = false;
				Settings.Default.CheckBalanceOnlySuccess = false;
			}
			return book.Report;
		}

		private static Declaration Declaration(int month, bool status, params (string ean, int rest, int balance)[] rows)
		{
			// The INN, the year 2024 and the appendix number 123-1 are the values the book itself
			// carries on its title page and in G9.
			var declaration = new Declaration { INN = DeclarationBook.INN, Month = month, Year = 2024, Status = status, Type = 1 };
			var appendix = new Appendix { AppendixNumber = "123-1" };
			declaration.Appendix1.Add(appendix);
			foreach (var row in rows)
				appendix.AppendixRow.Add(new AppendixRow { EAN13 = row.ean, Rest = row.rest, Balance = row.balance });
			return declaration;
		}
	}
}
