using System;

namespace DeclarationChecker
{
    /// <summary>
    /// Проверка номера сертификата соответствия
    /// </summary>
    class SSChecker
    {
        /// <summary>
        /// An empty or null number fails with a message; any other number passes.
        /// </summary>
        public static bool CheckMySS(string ss, ref string err)
        {
            if (String.IsNullOrEmpty(ss))
            {
                err = "Номер сертификата соответствия не указан!";
                return false;
            }
            return true;
        }
    }
}
