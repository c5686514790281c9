/*
 * Validates the title sheet of a declaration workbook opened through Excel interop, and matches it
 * against the workbook's file name. CheckTitleData finds the sheet layout from a label cell, joins
 * per-character cells into INN, KPP, OGRN, period and other fields, and checks each one. Accepted
 * values go into the shared DataCollector.Collector, and every problem goes to Reporter.Report.
 * SetINNAndPeriodFromFileName fills the collector's INN and period from the file name, so it must
 * run before CheckTitleData for the INN mismatch check to compare against the file name.
 * CheckBookName and CheckDeclarationType read values that CheckTitleData has already stored, so
 * they belong after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;


namespace DeclarationChecker
{
	/// <summary>
    /// Клас проверки титульного листа декларации в майкрософт екселе
	/// </summary>
    public class DeclarationTitlePageChecker
    {
        /// <summary>
        /// Progress display. CheckTitleFormat and CheckTitleData write step and sheet names to it
        /// as their first action. The constructor stores it without a null check, so a null here
        /// makes those methods throw.
        /// </summary>
        private ProgressView _progressView = null;
        /// <summary>
        /// License records searched by CheckINNInLicDB. While this is null, that search is skipped
        /// and any INN is accepted.
        /// </summary>
        private List<License> _licenses = null;

		/// <summary>
		/// Конструктор
		/// </summary>
        public DeclarationTitlePageChecker(ProgressView progressView)
        {
            _progressView = progressView;
        }

        /// <summary>
        /// Проверка формата титульного листа
        /// </summary>
        public bool CheckTitleFormat(Worksheet worksheet)
        {
            // Only updates the progress labels; the result is true for any worksheet.
            _progressView.StepName = "Проверка форматов титульного листа";
            _progressView.PageName = worksheet.Name;
            

            return true;
        }

        /// <summary>
        /// Проверка данных титульного листа
        /// </summary>
        public CheckStatus CheckTitleData(Worksheet worksheet)
        {
            // Reads the sheet field by field in a fixed order and checks every field, even after
            // earlier failures, so one run reports all problems. The result is FatalError when any
            // fatal check failed, Error when only non-fatal checks failed, and Success otherwise.
            _progressView.StepName = "Проверка данных титульного листа";

            // Res records any failure and NewRes records fatal ones; both are combined at the end
            // of the method.
            bool Res = true;
            CheckStatus NewRes = CheckStatus.Success;

            // проверяем версию титульного листа
            string VerTitlePage = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePage.ck_INN_Row, TitlePage.ck_INN_column);
            // The same label cell, at a fixed position shared by both layouts, tells the layouts
            // apart. Its text selects the template whose row and column numbers are used for every
            // later read.
            TitlePage TitlePageTemplate = null;
            if (VerTitlePage == "ИНН")
            {
                TitlePageTemplate = new NewTitlePage();
            }
            else if (VerTitlePage == "КПП")
            {
                TitlePageTemplate = new OldTitlePage();
            }
            else
            {
                // With no known layout none of the other cell positions can be trusted, so the
                // method stops at once. In that case nothing is written to the collector, not even
                // Date.
                Reporter.Report.AddError("Титульный лист - неверный формат листа");
                Res = false;
                return CheckStatus.FatalError;
            }

            //проверка ИНН
            string stINN = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_1)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_2)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_3)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_4)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_5)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_6)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_7)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_8)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_9)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.INN_Row, TitlePageTemplate.INN_10);

            string ErrorDescr = "";
            // ErrorDescr receives the reason from INNChecker and is only used in the error text
            // below.
            if (INNChecker.CheckMyINN(stINN, ref ErrorDescr))
            {
                
                    //проверка ИНН из списка лицензий
                    if (CheckINNInLicDB(stINN))
                    {
                        // Collector.INN holds the value taken from the file name by
                        // SetINNAndPeriodFromFileName. A mismatch is reported but does not change
                        // Res, and the title value then replaces the file value.
                        if (stINN != DataCollector.Collector.INN)
                        {
                            Reporter.Report.AddError("Не совпадение ИНН на титульном листе и в наименовании файла!");
                        }
                        DataCollector.Collector.INN = stINN;
                    }
                    else
                    {
                        Reporter.Report.AddError("Не найден ИНН в базе лицензий!");
                        // An INN missing from the license list is fatal. Collector.INN then keeps
                        // its earlier value.
                        NewRes = CheckStatus.FatalError;
                        Res = false;
                    }
            }
            else
            {
                Reporter.Report.AddError(String.Format("Титульный лист - ошибка в написании ИНН - {0}", ErrorDescr));
                Res = false;
                // Collector.INN is left as it was, so the value parsed from the file name stays in
                // use, as the remark says.
                Reporter.Report.AddRemark("ИНН взято из наименования файла декларации!");
            }


            // проверка КПП

            string stKPP = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_1)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_2)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_3)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_4)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_5)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_6)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_7)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_8)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.KPP_Row, TitlePageTemplate.KPP_9);

            // The nine cells are meant to hold one digit each; the length test below catches empty
            // or overfilled cells. For example, one empty cell gives 8 characters and fails.
            if ( ExcelUtils.CheckStringIsDigit(stKPP) )
			{
                if (stKPP.Length != 9)
                {
                    Reporter.Report.AddError("Титульный лист - ошибка в написании КПП");
                    Res = false;
                }
                else
                {
                    // Only a valid KPP is stored; an invalid one leaves whatever the collector
                    // already held.
                    DataCollector.Collector.KPP = stKPP;
                }
			}
			else
			{
                Reporter.Report.AddError("Титульный лист - ошибка в написании КПП");
                Res = false;
			}
            
            

            // проверка ОГРН

            string stOGRN = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_1)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_2)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_3)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_4)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_5)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_6)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_7)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_8)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_9)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_10)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_11)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_12)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.OGRN_Row, TitlePageTemplate.OGRN_13);

            // The same pattern as KPP, over 13 cells: the text must be all digits and exactly 13
            // characters long before it is stored.
            if ( ExcelUtils.CheckStringIsDigit(stOGRN) )
			{
                if (stOGRN.Length != 13)
                {
                    Reporter.Report.AddError("Титульный лист - ошибка в написании ОГРН");
                    Res = false;
                }
                else
                {
                    DataCollector.Collector.OGRN = stOGRN;
                }
			}
			else
			{
                Reporter.Report.AddError("Титульный лист - ошибка в написании ОГРН");
                Res = false;
			}

			
			///////////////// вид документа/////////////
            int Type = ExcelUtils.GetIntValueOfCellWithError(worksheet, TitlePageTemplate.Type_Row, TitlePageTemplate.Type_1);
            // Stored without any range check; CheckDeclarationType decides later which Type and
            // SubType pairs are allowed.
            DataCollector.Collector.Type = Type;
            int SubType = 0;
            // The sub-type cell's content is checked first, so an empty cell gives SubType 0
            // without being read as a number.
            string stSubType = ExcelUtils.GetFormulaOfCell(worksheet, TitlePageTemplate.Type_Row, TitlePageTemplate.Type_2).Trim();

            if (!String.IsNullOrEmpty(stSubType))
            {
                SubType = ExcelUtils.GetIntValueOfCellWithError(worksheet, TitlePageTemplate.Type_Row, TitlePageTemplate.Type_2);
                
            }
            DataCollector.Collector.SubType = SubType;

            // 0/0 means the document type could not be read here, but the error is not fatal.
            if (DataCollector.Collector.Type == 0 && DataCollector.Collector.SubType == 0)
            {
                Reporter.Report.AddError("Титульный лист - Ошибка в написании вида документа");
                Res = false;
            }
            // Always reported, even after an error, so the log shows which type was used.
            Reporter.Report.AddMessage(String.Format("Вид проверяемого документа {0}/{1}", DataCollector.Collector.Type, DataCollector.Collector.SubType ));
			////////////////////////////////////////



			///////////////// месяц ////////////////////
            string stMonth = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Month_Row, TitlePageTemplate.Month_1)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Month_Row, TitlePageTemplate.Month_2);
            // A wrong length is fatal while non-digit text is only an error at this point. The
            // parse and range checks below can still make a bad month fatal.
            if ( ExcelUtils.CheckStringIsDigit(stMonth) )
            {
                if (stMonth.Length != 2)
                {
                    Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный месяц");
                    NewRes = CheckStatus.FatalError;
                    Res = false;
                }
                else
                {
                    // Only a two-digit month is stored, e.g. "03" gives 3. A single filled cell
                    // such as "3" has length 1 and is rejected.
                    DataCollector.Collector.Month = Convert.ToInt32(stMonth);
                }
            }
            else
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный месяц");
                Res = false;
            }
            /////////////////////////////////////




			///////////////// год ////////////////////
            string stYear = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Year_Row, TitlePageTemplate.Year_1)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Year_Row, TitlePageTemplate.Year_2)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Year_Row, TitlePageTemplate.Year_3)
                    + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Year_Row, TitlePageTemplate.Year_4);
            if (ExcelUtils.CheckStringIsDigit(stYear) )
            {
                if (stYear.Length != 4)
                {
                    Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год");
                    NewRes = CheckStatus.FatalError;
                    Res = false;
                }
                else
                {
                    // Stored only for four digits; the range 2009 to 2050 is checked separately
                    // below.
                    DataCollector.Collector.Year = Convert.ToInt32(stYear);
                }
            }
            else
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }
            /////////////////////////////////////
            int YearI = 0;
            // A second pass over the same text. TryParse leaves 0 on failure, so the range checks
            // below also fire. A single bad year can therefore add several errors, one of them
            // from the date block.
            if (!Int32.TryParse(stYear, out YearI))
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }

            int MonthI = 0;
            // MonthI stays 0 if parsing fails, which the range check below and the DateTime
            // constructor both reject.
            if (!Int32.TryParse(stMonth, out MonthI))
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный месяц");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }

            // Month must lie in 1 to 12 inclusive.
            if (MonthI < 1)
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный месяц");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }
            if (MonthI > 12)
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный месяц");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }
            // Year must lie in 2009 to 2050 inclusive.
            if (YearI < 2009)
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }
            if (YearI > 2050)
            {
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }

            // проверка на сдачу отчета вперед
            try
            {
                // Finds the last day of the reported month. For month 4, day 1 of month 4 plus one
                // month is day 1 of month 5, and minus one day is the 30th of month 4. The report
                // is refused until that day is today or past, because the comparison is strict.
                DateTime Dat = new DateTime(YearI, MonthI, 1);
                Dat = Dat.AddMonths(1);
                Dat = Dat.AddDays(-1);
                if (Dat > DateTime.Today)
                {
                    Reporter.Report.AddError("Невозможно сдача отчета вперед.");
                    NewRes = CheckStatus.FatalError;
                    Res = false;
                }
            }
            catch
            {
                // Reached when the DateTime constructor rejects the values, e.g. MonthI 0 or 13,
                // or YearI 0 after a failed parse.
                Reporter.Report.AddError("Титульный лист - ошибка в написании Отчетный год или месяц");
                NewRes = CheckStatus.FatalError;
                Res = false;
            }

			///////////////// полное наименование ////////////////////
            string stName = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Name.Row, TitlePageTemplate.Name.Column);
            // Stored even when empty, unlike the phone below, which is stored only when present.
            DataCollector.Collector.Name = stName;
            if (stName.Length == 0)
            {
                Reporter.Report.AddError("Титульный лист - Наименование");
                Res = false;
            }
            /////////////////////////////////////////////////////////



			///////////////// адрес ////////////////////
            string stAddr1 = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Address_1.Row, TitlePageTemplate.Address_1.Column);
            string stAddr2 = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Address_2.Row, TitlePageTemplate.Address_2.Column);
            string stAddr = stAddr1 + stAddr2;
            // The two address cells are joined with no separator, and only the joined result must
            // be non-empty.
            DataCollector.Collector.Address = stAddr;
            if (stAddr.Length == 0)
            {
                Reporter.Report.AddError("Титульный лист - Место нахождения организации");
                Res = false;
            }
            ///////////////////////////////////////////////



			////////////// лицензия /////////////////////
            string stLic = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.LicenseNumber.Row, TitlePageTemplate.LicenseNumber.Column);
            if (stLic.Length == 0)
            {
                Reporter.Report.AddError("Титульный лист - Лицензия");
                Res = false;
            }
            else
            {
                // Space and comma both split, and empty pieces are dropped. So "N, D1, D2" gives
                // three tokens: number, start date, end date.
                string[] delimiter = { " ", "," };
                string[] LicParams = stLic.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                if (LicParams.Length > 0)
                {
                    // A non-numeric first token is an error, but the date tokens are still
                    // examined.
                    if ( ExcelUtils.CheckStringIsDigit(LicParams[0]) )
                    {
                        DataCollector.Collector.LicenseNumber = LicParams[0];
                    }
                    else
                    {
                        Reporter.Report.AddError("Титульный лист - Лицензия Номер");
                        Res = false;
                    }
                    // Dates are read only when there are exactly three tokens. Any other count
                    // leaves LicenseDateFrom and LicenseDateTo as they were.
                    if (LicParams.Length == 3)
                    {
                        DateTime Dat;
                        // Parsed with the current culture's date rules. A failure is only a
                        // warning and clears the stored date to null.
                        if (!DateTime.TryParse(LicParams[1], out Dat))
                        {
                            Reporter.Report.AddWarning("Титульный лист - Лицензия Дата от");
                            DataCollector.Collector.LicenseDateFrom = null;
                        }
                        else
                        {
                            DataCollector.Collector.LicenseDateFrom = Dat;
                        }
                        if (!DateTime.TryParse(LicParams[2], out Dat))
                        {
                            Reporter.Report.AddWarning("Титульный лист - Лицензия Дата до");
                            DataCollector.Collector.LicenseDateTo = null;
                        }
                        else
                        {
                            DataCollector.Collector.LicenseDateTo = Dat;
                        }
                    }
                }
                else
                {
                    // Reached when the cell holds only spaces and commas, since every piece was
                    // dropped as empty.
                    Reporter.Report.AddError("Титульный лист - Лицензия список");
                    Res = false;
                }
            }
            /////////////////////////////////////////////////



			////////////// телефон /////////////////////
            string stTel = ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.Phone.Row, TitlePageTemplate.Phone.Column);
            // An empty phone is an error, and the collector's Phone then keeps its earlier value.
            if (stTel.Length == 0)
            {
                Reporter.Report.AddError("Титульный лист - Телефон");
                Res = false;
            }
            else
            {
                DataCollector.Collector.Phone = stTel;
            }
            /////////////////////////////////////////////////

			////////////// количество приложений /////////////////////
            string stAppCountPage = ExcelUtils.GetStringValueOfCellWithError(worksheet , TitlePageTemplate.App_Row, TitlePageTemplate.App1)
                     + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.App_Row, TitlePageTemplate.App2) 
                     + ExcelUtils.GetStringValueOfCellWithError(worksheet, TitlePageTemplate.App_Row, TitlePageTemplate.App3);

            int AppCountPage;
            // The three cells form one number, e.g. "0", "1", "2" gives 12. If all three are empty
            // the text is "" and parsing fails, which counts as an error.
            if (Int32.TryParse(stAppCountPage, out AppCountPage))
            {
                // The count entered on the page is compared with DeclarationLoader.AppCount. The
                // InvalidAppCountAsMessage setting decides whether a mismatch is only a message or
                // an error.
                if (AppCountPage != DeclarationLoader.AppCount)
                {
                    if (Properties.Settings.Default.InvalidAppCountAsMessage)
                    {
                        Reporter.Report.AddMessage("Количество листов приложений не соответствует количеству действующих приложений!");
                    }
                    else
                    {
                        Reporter.Report.AddError("Титульный лист - Указанное количество приложений не совпадает с количеством приложений!");
                        Res = false;
                    }
                }
            }
            else
            {
                Reporter.Report.AddError("Титульный лист - Количество приложений!");
                Res = false;
            }
            /////////////////////////////////////////////////

            DataCollector.Collector.Date = DateTime.Today;

            

            // Errors that are not fatal, gathered in Res, give Error.
            if (!Res && NewRes != CheckStatus.FatalError)
                return CheckStatus.Error;
            // With no failures this is Success, and with a fatal failure it is FatalError.
            return NewRes;
        }

        /// <summary>
        /// Проверка имени файла титульного листа
        /// </summary>
        public bool CheckBookName(Workbook book)
        {
            // Rebuilds the expected name from collector values set by CheckTitleData, so this must
            // run after it.
            bool Res = true;

            // Month is padded to two digits and year to four. For example, INN 1234567890, month 3
            // and year 2015 give "1234567890_03-2015.xls".
            string strGoodBookName = String.Format("{0}_{1,2:00}-{2,4:0000}.xls", DataCollector.Collector.INN, DataCollector.Collector.Month, DataCollector.Collector.Year);
            string strBookName = book.Name;

            // The comparison ignores letter case, so ".XLS" matches as well.
            if (strBookName.ToLower() != strGoodBookName.ToLower())
            {
                Reporter.Report.AddError("Ошибка именования файла");
                Res = false;
            }

            return Res;
        }

        private string GetINNFromFileName(Workbook book)
        {
            string strBookName = book.Name;

            string[] delimiter = { "-", "_" };
            string[] BookNameTok = strBookName.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            if (BookNameTok.Length > 0)
            {
                if (ExcelUtils.CheckStringIsDigit(BookNameTok[0]))
                {
                    if (BookNameTok[0].Length == 10)
                    {
                        return BookNameTok[0];
                    }
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Задание ИНН и периода из имени файла
        /// </summary>
        public void SetINNAndPeriodFromFileName(Workbook book)
        {
            // Parses names in the layout that CheckBookName expects, such as
            // "1234567890_03-2015.xls".
            string strBookName = book.Name;

			// здесь проверка тока ИНН, т.к. наименование простое
            string[] delimiter = { "-", "_", "." };
            // With "." also a delimiter, that example splits into four tokens: "1234567890", "03",
            // "2015", "xls".
            string[] BookNameTok = strBookName.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            // The INN is taken only when there is more than one token, so a name with no
            // delimiters sets nothing.
            if (BookNameTok.Length > 1)
            {
                string inn = BookNameTok[0];
                
                string ErrDesc = "";
                // INN format and license checks here add errors only; they never stop the method
                // or set a status.
                if (INNChecker.CheckMyINN(inn, ref ErrDesc))
                {
                    //проверка ИНН из списка лицензий
                    if (CheckINNInLicDB(inn))
                    {
                        // This value is what CheckTitleData later compares with the title page
                        // INN.
                        DataCollector.Collector.INN = inn;
                    }
                    else
                    {
                        Reporter.Report.AddError("Не найден ИНН в базе лицензий!");
                    }
                }
                else
                {
                    Reporter.Report.AddError(String.Format("Ошибка определения ИНН из имени файла - {0}", ErrDesc));
                }
            }


            // The period is read only when there are exactly four tokens. Other names leave Month
            // and Year unchanged, with no error.
            if (BookNameTok.Length == 4)
            {
                int Month = 0;
                if (Int32.TryParse(BookNameTok[1], out Month))
                {
                    DataCollector.Collector.Month = Month;
                }
                else
                {
                    // A month token that does not parse is replaced by 0; the title page can later
                    // overwrite it.
                    DataCollector.Collector.Month = 0;
                    Reporter.Report.AddError("Ошибка определения периода из имени файла - месяц");
                }

                int Year = 0;
                if (Int32.TryParse(BookNameTok[2], out Year))
                {
                    DataCollector.Collector.Year = Year;
                }
                else
                {
                    DataCollector.Collector.Year = 0;
                    Reporter.Report.AddError("Ошибка определения периода из имени файла - год");
                }
            }

            // The type is reset to 0, which CheckDeclarationType accepts as the "not yet read"
            // pair 0/0 while SubType is also 0.
            DataCollector.Collector.Type = 0;
        }

        /// <summary>
        /// Проверка есть ли ИНН в списке лицензий
        /// </summary>
        private bool CheckINNInLicDB(string inn)
        {
            if (_licenses != null)
            {
                // Uses substring matching, so an INN contained anywhere inside SubjINN counts as
                // found.
                List<License> lics = (from l in _licenses where l.SubjINN.Contains(inn) select l).ToList();

                if (lics.Count() < 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            // Without a loaded license list the check passes.
            return true;
        }

        /// <summary>
        /// Allowed pairs are 0/0, 1/0 and 2 with any SubType. For example, 1/2 fails on the Type 1
        /// rule, 3/0 fails as greater than 2, and 0/5 fails as less than 1.
        /// </summary>
        public bool CheckDeclarationType()
        {
            // 0/0 is accepted here even though CheckTitleData reports it as an error.
            if (DataCollector.Collector.Type == 0 && DataCollector.Collector.SubType == 0)
            {
                return true;
            }

            // Type 1 permits no sub-type. Type 2 reaches the end of the method with any SubType.
            if (DataCollector.Collector.Type == 1)
            {
                if (DataCollector.Collector.SubType != 0)
                {
                    Reporter.Report.AddError("Ошибка вида документа");
                    return false;
                }
            }

            if (DataCollector.Collector.Type > 2)
            {
                Reporter.Report.AddError("Ошибка вида документа");
                return false;
            }

            if (DataCollector.Collector.Type < 1)
            {
                Reporter.Report.AddError("Ошибка вида документа");
                return false;
            }


            return true;
        }

    }
}
