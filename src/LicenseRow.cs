/*
 * Carries license data as public mutable fields with no logic; the app-prefixed fields repeat the
 * number-and-dates shape, and unset dates hold DateTime.MinValue.
 */
using System;

namespace DeclarationChecker
{
    public class LicenseRow
    {
        public string number;
        public string inn;
        public string name;
        public DateTime datefrom;
        public DateTime dateto;
        public DateTime datetoreal;

        public string appnumber;
        public DateTime appdatefrom;
        public DateTime appdateto;
        public DateTime appdatetoreal;
    }
}
