// Stand-in for Excel as the add-in's host: opens a workbook, starts the add-in as Excel would
// (ThisAddIn with the Application, then its startup), executes the command bar button with the
// given caption (its dialogs show and wait for the user), then saves the workbook.
// Usage: ExcelHost.exe <workbook> "<button caption>"
using System;
using DeclarationChecker;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

static class Program
{
	[STAThread]
	static int Main(string[] args)
	{
		if (args.Length != 2)
		{
			Console.Error.WriteLine("Usage: ExcelHost.exe <workbook> \"<button caption>\"");
			return 2;
		}
		var application = new Excel.Application();
		application.Workbooks.Open(args[0]);
		var addIn = new ThisAddIn(application);
		addIn.ThisAddIn_Startup(addIn, EventArgs.Empty);

		Office.CommandBarButton found = null;
		foreach (Office.CommandBar bar in application.CommandBars)
			foreach (Office.CommandBarButton button in bar.Controls)
				if (button.Caption == args[1]) found = button;
		if (found == null)
		{
			Console.Error.WriteLine("No command bar button \"" + args[1] + "\"");
			return 2;
		}
		found.Execute();
		application.ActiveWorkbook.Save();
		return 0;
	}
}
