using System;

namespace DeclarationChecker
{
/*
<licenseApp inn="0000000000">
	<number>000000000</number>
	<dateFrom>01.01.2000</dateFrom>
	<dateTo dateNull="0">--.--.----</dateTo>
	<dateRTo dateNull="1">--.--.----</dateRTo>
	<isActive code="2">Действующая</isActive>
	<subj inn="0000000000">
		<name>Наименование филиала</name>
		<address>Адрес филиала</address>
	</subj>
	<foundSV>
		<number>00</number>
		<codeZone code="2">Подразделение</codeZone>
		<licDateFrom dateNull="0">01.01.2000</licDateFrom>
		<licDateTo dateNull="0">--.--.----</licDateTo>
		<licDateRTo dateNull="1">--.--.----</licDateRTo>
	</foundSV>
</licenseApp>
*/

    /// <summary>
    /// Класс лицензии кредитной организации forAppLicense
    /// </summary>
    public class LicenseApp
    {
        // Номер лицензии
        private string number;

        /// <summary>
        /// Номер лицензии
        /// </summary>
        public string Number
        {
            // Kept as a string so leading zeros in the number are kept.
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
            // DateFrom, DateTo and DateRTo are the dates of the licence itself; the A-prefixed
            // dates below belong to the foundSV entry and are kept separately.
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
            // Defaults to false, so the licence counts as not active until this is set. In the
            // sample the element carries a numeric code attribute and a text.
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
        // Номер 
        private string aNumber;

        /// <summary>
        /// Номер 
        /// </summary>
        public string ANumber
        {
            // Holds the number from foundSV, such as 00 in the sample; as a string it keeps its
            // leading zeros.
            get { return aNumber; }
            set { aNumber = value; }
        }
        // Код зоны записали также для более приятного отображения
        private string zone;

        /// <summary>
        /// Код зоны записали также для более приятного отображения
        /// </summary>
        public string Zone
        {
            // Holds the text of codeZone, while CZone holds its code attribute. The two are set
            // separately and nothing here keeps them matching.
            get { return zone; }
            set { zone = value; }
        }
        // Код зоны
        private int cZone;

        /// <summary>
        /// Код зоны
        /// </summary>
        public int CZone
        {
            // Defaults to 0 when it is not set.
            get { return cZone; }
            set { cZone = value; }
        }
        // Дата выдачи
        private DateTime? aDateFrom = null;

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? ADateFrom
        {
            // ADateFrom, ADateTo and ADateRTo are null by default and stand for the foundSV dates,
            // each of which the sample marks with its own dateNull flag.
            get { return aDateFrom; }
            set { aDateFrom = value; }
        }
        // Дата прекращения
        private DateTime? aDateTo = null;

        /// <summary>
        /// Дата прекращения
        /// </summary>
        public DateTime? ADateTo
        {
            get { return aDateTo; }
            set { aDateTo = value; }
        }
        // Дата отзыва
        private DateTime? aDateRTo = null;

        /// <summary>
        /// Дата отзыва
        /// </summary>
        public DateTime? ADateRTo
        {
            get { return aDateRTo; }
            set { aDateRTo = value; }
        }

    } // class LicenseApp
}
