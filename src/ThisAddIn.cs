using System;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace DeclarationChecker
{
	/// <summary>
	/// The add-in's start: holds Excel's Application and, at startup, adds the command bar whose
	/// three buttons run the handlers of Funcs.
	/// </summary>
	public partial class ThisAddIn
	{
		public Excel.Application Application;

		// The buttons are kept here so their Click handlers live as long as the add-in.
		private Office.CommandBarButton _checkButton;
		private Office.CommandBarButton _checkNFButton;
		private Office.CommandBarButton _fillPTButton;

		public ThisAddIn(Excel.Application application)
		{
			Application = application;
			Globals.ThisAddIn = this;
		}

		public void ThisAddIn_Startup(object sender, EventArgs e)
		{
			Office.CommandBar bar = Application.CommandBars.Add("DeclarationChecker", Office.MsoBarPosition.msoBarTop, false, true);
			_checkButton = AddButton(bar, "Проверить декларацию", Funcs.CheckDeclPub);
			_checkNFButton = AddButton(bar, "Проверить декларацию без форматов", Funcs.CheckDeclPubNF);
			_fillPTButton = AddButton(bar, "Заполнить сводную декларацию", Funcs.FillPTPubNF);
			bar.Visible = true;
		}

		private static Office.CommandBarButton AddButton(Office.CommandBar bar, string caption, Office._CommandBarButtonEvents_ClickEventHandler handler)
		{
			var button = (Office.CommandBarButton)bar.Controls.Add(Office.MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
			button.Caption = caption;
			button.Click += handler;
			return button;
		}
	}

	internal sealed partial class Globals
	{
		public static ThisAddIn ThisAddIn;
	}
}
