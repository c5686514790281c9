using System;
using System.Collections.Generic;
using System.IO;
using DeclarationChecker;
using DeclarationChecker.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeclarationChecker.Tests
{
	/// <summary>
	/// Builds a clean declaration workbook for March 2024 (title page, one appendix with a purchase
	/// row and a sales row of one product, summary sheet), lets a test change cells, and runs the
	/// check on it the way Funcs does.
	/// </summary>
	public class DeclarationBook
	{
		public const string INN = "1234567894";
		public const string FileName = INN + "_03-2024.xls";

		public readonly HSSFWorkbook Book = new HSSFWorkbook();
		public readonly ISheet Title, Appendix, Pivot;
		private readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();

		/// <param name="oldTitle">the old title layout, "КПП" in AB15 and its rows moved up</param>
		public DeclarationBook(bool oldTitle = false)
		{
			Title = Book.CreateSheet("Титульный лист");
			Appendix = Book.CreateSheet("Приложение 1");
			Pivot = Book.CreateSheet("Сводная декларация");

			int up = oldTitle ? 3 : 0, upName = oldTitle ? 8 : 0, upType = oldTitle ? 7 : 0;
			Set(Title, "AB15", oldTitle ? "КПП" : "ИНН");
			Digits(Title, 15 - up, INN, "AJ", 3);
			Digits(Title, 18 - up, "123456789", "AJ", 3);
			Set(Title, "B" + (36 - upName), "ООО \"Ромашка\"");
			Digits(Title, 39 - upName, "1027700000001", "CA", 3);
			Set(Title, "AD" + (41 - upName), "г. Москва, ");
			Set(Title, "B" + (42 - upName), "ул. Ленина, 1");
			Set(Title, "AV" + (44 - upName), "123 01.01.2020 01.01.2030");
			Set(Title, "J" + (46 - upName), "123-45-67");
			Set(Title, "S" + (29 - upType), 1.0);
			Digits(Title, 29 - upType, "03", "BL", 3);
			Digits(Title, 29 - upType, "2024", "CU", 3);
			Digits(Title, 51, "001", "AV", 3);

			string[] header = { "G5", "Магазин", "G6", "Магазин", "G7", "г. Москва", "G8", "111-11-11", "G9", "123-1",
				"Q5", "Иванов", "Q6", "222-22-22", "Q8", "Петров", "Q9", "Сидорова" };
			for (int i = 0; i < header.Length; i += 2)
				Set(Appendix, header[i], header[i + 1], "@");
			Set(Appendix, "G10", new DateTime(2020, 1, 1), "dd.mm.yyyy");
			Set(Appendix, "L10", new DateTime(2030, 1, 1), "dd.mm.yyyy");
			Set(Appendix, "Q7", new DateTime(2024, 4, 5), "dd.mm.yyyy");
			for (int c = 1; c <= 21; c++)
				Set(Appendix, CellReference.ConvertNumToColString(c - 1) + "14", (double)c);
			// purchase: 10 bottles in; sales: 5 at the start, 12 sold at 350, 3 left
			Row(15, 1, rest: 0, _in: 10, sale: 0, balance: 0);
			Row(16, 2, rest: 5, _in: 0, sale: 12, balance: 3);
			Set(Appendix, "K15", 300.0, "0");
			Set(Appendix, "L16", 350.0, "0");

			// sales of 52.25.10.011: 12 x 0.5 l = 6 l written as 0.6, 12 x 350 = 4200 roubles as 4.2
			foreach (var row in new[] { 16, 18, 20 })
			{
				Set(Pivot, "D" + row, 0.6);
				Set(Pivot, "F" + row, 4.2);
			}
		}

		/// <summary>One table row of 0.5 l vodka with its purchase or sales columns.</summary>
		public void Row(int row, int number, int rest, int _in, int sale, int balance, int _out = 0)
		{
			Set(Appendix, "A" + row, (double)number, "0");
			Set(Appendix, "B" + row, "4006381333931", "@");
			Set(Appendix, "C" + row, "52.25.10.011", "@");
			Set(Appendix, "D" + row, "Водка", "@");
			Set(Appendix, "E" + row, 0.5, "0.000");
			Set(Appendix, "F" + row, (double)rest, "0");
			Set(Appendix, "G" + row, (double)_in, "0");
			Set(Appendix, "H" + row, (double)sale, "0");
			Set(Appendix, "I" + row, (double)_out, "0");
			Set(Appendix, "J" + row, (double)balance, "0");
			Set(Appendix, "K" + row, 0.0, "0");
			Set(Appendix, "L" + row, 0.0, "0");
			Set(Appendix, "M" + row, _in > 0 ? "ООО Поставщик" : "", "@");
			Set(Appendix, "N" + row, _in > 0 ? "1111111117" : "", "@");
			Set(Appendix, "O" + row, "RU", "@");
			Set(Appendix, "P" + row, _in > 0 ? "ООО Завод" : "", "@");
			Set(Appendix, "Q" + row, _in > 0 ? "2222222223" : "", "@");
			Set(Appendix, "R" + row, _in > 0 ? "40" : "", "@");
			Set(Appendix, "S" + row, new DateTime(2024, 1, 10), "dd.mm.yyyy");
			Set(Appendix, "T" + row, _in > 0 ? "РОСС RU.АЯ46.В12345" : "", "@");
			Set(Appendix, "U" + row, "", "@");
		}

		/// <summary>Writes a value (text, number, date or null for an empty cell) with a format.</summary>
		public void Set(ISheet sheet, string address, object value, string format = null)
		{
			var reference = new CellReference(address);
			var row = sheet.GetRow(reference.Row) ?? sheet.CreateRow(reference.Row);
			var cell = row.GetCell(reference.Col) ?? row.CreateCell(reference.Col);
			if (value is string text) cell.SetCellValue(text);
			else if (value is DateTime date) cell.SetCellValue(date);
			else if (value == null) cell.SetBlank();
			else cell.SetCellValue(Convert.ToDouble(value));
			if (format != null)
			{
				if (!_styles.ContainsKey(format))
				{
					var style = Book.CreateCellStyle();
					style.DataFormat = Book.CreateDataFormat().GetFormat(format);
					_styles[format] = style;
				}
				cell.CellStyle = _styles[format];
			}
		}

		/// <summary>One character a cell, every step-th column from the first.</summary>
		public void Digits(ISheet sheet, int row, string text, string firstColumn, int step)
		{
			int col = CellReference.ConvertColStringToIndex(firstColumn);
			foreach (char ch in text)
			{
				Set(sheet, CellReference.ConvertNumToColString(col) + row, ch.ToString());
				col += step;
			}
		}

		/// <summary>Saves the book under the name into a new folder and returns its path.</summary>
		public string Save(string name = FileName)
		{
			var dir = Path.Combine(Path.GetTempPath(), "declaration-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			var path = Path.Combine(dir, name);
			using (var stream = File.Create(path))
				Book.Write(stream);
			return path;
		}

		/// <summary>
		/// Runs the check as a command bar handler of Funcs sets it going: its two settings, then
		/// DeclarationLoader on the active workbook of the host. Returns the status; the report is
		/// left in Report, the opened book in Workbook. beforeCheck gets the loader before it starts.
		/// </summary>
		public CheckStatus Run(string checkMode = "Check", bool noCheckFormatCells = false, string name = FileName,
			Action<DeclarationLoader> beforeCheck = null)
		{
			var application = new Excel.Application();
			Workbook = application.Workbooks.Open(Save(name));
			new ThisAddIn(application);
			Settings.Default.NoCheckFormatCells = noCheckFormatCells;
			Settings.Default.CheckMode = checkMode;
			try
			{
				var loader = new DeclarationLoader(application.ActiveWorkbook);
				beforeCheck?.Invoke(loader);
				return loader.CheckInternal();
			}
			finally
			{
				Report = Reporter.Report.GetReport();
				Reporter.Report.Clear();
				DataCollector.Clear();
			}
		}

		public Excel.Workbook Workbook;
		public string Report;

		/// <summary>The log that a check of March 2024 writes beside the opened book today.</summary>
		public string LogFile => Path.Combine(Path.GetDirectoryName(Workbook.FullName),
			INN + "_3-2024_" + DateTime.Today.ToString("yyyy_MM_dd") + "_Отчет.log");
	}
}
