/*
 * Fixed Russian phrases for three kinds of notice: filled in wrongly, not submitted, or no
 * electronic medium.
 */
using System.Windows.Forms;


namespace DeclarationChecker
{
    public static class NoticeType
    {
        public const string Error = "с нарушением порядка заполнения";
        public const string NoDeclaration = "не представлена";
        public const string NoData = "отсутствует электронный носитель";
    }
}
