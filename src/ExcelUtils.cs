/*
 * Reads cell values from Excel interop worksheets and converts them to string, int, double or
 * DateTime. The instance methods share a per-instance cache. On a miss, FillCash reads a block of
 * rows starting at the requested row in a single range call and stores columns A–U of each row
 * under the sheet name and row number, so later reads in that block make no COM calls. The static
 * methods go to Excel for one cell on every call. Each "WithError" variant catches any exception,
 * adds a message naming the row and column to Reporter.Report, and returns a fallback value
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace DeclarationChecker
{
    public class ExcelUtils
    {
        /// <summary>
        /// Maps sheet name to row number to column letter to the raw Value2 object. Only FillCash
        /// adds entries, and nothing removes them, so a value stays as first read for the life of
        /// this instance even if the sheet changes later.
        /// </summary>
        private Dictionary<string, Dictionary<int, Dictionary<string, object>>> _cash;

        public ExcelUtils()
        {
            _cash = new Dictionary<string, Dictionary<int, Dictionary<string, object>>>();
        }

        #region Кеширующие методы

        /// <summary>
        /// Returns String.Empty after reporting when the lookup throws, for example when the column
        /// lies outside A–U.
        /// </summary>
        public string GetCashedStringValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetCashedStringValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            return String.Empty;
        }

        public string GetCashedStringValueOfCell(Worksheet worksheet, int row, string column)
        {
            // On a miss, the block beginning at this row is loaded, so a later request for row + 3
            // hits the cache.
            if (!CheckCash(worksheet, row, column))
            {
                FillCash(worksheet, row, column);
            }

            var result = GetValueFromCash(worksheet, row, column);

            // Convert.ToString turns an empty cell (null) into an empty string before trimming.
            return Util.TrimFull(Convert.ToString(result));
        }

        public string GetCashedStringValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetCashedStringValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        /// <summary>
        /// The fallback here is 0, unlike the Int32.MinValue of the uncached variant, so a failed
        /// read looks the same as a cell holding zero.
        /// </summary>
        public int GetCashedIntValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetCashedIntValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            return 0;
        }

        public int GetCashedIntValueOfCell(Worksheet worksheet, int row, string column)
        {
            if (!CheckCash(worksheet, row, column))
            {
                FillCash(worksheet, row, column);
            }

            var result = GetValueFromCash(worksheet, row, column);
            // Text is trimmed first so that a cell holding only spaces counts as empty. Null then
            // converts to 0 below, while " 42 " becomes "42" and converts to 42.
            if (result != null)
            {
                string value = Util.TrimFull(result.ToString());
                if (String.IsNullOrEmpty(value))
                {
                    result = null;
                }
                else
                {
                    result = value;
                }
            }

            // Numeric cells arrive as double, and Convert.ToInt32 rounds them to the nearest even
            // value: 2.5 gives 2 and 3.5 gives 4. Text that is not an integer throws
            // FormatException, which the WithError wrapper reports.
            return Convert.ToInt32(result);
        }

        public int GetCashedIntValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetCashedIntValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        public double GetCashedDoubleValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetCashedDoubleValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            return 0;
        }

        public double GetCashedDoubleValueOfCell(Worksheet worksheet, int row, string column)
        {
            if (!CheckCash(worksheet, row, column))
            {
                FillCash(worksheet, row, column);
            }

            var result = GetValueFromCash(worksheet, row, column);

            // An empty cell gives 0. Text is parsed with the current culture and throws if it is
            // not a number.
            return Convert.ToDouble(result);
        }

        public double GetCashedDoubleValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetCashedDoubleValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        public DateTime GetCashedDateValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            // Starts at MinValue, so a caught exception leaves year 1. The lower-bound check below
            // then reports that cell a second time.
            DateTime result = DateTime.MinValue;
            try
            {
                result = GetCashedDateValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            // Years outside 1800–2100 are reported and replaced by 1 January 2100 in both
            // directions. For example, an empty cell comes back from GetCashedDateValueOfCell as
            // MinValue, fails the lower bound, and the caller receives 2100-01-01.
            if (result.Year > 2100)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, "Ошибочный год"));
                result = new DateTime(2100, 1, 1);
            }
            if (result.Year < 1800)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, "Ошибочный год"));
                result = new DateTime(2100, 1, 1);
            }

            return result;
        }

        public DateTime GetCashedDateValueOfCell(Worksheet worksheet, int row, string column)
        {
            if (!CheckCash(worksheet, row, column))
            {
                FillCash(worksheet, row, column);
            }

            var result = GetValueFromCash(worksheet, row, column);
            var date = DateTime.MinValue;
            if (result != null)
            {
                // Value2 delivers date cells as OLE Automation serial numbers, where 1.0 is 31
                // December 1899. Text is parsed with the current culture, and any other boxed type
                // fails the string cast with InvalidCastException.
                if (result is Double)
                {
                    date = DateTime.FromOADate((double)result);
                }
                else
                {
                    date = DateTime.Parse((string)result);
                }
            }
            return date;
        }

        public DateTime GetCashedDateValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetCashedDateValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        /// <summary>
        /// A hit needs only the sheet name and the row, because FillCash stores every column A–U of
        /// a row at once.
        /// </summary>
        private bool CheckCash(Worksheet worksheet, int row, string column)
        {
            if(_cash.ContainsKey(worksheet.Name))
            {
                Dictionary<int,Dictionary<string, object>> worksheetCash = _cash[worksheet.Name];
                if (worksheetCash.ContainsKey(row))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads rows row through row + 24 from one read of the range A{row}:Z{row + 25} and stores
        /// columns A–U of each under its row number. Requesting row 10 fills rows 10–34. Rows
        /// already cached, for example from an earlier block that overlaps, are skipped, so their
        /// stored values are kept and Add never meets a duplicate key.
        /// </summary>
        private void FillCash(Worksheet worksheet, int row, string column)
        {

            Dictionary<int,Dictionary<string, object>> worksheetCash = null;
            Dictionary<string, object> rowCash = null;
            if (_cash.ContainsKey(worksheet.Name))
            {
                worksheetCash = _cash[worksheet.Name];
            }
            else
            {
                worksheetCash = new Dictionary<int,Dictionary<string, object>>();
                _cash.Add(worksheet.Name, worksheetCash);
            }
 
            // Addresses are built as a letter plus a row number: row 10 gives A10 and Z35.
            string startPos = "A" + row.ToString();
            string finishPos = "Z" + (row + 25).ToString();
            // Value2 of a range with several cells is a 1-based two-dimensional array, so arr[i,
            // 1] is column A of the i-th row in the block.
            object[,] arr = (object[,])worksheet.get_Range(startPos, finishPos).Value2;
            for (int i = 1; i <= 25; i++)
            {
                // A cached row keeps its first stored values, and the loop moves on to the next
                // row.
                if (worksheetCash.ContainsKey(row + i - 1))
                {
                    continue;
                }
                else
                {
                    // Each uncached row gets its own dictionary, registered before it is filled.
                    rowCash = new Dictionary<string, object>();
                    worksheetCash.Add(row + i - 1, rowCash);
                }
                rowCash.Add("A", arr[i, 1]);
                rowCash.Add("B", arr[i, 2]);
                rowCash.Add("C", arr[i, 3]);
                rowCash.Add("D", arr[i, 4]);
                rowCash.Add("E", arr[i, 5]);
                rowCash.Add("F", arr[i, 6]);
                rowCash.Add("G", arr[i, 7]);
                rowCash.Add("H", arr[i, 8]);
                rowCash.Add("I", arr[i, 9]);
                rowCash.Add("J", arr[i, 10]);
                rowCash.Add("K", arr[i, 11]);
                rowCash.Add("L", arr[i, 12]);
                rowCash.Add("M", arr[i, 13]);
                rowCash.Add("N", arr[i, 14]);
                rowCash.Add("O", arr[i, 15]);
                rowCash.Add("P", arr[i, 16]);
                rowCash.Add("Q", arr[i, 17]);
                rowCash.Add("R", arr[i, 18]);
                rowCash.Add("S", arr[i, 19]);
                rowCash.Add("T", arr[i, 20]);
                rowCash.Add("U", arr[i, 21]);
            }
        }

        private object GetValueFromCash(Worksheet worksheet, int row, string column)
        {
            if (_cash.ContainsKey(worksheet.Name))
            {
                Dictionary<int, Dictionary<string, object>> worksheetCash = _cash[worksheet.Name];
                if (worksheetCash.ContainsKey(row))
                {
                    Dictionary<string, object> rowCash = worksheetCash[row];
                    // Throws KeyNotFoundException for a column outside A–U. A row that is not
                    // cached yields null, which the converters treat as an empty cell.
                    return rowCash[column];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Обертки для стандартных методов

        /// <summary>
        /// NumberFormatLocal returns the format in the user's locale notation, so the expected
        /// strings passed to CheckFormatOfCell must use that same notation.
        /// </summary>
        public static string GetFormatOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            string result = (string)worksheet.get_Range(position, position).NumberFormatLocal;

            return result;
        }

        public static string GetFormatOfCell(Worksheet worksheet, DataCell cell)
        {
            return GetFormatOfCell(worksheet, cell.Row, cell.Column);
        }

        public static string GetFormulaOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            // FormulaR1C1 gives the formula with relative references in R1C1 notation, so a
            // formula copied down a column produces the same text in every row.
            string result = (string)worksheet.get_Range(position, position).FormulaR1C1;

            return Util.TrimFull(result);
        }

        public static string GetFormulaOfCell(Worksheet worksheet, DataCell cell)
        {
            return GetFormulaOfCell(worksheet, cell.Row, cell.Column);
        }

        public static string GetStringValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetStringValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            return String.Empty;
        }

        /// <summary>
        /// Reads the single cell straight from Excel on every call, with no caching. The address is
        /// the column letters followed by the row number, for example "B" and 5 give B5.
        /// </summary>
        public static string GetStringValueOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            object result = worksheet.get_Range(position, position).Value2;

            // An empty cell gives an empty string before trimming.
            return Util.TrimFull(Convert.ToString(result));
        }

        public static string GetStringValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetStringValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        public static int GetIntValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetIntValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            // Int32.MinValue marks a failed read, which differs from the 0 that the cached variant
            // returns.
            return Int32.MinValue;
        }

        public static int GetIntValueOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            object result = worksheet.get_Range(position, position).Value2;

            // An empty cell converts to 0, and a fractional number is rounded to the nearest even
            // integer.
            return Convert.ToInt32(result);
        }

        public static int GetIntValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetIntValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        public static double GetDoubleValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetDoubleValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            // Double.MinValue marks a failed read, while the cached variant returns 0.
            return Double.MinValue;
        }

        public static double GetDoubleValueOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            object result = worksheet.get_Range(position, position).Value2;

            // Empty cells give 0, and non-numeric text throws FormatException.
            return Convert.ToDouble(result);
        }

        public static double GetDoubleValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetDoubleValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        /// <summary>
        /// Has no year-range check, unlike the cached date variant, so a failure returns
        /// DateTime.MinValue unchanged.
        /// </summary>
        public static DateTime GetDateValueOfCellWithError(Worksheet worksheet, int row, string column)
        {
            try
            {
                return GetDateValueOfCell(worksheet, row, column);
            }
            catch (Exception e)
            {
                Reporter.Report.AddError(String.Format("Ошибка заполнения ячейки - строка {0}, колонка {1} - {2}", row, column, e.Message));
            }

            return DateTime.MinValue;
        }

        public static DateTime GetDateValueOfCell(Worksheet worksheet, int row, string column)
        {
            var position = column + row.ToString();
            object result = worksheet.get_Range(position, position).Value2;
            var date = DateTime.MinValue;
            // An empty cell leaves the result at DateTime.MinValue.
            if (result != null)
            {
                if (result is Double)
                {
                    date = DateTime.FromOADate((double)result);
                }
                else
                {
                    date = DateTime.Parse((string)result);
                }
            }
            return date;
        }

        public static DateTime GetDateValueOfCellWithError(Worksheet worksheet, DataCell cell)
        {
            return GetDateValueOfCellWithError(worksheet, cell.Row, cell.Column);
        }

        #endregion



        #region Утилитарные методы

        public static bool CheckFormatOfCell(Worksheet worksheet, int row, string column, string format)
        {
            // Uses ordinal string equality, so the expected format must match exactly, including
            // case and locale notation.
            if (GetFormatOfCell(worksheet, row, column) == format)
                return true;
            else
                return false;
        }

        public static bool CheckFormatOfCell(Worksheet worksheet, DataCell cell, string format)
        {
            return CheckFormatOfCell(worksheet, cell.Row, cell.Column, format);
        }

        /// <summary>
        /// Checks the cell against the given format and reports errMessage when it differs.
        /// </summary>
        public static bool CheckAndReportFormatOfCell(Worksheet worksheet, int row, string column, string format, string errMessage)
        {
            if (!CheckFormatOfCell(worksheet, row, column, format))
            {
                // Reports errMessage exactly as given, without adding the cell address, so callers
                // must include any location in the message themselves.
                Reporter.Report.AddError(errMessage);
                return false;
            }
            else
                return true;
        }

        public static bool CheckAndReportFormatOfCell(Worksheet worksheet, DataCell cell, string format, string errMessage)
        {
            return CheckAndReportFormatOfCell(worksheet, cell.Row, cell.Column, format, errMessage);
        }

        /// <summary>
        /// An empty string returns true. Only 0-9 count as digits, and a null string throws.
        /// </summary>
        public static bool CheckStringIsDigit(string text)
        {
            foreach (char dt in text)
            {
                // Compares character codes, so only ASCII digits pass.
                if (dt < '0' || dt > '9') return false;
            }
            return true;
        }
        #endregion
    }
}
