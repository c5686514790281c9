/*
 * Repairs the declarations database in two passes and logs progress through Reporter.Report. The
 * first pass deletes every declaration with an empty INN, together with its appendices, appendix
 * rows, pivots and OKPD_STAT rows. The second pass groups rows by month/year, INN and
 * type/subtype, keeps one row per group and blanks the rest. Each helper opens its own data
 * context and submits at once, so every deletion or reset is committed separately. A failure in
 * either pass is shown in a message box, and the second pass still runs after the first fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DeclarationChecker
{
    class DatabaseChecker
    {
        public bool CheckAll()
        {            
            // The report is cleared so it only holds the messages of this run.
            Reporter.Report.Clear();
            Reporter.Report.AddMessage("Исправление базы данных деклараций.");
            int it = 0;
            List<Declaration> dd;
            bool result = true;

            using (var ad = new LicensesDataContext(DatabaseStd.AlcoholConnectionString()))
            {
                #region Delete empty
                try
                {

                    using (DeclarationsDataContext ctx = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                    {
                        // The rows are loaded into a list first because the loop deletes them
                        // through other contexts while it iterates.
                        dd = ctx.Declaration.Select(d => d).ToList();

                        it = 0;
                        foreach (var declaration in dd)
                        {
                            if (string.IsNullOrEmpty(declaration.INN))
                            {
                                DeleteDeclaration(declaration.ID);
                                it++;
                            }
                        }
                        Reporter.Report.AddMessage(string.Format("Удалено {0} пустых строк.", it));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    result = false;
                }
                #endregion

                #region Delete doubles
                try
                {

                    using (DeclarationsDataContext ctx = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
                    {

                        // The timeout is in seconds, so 3000 allows 50 minutes per query.
                        ctx.CommandTimeout = 3000;


                        var dgroup = ctx.Declaration.GroupBy(d => new { d.Month, d.Year }).Where(g1 => g1.Count() > 0 );
                        // The result is the distinct month/year pairs present in the table.
                        var dMonths = dgroup.Select(g1 => new {month = g1.First().Month, year = g1.First().Year}).ToList();


                        var dtgroup = ctx.Declaration.GroupBy(d => new { d.Type, d.SubType }).Where(g1 => g1.Count() > 0 );
                        var dtype = dtgroup.Select(g1 => new {type = g1.First().Type, subtype=g1.First().SubType }).ToList();

                        // Null INNs are included here and skipped at the check below.
                        var dinn = ctx.Declaration.Select(d => d.INN).Distinct().ToList();

                        foreach (var ym in dMonths)
                        {
                            // Zero month or year is skipped, which also excludes rows already
                            // blanked by SetINNToNull.
                            if (ym.year > 0 && ym.month > 0)
                            {
                                foreach (var inn in dinn)
                                {
                                    if (inn != null)
                                    {
                                        foreach (var tt in dtype)
                                        {
                                            // This runs one query per month, INN and type
                                            // combination; 12 months, 100 INNs and 5 types give
                                            // 6000 queries.
                                            var doubles = ctx.Declaration.Where(d => d.Month == ym.month && d.Year == ym.year && d.INN == inn && d.Type == tt.type && d.SubType == tt.subtype).OrderByDescending(x => x.Type).ThenByDescending(x => x.SubType).ToList();
                                            if (doubles.Count() > 0)
                                            {
                                                // The row with the most appendices comes first, with
                                                // the lowest ID winning ties. For IDs 7 (2
                                                // appendices), 3 (2) and 9 (5), the order is 9, 3,
                                                // 7: 9 is kept, and 3 and 7 are blanked.
                                                var ap = doubles.Select(d => new { id = d.ID, acount = d.Appendix1.Count() }).OrderByDescending(x => x.acount).ThenBy(x=>x.id).ToList();
                                                if (ap.Count() > 1)
                                                {
                                                    // Starting at index 1 keeps the first row of the
                                                    // ordered list.
                                                    for (int s = 1; s < ap.Count(); s++)
                                                    {
                                                        SetINNToNull(ap[s].id);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error in either pass is shown and makes CheckAll return false.
                    MessageBox.Show(ex.ToString());
                    result = false;
                }
                #endregion
            }

            // This is true only if neither pass threw an exception.
            return result;
        }

        /// <summary>
        /// Child rows are queued for deletion before their parents: appendix rows, then appendices,
        /// OKPD_STAT rows, then pivots, then the declaration. All of them go to the database in a
        /// single SubmitChanges.
        /// </summary>
        private void DeleteDeclaration(int id)
        {
            

            using (DeclarationsDataContext D = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
            {

                D.CommandTimeout = 3000;


                var declarations = D.Declaration.Where(d => d.ID == id);

                foreach (var Declaration in declarations)
                {
                    foreach (var appendix in Declaration.Appendix1)
                    {
                        D.AppendixRow.DeleteAllOnSubmit(appendix.AppendixRow);
                    }
                    D.Appendix.DeleteAllOnSubmit(Declaration.Appendix1);

                    foreach (var pivot in Declaration.Pivot)
                    {
                        D.OKPD_STAT.DeleteAllOnSubmit(pivot.OKPD_STAT);
                    }
                    D.Pivot.DeleteAllOnSubmit(Declaration.Pivot);

                    D.Declaration.DeleteOnSubmit(Declaration);
                }
                D.SubmitChanges();
            }
        }

        /// <summary>
        /// The row is kept with its child rows, but its grouping fields are cleared. Because its
        /// INN is null, the first pass of a later CheckAll run deletes it.
        /// </summary>
        private void SetINNToNull(int id)
        {


            using (DeclarationsDataContext D = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
            {

                D.CommandTimeout = 3000;


                var declarations = D.Declaration.Where(d => d.ID == id);

                foreach (var declaration in declarations)
                {
                    declaration.INN = null;
                    declaration.Month = 0;
                    declaration.Year = 0;
                    declaration.Type = 0;
                    declaration.SubType = 0; 
                }
                D.SubmitChanges();
            }
        }
    }
}
