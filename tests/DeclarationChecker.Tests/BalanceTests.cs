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
			var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
			var schema = AppDomain.CurrentDomain.BaseDirectory;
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
				db.Declaration.InsertOnSubmit(Declaration(3, ("4006381333931", 5, 3)));
				db.Declaration.InsertOnSubmit(Declaration(2, ("4006381333931", 0, 4), ("4607001234567", 0, 7)));
				db.SubmitChanges();
			}
			var book = new DeclarationBook();
			Settings.Default.CheckBalance = true;
			try
			{
				book.Run();
			}
			finally
			{
				Settings.Default.CheckBalance = false;
			}
			Assert.Single(Regex.Matches(book.Report, "Остаток по ЕАН - 4006381333931 за предыдущий месяц 4, в текущем 5"));
			Assert.Single(Regex.Matches(book.Report, "Остаток по ЕАН - 4607001234567 за предыдущий месяц 7, в текущем 0"));
		}

		private static Declaration Declaration(int month, params (string ean, int rest, int balance)[] rows)
		{
			var declaration = new Declaration { INN = DeclarationBook.INN, Month = month, Year = 2024, Status = true, Type = 1 };
			var appendix = new Appendix { AppendixNumber = "123-1" };
			declaration.Appendix1.Add(appendix);
			foreach (var row in rows)
				appendix.AppendixRow.Add(new AppendixRow { EAN13 = row.ean, Rest = row.rest, Balance = row.balance });
			return declaration;
		}
	}
}
