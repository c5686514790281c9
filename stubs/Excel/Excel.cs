// Stand-in for Excel's interop assembly (namespace Microsoft.Office.Interop.Excel): only the members
// that the add-in and its host call, shaped as they call them, over real .xls/.xlsx files read and
// written by NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
		public bool Visible { get; set; }
		public Workbook ActiveWorkbook { get; internal set; }
		public Workbooks Workbooks { get; }
		public Microsoft.Office.Core.CommandBars CommandBars { get; } = new Microsoft.Office.Core.CommandBars();

		public Application()
		{
			Workbooks = new Workbooks(this);
		}
	}

	public class Workbooks
	{
		private readonly Application _application;

		internal Workbooks(Application application)
		{
			_application = application;
		}

		/// <summary>Opens the file; it becomes the active workbook.</summary>
		public Workbook Open(string filename)
		{
			var book = new Workbook(Path.GetFullPath(filename));
			_application.ActiveWorkbook = book;
			return book;
		}
	}

	public class Workbook
	{
		internal readonly IWorkbook Book;

		public string FullName { get; }
		public string Name => Path.GetFileName(FullName);
		public Sheets Worksheets { get; }

		internal Workbook(string fullName)
		{
			FullName = fullName;
			using (var stream = new MemoryStream(File.ReadAllBytes(fullName)))
				Book = WorkbookFactory.Create(stream);
			Worksheets = new Sheets(this);
		}

		public void Save()
		{
			using (var stream = new FileStream(FullName, FileMode.Create, FileAccess.Write))
				Book.Write(stream);
		}
	}

	/// <summary>The book's sheets in sheet order.</summary>
	public class Sheets : IEnumerable
	{
		private readonly List<Worksheet> _sheets = new List<Worksheet>();

		internal Sheets(Workbook workbook)
		{
			for (int i = 0; i < workbook.Book.NumberOfSheets; i++)
				_sheets.Add(new Worksheet(workbook.Book.GetSheetAt(i)));
		}

		public int Count => _sheets.Count;

		public IEnumerator GetEnumerator() => _sheets.GetEnumerator();
	}

	public class Worksheet
	{
		internal readonly ISheet Sheet;

		internal Worksheet(ISheet sheet)
		{
			Sheet = sheet;
			Range = new RangeIndexer(this);
		}

		public string Name => Sheet.SheetName;

		/// <summary>Excel's indexed property: worksheet.Range[cell1, cell2].</summary>
		public RangeIndexer Range { get; }

		/// <summary>
		/// Takes only a single-cell address string as cell1 and null as a missing cell2, unlike
		/// Excel, which also accepts an address such as "A1:B2", a Range object, or Type.Missing,
		/// which the cast here rejects.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range get_Range(object cell1, object cell2)
		{
			var first = new CellReference((string)cell1);
			var last = new CellReference((string)(cell2 ?? cell1));
			return new Microsoft.Office.Interop.Excel.Range(this, first.Row, first.Col, last.Row, last.Col);
		}
	}

	public class RangeIndexer
	{
		private readonly Worksheet _worksheet;

		internal RangeIndexer(Worksheet worksheet)
		{
			_worksheet = worksheet;
		}

		public Range this[object cell1, object cell2] => _worksheet.get_Range(cell1, cell2);
	}

	/// <summary>A rectangle of cells, rows and columns 0-based as NPOI counts them.</summary>
	public class Range
	{
		private readonly Worksheet _worksheet;
		private readonly int _row1, _col1, _row2, _col2;

		internal Range(Worksheet worksheet, int row1, int col1, int row2, int col2)
		{
			_worksheet = worksheet;
			_row1 = row1; _col1 = col1; _row2 = row2; _col2 = col2;
		}

		private ICell GetCell(int row, int col) => _worksheet.Sheet.GetRow(row)?.GetCell(col);

		/// <summary>
		/// Numbers and dates as double, text as string, empty as null, a formula's cached result;
		/// several cells as object[,] with lower bounds 1. Set writes a number or text to each cell.
		/// </summary>
		public object Value2
		{
			get
			{
				if (_row1 == _row2 && _col1 == _col2)
					return ValueOf(GetCell(_row1, _col1));
				var values = (object[,])Array.CreateInstance(typeof(object),
					new[] { _row2 - _row1 + 1, _col2 - _col1 + 1 }, new[] { 1, 1 });
				for (int r = _row1; r <= _row2; r++)
					for (int c = _col1; c <= _col2; c++)
						values[r - _row1 + 1, c - _col1 + 1] = ValueOf(GetCell(r, c));
				return values;
			}
			set
			{
				for (int r = _row1; r <= _row2; r++)
					for (int c = _col1; c <= _col2; c++)
					{
						var row = _worksheet.Sheet.GetRow(r) ?? _worksheet.Sheet.CreateRow(r);
						var cell = row.GetCell(c) ?? row.CreateCell(c);
						if (value == null)
							cell.SetBlank();
						else if (value is string text)
							cell.SetCellValue(text);
						else
							cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
					}
			}
		}

		private static object ValueOf(ICell cell)
		{
			if (cell == null) return null;
			var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			switch (type)
			{
				case CellType.Numeric: return cell.NumericCellValue;
				case CellType.String:
					var text = cell.StringCellValue;
					// A text cell holding "" gives null in this stub, where Excel gives an empty
					// string.
					return text.Length == 0 ? null : text;
				case CellType.Boolean: return cell.BooleanCellValue;
				// An error cell gives null here, unlike Excel, which returns its error code as an
				// Int32.
				default: return null;
			}
		}

		/// <summary>The first cell's format as a Russian Excel shows it.</summary>
		public object NumberFormatLocal
		{
			get
			{
				var cell = GetCell(_row1, _col1);
				var format = cell == null ? "General" : cell.CellStyle.GetDataFormatString();
				if (format == null || format == "General") return "Общий";
				var isDate = DateUtil.IsADateFormat(0, format);
				var local = new StringBuilder();
				foreach (char ch in format)
				{
					if (isDate)
						local.Append(ch == 'd' ? 'Д' : ch == 'm' ? 'М' : ch == 'y' ? 'Г' : ch);
					else
						local.Append(ch == '.' ? ',' : ch == ',' ? ' ' : ch);
				}
				return local.ToString();
			}
		}

		/// <summary>"=" and the formula for a formula cell, the constant as text otherwise.</summary>
		public object FormulaR1C1
		{
			get
			{
				var cell = GetCell(_row1, _col1);
				if (cell == null) return "";
				switch (cell.CellType)
				{
					// The formula comes back in NPOI's A1 notation, not in R1C1 notation as Excel
					// gives it.
					case CellType.Formula: return "=" + cell.CellFormula;
					case CellType.Numeric: return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
					case CellType.String: return cell.StringCellValue;
					case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
					default: return "";
				}
			}
		}
	}
}

namespace Microsoft.Office.Core
{
	/// <summary>Stand-in for Office's command bars: buttons that run their Click handlers.</summary>
	public class CommandBars : IEnumerable
	{
		private readonly List<CommandBar> _bars = new List<CommandBar>();

		public CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null)
		{
			var bar = new CommandBar { Name = Name as string };
			_bars.Add(bar);
			return bar;
		}

		public IEnumerator GetEnumerator() => _bars.GetEnumerator();
	}

	public enum MsoBarPosition { msoBarTop = 1 }

	public enum MsoControlType { msoControlButton = 1 }

	public class CommandBar
	{
		public string Name { get; set; }
		public bool Visible { get; set; }
		public CommandBarControls Controls { get; } = new CommandBarControls();
	}

	public class CommandBarControls : IEnumerable
	{
		private readonly List<CommandBarButton> _controls = new List<CommandBarButton>();

		public CommandBarButton Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
		{
			var button = new CommandBarButton();
			_controls.Add(button);
			return button;
		}

		public IEnumerator GetEnumerator() => _controls.GetEnumerator();
	}

	public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

	public class CommandBarButton
	{
		public string Caption { get; set; }

		public event _CommandBarButtonEvents_ClickEventHandler Click;

		/// <summary>Runs the button's Click handlers, as a user's click does.</summary>
		public void Execute()
		{
			bool cancelDefault = false;
			Click?.Invoke(this, ref cancelDefault);
		}
	}
}
