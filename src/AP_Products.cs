/*
 * Fixes where data sits in the AP worksheets, given as column letters and a first data row.
 * APTable covers the product sheet and APSupplierTable the supplier sheet. All members are static
 * and mutable, so any code that changes one changes it for every reader.
 */
using System;


using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using DeclarationChecker.Properties;
using System.Windows.Forms;

namespace DeclarationChecker
{
    /// <summary>
    /// Реализация работы с таблицами AP 
    /// </summary>
    public static class APTable
    {
        /// <summary>
        /// Product rows are read from row 2 down, in columns A through F.
        /// </summary>
        public static int StartRow = 2;
        public static String EAN13= "A";
        public static String OKPD = "B";
        public static String Name = "C";
        public static String Volume = "D";
        public static String Country = "E";
        public static String Alcohol = "F";

    }

    public static class APSupplierTable
    {
        /// <summary>
        /// Supplier data starts lower, at row 4. The columns run from B to M, but E and F are not
        /// mapped here.
        /// </summary>
        public static int StartRow = 4;
        public static String Name = "B";
        public static String INN = "C";
        public static String Address = "D";
        public static String BussinesType = "G";
        public static String BussinesTypeGRL = "H";
        public static String RegNumber = "I";
        public static String LicenseType = "J";
        public static String LicenseNumber = "K";
        public static String LicenseDateFrom = "L";
        public static String LicenseDateTo = "M";
        

    }

}
