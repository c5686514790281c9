using System;

namespace DeclarationChecker
{
/*
<license>
   <number>00000</number>
   <dateFrom>01.01.2000</dateFrom>
   <dateTo dateNull="1">--.--.----</dateTo>
   <dateRTo dateNull="1">--.--.----</dateRTo>
   <isActive>5</isActive>
   <subj inn="0000000000">
      <name>Наименование организации</name>
      <address>Адрес организации</address>
   </subj>
</license>
*/

    /// <summary>
    /// Класс лицензии кредитной организации
    /// </summary>
    public class License 
    {
        // Номер лицензии
        private string number;

        /// <summary>
        /// Номер лицензии
        /// </summary>
        public string Number
        {
            // Kept as a string so leading zeros, as in the sample's 00000, are not lost.
            get { return number; }
            set { number = value; }
        }
        // Дата выдачи
        private DateTime? dateFrom = null;

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? DateFrom
        {
            // Null by default; a nullable date can hold a missing date (dateNull="1" in the
            // sample) without a placeholder value.
            get { return dateFrom; }
            set { dateFrom = value; }
        }
        // Дата прекращения
        private DateTime? dateTo = null;

        /// <summary>
        /// Дата прекращения
        /// </summary>
        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }
        // Дата отзыва
        private DateTime? dateRTo = null;

        /// <summary>
        /// Дата отзыва
        /// </summary>
        public DateTime? DateRTo
        {
            get { return dateRTo; }
            set { dateRTo = value; }
        }
        // Доказывает или опровергает действующую лицензию
        private bool isActive = false;

        /// <summary>
        /// Доказывает или опровергает действующую лицензию
        /// </summary>
        public bool IsActive
        {
            // Defaults to false, so a licence counts as not active until this is set. In the
            // sample this element holds a number, not a flag.
            get { return isActive; }
            set { isActive = value; }
        }
        // ИНН 
        private string subjINN;

        /// <summary>
        /// ИНН 
        /// </summary>
        public string SubjINN
        {
            // Not validated here; INNChecker.CheckMyINN holds the 10- and 12-digit check rules.
            get { return subjINN; }
            set { subjINN = value; }
        }
        // Имя кред орг
        private string subjName;

        /// <summary>
        /// Имя кред орг
        /// </summary>
        public string SubjName
        {
            get { return subjName; }
            set { subjName = value; }
        }
        // Юридический адрес организации
        private string subjAddress;

        /// <summary>
        /// Юридический адрес организации
        /// </summary>
        public string SubjAddress
        {
            get { return subjAddress; }
            set { subjAddress = value; }
        }

    } // class License
}
