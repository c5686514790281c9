/*
 * Validates a taxpayer number string by its check digits. CheckMyINN picks the 10- or 12-digit
 * routine by length. Each routine checks the length again, rejects any character outside '0'..'9',
 * then compares weighted digit sums modulo 11 against the trailing digits. On failure a Russian
 * message is written to err; on success err is left as the caller passed it.
 */
using System;

namespace DeclarationChecker
{
    /// <summary>
    /// Класс проверка ИНН
    /// </summary>
    class INNChecker
    {
        /// <summary>
        /// A null inn throws NullReferenceException when Length is read. Any other length,
        /// including empty, fails here without calling either routine.
        /// </summary>
        public static bool CheckMyINN(string inn, ref string err)
        {
            if (inn.Length == 10)
                return CheckINN10(inn, ref err);

            if (inn.Length == 12)
                return CheckINN12(inn, ref err);

            err = "ИНН должен состоять из 10 или 12 знаков!";
            return false;
        }

        /// <summary>
        /// проверка ИНН на контрольное число (12знаков)
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="err">вывод сообщения в случае не совпадения контрольного числа</param>
        /// <returns>возвращает true, контрольное число совпадает</returns>
        public static bool CheckINN12(String inn, ref string err)
        {
            if (inn.Length != 12)
            {
                err = "ИНН должен состоять из 10 или 12 знаков!";
                return false;
            }

            // Only ASCII '0'..'9' pass, so each later Convert.ToInt32 on a one-character string is
            // given a single digit.
            foreach (char innChar in inn)
            {
                if (innChar < '0' || innChar > '9')
                {
                    err = "ИНН должен состоять только из цифр!";
                    return false;
                }
            }

            int n;

            // The first check digit uses weights 7,2,4,10,3,5,9,4,6,8 over the first ten digits.
            // For 123456789047 the sum is 257, and 257 mod 11 = 4, which matches the eleventh
            // digit.
            n = Convert.ToInt32(inn[0].ToString()) * 7
                + Convert.ToInt32(inn[1].ToString()) * 2
                + Convert.ToInt32(inn[2].ToString()) * 4
                + Convert.ToInt32(inn[3].ToString()) * 10
                + Convert.ToInt32(inn[4].ToString()) * 3
                + Convert.ToInt32(inn[5].ToString()) * 5
                + Convert.ToInt32(inn[6].ToString()) * 9
                + Convert.ToInt32(inn[7].ToString()) * 4
                + Convert.ToInt32(inn[8].ToString()) * 6
                + Convert.ToInt32(inn[9].ToString()) * 8;
            n %= 11;

            // A remainder of 10 is not a single digit, so it is compared as 0.
            if (n == 10)
            {
                n = 0;
            }

            if (n != Convert.ToInt32(inn[10].ToString()))
            {
                err = "Контрольное число не совпадает!";
                return false;
            }

            // The second check digit covers the first eleven digits, including the check digit
            // just verified, with weights 3,7,2,4,10,3,5,9,4,6,8. For 123456789047 the sum is 282,
            // and 282 mod 11 = 7, which matches the last digit.
            n = Convert.ToInt32(inn[0].ToString()) * 3
                + Convert.ToInt32(inn[1].ToString()) * 7
                + Convert.ToInt32(inn[2].ToString()) * 2
                + Convert.ToInt32(inn[3].ToString()) * 4
                + Convert.ToInt32(inn[4].ToString()) * 10
                + Convert.ToInt32(inn[5].ToString()) * 3
                + Convert.ToInt32(inn[6].ToString()) * 5
                + Convert.ToInt32(inn[7].ToString()) * 9
                + Convert.ToInt32(inn[8].ToString()) * 4
                + Convert.ToInt32(inn[9].ToString()) * 6
                + Convert.ToInt32(inn[10].ToString()) * 8;
            n %= 11;

            if (n == 10)
            {
                n = 0;
            }

            if (n != Convert.ToInt32(inn[11].ToString()))
            {
                err = "Контрольное число не совпадает!";
                return false;
            }

            return true;
        }

        /// <summary>
        /// проверка ИНН на контрольное число (10-ти значное)
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="err">вывод сообщения в случае не совпадения контрольного числа</param>
        /// <returns>возвращает true, контрольное число совпадает</returns>
        public static bool CheckINN10(string inn, ref string err)
        {
            if (inn.Length != 10)
            {
                err = "ИНН должен состоять из 10 или 12 знаков!";
                return false;
            }

            foreach (char innChar in inn)
            {
                if (innChar < '0' || innChar > '9')
                {
                    err = "ИНН должен состоять только из цифр!";
                    return false;
                }
            }

            int n;
            // Weights 2,4,10,3,5,9,4,6,8 apply to the first nine digits. For 1234567894 the sum is
            // 279, and 279 mod 11 = 4, which matches the tenth digit.
            n = Convert.ToInt32(inn[0].ToString()) * 2
                + Convert.ToInt32(inn[1].ToString()) * 4
                + Convert.ToInt32(inn[2].ToString()) * 10
                + Convert.ToInt32(inn[3].ToString()) * 3
                + Convert.ToInt32(inn[4].ToString()) * 5
                + Convert.ToInt32(inn[5].ToString()) * 9
                + Convert.ToInt32(inn[6].ToString()) * 4
                + Convert.ToInt32(inn[7].ToString()) * 6
                + Convert.ToInt32(inn[8].ToString()) * 8;
            n %= 11;

            // After mod 11 the only value above 9 is 10, and 10 mod 10 gives 0, the same mapping
            // the 12-digit routine applies.
            if (n > 9) 
            {
                n %= 10;
            }

            if (n != Convert.ToInt32(inn[9].ToString()))
            {
                err = "Контрольное число не совпадает!"; 
                return false;
            }

            return true;
        }

    }
}
