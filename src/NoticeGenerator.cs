/*
 * Creates notices of three types (NoticeType.Error, NoDeclaration and NoData) for a taxpayer INN
 * and reporting month, each with a filled-in notice text and covering letter, and stores them in
 * the declarations database. Each Generate method first looks for a stored notice with the same
 * INN, month, year and type. If one exists, it shows a message and returns that notice. Otherwise
 * it takes the first licence found for the INN in the licences database, reads the letter and
 * notice templates for its type from the application folder, inserts a new row, replaces the #...#
 * tokens in both templates, and writes the two texts back to the row through a second data
 * context. Each query opens and disposes its own data context, so the methods share no state
 * beyond the two databases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DeclarationChecker
{
    /// <summary>
    /// Holds only static members and keeps nothing between calls, so the generators and lookups can
    /// be called in any order.
    /// </summary>
    class NoticeGenerator
    {
        /// <summary>
        /// Сгенерировать предписание об ошибках (нарушении порядка заполнении деклараций)
        /// </summary>

        public static Notice GenerateErr(string inn, int month, int year)
        {
            // The type is part of the lookup key: the duplicate check below compares only notices
            // of this type, so one INN and period can get one notice from each of the three
            // generators.
            string type = NoticeType.Error;

            // An empty list means no notice exists for this INN, period and type, and a new one is
            // created.
            List<Notice> notice = GetNotice(inn, month, year, type);
            
            // Licences are looked up by INN only. If none is found, license.First() below throws
            // InvalidOperationException before anything is saved.
            List<License> license = GetLicenseByINN(inn, month, year);

            if (notice.Count <= 0)
            {

                Notice n = new Notice();
                n.Date = DateTime.Today;
                // The control date is 15 calendar days after issue, and AddDays rolls over month
                // ends, so a notice issued on 20 March gets 4 April.
                n.DateCtrl = DateTime.Today.AddDays(15);
                n.INN = inn;
                n.Month = month;
                n.Year = year;
                n.Type = type;
                n.DateIn = null;
                n.DateOut = null;
                // -1 stands for a row that has not been saved yet. The #Номер# token is left empty
                // while the ID is still -1.
                n.ID = -1;
                n.IsDone = false;
                // GetLicenseByINN applies no ordering, so which licence counts as first depends on
                // the row order the database returns.
                n.License = license.First().Number;
                // The templates and the licence start date are read before the row is saved: a
                // missing file or a licence without a start date (DateFrom.Value throws) would
                // otherwise leave a row without text, which a later call takes as a duplicate.
                string LETTER = GetLetterTemplateErr();
                string NOTICE = GetNoticeTemplateErr();
                DateTime licenseDateFrom = license.First().DateFrom.Value;

                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    // Saved before the templates are filled in, so that the number below is the
                    // saved row's ID.
                    db.Notice.InsertOnSubmit(n);
                    // If SubmitChanges throws, the exception leaves this method and neither
                    // template is written to the row.
                    db.SubmitChanges();
                }

                // Dates are formatted with the current thread culture, so month names come out in
                // that culture's language and are lowercased. For a notice issued on 5 March 2024,
                // the day token gets "05" and the year token gets "2024".
                NOTICE = NOTICE.Replace("#ТЧисло#", n.Date.ToString("dd"));
                NOTICE = NOTICE.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ТГод#", n.Date.ToString("yyyy"));
                NOTICE = NOTICE.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                NOTICE = NOTICE.Replace("#ПрИмя#", license.First().SubjName);
                NOTICE = NOTICE.Replace("#ПрАдресс#", license.First().SubjAddress);
                NOTICE = NOTICE.Replace("#ПрИНН#", n.INN);
                NOTICE = NOTICE.Replace("#ЛицНом#", n.License);
                // The licence start date is written with digits only: 1 February 2020 becomes "01
                // 02 2020", and ToLower leaves digits unchanged.
                NOTICE = NOTICE.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                // The reporting period is rebuilt as the first day of the given month. month must
                // be 1 to 12 and year 1 to 9999, or the DateTime constructor throws
                // ArgumentOutOfRangeException.
                NOTICE = NOTICE.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                // With a saved ID of 57 the token becomes "57"; with -1 it becomes an empty
                // string.
                NOTICE = NOTICE.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");

                // The letter gets the same tokens and values as the notice text, so either
                // template may use any of them.
                LETTER = LETTER.Replace("#ТЧисло#", n.Date.ToString("dd"));
                LETTER = LETTER.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ТГод#", n.Date.ToString("yyyy"));
                LETTER = LETTER.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПрИмя#", license.First().SubjName);
                LETTER = LETTER.Replace("#ПрАдресс#", license.First().SubjAddress);
                LETTER = LETTER.Replace("#ПрИНН#", n.INN);
                LETTER = LETTER.Replace("#ЛицНом#", n.License);
                LETTER = LETTER.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                LETTER = LETTER.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");



                // A new context is needed because the one that inserted the row has already been
                // disposed. The row is found again by INN, period and type rather than by its ID.
                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    var ns = db.Notice.Where(x => x.INN == inn && x.Month == month && x.Year == year && x.Type == type);
                    // If no row matches, nothing is written. If several match, only the first one
                    // gets the texts.
                    if (ns.Count() > 0)
                    {
                        // n now refers to the entity tracked by this context, so setting Text and
                        // Letter marks it for update on the next SubmitChanges.
                        n = ns.First();
                        n.Text = NOTICE;
                        n.Letter = LETTER;
                        db.SubmitChanges();
                    }
                }

                // The list is reloaded so that the returned notice carries the stored Text and
                // Letter.
                notice = GetNotice(inn, month, year, type);
            }
            else
            {
                // The stored notice is left unchanged. The message box is modal, so the method
                // returns only after the user closes it.
                MessageBox.Show("Предписание уже существует!");
            }

            // Returns the first stored notice for the key. When several exist, which one comes
            // first depends on database order.
            return notice.First();
        }
        /// <summary>
        /// Сгенерировать предписание о не сдаче деклараций
        /// </summary>
        public static Notice GenerateNo(string inn, int month, int year)
        {
            // Follows the same steps as GenerateErr, with the no-declaration type and the
            // let-pr-no and pr-no templates. A change to the token list has to be made in all
            // three generators to keep the texts alike.
            string type = NoticeType.NoDeclaration;
            List<Notice> notice = GetNotice(inn, month, year, type);
            List<License> license = GetLicenseByINN(inn, month, year);

            if (notice.Count <= 0)
            {

                Notice n = new Notice();
                n.Date = DateTime.Today;
                n.DateCtrl = DateTime.Today.AddDays(15);
                n.INN = inn;
                n.Month = month;
                n.Year = year;
                n.Type = type;
                n.DateIn = null;
                n.DateOut = null;
                n.ID = -1;
                n.IsDone = false;
                n.License = license.First().Number;
                string LETTER = GetLetterTemplateNoDecl();
                string NOTICE = GetNoticeTemplateNoDecl();
                // As in GenerateErr, the templates and the start date are read before the insert.
                DateTime licenseDateFrom = license.First().DateFrom.Value;

                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    db.Notice.InsertOnSubmit(n);
                    db.SubmitChanges();
                }

                NOTICE = NOTICE.Replace("#ТЧисло#", n.Date.ToString("dd"));
                NOTICE = NOTICE.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ТГод#", n.Date.ToString("yyyy"));
                NOTICE = NOTICE.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                NOTICE = NOTICE.Replace("#ПрИмя#", license.First().SubjName);
                NOTICE = NOTICE.Replace("#ПрАдресс#", license.First().SubjAddress);
                NOTICE = NOTICE.Replace("#ПрИНН#", n.INN);
                NOTICE = NOTICE.Replace("#ЛицНом#", n.License);
                NOTICE = NOTICE.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                NOTICE = NOTICE.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                NOTICE = NOTICE.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");

                LETTER = LETTER.Replace("#ТЧисло#", n.Date.ToString("dd"));
                LETTER = LETTER.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ТГод#", n.Date.ToString("yyyy"));
                LETTER = LETTER.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПрИмя#", license.First().SubjName);
                LETTER = LETTER.Replace("#ПрАдресс#", license.First().SubjAddress);
                LETTER = LETTER.Replace("#ПрИНН#", n.INN);
                LETTER = LETTER.Replace("#ЛицНом#", n.License);
                LETTER = LETTER.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                LETTER = LETTER.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");


                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    // The lookup key must match the one used by GetNotice, or the reloaded notice
                    // would lack the texts.
                    var ns = db.Notice.Where(x => x.INN == inn && x.Month == month && x.Year == year && x.Type == type);
                    if (ns.Count() > 0)
                    {
                        n = ns.First();
                        n.Text = NOTICE;
                        n.Letter = LETTER;
                        db.SubmitChanges();
                    }
                }

                notice = GetNotice(inn, month, year, type);
            }
            else
            {
                MessageBox.Show("Предписание уже существует!");
            }

            return notice.First();
        }
        /// <summary>
        /// Сгенерировать предписание об отсутствии электронного носителя
        /// </summary>
        public static Notice GenerateNoData(string inn, int month, int year)
        {
            // Follows the same steps as GenerateErr, with the NoData type and the let-pr-den and
            // pr-den templates.
            string type = NoticeType.NoData;
            List<Notice> notice = GetNotice(inn, month, year, type);
            List<License> license = GetLicenseByINN(inn, month, year);

            if (notice.Count <= 0)
            {

                Notice n = new Notice();
                n.Date = DateTime.Today;
                n.DateCtrl = DateTime.Today.AddDays(15);
                n.INN = inn;
                n.Month = month;
                n.Year = year;
                n.Type = type;
                n.DateIn = null;
                n.DateOut = null;
                n.ID = -1;
                n.IsDone = false;
                n.License = license.First().Number;
                string LETTER = GetLetterTemplateNoData();
                string NOTICE = GetNoticeTemplateNoData();
                // DateFrom is nullable, and .Value throws InvalidOperationException here when the
                // licence has no start date.
                DateTime licenseDateFrom = license.First().DateFrom.Value;

                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    db.Notice.InsertOnSubmit(n);
                    db.SubmitChanges();
                }

                NOTICE = NOTICE.Replace("#ТЧисло#", n.Date.ToString("dd"));
                NOTICE = NOTICE.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ТГод#", n.Date.ToString("yyyy"));
                NOTICE = NOTICE.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                NOTICE = NOTICE.Replace("#ПрИмя#", license.First().SubjName);
                NOTICE = NOTICE.Replace("#ПрАдресс#", license.First().SubjAddress);
                NOTICE = NOTICE.Replace("#ПрИНН#", n.INN);
                NOTICE = NOTICE.Replace("#ЛицНом#", n.License);
                NOTICE = NOTICE.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                NOTICE = NOTICE.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                NOTICE = NOTICE.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                NOTICE = NOTICE.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");

                LETTER = LETTER.Replace("#ТЧисло#", n.Date.ToString("dd"));
                LETTER = LETTER.Replace("#ТМесяц#", n.Date.ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ТГод#", n.Date.ToString("yyyy"));
                LETTER = LETTER.Replace("#ТДата#", n.Date.ToString("dd MMMM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПрИмя#", license.First().SubjName);
                LETTER = LETTER.Replace("#ПрАдресс#", license.First().SubjAddress);
                LETTER = LETTER.Replace("#ПрИНН#", n.INN);
                LETTER = LETTER.Replace("#ЛицНом#", n.License);
                LETTER = LETTER.Replace("#ЛицДатаНач#", licenseDateFrom.ToString("dd MM yyyy").ToLower());
                LETTER = LETTER.Replace("#ПериодМесяц#", new DateTime(year, month, 1).ToString("MMMM").ToLower());
                LETTER = LETTER.Replace("#ПериодГод#", new DateTime(year, month, 1).ToString("yyyy"));
                LETTER = LETTER.Replace("#Номер#", n.ID > -1 ? n.ID.ToString() : "");

                using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                {
                    var ns = db.Notice.Where(x => x.INN == inn && x.Month == month && x.Year == year && x.Type == type);
                    if (ns.Count() > 0)
                    {
                        n = ns.First();
                        n.Text = NOTICE;
                        n.Letter = LETTER;
                        db.SubmitChanges();
                    }
                }

                notice = GetNotice(inn, month, year, type);
            }
            else
            {
                MessageBox.Show("Предписание уже существует!");
            }

            return notice.First();
        }
        /// <summary>
        /// Opens its own context and materializes the results with ToList before the context is
        /// disposed, so the returned entities can still be read afterwards. Returns an empty list,
        /// not null, when nothing matches.
        /// </summary>
        private static List<Notice> GetNotice(string inn, int month, int year, string type)
        {
            List<Notice> notice = new List<Notice>();
            using (DeclarationsDataContext db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
            {
                notice.AddRange(db.Notice.Where(n => n.INN == inn && n.Month == month && n.Year == year && n.Type == type).ToList());
            }
            return notice;
        }

        /// <summary>
        /// Each template getter appends a fixed file name to AppDomain.CurrentDomain.BaseDirectory,
        /// the folder the application was loaded from. The let- files hold the covering letters and
        /// the others hold the notice texts.
        /// </summary>
        private static string GetLetterTemplateErr()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // Templates are read from the application folder in Encoding.Default, the system ANSI
            // code page on .NET Framework. A missing file throws FileNotFoundException before the
            // notice row is inserted.
            return File.ReadAllText(basePath + "\\let-pr-er.mdddl", Encoding.Default);
        }
        /// <summary>
        /// Letter template for the NoData notice type.
        /// </summary>
        private static string GetLetterTemplateNoData()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            return File.ReadAllText(basePath + "\\let-pr-den.mdddl", Encoding.Default);
        }
        /// <summary>
        /// Letter template for the NoDeclaration notice type.
        /// </summary>
        private static string GetLetterTemplateNoDecl()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            return File.ReadAllText(basePath + "\\let-pr-no.mdddl", Encoding.Default);
        }
        /// <summary>
        /// Notice template for the Error type, paired with the letter read by GetLetterTemplateErr.
        /// </summary>
        private static string GetNoticeTemplateErr()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            return File.ReadAllText(basePath + "\\pr-er.mdddl", Encoding.Default);
        }
        /// <summary>
        /// Notice template for the NoData type.
        /// </summary>
        private static string GetNoticeTemplateNoData()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            return File.ReadAllText(basePath + "\\pr-den.mdddl", Encoding.Default);
        }
        /// <summary>
        /// Notice template for the NoDeclaration type.
        /// </summary>
        private static string GetNoticeTemplateNoDecl()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            return File.ReadAllText(basePath + "\\pr-no.mdddl", Encoding.Default);
        }


        /// <summary>
        /// Joins licences to their subjects on ID_SUBJ and keeps those whose subject has this INN,
        /// producing one License per joined row. A subject with several licences yields several
        /// entries, and an unknown INN yields an empty list.
        /// </summary>
        public static List<License> GetLicenseByINN(string inn, int month, int year)
        {

            List<License> license = new List<License>();
            using (LicensesDataContext db = new LicensesDataContext(DatabaseStd.AlcoholConnectionString()))
            {
                // The INN filter runs in the database query. FindAll then repeats it on the loaded
                // list with .NET string equality, which is ordinal, so only entries whose INN
                // matches exactly remain.
                license.AddRange(db.LIC.Join(db.SUBJ,
                    L => L.ID_SUBJ,
                    S => S.ID_SUBJ,
                    (L, S) => new { L, S })
                    .Where(x => x.S.INN == inn)
                    .Select(x => new License
                    {
                        DateFrom = x.L.DATE_BEGIN,
                        DateTo = x.L.DATE_END,
                        DateRTo = x.L.DATE_END_REAL,
                        SubjINN = x.S.INN,
                        SubjName  = x.S.NAME,
                        SubjAddress = x.S.ADR,
                        Number = x.L.N,
                        IsActive = x.L.IS_ACTIVE
                    }).ToList().FindAll(x => x.SubjINN == inn));
            }
            return license;
        }

        /// <summary>
        /// Uses the same join and projection as GetLicenseByINN but filters on the licence number
        /// N, both in the query and again in memory. It returns several entries if the number
        /// occurs on more than one licence row, and an empty list if it occurs on none.
        /// </summary>
        public static List<License> GetLicenseByNumber(string ln, int month, int year)
        {
            List<License> license = new List<License>();
            using (LicensesDataContext db = new LicensesDataContext(DatabaseStd.AlcoholConnectionString()))
            {
                license.AddRange(db.LIC.Join(db.SUBJ,
                    L => L.ID_SUBJ,
                    S => S.ID_SUBJ,
                    (L, S) => new { L, S })
                    .Where(x => x.L.N == ln)
                    .Select(x => new License
                    {
                        DateFrom = x.L.DATE_BEGIN,
                        DateTo = x.L.DATE_END,
                        DateRTo = x.L.DATE_END_REAL,
                        SubjINN = x.S.INN,
                        SubjName = x.S.NAME,
                        SubjAddress = x.S.ADR,
                        Number = x.L.N,
                        IsActive = x.L.IS_ACTIVE
                    }).ToList().FindAll(x => x.Number == ln));
            }
            return license;
        }


    }
}
