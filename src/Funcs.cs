/*
 * Handles three Office command-bar buttons. Each one writes two settings (whether cell formats are
 * skipped, and the check mode) and then runs a DeclarationLoader over the active workbook. Any
 * exception is shown in a message box with its message and stack trace, and the finally block
 * always clears Reporter.Report and DataCollector, so the next run starts from empty shared state.
 */
using System;
using System.Windows.Forms;

namespace DeclarationChecker
{
	public class Funcs
	{
		public static void CheckDeclPub(Microsoft.Office.Core.CommandBarButton ctrl,
			ref bool cancel)
		{
			try
			{
				// Both settings are written before the loader is created, and every handler sets
				// both, so a value left by an earlier button press never carries over.
				Properties.Settings.Default.NoCheckFormatCells = false;
				Properties.Settings.Default.CheckMode = "Check";

				var loader = new DeclarationChecker.DeclarationLoader(Globals.ThisAddIn.Application.ActiveWorkbook);
				loader.Check();
				// This line is reached only when Check returns without throwing.
				Globals.ThisAddIn.Application.Visible = true;
			}
			catch (Exception exp)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Во время проверки декларации произошла непредвиденная ошибка!\n{0}\n{1}", exp.Message, exp.StackTrace));
			}
			finally
			{
				DeclarationChecker.Reporter.Report.Clear();
				DeclarationChecker.DataCollector.Clear();
			}
		}

		public static void CheckDeclPubNF(Microsoft.Office.Core.CommandBarButton ctrl,
			ref bool cancel)
		{
			try
			{
				// Differs from CheckDeclPub only in skipping cell format checks.
				Properties.Settings.Default.NoCheckFormatCells = true;
				Properties.Settings.Default.CheckMode = "Check";

				var loader = new DeclarationChecker.DeclarationLoader(Globals.ThisAddIn.Application.ActiveWorkbook);
				loader.Check();
				Globals.ThisAddIn.Application.Visible = true;
			}
			catch (Exception exp)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Во время проверки декларации произошла непредвиденная ошибка!\n{0}\n{1}", exp.Message, exp.StackTrace));
			}
			finally
			{
				DeclarationChecker.Reporter.Report.Clear();
				DeclarationChecker.DataCollector.Clear();
			}
		}

		public static void FillPTPubNF(Microsoft.Office.Core.CommandBarButton ctrl,
			ref bool cancel)
		{
			try
			{
				Properties.Settings.Default.NoCheckFormatCells = true;
				// Same as CheckDeclPubNF except for the "PivotTable" mode.
				Properties.Settings.Default.CheckMode = "PivotTable";

				var loader = new DeclarationChecker.DeclarationLoader(Globals.ThisAddIn.Application.ActiveWorkbook);
				loader.Check();
				Globals.ThisAddIn.Application.Visible = true;
			}
			catch (Exception exp)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Во время проверки декларации произошла непредвиденная ошибка!\n{0}\n{1}", exp.Message, exp.StackTrace));
			}
			finally
			{
				DeclarationChecker.Reporter.Report.Clear();
				DeclarationChecker.DataCollector.Clear();
			}
		}
	}
}
