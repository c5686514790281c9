/*
 * Holds fixed code lists with exact-match lookups, a country-code check, builders that assemble
 * SQL Server connection strings from Settings.Default, and string extensions for whitespace
 * cleanup and wildcard matching. The builders read the settings on every call, so a changed
 * setting applies to the next string built.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DeclarationChecker.Properties;

namespace DeclarationChecker
{
	class DatabaseStd
	{
		/// <summary>
		/// Every entry here also appears in _okdp_0XX and _okdp_ALL. The lists are separate
		/// literals, so a code added to one set must be added to the others by hand.
		/// </summary>
		public static List<string> _okdp_inc02 = new List<string>{
			"52.25.10.011",
			"52.25.10.012",
			"52.25.10.013",
			"52.25.10.014",
			"52.25.10.015",
			"52.25.10.016",
			"52.25.10.017",
			"52.25.10.018",
			"52.25.10.019",
			"52.25.10.021"
		};

		public static List<string> _okdp_inc03 = new List<string>{
			"52.25.10.031",
			"52.25.10.032",
			"52.25.10.033",
			"52.25.10.034",
			"52.25.10.035",
			"52.25.10.036",
			"52.25.10.037"
		};

		/// <summary>
		/// This is the union of _okdp_inc02 and _okdp_inc03 plus one further code, and _okdp_ALL
		/// holds all of these plus three more.
		/// </summary>
		public static List<string> _okdp_0XX = new List<string>{
			"52.25.10.011",
			"52.25.10.012",
			"52.25.10.013",
			"52.25.10.014",
			"52.25.10.015",
			"52.25.10.016",
			"52.25.10.017",
			"52.25.10.018",
			"52.25.10.019",
			"52.25.10.021",
			"52.25.10.031",
			"52.25.10.032",
			"52.25.10.033",
			"52.25.10.034",
			"52.25.10.035",
			"52.25.10.036",
			"52.25.10.037",
			"52.25.10.041"
		};

		public static List<string> _okdp_ALL = new List<string>{
			"52.25.10.111","52.25.10.002","52.25.10.011", "52.25.10.012", "52.25.10.013", 
			"52.25.10.014", "52.25.10.015", "52.25.10.016", "52.25.10.017", "52.25.10.018", "52.25.10.019", "52.25.10.021",
			"52.25.10.003", "52.25.10.031", "52.25.10.032", "52.25.10.033", "52.25.10.034", "52.25.10.035", "52.25.10.036", "52.25.10.037","52.25.10.041"
		};

		/// <summary>
		/// Like the other Check methods, this is an exact, case-sensitive List.Contains lookup:
		/// surrounding spaces make it false, and null returns false.
		/// </summary>
		public static bool CheckOKDP002Code(string code) {
			return _okdp_inc02.Contains(code);
		}

		public static bool CheckOKDP003Code(string code) {
			return _okdp_inc03.Contains(code);
		}

		public static bool CheckOKDPALLCode(string code) {
			return _okdp_ALL.Contains(code);
		}

		public static bool CheckOKDP0XXCode(string code) {
			return _okdp_0XX.Contains(code);
		}

		private static List<string> _countryCode = new List<string>{
			"RU", "AB", "AU","AT","AZ","AL","DZ","AS","AI","AO",
			"AD","AQ","AG","AR","AM","AW","AF","BS","BD","BB","BH",
			"BY","BZ","BE","BJ","BM","BG","BO","BA","BW","BR","IO",
			"BN","BF","BI","BT","VU","HU","VE","VG","VI","VN","GA",
			"GY","HT","GM","GH","GP","GT","GN","GW","DE","GG","GI",
			"HN","HK","GD","GL","GR","GE","GU","DK","JE","DJ","DM",
			"DO","EG","ZM","EH","ZW","YE","IL","IN","ID","JO","IQ",
			"IR","IE","IS","ES","IT","CV","KZ","KH","CM","CA","QA",
			"KE","CY","KG","KI","CN","CC","CO","KM","CG","CD","KP",
			"KR","CR","CI","CU","KW","LA","LV","LS","LR","LB","LY",
			"LT","LI","LU","MU","MR","MG","YT","MO","MW","MY","ML",
			"UM","MV","MT","MA","MQ","MH","MX","FM","MZ","MD","MC",
			"MN","MS","MM","NA","NR","NP","NE","NG","AN","NL","NI",
			"NU","NZ","NC","NO","AE","OM","BV","IM","NF","CX","HM",
			"KY","CK","TC","PK","PW","PS","PA","VA","PG","PY","PE",
			"PN","PL","PT","PR","MK","RE","RW","RO","WS","SM","ST",
			"SA","SZ","SH","MP","SC","SN","VC","KN","LC","PM","RS",
			"SG","SY","SK","SI","GB","US","SB","SO","SD","SR","SL",
			"TJ","TW","TH","TZ","TL","TG","TK","TO","TT","TV","TN",
			"TM","TR","UG","UZ","UA","WF","UY","FO","FJ","PH","FI",
			"FK","FR","GF","PF","TF","HR","CF","TD","ME","CZ","CL",
			"CH","SE","SJ","LK","EC","GQ","AX","SV","ER","EE","ET",
			"ZA","GS","OS","JM","JP"
		};

		/// <summary>
		/// Uppercases before the lookup, so "ru" matches, but it does not trim, so " RU" fails. A
		/// null code throws from ToUpper.
		/// </summary>
		public static bool CheckCountryCode(string code) {
			return _countryCode.Contains(code.ToUpper());
		}


		public static string DeclarationConnectionString() {
			string connstring;
			// True gives a SQL login string with user id and password. False gives Windows
			// integrated security with only server and catalog. AlcoholConnectionString makes the
			// same choice from the alcohol settings.
			if (Settings.Default.declarationIsAuth)
				connstring = string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};",
					Settings.Default.declarationServer,
					Settings.Default.declarationInitialCatalog,
					Settings.Default.declarationUserID,
					Settings.Default.declarationPassword);
			else
				connstring = string.Format("Server={0};Database={1};Trusted_Connection=True;",
					Settings.Default.declarationServer,
					Settings.Default.declarationInitialCatalog);
			return connstring;
		}

		public static string AlcoholConnectionString() {
			string connstring;
			if (Settings.Default.alcoholIsAuth)
				connstring = string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};",
					Settings.Default.alcoholServer,
					Settings.Default.alcoholInitialCatalog,
					Settings.Default.alcoholUserID,
					Settings.Default.alcoholPassword);
			else
				connstring = string.Format("Server={0};Database={1};Trusted_Connection=True;",
					Settings.Default.alcoholServer,
					Settings.Default.alcoholInitialCatalog);
			return connstring;
		}
	}

	public static class Util
	{
		public static string TrimFull(this string value)
		{
			value = value.Trim();
			// A single Replace pass leaves doubles in odd runs, so it repeats: "a   b" becomes "a
			// b", then "a b". Only spaces are collapsed, not tabs.
			while (value.Contains("  "))
				value = value.Replace("  ", " ");
			return value;
		}

		public static bool Like(this string value, string term)
		{
			// Only * is translated, to .*, and the pattern is anchored and case-insensitive, so
			// "ab*" matches "ABC" but not "xabc". Other characters keep their regex meaning, so a
			// dot matches any character.
			var regterm = new System.Text.RegularExpressions.Regex(string.Format("^{0}$", term.Replace("*", ".*")), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// A null value is tested as empty, so it matches only terms such as "*" or "".
			return regterm.IsMatch(value ?? string.Empty);
		}

		/// <summary>
		/// This is a lazy filter: elements are tested, and the pattern is rebuilt for each one,
		/// only when the result is enumerated.
		/// </summary>
		public static IEnumerable<string> Like(this IEnumerable<string> source, string expression)
		{
			return source.Where(s => s.Like(expression));
		}
	}

}
