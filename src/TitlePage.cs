/*
 * Holds the cell coordinates of a declaration's title page. Each character of the INN, KPP and
 * OGRN sits in its own cell, so these values take a row plus a list of columns, while single
 * values use a DataCell. The fields are instance fields, so each object carries one layout.
 * NewTitlePage sets the same rows as the base defaults. OldTitlePage moves them up for the older
 * form. The App and ck_INN members are not overridden, so both layouts share them.
 */
using System;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using DeclarationChecker.Properties;
using System.Windows.Forms;

namespace DeclarationChecker
{
    /// <summary>
    /// Реализация работы с титульным листом 
    /// </summary>
    public class TitlePage
    {
        /// <summary>
        /// The INN uses 10 cells on one row, and the KPP below uses 9 on the same columns.
        /// </summary>
        public int INN_Row = 15;
        /// <summary>
        /// Neighbouring digit cells are three columns apart. For example, AJ is column 36 and AM is
        /// column 39, so each digit spans a merged block three columns wide.
        /// </summary>
        public String INN_1 = "AJ";
        public String INN_2 = "AM";
        public String INN_3 = "AP";
        public String INN_4 = "AS";
        public String INN_5 = "AV";
        public String INN_6 = "AY";
        public String INN_7 = "BB";
        public String INN_8 = "BE";
        public String INN_9 = "BH";
        public String INN_10 = "BK";

        public int KPP_Row = 18;
        public String KPP_1 = "AJ";
        public String KPP_2 = "AM";
        public String KPP_3 = "AP";
        public String KPP_4 = "AS";
        public String KPP_5 = "AV";
        public String KPP_6 = "AY";
        public String KPP_7 = "BB";
        public String KPP_8 = "BE";
        public String KPP_9 = "BH";

        /// <summary>
        /// The name and address are single cells, so they are stored as DataCell row and column
        /// pairs.
        /// </summary>
        public DataCell Name = new DataCell(36, "B");
        
        /// <summary>
        /// The OGRN takes 13 cells, from CA to DK, again three columns apart.
        /// </summary>
        public int OGRN_Row = 39;
        public String OGRN_1 = "CA";
        public String OGRN_2 = "CD";
        public String OGRN_3 = "CG";
        public String OGRN_4 = "CJ";
        public String OGRN_5 = "CM";
        public String OGRN_6 = "CP";
        public String OGRN_7 = "CS";
        public String OGRN_8 = "CV";
        public String OGRN_9 = "CY";
        public String OGRN_10 = "DB";
        public String OGRN_11 = "DE";
        public String OGRN_12 = "DH";
        public String OGRN_13 = "DK";

        /// <summary>
        /// The address is split over two rows, and the second starts back at column B.
        /// </summary>
        public DataCell Address_1 = new DataCell(41, "AD");
        public DataCell Address_2 = new DataCell(42, "B");
        public DataCell LicenseNumber = new DataCell(44, "AV");
        public DataCell Phone = new DataCell(46, "J");

        /// <summary>
        /// The type, month and year share one row, with 2, 2 and 4 digit cells.
        /// </summary>
        public int Type_Row = 29;
        public String Type_1 = "S";
        public String Type_2 = "Y";

        public int Month_Row = 29;
        public String Month_1 = "BL";
        public String Month_2 = "BO";
        
        public int Year_Row = 29;
        public String Year_1 = "CU";
        public String Year_2 = "CX";
        public String Year_3 = "DA";
        public String Year_4 = "DD";

        /// <summary>
        /// These three columns are used with App_Row, 51, which neither subclass changes.
        /// </summary>
        public String App1 = "AV";
        public String App2 = "AY";
        public String App3 = "BB";

        public int App_Row = 51;
        
        /// <summary>
        /// Both members are static, so they are read without an instance and stay the same across
        /// title layouts.
        /// </summary>
        public static int ck_INN_Row = 15;
        public static String ck_INN_column = "AB";
    }

    /// <summary>
    /// Новый титул
    /// </summary>
    public class NewTitlePage : TitlePage
    {
        /// <summary>
        /// Every value assigned here equals the base initializer's, so this layout behaves the same
        /// as a plain TitlePage.
        /// </summary>
        public NewTitlePage():base()
        {
            
            INN_Row = 15;
            INN_1 = "AJ";
            INN_2 = "AM";
            INN_3 = "AP";
            INN_4 = "AS";
            INN_5 = "AV";
            INN_6 = "AY";
            INN_7 = "BB";
            INN_8 = "BE";
            INN_9 = "BH";
            INN_10 = "BK";

            KPP_Row = 18;
            KPP_1 = "AJ";
            KPP_2 = "AM";
            KPP_3 = "AP";
            KPP_4 = "AS";
            KPP_5 = "AV";
            KPP_6 = "AY";
            KPP_7 = "BB";
            KPP_8 = "BE";
            KPP_9 = "BH";

            Name = new DataCell(36, "B");

            OGRN_Row = 39;
            OGRN_1 = "CA";
            OGRN_2 = "CD";
            OGRN_3 = "CG";
            OGRN_4 = "CJ";
            OGRN_5 = "CM";
            OGRN_6 = "CP";
            OGRN_7 = "CS";
            OGRN_8 = "CV";
            OGRN_9 = "CY";
            OGRN_10 = "DB";
            OGRN_11 = "DE";
            OGRN_12 = "DH";
            OGRN_13 = "DK";
            Address_1 = new DataCell(41, "AD");
            Address_2 = new DataCell(42, "B");
            LicenseNumber = new DataCell(44, "AV");
            Phone = new DataCell(46, "J");

            Type_Row = 29;
            Type_1 = "S";
            Type_2 = "Y";

            Month_Row = 29;
            Month_1 = "BL";
            Month_2 = "BO";

            Year_Row = 29;
            Year_1 = "CU";
            Year_2 = "CX";
            Year_3 = "DA";
            Year_4 = "DD";
        }
    }

    /// <summary>
    /// Старый титул
    /// </summary>
    public class OldTitlePage : TitlePage
    {
        /// <summary>
        /// The field initializers have already run, so each assignment here overwrites the
        /// new-layout default.
        /// </summary>
        public OldTitlePage():base()
        {
            // The INN and KPP rows move up by 3, to 12 and 15. The columns do not change.
            INN_Row = 12;
            INN_1 = "AJ";
            INN_2 = "AM";
            INN_3 = "AP";
            INN_4 = "AS";
            INN_5 = "AV";
            INN_6 = "AY";
            INN_7 = "BB";
            INN_8 = "BE";
            INN_9 = "BH";
            INN_10 = "BK";

            KPP_Row = 15;
            KPP_1 = "AJ";
            KPP_2 = "AM";
            KPP_3 = "AP";
            KPP_4 = "AS";
            KPP_5 = "AV";
            KPP_6 = "AY";
            KPP_7 = "BB";
            KPP_8 = "BE";
            KPP_9 = "BH";

            // The name, OGRN, address, license and phone rows each move up by 8. For example, the
            // name goes from 36 to 28.
            Name = new DataCell(28, "B");

            OGRN_Row = 31;
            OGRN_1 = "CA";
            OGRN_2 = "CD";
            OGRN_3 = "CG";
            OGRN_4 = "CJ";
            OGRN_5 = "CM";
            OGRN_6 = "CP";
            OGRN_7 = "CS";
            OGRN_8 = "CV";
            OGRN_9 = "CY";
            OGRN_10 = "DB";
            OGRN_11 = "DE";
            OGRN_12 = "DH";
            OGRN_13 = "DK";

            Address_1 = new DataCell(33, "AD");
            Address_2 = new DataCell(34, "B");
            LicenseNumber = new DataCell(36, "AV");
            Phone = new DataCell(38, "J");

            // The type, month and year row moves up by 7, from 29 to 22.
            Type_Row = 22;
            Type_1 = "S";
            Type_2 = "Y";

            Month_Row = 22;
            Month_1 = "BL";
            Month_2 = "BO";

            Year_Row = 22;
            Year_1 = "CU";
            Year_2 = "CX";
            Year_3 = "DA";
            Year_4 = "DD";


        }
    }

}
