using System;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using DeclarationChecker.Properties;
using System.Windows.Forms;

/// <summary>
/// Реализация работы с таблицами отчетов 
/// </summary>
namespace DeclarationChecker
{
    /// <summary>
    /// Ячейка
    /// </summary>
    public struct DataCell
    {
        /// <summary>
        /// Row and Column are given as in an Excel A1 address: a row number and a column letter.
        /// </summary>
        public int Row;
        public string Column;

        public DataCell(int row, string column)
        {
            Row = row;
            Column = column;
        }
    }

    /// <summary>
    /// Объявим координаты данных думпинга
    /// </summary>
    public static class DopTitle
    {
        /// <summary>
        /// These are fixed cells on the declaration header. The fields are static and writable, so
        /// any code that reassigns one changes it for all readers.
        /// </summary>
        public static DataCell ObjectName = new DataCell(5, "G");            // Название предприятия розничной продажи
        public static DataCell ObjectType = new DataCell(6, "G");            // Тип предприятия розничной продажи
        public static DataCell ObjectAddress = new DataCell(7, "G");         // Адрес предприятия розничной продажи
        public static DataCell ObjectPhone = new DataCell(8, "G");           // Телефон предприятия розничной продажи
        public static DataCell ObjectLicenseNumber = new DataCell(9, "G");     // Номер лицензии предприятия розничной продажи
        public static DataCell ObjectLicenseDateFrom = new DataCell(10, "G");   // Дата выдачи лицензии предприятия розничной продажи
        /// <summary>
        /// Both licence dates sit on row 10: the start date in G and the end date in L.
        /// </summary>
        public static DataCell ObjectLicenseDateTo = new DataCell(10, "L");   // Дата окончания лицензии предприятия розничной продажи

        /// <summary>
        /// The executor block uses rows 5–9 in column Q. The summary table uses the same rows, but
        /// in column C.
        /// </summary>
        public static DataCell Worker = new DataCell(5, "Q");                // Исполнитель - ФИО
        public static DataCell WorkerPhone = new DataCell(6, "Q");           // Телефон исполнителя
        public static DataCell DopDate = new DataCell(7, "Q");               // Выгружено
        public static DataCell Director = new DataCell(8, "Q");              // Директор
        public static DataCell Accountant = new DataCell(9, "Q");            // Главный бухгалтер


    }

    public static class DopTable
    {
        /// <summary>
        /// Column letters of the turnover table, which has one product record per row.
        /// </summary>
        public static String RecordNumber = "A";    // № записи
        public static String EAN13 = "B";           // Штриход
        public static String OKPD = "C";            // Код ОКПД
        public static String ProductName = "D";     // Наименование
        public static String Volume = "E";          // Объем тары
        public static String Rest = "F";            // Остаток на начало
        public static String In = "G";              // Поступило
        public static String Sale = "H";            // Реализовано
        public static String Out = "I";             // Прочее выбытие
        public static String Balance = "J";         // Остаток на конец
        public static String CostIn = "K";          // Цена поступления
        public static String CostSale = "L";        // Цена реализации
        public static String SupplierName = "M";    // Наименование поставщика 
        public static String SupplierINN = "N";     // ИНН поставщика
        public static String ProductCountryID = "O";    // Страна происхождения продукции
        public static String ProductProducerName = "P"; // Производитель алкогольной продукции
        public static String ProductProducerINN = "Q";  // ИНН
        public static String ProductAlc = "R";          // Крепость, % об.спирта
        public static String ProductProducedDate = "S"; // Дата производства
        public static String SSNumber = "T";            // Номер счет фактуры
        public static String DepNumber = "U";           // Номер товарной накладной

        /// <summary>
        /// The first data row of the turnover table; records are read from here downward.
        /// </summary>
        public static int StartPosition = 15;

    }

    public static class PivotTable
    {
        /// <summary>
        /// The same header fields as DopTitle, moved to column C on the summary sheet.
        /// </summary>
        public static DataCell Worker = new DataCell(5, "C");                // Исполнитель - ФИО
        public static DataCell WorkerPhone = new DataCell(6, "C");           // Телефон исполнителя
        public static DataCell DopDate = new DataCell(7, "C");               // Выгружено
        public static DataCell Director = new DataCell(8, "C");              // Директор
        public static DataCell Accountant = new DataCell(9, "C");            // Главный бухгалтер


        /// <summary>
        /// For each code row, the summary holds licence quantities in D/E and check quantities in
        /// F/G.
        /// </summary>
        public static String OKDP_CODE = "C"; // ОКДП
        public static String OKDP_L_ALL = "D"; // Кол-во по лицензии всего
        public static String OKDP_L_IMP = "E"; // Кол-во по лицензии алко
        public static String OKDP_R_ALL = "F"; // Кол-во проверка всего
        public static String OKDP_R_IMP = "G"; // Кол-во проверка алко

        /// <summary>
        /// Row numbers are not in code order and have gaps. For example, code 003 is on row 30
        /// after 021 on row 29, and rows 17, 19 and 31 are unmapped.
        /// </summary>
        public static int OKDP_52_25_10_111 = 16;  // Пиво в бутылках
        public static int OKDP_52_25_10_002 = 18;  // Ликероводочные изделия без лицензии
        public static int OKDP_52_25_10_011 = 20;  // Водка
        public static int OKDP_52_25_10_012 = 21;  // Ликеро-водочные изделия н/креп 12-35
        public static int OKDP_52_25_10_013 = 22;  // Ликеро-водочные изделия креп 35-45
        public static int OKDP_52_25_10_014 = 23;  // Ликеро-водочные изделия креп 45-55
        public static int OKDP_52_25_10_015 = 24;  // Коньяки
        public static int OKDP_52_25_10_016 = 25;  // Виски
        public static int OKDP_52_25_10_017 = 26;  // Вино с креплением
        public static int OKDP_52_25_10_018 = 27;  // Ром
        public static int OKDP_52_25_10_019 = 28;  // Настойки креп 28
        public static int OKDP_52_25_10_021 = 29;  // Настойки крепкие (н/креп) 28-40
        public static int OKDP_52_25_10_003 = 30;  // Вино (не на основе вина)
        public static int OKDP_52_25_10_031 = 32;  // Игристое (шамп) от 2до 10
        public static int OKDP_52_25_10_032 = 33;  // Наст(вино)
        public static int OKDP_52_25_10_033 = 34;  // шампанское
        public static int OKDP_52_25_10_034 = 35;  //Игристое вино от10 до 16
        public static int OKDP_52_25_10_035 = 36;  // Другие виды вин от 2 до10
        public static int OKDP_52_25_10_036 = 37;  // Другие виды вин от 10 до 16
        public static int OKDP_52_25_10_037 = 38;  // Напитки бродильные
        public static int OKDP_52_25_10_041 = 39;  // Цидр

        


    }


}
