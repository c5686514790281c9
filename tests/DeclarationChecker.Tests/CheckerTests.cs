/*
 * Calls each code checker directly with a value and an empty error text, then checks both its
 * verdict and the message it leaves in the ref argument. Check puts the value and that message
 * into the assertion text, so a wrong verdict shows why.
 */
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>The code checkers: INN, EAN13, department number, certificate number.</summary>
	public class CheckerTests
	{
		private static string Check(System.Func<string, string, (bool, string)> checker, string value, bool expected)
		{
			var (result, err) = checker(value, "");
			Assert.True(expected == result, value + ": " + err);
			return err;
		}

		/// <summary>
		/// Each wrapper turns a checker's ref error text into the second item of a tuple, so Check
		/// can treat all four alike.
		/// </summary>
		private static (bool, string) Inn(string value, string err) => (INNChecker.CheckMyINN(value, ref err), err);
		private static (bool, string) Ean(string value, string err) => (EANChecker.CheckMyEan(value, ref err), err);
		private static (bool, string) Dn(string value, string err) => (DNChecker.CheckMyDN(value, ref err), err);
		private static (bool, string) Ss(string value, string err) => (SSChecker.CheckMySS(value, ref err), err);

		[Fact]
		public void InnLengthDigitsAndCheckDigits()
		{
			// For a 10-digit INN the first nine digits weighted 2,4,10,3,5,9,4,6,8 give 279, and
			// 279 mod 11 = 4 is the check digit. For 1000000010 they give 10, and 10 mod 11 mod 10
			// = 0.
			Check(Inn, "1234567894", true);
			Check(Inn, "1000000010", true);
			Check(Inn, "123456789047", true);
			Check(Inn, "100000001102", true);
			Assert.Equal("ИНН должен состоять из 10 или 12 знаков!", Check(Inn, "12345678904", false));
			Assert.Equal("ИНН должен состоять только из цифр!", Check(Inn, "12345678a4", false));
			Assert.Equal("ИНН должен состоять только из цифр!", Check(Inn, "1234567890a7", false));
			Assert.Equal("Контрольное число не совпадает!", Check(Inn, "1234567895", false));
			Assert.Equal("Контрольное число не совпадает!", Check(Inn, "123456789057", false));
			Assert.Equal("Контрольное число не совпадает!", Check(Inn, "123456789048", false));
		}

		[Fact]
		public void EanLengthDigitsCheckDigitPrefixAndAbsent()
		{
			// EAN-13 weights the first twelve digits 1,3,1,3,... and here they sum to 89, so the
			// check digit is 10 - 9 = 1 and 4006381333932 fails.
			Check(Ean, "4006381333931", true);
			Check(Ean, "Отсутствует", true);
			Assert.Equal("EAN должен состоять из 13 цифр!", Check(Ean, "", false));
			Assert.Equal("EAN не может начинаться с '2'!", Check(Ean, "2006381333931", false));
			Assert.Equal("EAN должен состоять из 13 цифр!", Check(Ean, "400638133393", false));
			Assert.Equal("EAN должен состоять только из цифр!", Check(Ean, "40063813339a1", false));
			Assert.Equal("EAN Контрольное число не совпадает!", Check(Ean, "4006381333932", false));
		}

		[Fact]
		public void DepartmentNumberPrefixLengthDigitsAndCheckDigit()
		{
			Check(Dn, "0100000000007", true);
			Assert.Equal("Номер департамента должен состоять из 13 цифр!", Check(Dn, "", false));
			// A number starting 02 gets its own message rather than the check-digit one.
			Assert.Equal("Ошибка в номере департамента!", Check(Dn, "0200000000004", false));
			Assert.Equal("Номер департамента должен состоять из 13 цифр!", Check(Dn, "010000000007", false));
			Assert.Equal("Номер департамента должен состоять только из цифр!", Check(Dn, "01000000000a7", false));
			Assert.Equal("Номер департамента Контрольное число не совпадает!", Check(Dn, "0100000000008", false));
		}

		[Fact]
		public void CertificateNumberMustBeGiven()
		{
			Check(Ss, "РОСС RU.АЯ46.В12345", true);
			Assert.NotEqual("", Check(Ss, "", false));
		}
	}
}
