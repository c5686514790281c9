/*
 * Holds one declaration row as public mutable fields with no logic or checks; unset strings stay
 * null and unset counts stay zero.
 */
namespace DeclarationChecker
{
    public class DeclarationRow
    {
        public string inn;
        public string oname;
        public string license;
        public int month;
        public int year;
        public bool status;
        public string app;
        public string ean;
        public string pname;
        public int _rest;
        public int _in;
        public int _out;
        public int _sale;
        public int _balance;
    }
}
