/*
 * Validates a 13-digit department number. CheckMyDN rejects empty input and numbers that do not
 * start with "01", then passes the rest to CheckDN, which checks length, digits and a weighted
 * checksum. Each failure writes a Russian message into err and returns false; on success err is
 * left as it was.
 */
using System;

namespace DeclarationChecker
{
    class DNChecker
    {
        public static bool CheckMyDN(string ean,ref string err)
        {
            // Null and empty input get the same message as a wrong length.
            if (string.IsNullOrEmpty(ean))
            {
                err = "Номер департамента должен состоять из 13 цифр!";
                return false;
            }
            else
                if (!ean.StartsWith("01"))
                {
                        err = "Ошибка в номере департамента!";
                        return false;
                }
                else
                {
                    return CheckDN(ean,ref err);
                }
        }

        public static bool CheckDN(string ean,ref string err)
        {
            if (ean.Length != 13)
            {
                err = "Номер департамента должен состоять из 13 цифр!";
                return false;
            }
            // Only 0-9 count as digits.
            foreach (char c in ean)
            {
                // Because of this check, each Convert.ToInt32 below receives a single character
                // from 0 to 9.
                if(c < '0' || c > '9')
                {
                    err = "Номер департамента должен состоять только из цифр!";
                    return false;
                }
            }
            // Even positions have weight 1 and odd positions weight 3, and the sum must be
            // divisible by 10; for "0100000000007" the sum is 1*3 + 7 = 10, so it passes.
            int cnt = Convert.ToInt32(ean[0].ToString())
                            + Convert.ToInt32(ean[1].ToString()) * 3
                            + Convert.ToInt32(ean[2].ToString())
                            + Convert.ToInt32(ean[3].ToString()) * 3
                            + Convert.ToInt32(ean[4].ToString())
                            + Convert.ToInt32(ean[5].ToString()) * 3
                            + Convert.ToInt32(ean[6].ToString())
                            + Convert.ToInt32(ean[7].ToString()) * 3
                            + Convert.ToInt32(ean[8].ToString())
                            + Convert.ToInt32(ean[9].ToString()) * 3
                            + Convert.ToInt32(ean[10].ToString())
                            + Convert.ToInt32(ean[11].ToString()) * 3
                            + Convert.ToInt32(ean[12].ToString());

            if (cnt % 10 != 0)
            {
                err = "Номер департамента Контрольное число не совпадает!";
                return false;
            }
            else
                return true;
        }
    }
}
