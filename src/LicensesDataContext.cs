/*
 * Maps a LINQ to SQL DataContext onto a database named alcohol, exposing one Table<T> property per
 * entity type so callers can compose queries against it. Every property calls GetTable<T> on the
 * context. A query built from a table runs over the connection given to the constructor only when
 * it is enumerated. Mapping comes from attributes on the entity classes, read through one static
 * AttributeMappingSource unless a constructor is handed another.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace DeclarationChecker
{
	/// <summary>
	/// The Name in the DatabaseAttribute is the database name recorded in the mapping. Like any
	/// DataContext, this context is IDisposable and holds its connection, so callers should dispose
	/// it when their queries are done.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="alcohol")]
	public class LicensesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Because it is static, it is created once and shared by the two constructors that take no
		/// mapping source. AttributeMappingSource builds the model for this context type from the
		/// mapping attributes when first needed and reuses it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		/// <summary>
		/// Every table property follows this pattern: GetTable&lt;T&gt; returns the context's table
		/// for that entity type, and reading the property runs no query by itself.
		/// </summary>
		public System.Data.Linq.Table<ACTION> ACTION
		{
			get
			{
				return this.GetTable<ACTION>();
			}
		}
		public System.Data.Linq.Table<ZONE> ZONE
		{
			get
			{
				return this.GetTable<ZONE>();
			}
		}
		public System.Data.Linq.Table<APP> APP
		{
			get
			{
				return this.GetTable<APP>();
			}
		}
		public System.Data.Linq.Table<APP_ADD> APP_ADD
		{
			get
			{
				return this.GetTable<APP_ADD>();
			}
		}
		public System.Data.Linq.Table<APP_GET> APP_GET
		{
			get
			{
				return this.GetTable<APP_GET>();
			}
		}
		public System.Data.Linq.Table<APP_LONG> APP_LONG
		{
			get
			{
				return this.GetTable<APP_LONG>();
			}
		}
		public System.Data.Linq.Table<APP_LONG_A> APP_LONG_A
		{
			get
			{
				return this.GetTable<APP_LONG_A>();
			}
		}
		public System.Data.Linq.Table<APP_UPDATE> APP_UPDATE
		{
			get
			{
				return this.GetTable<APP_UPDATE>();
			}
		}
		public System.Data.Linq.Table<APP_VIOLATION> APP_VIOLATION
		{
			get
			{
				return this.GetTable<APP_VIOLATION>();
			}
		}
		public System.Data.Linq.Table<DOCUM> DOCUM
		{
			get
			{
				return this.GetTable<DOCUM>();
			}
		}
		public System.Data.Linq.Table<KIND_DOCUM> KIND_DOCUM
		{
			get
			{
				return this.GetTable<KIND_DOCUM>();
			}
		}
		public System.Data.Linq.Table<KIND_OBJ> KIND_OBJ
		{
			get
			{
				return this.GetTable<KIND_OBJ>();
			}
		}
		public System.Data.Linq.Table<KIND_PRIVATE> KIND_PRIVATE
		{
			get
			{
				return this.GetTable<KIND_PRIVATE>();
			}
		}
		public System.Data.Linq.Table<KIND_RIGHT> KIND_RIGHT
		{
			get
			{
				return this.GetTable<KIND_RIGHT>();
			}
		}
		public System.Data.Linq.Table<KIND_VIOLATION> KIND_VIOLATION
		{
			get
			{
				return this.GetTable<KIND_VIOLATION>();
			}
		}
		public System.Data.Linq.Table<LIC> LIC
		{
			get
			{
				return this.GetTable<LIC>();
			}
		}
		public System.Data.Linq.Table<LIC_ADD> LIC_ADD
		{
			get
			{
				return this.GetTable<LIC_ADD>();
			}
		}
		public System.Data.Linq.Table<LIC_ADD_LONG> LIC_ADD_LONG
		{
			get
			{
				return this.GetTable<LIC_ADD_LONG>();
			}
		}
		public System.Data.Linq.Table<LIC_LONG> LIC_LONG
		{
			get
			{
				return this.GetTable<LIC_LONG>();
			}
		}
		public System.Data.Linq.Table<OBJ> OBJ
		{
			get
			{
				return this.GetTable<OBJ>();
			}
		}
		public System.Data.Linq.Table<OBJ_A> OBJ_A
		{
			get
			{
				return this.GetTable<OBJ_A>();
			}
		}
		public System.Data.Linq.Table<OBJ_IN_APP> OBJ_IN_APP
		{
			get
			{
				return this.GetTable<OBJ_IN_APP>();
			}
		}
		public System.Data.Linq.Table<OBJ_UPDATE> OBJ_UPDATE
		{
			get
			{
				return this.GetTable<OBJ_UPDATE>();
			}
		}
		public System.Data.Linq.Table<PAYMENT> PAYMENT
		{
			get
			{
				return this.GetTable<PAYMENT>();
			}
		}
		public System.Data.Linq.Table<RMATRIX> RMATRIX
		{
			get
			{
				return this.GetTable<RMATRIX>();
			}
		}
		public System.Data.Linq.Table<SET_LIC> SET_LIC
		{
			get
			{
				return this.GetTable<SET_LIC>();
			}
		}
		public System.Data.Linq.Table<SET_LIC_ADD> SET_LIC_ADD
		{
			get
			{
				return this.GetTable<SET_LIC_ADD>();
			}
		}
		public System.Data.Linq.Table<STOP_LIC> STOP_LIC
		{
			get
			{
				return this.GetTable<STOP_LIC>();
			}
		}
		public System.Data.Linq.Table<SUBJ> SUBJ
		{
			get
			{
				return this.GetTable<SUBJ>();
			}
		}
		public System.Data.Linq.Table<SUBJ_A> SUBJ_A
		{
			get
			{
				return this.GetTable<SUBJ_A>();
			}
		}
		public System.Data.Linq.Table<SUBJ_UPDATE> SUBJ_UPDATE
		{
			get
			{
				return this.GetTable<SUBJ_UPDATE>();
			}
		}
		public System.Data.Linq.Table<SYSTEMVAR> SYSTEMVAR
		{
			get
			{
				return this.GetTable<SYSTEMVAR>();
			}
		}
		public System.Data.Linq.Table<TAX> TAX
		{
			get
			{
				return this.GetTable<TAX>();
			}
		}
		public System.Data.Linq.Table<USERS> USERS
		{
			get
			{
				return this.GetTable<USERS>();
			}
		}
		public System.Data.Linq.Table<VIOLATION> VIOLATION
		{
			get
			{
				return this.GetTable<VIOLATION>();
			}
		}
		/// <summary>
		/// Takes a connection string or database file name and uses the shared mapping source.
		/// </summary>
		public LicensesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Uses an existing connection object instead of a string, with the shared mapping source.
		/// </summary>
		public LicensesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so the caller's
		/// mapping is used and the shared one is ignored for this instance.
		/// </summary>
		public LicensesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Same as the previous constructor, but over an existing connection object.
		/// </summary>
		public LicensesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
	}
}
