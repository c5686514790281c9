/*
 * Validates the appendix worksheets of a declaration workbook in two passes. CheckAllDopFormat
 * checks the Excel number formats of the header and table cells. CheckAllDop reads the values,
 * reports problems through Reporter.Report, and builds an Appendix with one AppendixRow per table
 * row in DataCollector.Collector.Appendix1. Both passes find the table through
 * GetAppendixTableStartPozition, which locates the row of column numbers 1 to 5 and starts on the
 * row after it. Progress goes to the shared ProgressView as step, sheet and row names, and either
 * pass stops with false once its IsClose flag is set.
 */
namespace DeclarationChecker
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Office.Interop.Excel;
    using System.Text.RegularExpressions;

    internal class DeclarationAppendixTableChecker
    {
        /// <summary>
        /// Receives StepName, PageName and RowNumber updates during both passes. Its IsClose flag
        /// is polled after every sheet and at the top of every table row, so closing the view ends
        /// a check early with false.
        /// </summary>
        private ProgressView _progressView = null;
        /// <summary>
        /// Product list searched by exact EAN13 in two cases: when a code is rejected by
        /// EANChecker, and when an EAN13 repeats among rows without a purchase. The constructor
        /// starts it empty.
        /// </summary>
        private List<Product> _aproducts = null;
        private List<LicenseApp> _alicense = null;

        /// <summary>
        /// Both lists start empty. The progress view is stored as given and is dereferenced by each
        /// public method, so a view must be supplied.
        /// </summary>
        public DeclarationAppendixTableChecker(ProgressView progressView)
        {
            _progressView = progressView;
            _aproducts = new List<Product>();
            _alicense = new List<LicenseApp>();
        }

        /// <summary>
        /// Проверяет форматы ВСЕХ таблиц в ВСЕХ листах приложений
        /// </summary>
        /// <param name="tables"></param>
        public bool CheckAllDopFormat(List<Worksheet> tables)
        {
            // Starts true and is combined with &= per sheet. One failing sheet makes the result
            // false, but later sheets are still checked and reported.
            bool result = true;
            //поставлена галочка на проверку
            _progressView.StepName = @"Проверка форматов листов приложений";
            // When the NoCheckFormatCells setting is on, no sheet is examined and the method
            // returns true after only setting the step name.
            if (!DeclarationChecker.Properties.Settings.Default.NoCheckFormatCells)
            {
                foreach (Worksheet table in tables)
                {
                    // The sheet name is published before the sheet is checked, so errors reported
                    // next appear under that sheet in the view.
                    _progressView.PageName = table.Name;
                    result &= this.CheckDopFormat(table);
                    // A close request is honoured here only between sheets. Inside a sheet,
                    // CheckDopFormat polls the same flag once per row.
                    if (this._progressView.IsClose) { return false; }
                }
            }
            return result;
        }

        /// <summary>
        /// проверяет формат содержимого заголовка и таблицы одного приложения
        /// </summary>
        /// <param name="worksheet"></param>
        /// <returns></returns>
        private bool CheckDopFormat(Worksheet worksheet)
        {
            bool result = true;
            // Header cells must carry the text format "@", except the two licence dates, which
            // must carry the day.month.year date format. Every mismatch is reported and checking
            // continues, so all header format errors appear in one run.
            Reporter.Report.AddMessage(@"	Проверка приложения - Формат данных - " + worksheet.Name);

            //--------------- ЗАГОЛОВОК --------------------------

            //Наименование объекта
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectName, "@"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Наименование объекта");
                result = false;
            }
            //Тип объекта
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectType, "@"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Тип объекта");
                result = false;
            }
            //Адрес объекта
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectAddress, "@"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Адрес объекта");
                result = false;
            }
            //Телефон объекта
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectPhone, "@"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Телефон объекта");
                result = false;
            }
            //Номер приложения
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectLicenseNumber, "@"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Номер приложения к лицензии");
                result = false;
            }
            //Дата выдачи
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectLicenseDateFrom, "ДД.ММ.ГГГГ"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Дата выдачи приложения к лицензии");
                result = false;
            }

            //Срок действия
            if (!ExcelUtils.CheckFormatOfCell(worksheet, DopTitle.ObjectLicenseDateTo, "ДД.ММ.ГГГГ"))
            {
                Reporter.Report.AddError(@"Ошибка формата - заголовок приложения - Срок действия приложения к лицензии");
                result = false;
            }

            //--------------- ТАБЛИЦА --------------------------

            //находит строку начала таблицы
            int startTable = this.GetAppendixTableStartPozition(worksheet);
            // Without the numbered header row the table has no anchor, so the sheet fails at once
            // and none of its rows are format-checked.
            if (startTable == -1)
            {
                Reporter.Report.AddError(@"Ошибка поиска начала таблицы");
                return false;
            }

            // In this pass the table ends at the first row whose record-number cell has an empty
            // formula. A blank row inside the table therefore ends the format check at that point.
            int rowNumber = startTable;
            //ищет конец таблицы - пустая строка
            while (ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.RecordNumber) != "")
            {
                _progressView.RowNumber = rowNumber.ToString();

                // The close flag is polled once per row. Cancelling returns false from inside the
                // sheet without writing the success message.
                if (this._progressView.IsClose) { return false; }

                //номер п/п
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.RecordNumber, "0"))
                {
                    // Every column is format-checked on every row, whether the row holds a
                    // purchase or a sale. The data pass, by contrast, reads supplier and producer
                    // columns only for purchase rows.
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Номер п/п - " + rowNumber);
                    result = false;
                }

                //ЕАН13
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.EAN13, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - ЕАН13 - " + rowNumber);
                    result = false;
                }

                //ОКПД
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.OKPD, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - ОКПД - " + rowNumber);
                    result = false;
                }

                //Наименование продукции
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductName, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Наименование продукции - " + rowNumber);
                    result = false;
                }

                //Вместимость тары
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.Volume, "0,000"))
                {
                    // Volume is the only table column with the three-decimal format "0,000".
                    // Record numbers, quantities and both prices use the integer format "0".
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Вместимость потребительской тары - " + rowNumber);
                    result = false;
                }

                //остаток на начало
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.Rest, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Остаток на начало - " + rowNumber);
                    result = false;
                }

                //закупка
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.In, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Закупка - " + rowNumber);
                    result = false;
                }

                //продажа
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.Sale, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Продажа - " + rowNumber);
                    result = false;
                }

                //прочий расход
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.Out, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Прочий расход - " + rowNumber);
                    result = false;
                }

                //остаток на конец
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.Balance, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Остаток на конец - " + rowNumber);
                    result = false;
                }

                //цена закупки
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.CostIn, "0"))
                {
                    // Both price columns must carry the integer format "0" here, although the data
                    // pass later reads them as doubles.
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Цена закупки - " + rowNumber);
                    result = false;
                }

                //цена продажи
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.CostSale, "0"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Цена продажи - " + rowNumber);
                    result = false;
                }

                //Поставщик наименование
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.SupplierName, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Поставщик наименование - " + rowNumber);
                    result = false;
                }

                //ИНН поставщика
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.SupplierINN, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Поставщик ИНН - " + rowNumber);
                    result = false;
                }

                //страна происхождения
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductCountryID, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Код страны происхождения - " + rowNumber);
                    result = false;
                }

                //производитель (импортёр) наименование
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductProducerName, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Производитель (импортер) наименование - " + rowNumber);
                    result = false;
                }

                //производитель (импортёр) ИНН
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductProducerINN, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Производитель (импортер) ИНН - " + rowNumber);
                    result = false;
                }

                //крепость
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductAlc, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Крепость - " + rowNumber);
                    result = false;
                }

                //дата розлива
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.ProductProducedDate, "ДД.ММ.ГГГГ"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Дата розлива - " + rowNumber);
                    result = false;
                }

                //номер сертификата соответствия
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.SSNumber, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - Номер сертификата соответствия - " + rowNumber);
                    result = false;
                }

                //departamentNumber - номер cертификата соответствия-ДЕПАРТАМЕНТ ВД
                if (!ExcelUtils.CheckFormatOfCell(worksheet, rowNumber, DopTable.DepNumber, "@"))
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка формата - номер Департамента - " + rowNumber);
                    result = false;
                }

                // Each row is checked in full before moving on, so one row can add several errors,
                // each tagged with its sheet row number.
                rowNumber++;
            }

            // The success message is written only when neither the header nor any row produced a
            // format error.
            if (result) Reporter.Report.AddMessage(String.Format("	Проверка приложения - Формат данных - {0} - успешно", worksheet.Name));

            return result;
        }

        /// <summary>
        /// Проверяет данные ВСЕХ таблиц в ВСЕХ листах приложений
        /// </summary>
        /// <param name="tables"></param>
        public bool CheckAllDop(List<Worksheet> tables)
        {
            _progressView.StepName = @"Проверка данных листов приложений";

            // Works like the format pass: every sheet is read and added to the collector even
            // after an earlier sheet failed, unless the progress view is closed.
            bool result = true;
            foreach (Worksheet table in tables)
            {
                _progressView.PageName = table.Name;

                result &= this.CheckDop(table);

                if (this._progressView.IsClose) { return false; }
            }
            return result;
        }

        /// <summary>
        /// проверяет данные заголовка и таблицы одного приложения
        /// </summary>
        /// <param name="worksheet"></param>
        /// <returns></returns>
        private bool CheckDop(Worksheet worksheet)
        {
            // Collects header errors, row errors, duplicate EAN13 errors and balance mismatches
            // into the single value returned to CheckAllDop.
            bool result = true;
            Reporter.Report.AddMessage(@"	Проверка приложения - Данные - " + worksheet.Name);

            //--------------- ЗАГОЛОВОК --------------------------
            Appendix app = new Appendix();
            app.Sheetname = worksheet.Name;
            // The Appendix is registered in the collector before any field is validated. A sheet
            // with errors is therefore still present there, with its invalid header fields left
            // unset or at their fallback values.
            DataCollector.Collector.Appendix1.Add(app);
            //Наименование объекта
            string newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.ObjectName);
            // An empty string is treated as a missing value. The matching field on app is then
            // left unset, and checking moves on to the next header cell.
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Наименование объекта ");
                result = false;
            }
            else
            {
                app.ObjectName = newString;
            }

            //Тип объекта
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.ObjectType);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Тип объекта ");
                result = false;
            }
            else
            {
                app.ObjectType = newString;
            }

            //Адрес объекта
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.ObjectAddress);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Адрес объекта ");
                result = false;
            }
            else
            {
                app.ObjectAddress = newString;
            }

            //Телефон объекта
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.ObjectPhone);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Телефон объекта ");
                result = false;
            }
            else
            {
                app.ObjectPhone = newString;
            }

            //Номер приложения
            string rr = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.ObjectLicenseNumber);
            // The appendix number is stored as read, even when it fails both patterns below.
            app.AppendixNumber = rr;
            // The number must be digits, a hyphen and digits, so values such as 123/4 or 123-4a
            // fail here.
            if (!Regex.IsMatch(rr, "^[0-9]+-[0-9]+$"))
            {
                Reporter.Report.AddError(@"Заголовок приложения - Номер приложения объекта ");
                result = false;
            }
            else
            {
                // The collector's licence number is placed into the pattern, so that number must
                // be set before this pass runs. With a licence number of 123, 123-4 passes, while
                // 124-4 passes the first pattern but fails this one.
                string pattern = @"^" + DataCollector.Collector.LicenseNumber + @"-[0-9]+$";
                if (!Regex.IsMatch(rr, pattern))
                {
                    Reporter.Report.AddError(@"Заголовок приложения - Номер приложения объекта ");
                    result = false;
                }

            }

            //Дата выдачи
            DateTime dd1 = ExcelUtils.GetDateValueOfCellWithError(worksheet, DopTitle.ObjectLicenseDateFrom);
            // Today is stored first as a fallback, so the appendix always holds a date even when
            // the cell is missing or out of range. The code treats DateTime.MinValue from the
            // reader as a failed read.
            app.AppendixDateFrom = DateTime.Today;
            if (dd1 == DateTime.MinValue)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Дата выдачи приложения ");
                result = false;
            }
            else
            {
                // A date is kept only if its year lies between 1800 and 2100 inclusive.
                // Out-of-range years are reported with a "***" prefix, which separates them in the
                // report from failed reads.
                if (dd1.Year > 2100)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Дата выдачи приложения");
                    result = false;
                }
                else if (dd1.Year < 1800)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Дата выдачи приложения");
                    result = false;
                }
                else
                {
                    app.AppendixDateFrom = dd1;
                }
            }
            //Срок действия
            DateTime dd2 = ExcelUtils.GetDateValueOfCellWithError(worksheet, DopTitle.ObjectLicenseDateTo);
            // Uses the same fallback and year range as the issue date. dd2 keeps the value as read
            // for the order check further down.
            app.AppendixDateTo = DateTime.Today;
            if (dd2 == DateTime.MinValue)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Срок действия приложения ");
                result = false;
            }
            else
            {
                if (dd2.Year > 2100)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Срок действия приложения");
                    result = false;
                }
                else if (dd2.Year < 1800)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Срок действия приложения");
                    result = false;
                }
                else
                {
                    app.AppendixDateTo = dd2;
                }
            }
            //Исполнитель
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.Worker);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Исполнитель ");
                result = false;
            }
            else
            {
                app.Worker = newString;
            }

            //Телефон исполнителя
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.WorkerPhone);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Телефон исполнителя ");
                result = false;
            }
            else
            {
                app.WorkerPhone = newString;
            }

            //Дата составления документа
            DateTime dd3 = ExcelUtils.GetDateValueOfCellWithError(worksheet, DopTitle.DopDate);
            // The document date follows the same rules, so an invalid value leaves DopDate at
            // today.
            app.DopDate = DateTime.Today;
            if (dd3 == DateTime.MinValue)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Дата составления документа ");
                result = false;
            }
            else
            {
                if (dd3.Year > 2100)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Дата составления документа");
                    result = false;
                }
                else if (dd3.Year < 1800)
                {
                    Reporter.Report.AddError(@"***Заголовок приложения - Дата составления документа");
                    result = false;
                }
                else
                {
                    app.DopDate = dd3;
                }
            }

            //Руководитель
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.Director);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Руководитель ");
                result = false;
            }
            else
            {
                app.Director = newString;
            }

            //Глав. буух.
            newString = ExcelUtils.GetStringValueOfCellWithError(worksheet, DopTitle.Accountant);
            if (newString.Length == 0)
            {
                Reporter.Report.AddError(@"Заголовок приложения - Гл. бухгалтер ");
                result = false;
            }
            else
            {
                app.Accountant = newString;
            }

            //срок действия приложения больше чем начало действия приложения
            if (result) // если все без ошибок
                // проверка на то, чтобы и датыь выдачи приложения и срока действия правильно считывались
                if (!(dd1 < dd2))
                {
                    // The issue date must be strictly earlier than the expiry date, so equal dates
                    // are an error. This comparison runs only when every header check above
                    // passed, so dd1 and dd2 are both valid dates at this point.
                    Reporter.Report.AddError(@"Заголовок приложения - Срок действия приложения к лицензии ");
                    result = false;
                }


            //--------------- ТАБЛИЦА --------------------------

            //находит строку начала таблицы
            int startTable = this.GetAppendixTableStartPozition(worksheet);
            // StartPosition is set on DopTable before the -1 check. It is read again by the
            // numbering check in the row loop, so it must hold this sheet's start while the loop
            // runs.
            DopTable.StartPosition = startTable;
            if (startTable == -1)
            {
                Reporter.Report.AddError(@"Ошибка поиска начала таблицы");
                return false;
            }

            // The table cells below are read through this instance's GetCashed methods.
            ExcelUtils excel = new ExcelUtils();


            //словарь для контроля баланса
            Dictionary<string, int> dictEan13 = new Dictionary<string, int>();

            //Словарь для контроля дублирующихся строк по продажам
            Dictionary<string, int> dictEan13Sales = new Dictionary<string, int>();

            // The loop runs until CheckLastString finds the record-number column empty here and in
            // the following 99 rows, so, unlike the format pass, an isolated blank row does not
            // end the table. dictEan13 accumulates the running balance per code, and
            // dictEan13Sales records the first row of each code among rows without a purchase.
            int rowNumber = startTable;
            //ищет конец таблицы - пустая строка
            while (!CheckLastString(worksheet, rowNumber))
            {
                //флаг обнаружения ошибок
                bool errorInString = true;

                _progressView.RowNumber = rowNumber.ToString();

                if (this._progressView.IsClose) { return false; }

                // A new row object is filled as each cell is read. errorInString stays true while
                // the row is clean and becomes false on the first error in it.
                AppendixRow _ar = new AppendixRow();
               

                //номер п/п
                int recNumber = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.RecordNumber);
                _ar.RecordNumber = recNumber;
                // Record numbers must run 1, 2, 3 from the first table row. With the table
                // starting at row 13, row 15 must hold 3.
                if (recNumber != rowNumber - DopTable.StartPosition + 1)
                {
                    Reporter.Report.AddError(@"Таблица данных - Ошибка нумерации " + rowNumber);
                    errorInString = false;
                }

                //проверка EAN13 в Альфе
                var ean13 = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.EAN13);
                string mess = "";
                _ar.EAN13 = ean13;
                // A code accepted by EANChecker is taken as is; the literal "отсутствует", in any
                // letter case, only adds a remark. A rejected code still passes if some product in
                // _aproducts has exactly that EAN13; otherwise the error includes the checker's
                // message text from mess.
                if (EANChecker.CheckMyEan(ean13, ref mess))
                {                    
                    if (ean13.ToLower() == "отсутствует")
                    {
                        Reporter.Report.AddRemark("Таблица данных - код EAN13, строка " + rowNumber);
                    }
                }
                else
                {
                    // The lookup is an exact, case-sensitive comparison with the raw cell value,
                    // and only its count is used.
                    var aprod = _aproducts
                        .Where(p => p.EAN13 == ean13);


                    if (aprod.Count() == 0)
                    {
                        Reporter.Report.AddError(String.Format("Таблица данных - код EAN13 Проверьте правильность написания! {1}, строка {0}", rowNumber.ToString(), mess));
                        errorInString = false;
                    }
                    else
                    {
                        Reporter.Report.AddMessage(String.Format("Таблица данных - код EAN13 {0} - проверка по базе продуктов - успешно", ean13));
                    }
                }

                //проверка OKPD в Альфе
                string okpd = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.OKPD);
                // Укарачивает окпд с большей длиной, окпд урезается до 15 символов
                if (okpd.Length > 15) { _ar.OKPD = okpd.Substring(0, 15); } else _ar.OKPD = okpd;

                // The stored OKPD keeps at most 15 characters, but this database check and the
                // purchase-price condition below both use the full cell value.
                if (!DatabaseStd.CheckOKDPALLCode(okpd))
                {
                    Reporter.Report.AddError(@"Таблица данных - код ОКПД, строка " + rowNumber);
                    errorInString = false;
                }

                //проверка наименоания продукта 
                string name = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.ProductName);
                // The product name is checked only for emptiness.
                _ar.ProductName = name;
                if (name.Length == 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Наименование продукта, строка " + rowNumber);
                    errorInString = false;
                }

                //данные о вместимости тары должны получаться из файла приложения 
                double d = excel.GetCashedDoubleValueOfCellWithError(worksheet, rowNumber, DopTable.Volume);
                _ar.Volume = d;
                // Zero and negative volumes are both errors; there is no upper bound.
                if (d <= 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Вместимость тары, строка " + rowNumber);
                    errorInString = false;
                }

                //проверка кода страны производства
                string country = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.ProductCountryID);
                _ar.ProductCountryID = country;
                if (!DatabaseStd.CheckCountryCode(country))
                {
                    Reporter.Report.AddError(@"Таблица данных - Код страны происхождения, строка " + rowNumber);
                    // An unknown country code is replaced by "--" in the stored row, while the row
                    // is still marked as having an error.
                    _ar.ProductCountryID = "--";
                    errorInString = false;
                }

                //подсчет баланса
                //n1
                int rest = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.Rest);
                _ar.Rest = rest;
                // Rest, purchase, sale, other outgo and balance must not be negative. Each negative
                // value is reported on its own.
                if (rest < 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Остаток на начало, строка " + rowNumber);
                    errorInString = false;
                }

                //n2
                int _in = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.In);
                _ar.In = _in;
                if (_in < 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Закупка, строка " + rowNumber);
                    errorInString = false;
                }

                //n3
                int sale = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.Sale);
                _ar.Sale = sale;
                if (sale < 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Продажа , строка" + rowNumber);
                    errorInString = false;
                }

                //n4
                int _out = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.Out);
                _ar.Out = _out;
                if (_out < 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Прочий расход, строка " + rowNumber);
                    errorInString = false;
                }

                //n5
                int balance = excel.GetCashedIntValueOfCellWithError(worksheet, rowNumber, DopTable.Balance);
                _ar.Balance = balance;
                if (balance < 0)
                {
                    Reporter.Report.AddError(@"Таблица данных - Остаток на конец периода, строка " + rowNumber);
                    errorInString = false;
                }

                //записываем новое значение в словарь для контроля баланса
                //n6
                if (!dictEan13.ContainsKey(ean13))
                {
                    // Every row, purchase or not, adds rest plus purchase, minus sale, minus
                    // closing balance, minus other outgo to the total for its code, and after the
                    // loop every total must be zero. For example, a purchase row of 5 adds 5, and
                    // a later row with rest 10, sale 12 and balance 3 adds −5, giving 0.
                    dictEan13.Add(ean13, 0);
                }
                dictEan13[ean13] += rest;//n1
                dictEan13[ean13] += _in;//n2
                dictEan13[ean13] -= sale;//n3
                dictEan13[ean13] -= balance;//n5
                dictEan13[ean13] -= _out;//n4


                //строки только с закупками
                if (_in > 0)
                {
                    // A row with a positive purchase must hold nothing else: rest, sale, other
                    // outgo and closing balance must all be zero. Each nonzero one is reported
                    // separately.
                    if (rest != 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Сведения о закупке и сведения об остатках на начало периода находятся в одной строке, строка " + rowNumber);
                        errorInString = false;
                    }

                    if (sale != 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Сведения о закупке и сведения о продажах находятся в одной строке, строка " + rowNumber);
                        errorInString = false;
                    }

                    if (_out != 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Сведения о закупке и сведения о прочих расходах находятся в одной строке = 0, строка " + rowNumber);
                        errorInString = false;
                    }

                    if (balance != 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Сведения о закупке и сведения об остатках на конец периода находятся в одной строке, строка " + rowNumber);
                        errorInString = false;
                    }
                    // The purchase price is read and checked only when the full, untruncated OKPD
                    // equals this exact string. For any other code, CostIn stays unset and is not
                    // validated.
                    if (okpd == "52.25.10.011")
                    {
                        //Цена
                        double costIn = excel.GetCashedDoubleValueOfCellWithError(worksheet, rowNumber, DopTable.CostIn);
                        _ar.CostIn = costIn;
                        if (costIn <= 0)
                        {
                            Reporter.Report.AddError(@"Таблица данных - Цена закупки, строка " + rowNumber);
                            errorInString = false;
                        }
                    }

                    //наименоания поставщика
                    string supplierName = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.SupplierName);
                    // Supplier name and supplier INN are required on every purchase row, whatever
                    // the department number.
                    _ar.SupplierName = supplierName;
                    if (supplierName.Length == 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Наименование поставщика, строка " + rowNumber);
                        errorInString = false;
                    }

                    //ИНН поставщика
                    string supplierInn = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.SupplierINN);
                    _ar.SupplierINN = supplierInn;
                    // mess is passed by reference to each checker in turn, and its current text is
                    // quoted in this error.
                    if (!INNChecker.CheckMyINN(supplierInn, ref mess))
                    {
                        Reporter.Report.AddError(String.Format("Таблица данных - ИНН поставщика, строка {0} - {1}", rowNumber, mess));
                        errorInString = false;
                    }

                    //если есть номер департамента
                    string depNumber = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.DepNumber);
                    // сокращение до 15 символов номера Департамента
                    if (depNumber.Length > 15) { _ar.DepNumber = depNumber.Remove(15); } else _ar.DepNumber = depNumber;

                    // The department number is stored truncated to 15 characters but validated in
                    // full, and only when the cell is not empty.
                    if (depNumber.Length != 0)
                    {
                        if (!DNChecker.CheckMyDN(depNumber, ref mess))
                        {
                            Reporter.Report.AddError(String.Format("Таблица данных - номер департамента Проверьте правильность написания! {1}, строка {0}", rowNumber.ToString(), mess));
                            errorInString = false;
                        }
                    }
                    //в остальных случаях проверяем все
                    if (_ar.DepNumber.Length == 0)
                    {
                        //наименоания производителя
                        string producerName = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.ProductProducerName);
                        // Producer name, producer INN, strength, bottling date and certificate
                        // number are required only for purchase rows without a department number.
                        // A row with any department number skips them all, even if that number
                        // failed DNChecker.
                        _ar.ProductProducerName = producerName;
                        if (producerName.Length == 0)
                        {
                            Reporter.Report.AddError(@"Таблица данных - Наименование производителя, строка " + rowNumber);
                            errorInString = false;
                        }

                        //ИНН производителя
                        string producerInn = ExcelUtils.GetStringValueOfCellWithError(worksheet, rowNumber, DopTable.ProductProducerINN);
                        _ar.ProductProducerINN = producerInn;
                        if (!INNChecker.CheckMyINN(producerInn, ref mess))
                        {
                            Reporter.Report.AddError(String.Format("Таблица данных - ИНН производителя, строка {0} - {1}", rowNumber, mess));
                            errorInString = false;
                        }

                        //Крепость
                        string alc = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.ProductAlc);
                        _ar.ProductAlc = alc;
                        // Strength is checked only for emptiness; its text is not parsed as a
                        // number.
                        if (alc.Length == 0)
                        {
                            Reporter.Report.AddError(@"Таблица данных - Крепость, строка " + rowNumber);
                            errorInString = false;
                        }

                        //Дата розлива
                        DateTime produced = excel.GetCashedDateValueOfCellWithError(worksheet, rowNumber, DopTable.ProductProducedDate);
                        _ar.ProductProducedDate = produced;
                        // A bottling date read as 1 January 2100 is treated as a failed read. Any
                        // other date, including one far in the past, is accepted.
                        if (produced == new DateTime(2100, 1, 1))
                        {
                            Reporter.Report.AddError(@"Таблица данных - Дата розлива, строка " + rowNumber);
                            errorInString = false;
                        }

                        //Номер сертификата соответствия
                        string ss = excel.GetCashedStringValueOfCellWithError(worksheet, rowNumber, DopTable.SSNumber);
                        // The certificate number is cut to 35 characters before it is both stored
                        // and checked, so characters past the 35th never reach SSChecker.
                        if (ss.Length > 35)
                        {
                            ss = ss.Remove(35);
                        }
                        _ar.SSNumber = ss;
                        if (!SSChecker.CheckMySS(ss, ref mess))
                        {
                            Reporter.Report.AddError(@"Таблица данных - Номер сертификата соответствия, строка " + rowNumber);
                            errorInString = false;
                        }
                    }

                }
                else
                {
                    // проверка на дубликаты кода ean13 только для записей о продажах до этого никак не проверялось
                    if (!dictEan13Sales.ContainsKey(ean13))
                    {
                        // Rows whose purchase is zero or negative record the first sheet row of
                        // each EAN13. Any later repeat is reported against that first row.
                        dictEan13Sales.Add(ean13, rowNumber);
                    }
                    else
                    {
                        // при условии что код не 'отсутствует'
                        if (ean13.ToLower() != "отсутствует")
                        {
                            var aprod1 = _aproducts
                                .Where(p => p.EAN13 == ean13);

                            // A repeated code is an error unless it is the "отсутствует"
                            // placeholder in any case, or at least two products in _aproducts
                            // share it. For example, a code on rows 14 and 20 produces one error
                            // naming row 20, with first row 14.
                            if ((aprod1.Count()) < 2)
                            {
                                Reporter.Report.AddError(string.Format("Повторение кода EAN13 {0} по продажам/остаткам в строке {1}, первое вхождение в строке {2}.", ean13, rowNumber, dictEan13Sales[ean13]));
                                // A third occurrence is reported again, still naming the first
                                // row, and each report sets the sheet result to false directly.
                                result = false;
                            }
                            else
                            {
                                Reporter.Report.AddMessage(string.Format("Повторение кода EAN13 {0} по продажам/остаткам - проверка по базе - успешно", ean13));
                            }
                        }
                    }

                    //Цена продажи
                    double costSale = excel.GetCashedDoubleValueOfCellWithError(worksheet, rowNumber, DopTable.CostSale);
                    // A negative sale price is always an error. A zero price is allowed only when
                    // the row's sale quantity is zero, such as a row carrying only rests.
                    _ar.CostSale = costSale;
                    if (costSale < 0)
                    {
                        Reporter.Report.AddError(@"Таблица данных - Цена продажи, строка " + rowNumber);
                        errorInString = false;
                    }
                    else if (costSale == 0)
                    {
                        if (sale != 0)
                        {
                            Reporter.Report.AddError(@"Таблица данных - Цена продажи, строка " + rowNumber);
                            errorInString = false;
                        }
                    }
                }

                // Both branches add the row, so the appendix holds every table row read. An error
                // only changes the sheet result.
                if (!errorInString)
                {
                    result = false; //окончательный результат - есть ошибки
                    app.AppendixRow.Add(_ar);
                }
                else
                {
                    app.AppendixRow.Add(_ar);
                }

                rowNumber++;
            }//Конец таблицы

            //проверка баланса
            foreach (var stb in dictEan13)
            {
                // Mismatches are reported once per code after all rows are read, together with the
                // signed remainder. A positive value means rest and purchases exceed sales, other
                // outgo and closing balance.
                if (stb.Value != 0)
                {
                    Reporter.Report.AddError(String.Format("Расхождение в балансе для кода {0}, несовпадение: {1}", stb.Key, stb.Value));
                    result = false;
                }
            }

            // The success message appears only when the header, every row, the duplicate check and
            // every balance passed.
            if (result)
            {
                Reporter.Report.AddMessage(String.Format("	Проверка приложения - Данные - {0} - успешно", worksheet.Name));
            }

            return result;
        }

        /// <summary>
        /// Ищет номер строки с которой начинается таблица в приложении
        /// </summary>
        /// <param name="worksheet"></param>
        /// <returns></returns>
        private int GetAppendixTableStartPozition(Worksheet worksheet)
        {
            // Starts at 0 because the loop increments before reading, so the first row examined is
            // row 1.
            int rowNumber = 0;
            string formula = "";

            //перебираем строки начиная с первой
            do
            {
                rowNumber++;
                formula = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.RecordNumber);
                // The search stops after row 26 whether or not "1" was found. Row 26 is then
                // validated like a found row, so the numbered header must lie in rows 1 through
                // 26.
                if (rowNumber > 25)
                    break;
            }
            while (formula != "1");

            string n1, n2, n3, n4, n5;

            n1 = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.RecordNumber);
            n2 = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.EAN13);
            n3 = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.OKPD);
            n4 = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.ProductName);
            n5 = ExcelUtils.GetFormulaOfCell(worksheet, rowNumber, DopTable.Volume);
            // The row must hold the column numbers 1 to 5 in the record-number, EAN13, OKPD, name
            // and volume columns. Any other content, including a search that stopped without
            // finding "1", yields -1.
            if (n1 != "1" || n2 != "2" || n3 != "3" || n4 != "4" || n5 != "5")
            {
                return -1;
            }
            else
            {
                // The table data begins on the row after the numbered header, so a header in row
                // 12 returns 13.
                rowNumber++;
            }

            return rowNumber;
        }

        /// <summary>
        /// Проверяет, не содержится ли в каких-либо ячейках этой строки данные о деталях
        /// Если не содержится, то считается, что строка пустая и таблица закончилась
        /// </summary>
        /// <param name="ws">Лист, на котором ищется конец таблицы</param>
        /// <param name="row">Индекс строки</param>
        /// <returns></returns>
        private bool CheckLastString(Worksheet ws, int row)
        {
            // Scans the record-number column from row through row + 99. Any non-empty formula
            // means more table data follows.
            int i = row;

            while (i < row + 100)
            {
                if (ExcelUtils.GetFormulaOfCell(ws, i, DopTable.RecordNumber) != "")
                {
                    return false;
                }
                i += 1;
            }
            // Only a run of 100 empty record-number cells ends the table. An empty row followed by
            // data within that run is read as a table row and checked like the others.
            return true;
        }
    }
}
