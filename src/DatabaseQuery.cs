using System.Linq;

namespace DeclarationChecker
{
    /// <summary>
    /// Reads the declarations database for the balance check.
    /// </summary>
    class DatabaseQuery
    {
        /// <summary>
        /// Those of the given INNs that have declarations in the database.
        /// </summary>
        public string[] GetINNFromDeclaration(string[] inns)
        {
            using (var db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
            {
                return db.Declaration.Where(d => inns.Contains(d.INN)).Select(d => d.INN).Distinct().ToArray();
            }
        }

        /// <summary>
        /// One row per appendix row of the INNs' declarations for the period.
        /// </summary>
        public DeclarationRow[] GetDeclarationRows(int month, int year, string[] inns)
        {
            using (var db = new DeclarationsDataContext(DatabaseStd.DeclarationConnectionString()))
            {
                return (from d in db.Declaration
                        where d.Month == month && d.Year == year && inns.Contains(d.INN)
                        from a in d.Appendix1
                        from r in a.AppendixRow
                        select new DeclarationRow
                        {
                            inn = d.INN, oname = d.Name, license = d.LicenseNumber, month = d.Month, year = d.Year,
                            status = d.Status, app = a.AppendixNumber, ean = r.EAN13, pname = r.ProductName,
                            _rest = r.Rest, _in = r.In, _out = r.Out, _sale = r.Sale, _balance = r.Balance
                        }).ToArray();
            }
        }
    }
}
