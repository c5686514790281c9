/*
 * Validates a 13-digit EAN barcode. CheckMyEan handles the special cases first: empty input, a
 * textual "absent" marker and a leading '2'. It then hands off to CheckEAN, which checks the
 * length, that every character is a digit, and the check digit. Both report failure by returning
 * false and putting a message in err.
 */
using System;

namespace DeclarationChecker
{
    class EANChecker
    {
        /// <summary>
        /// Контрольное число для EAN
        /// </summary>
        /// <param name="ean"></param>
        /// <returns></returns>
        public static bool CheckMyEan(string ean, ref string err)
        {

            // Null and empty give the same message as a wrong length, so callers cannot tell them
            // apart.
            if (String.IsNullOrEmpty(ean))
            {
                err = "EAN должен состоять из 13 цифр!";
                return false;
            }

            // The word is compared after lowercasing, so any capitalisation of it counts as a
            // valid entry and skips the digit checks.
            if (ean.ToLower() == "отсутствует") return true;

            // Checking the first character is safe here because the empty case has already
            // returned.
            if (ean[0] == '2')
            {
                err = "EAN не может начинаться с '2'!";
                return false;
            }

            // err is left unchanged on success, so callers should read it only after a false
            // result.
            return CheckEAN(ean, ref err);
        }

        public static bool CheckEAN(string ean, ref string err)
        {
            // The length is checked before the indexed sum, so the fixed indexes 0 to 12 below
            // cannot go out of range.
            if (ean.Length != 13)
            {
                err = "EAN должен состоять из 13 цифр!";
                return false;
            }
            // Цифровые?
            foreach (Char c in ean)
            {
                // Only ASCII 0 to 9 pass, which lets every character convert through
                // Convert.ToInt32.
                if (c < '0' || c > '9')
                {
                    err = "EAN должен состоять только из цифр!";
                    return false;
                }
            }
            // Контрольное число
            int cont = (Convert.ToInt32(ean[0].ToString())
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
                        + Convert.ToInt32(ean[12].ToString()));
            
            // Digits are weighted 1,3,1,3 and so on from the left, check digit included, and the
            // total must be a multiple of 10. For 1000000000009, the sum is 1·1 + 9·1 = 10, so it
            // passes.
            if (cont % 10 != 0)
            {
                err = "EAN Контрольное число не совпадает!";
                return false;
            }

            return true;
        }

    }
}
