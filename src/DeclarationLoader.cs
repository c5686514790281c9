/*
 * Checks an open Excel workbook as a declaration. It sorts the sheets by name into a title page, a
 * summary sheet, appendix sheets and a rules sheet, then runs the title, appendix and summary
 * checkers over them in that order while a progress window runs on its own thread. Check is the
 * entry point: it calls CheckInternal, picks a message box from the combined CheckStatus flags,
 * may show the report, and then clears the shared Reporter and DataCollector. CheckInternal folds
 * every checker's result into one flag set and returns early when the user closes the progress
 * window. Its finally block records the outcome in DataCollector and writes the report to a log
 * file beside the workbook, and an optional balance check compares current-month rests with the
 * previous month's balances read through DatabaseQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using DeclarationChecker.Properties;

namespace DeclarationChecker
{
    /// <summary>
    /// Wraps one workbook together with the sheets that PrepareBook assigns to roles; the sheet
    /// fields are reset on every PrepareBook call, so one instance can be checked again.
    /// </summary>
    public class DeclarationLoader
    {
        private Workbook _book;
        /// <summary>
        /// Title page sheet; stays null until PrepareBook finds a sheet whose trimmed, lowercased
        /// name equals the title name.
        /// </summary>
        private Worksheet _title;
        /// <summary>
        /// Summary sheet, found the same way; when it is null the summary checks are skipped.
        /// </summary>
        private Worksheet _pivot;
        /// <summary>
        /// Every sheet whose trimmed, lowercased name contains the appendix word, in workbook
        /// order.
        /// </summary>
        private List<Worksheet> _tables;
        /// <summary>
        /// The rules sheet is not checked; here it only counts toward the known sheets, so it is
        /// not reported as an extra sheet.
        /// </summary>
        private Worksheet _rules;
        /// <summary>
        /// Shared between the checking thread and the progress thread; its IsClose flag is polled
        /// between the check stages so that a closed window stops the run.
        /// </summary>
        private ProgressView _progressView = new ProgressView();
        // Number of appendix sheets found by PrepareBook; the title page's count is compared with it.
        public static int AppCount;

        /// <summary>
        /// Only stores the workbook; the sheet roles are found later, when CheckInternal calls
        /// PrepareBook.
        /// </summary>
        public DeclarationLoader(Workbook book)
        {
            _book = book;
            _title = null;
            _pivot = null;
            _tables = new List<Worksheet>();
        }

        /// <summary>
        /// Runs a full check and reports it to the user; any exception is shown with its stack
        /// trace instead of escaping into Excel, and the finally block clears the shared report and
        /// collector so the next check starts empty.
        /// </summary>
        public void Check()
        {
            try
            {
                var status = CheckStatus.None;
                status = CheckInternal();
                //только для отладки
                Globals.ThisAddIn.Application.Visible = true;
                // Flags are tested from most to least severe. CheckInternal sets Success only when
                // no error bit is present, so exactly one message is chosen.
                if ((status & CheckStatus.FatalError) == CheckStatus.FatalError)
                    MessageBoxApx.Show("Проверка декларации", "Ошибка при проверке декларации.");
                else if ((status & CheckStatus.Error) == CheckStatus.Error)
                    MessageBoxApx.Show("Проверка декларации", "Ошибка при проверке декларации.");
                else if ((status & CheckStatus.Success) == CheckStatus.Success)
                    MessageBoxApx.Show("Проверка декларации", "Проверка декларации прошла успешно.");

                // The report dialog is modal, so the clearing in the finally block runs only after
                // the user has closed it.
                if (Settings.Default.NoDisplayReport == false)
                {
                    var rv = new ReporterView(Reporter.Report);
                    rv.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"Во время проверки декларации произошла непредвиденная ошибка!\n{ex.Message}\n{ex.StackTrace}");
            }
            finally
            {
                Reporter.Report.Clear();
                DataCollector.Clear();
            }
        }

        public CheckStatus CheckInternal()
        {
            CheckStatus status = CheckStatus.None;
            // The progress window runs its own modal loop on a separate background thread, so it
            // stays responsive while the checks run on the calling thread, and it does not keep
            // the process alive.
            var progressThread = new System.Threading.Thread(new ThreadStart(() =>
            {
                try
                {
                    NativeWindow nw = new NativeWindow();
                    // The current process's main window handle is wrapped so that it becomes the
                    // dialog's owner; the handle is released once the dialog closes.
                    nw.AssignHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);

                    _progressView.ShowDialog(nw);
                    nw.ReleaseHandle();
                }
                catch (Exception e)
                {
                    // A failure here is only printed to debug output; the thread then ends, and
                    // the wait loop below exits because the thread is no longer alive.
                    System.Diagnostics.Debug.Print(e.ToString());
                }
            }));
            try
            {
                progressThread.IsBackground = true;
                progressThread.Start();
                // The window's handle is made on the progress thread; the labels below are set once
                // it exists there (InvokeRequired), so that their updates go through Invoke to that thread.
                while (!_progressView.InvokeRequired && progressThread.IsAlive)
                    Thread.Sleep(10);
                _progressView.BookName = _book.Name;

                // Clears state left by an earlier run so its messages and collected values do not
                // mix with this one.
                Reporter.Report.Clear();
                DataCollector.Clear();
                Reporter.Report.Header.AddMessage("Проверка декларации - " + _book.Name);

                // A failed structure check adds an Error bit but does not stop the run; the later
                // checks still work on whatever sheets were found.
                var bookPrepared = PrepareBook(_book);
                var nameOfBookSuccess = false;
                if (bookPrepared == false)
                {
                    status |= CheckStatus.Error;
                }

                var titleChecker = new DeclarationTitlePageChecker(_progressView);
                // INN and period are taken from the file name before any title check, so they are
                // set even when there is no title sheet.
                titleChecker.SetINNAndPeriodFromFileName(_book);
                if (_title != null)
                {

                    var isTitlePageFormatChecked = false;
                    var isTitlePageDataChecked = CheckStatus.None;

                    // Each title step depends on the one before it: the data is checked only if
                    // the format passes, and the book name only if the data result is not
                    // FatalError.
                    isTitlePageFormatChecked = titleChecker.CheckTitleFormat(_title);
                    if (isTitlePageFormatChecked)
                    {
                        isTitlePageDataChecked = titleChecker.CheckTitleData(_title);
                        if (isTitlePageDataChecked != CheckStatus.FatalError)
                        {
                            nameOfBookSuccess = titleChecker.CheckBookName(_book);
                        }
                    }

                    // The declaration type is checked whatever the earlier title steps returned.
                    var isDeclarationTypeChecked = titleChecker.CheckDeclarationType();

                    // If the format check failed, the data result is still None and OR-ing it adds
                    // nothing; that case becomes an Error only through nameOfBookSuccess staying
                    // false.
                    if (isTitlePageDataChecked != CheckStatus.Success)
                    {
                        status |= isTitlePageDataChecked;
                    }
                    if (isDeclarationTypeChecked == false)
                    {
                        status |= CheckStatus.Error;
                    }

                    if (_progressView.IsClose)
                    {
                        status |= CheckStatus.Error;
                        return status;
                    }
                }

                // Repeats the cancel check so that a book without a title sheet is also stopped
                // when the window was closed.
                if (_progressView.IsClose)
                {
                    status |= CheckStatus.Error;
                    return status;
                }
                var tableChecker = new DeclarationAppendixTableChecker(_progressView);
                var isDopOK = false;
                var isTablesOK = false;
                // Both appendix checks run even when the format check fails, so every problem
                // reaches the report.
                isDopOK = tableChecker.CheckAllDopFormat(_tables);
                isTablesOK = tableChecker.CheckAllDop(_tables);

                if (_progressView.IsClose)
                {
                    status |= CheckStatus.Error;
                    return status;
                }

                if (isDopOK == false)
                {
                    status |= CheckStatus.Error;
                }
                if (isTablesOK == false)
                {
                    status |= CheckStatus.Error;
                }

                if (_progressView.IsClose)
                {
                    status |= CheckStatus.Error;
                    return status;
                }

                if (_pivot != null)
                {
                    var isPivotOK = false;
                    var isPivotTableOK = false;

                    var pivotChecker = new DeclarationPivotTableChecker(_progressView);

                    // CheckMode selects the work: "Check" reads and validates the summary sheet,
                    // "PivotTable" formats it and writes data into it, and any other value leaves
                    // it untouched.
                    if (Settings.Default.CheckMode == "Check")
                    {
                        isPivotOK = pivotChecker.CheckPivotFormat(_pivot);
                        isPivotTableOK = pivotChecker.ReadPivotData(_pivot);
                        if (_progressView.IsClose)
                        {
                            {
                                status |= CheckStatus.Error;
                                return status;
                            }
                        }
                        if (isPivotOK == false)
                        {
                            status |= CheckStatus.Error;
                        }
                        if (isPivotTableOK)
                        {
                            // CheckData runs only when reading succeeded; &= keeps a false read
                            // result false.
                            isPivotTableOK &= pivotChecker.CheckData();
                        }
                        if (isPivotTableOK == false)
                        {
                            status |= CheckStatus.Error;
                        }
                    }
                    else if (Settings.Default.CheckMode == "PivotTable")
                    {
                        // In this mode the sheet is formatted and written rather than checked, and
                        // status stays unchanged.
                        isPivotOK = pivotChecker.SetPivotFormat(_pivot);
                        isPivotTableOK = pivotChecker.WritePivotData(_pivot);
                    }
                }
                if (Settings.Default.CheckBalance)
                {
                    // Uses the INN, month and year stored in DataCollector by the earlier steps;
                    // its findings go only to the report and do not change status.
                    CheckBalanceResultToReport(DataCollector.Collector.INN, DataCollector.Collector.Month, DataCollector.Collector.Year, Settings.Default.CheckBalanceOnlySuccess);
                }
                // nameOfBookSuccess stays false when there is no title sheet, when the title
                // format fails, or when the title data is FatalError, so each of these cases ends
                // up as an Error.
                if (nameOfBookSuccess == false)
                {
                    status |= CheckStatus.Error;
                }
                // With no error bit set, status is replaced by exactly Success; for example, a run
                // that collected only None becomes Success.
                if ((status & CheckStatus.Error) != CheckStatus.Error
                   && (status & CheckStatus.FatalError) != CheckStatus.FatalError)
                    status = CheckStatus.Success;

                if (status == CheckStatus.Success)
                    return status;

                return status;
            }
            finally
            {
                // Runs after a normal return, an early return or an exception. If the user closed
                // the window, only a stop message is added: no log file is written and
                // Collector.Status is left as it was.
                if (!_progressView.IsClose)
                {
                    _progressView.CloseView();
                    if ((status & CheckStatus.Success) != CheckStatus.Success)
                    {
                        // Only a run that reached the end of the try block without an error bit
                        // carries Success; a check that threw leaves the status without it and is
                        // stored as failed.
                        DataCollector.Collector.Status = false;
                    }
                    else
                    {
                        DataCollector.Collector.Status = true;
                        status |= CheckStatus.Success;
                    }
                    if (status == CheckStatus.Success)
                        Reporter.Report.Header.AddMessage("Проверка декларации прошла успешно!");
                    else
                        Reporter.Report.Header.AddError("Декларация содержит ошибки!");

                    // The log file is written only on this path, after the final header message,
                    // so the file contains the outcome.
                    GenerateReportOfCheck((status & CheckStatus.Success) == CheckStatus.Success);
                }
                else
                {
                    Reporter.Report.AddMessage($"Остановка обработки по требованию пользователя");
                }
            }
        }

        /// <summary>
        /// Assigns each worksheet at most one role, taking the first match of title, summary,
        /// appendix, rules. Missing title or summary sheets, repeated appendix names, and sheets
        /// with no role each add an error and make the result false.
        /// </summary>
        private bool PrepareBook(Workbook workbook)
        {
            Reporter.Report.AddMessage("\tПроверка структуры декларации - " + workbook.Name);
            _progressView.StepName = "Проверка структуры книги";

            _title = null;
            _pivot = null;
            _tables.Clear();
            _rules = null;

            // The loop reads _book while the name and the sheet count come from the workbook
            // argument; CheckInternal passes _book, so both refer to the same book.
            foreach (Worksheet worksheet in _book.Worksheets)
            {
                _progressView.PageName = worksheet.Name;

                // If two sheets match the title name, the later one is kept and the earlier one
                // gets no role, which makes the count below fall short and report extra sheets.
                if (IsTitle(worksheet))
                    _title = worksheet;
                else if (IsPivot(worksheet))
                    _pivot = worksheet;
                else if (IsDop(worksheet))
                    _tables.Add(worksheet);
                else if (IsRules(worksheet))
                    _rules = worksheet;
            }
            AppCount = _tables.Count;
            var result = true;

            if (_title == null)
            {
                Reporter.Report.AddError("Титульный лист не найден");
                result = false;
            }
            else
            {
                Reporter.Report.AddMessage("Титульный лист найден");
            }

            if (_pivot == null)
            {
                Reporter.Report.AddError("Сводная декларация не найдена");
                result = false;
            }
            else
            {
                Reporter.Report.AddMessage("Сводная декларация найдена");
            }


            if (_tables.Count == 0)
            {
                Reporter.Report.AddMessage("Найдено 0 листов приложения");
            }
            else
            {
                Reporter.Report.AddMessage($"Найдено {_tables.Count} листов приложения");

                var names = new List<string>();
                foreach (Worksheet worksheet in _tables)
                {
                    if (names.Contains(worksheet.Name))
                    {
                        Reporter.Report.AddError($"Найдены листы приложения с одинаковым названием.");
                        result = false;
                    }
                    else
                    {
                        names.Add(worksheet.Name);
                    }

                }

            }
            var count = _tables.Count;
            if (_title != null) count++;
            if (_pivot != null) count++;
            if (_rules != null) count++;

            // Every sheet must have a role. For example, a title, a summary, two appendices and
            // one other sheet give count 4 against 5 sheets, so the error is reported.
            if (count < workbook.Worksheets.Count)
            {
                Reporter.Report.AddError($"Найдены пустые листы.");
                result = false;
            }

            // An empty line separates this section from the following report sections.
            Reporter.Report.AddMessage("");

            return result;
        }

        /// <summary>
        /// Writes the whole report next to the workbook as INN_Month-Year_yyyy_MM_dd_Отчет.log.
        /// Month is not zero-padded, so month 3 gives "3-", and a second run on the same day with
        /// the same INN and period overwrites the file.
        /// </summary>
        private void GenerateReportOfCheck(bool checkResult)
        {
            var fileName = string.Format("{0}", DateTime.Today.ToString("yyyy_MM_dd"));
            var pathForSave = System.IO.Path.GetDirectoryName(_book.FullName);

            System.IO.File.WriteAllText(
            pathForSave + @"\" +
                DataCollector.Collector.INN + "_" +
                DataCollector.Collector.Month + "-" +
                DataCollector.Collector.Year + "_" +
                fileName + "_" + "Отчет.log",
                Reporter.Report.GetReport());
        }

        /// <summary>
        /// Name tests compare after Util.TrimFull and culture-dependent ToLower, so differences in
        /// case and in the surrounding whitespace that TrimFull removes do not matter.
        /// </summary>
        private bool IsTitle(Worksheet worksheet)
        {
            if (Util.TrimFull(worksheet.Name).ToLower() == "титульный лист")
                return true;

            return false;
        }

        private bool IsPivot(Worksheet worksheet)
        {
            if (Util.TrimFull(worksheet.Name).ToLower() == "сводная декларация")
                return true;

            return false;
        }

        private bool IsDop(Worksheet worksheet)
        {
            // Uses Contains rather than equality, so a name such as "Приложение 1" or "Приложение
            // №2" counts as an appendix.
            if (Util.TrimFull(worksheet.Name).ToLower().Contains("приложение"))
                return true;

            return false;
        }

        private bool IsRules(Worksheet worksheet)
        {
            if (Util.TrimFull(worksheet.Name).ToLower() == "правила заполнения")
                return true;

            return false;
        }

        /// <summary>
        /// Compares each EAN's positive rest for the given month with its positive balance for the
        /// previous month, per INN and appendix. AddMonths(-1) rolls month 1 back to month 12 of
        /// the year before, and new DateTime throws for a month outside 1–12. Only INNs that have
        /// current-month rows are checked.
        /// </summary>
        private bool CheckBalanceResultToReport(string cinn, int month, int year, bool onlySucces)
        {
            var dataCurrentMonth = new DateTime(year, month, 1);
            var dataOldMonth = dataCurrentMonth.AddMonths(-1);

            var currentDeclarationData = new DeclarationRow[] { };
            var oldDeclarationData = new DeclarationRow[] { };

            var queryFromDatabase = new DatabaseQuery();
            // The given INN is first turned into a set of INNs by the database, and rows for both
            // months are fetched for all of them.
            var inns = queryFromDatabase.GetINNFromDeclaration(new [] { cinn });
            currentDeclarationData = queryFromDatabase.GetDeclarationRows(dataCurrentMonth.Month, dataCurrentMonth.Year, inns);
            oldDeclarationData = queryFromDatabase.GetDeclarationRows(dataOldMonth.Month, dataOldMonth.Year, inns);

            var listOfINN = new List<string>();
            listOfINN.AddRange(currentDeclarationData.Select(c => c.inn).Distinct().ToList());
            listOfINN = listOfINN.Distinct().ToList();

            foreach (var inn in listOfINN)
            {
                var curREst = currentDeclarationData.Where(c => c.inn == inn && c._rest > 0);
                var oldBalance = oldDeclarationData.Where(c => c.inn == inn && c._balance > 0);

                var listApp = new List<string>();
                listApp.AddRange(curREst.Select(c => c.app).Distinct().ToList());
                // Appendices from both months are merged, so an appendix that has only
                // previous-month balances still gets the reverse pass.
                listApp.AddRange(oldBalance.Select(c => c.app).Distinct().ToList());
                listApp = listApp.Distinct().ToList();

                Reporter.Report.AddMessage($"Проверка ИНН - {inn}");
                // With onlySucces set, an INN whose previous-month declaration is marked as failed
                // is skipped. The status is taken from its first previous-month row; an INN with no
                // previous-month row is checked.
                if (onlySucces) 
                    if (oldBalance.Any() && oldBalance.First().status == false)
                    {
                        Reporter.Report.AddMessage($"Проверка ИНН - {inn} пропущено, декларация за предшествующий период сдана с ошибкой");
                        continue;
                    }
                foreach (var app in listApp)
                {
                    var r_s = curREst.Where(c => app == c.app && c._rest > 0);
                    var b_e = oldBalance.Where(c => app == c.app && c._balance > 0);

                    Reporter.Report.AddMessage($"Проверка приложение {app}");

                    // Forward pass: a current rest with no previous balance for the same EAN is
                    // reported as previous 0; otherwise only the first match is compared, so a
                    // rest of 10 against a balance of 8 reports "previous 8, current 10".
                    foreach (var row in r_s)
                    {
                        var res = b_e.Where(r => r.ean == row.ean);
                        if (res.Count() < 1)
                        {
                            Reporter.Report.AddError($"Остаток по ЕАН - {row.ean} за предыдущий месяц 0, в текущем {row._rest}");
                            continue;
                        }
                        if (res.First()._balance != row._rest)
                        {
                            Reporter.Report.AddError($"Остаток по ЕАН - {row.ean} за предыдущий месяц {res.First()._balance}, в текущем {row._rest}");
                        }
                    }
                    // The reverse pass catches previous-month balances that have no matching
                    // current rest; mismatches were already reported by the forward pass.
                    foreach (var row in b_e)
                    {
                        var res = r_s.Where(r => r.ean == row.ean);
                        if (res.Count() < 1)
                        {
                            Reporter.Report.AddError($"Остаток по ЕАН - {row.ean} за предыдущий месяц {row._balance}, в текущем 0");
                        }
                    }
                }
            }
            return false;
        }

    }
}
