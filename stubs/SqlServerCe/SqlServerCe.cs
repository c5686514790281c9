// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe): the provider that LINQ to SQL takes
// for a database whose name ends in ".sdf", over a SQLite file through Mono.Data.Sqlite. Only the
// members that LINQ to SQL calls; the SQL is passed on, with the two SQL Server forms that SQLite
// lacks rewritten.
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeProviderFactory : DbProviderFactory
	{
		public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

		public override DbConnection CreateConnection() => new SqlCeConnection();
	}

	public sealed class SqlCeConnection : DbConnection
	{
		internal readonly SqliteConnection Inner = new SqliteConnection();
		private string _connectionString = "";

		/// <summary>The SQLite file is the one that Database or Initial Catalog names.</summary>
		public override string ConnectionString
		{
			get => _connectionString;
			set
			{
				_connectionString = value ?? "";
				var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
				var file = builder.ContainsKey("Database") ? builder["Database"] : builder.ContainsKey("Initial Catalog") ? builder["Initial Catalog"] : "";
				Inner.ConnectionString = "Data Source=" + file;
			}
		}

		public override string Database => Inner.Database;
		public override string DataSource => Inner.DataSource;
		public override string ServerVersion => Inner.ServerVersion;
		public override ConnectionState State => Inner.State;
		public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
		public override void Open() => Inner.Open();
		public override void Close() => Inner.Close();

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
			new SqlCeTransaction(this, Inner.BeginTransaction());

		protected override DbCommand CreateDbCommand() => new SqlCeCommand(this);
	}

	public sealed class SqlCeTransaction : DbTransaction
	{
		private readonly SqlCeConnection _connection;
		internal readonly SqliteTransaction Inner;

		internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
		{
			_connection = connection;
			Inner = inner;
		}

		protected override DbConnection DbConnection => _connection;
		public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
		public override void Commit() => Inner.Commit();
		public override void Rollback() => Inner.Rollback();
	}

	public sealed class SqlCeCommand : DbCommand
	{
		private static readonly Regex Top = new Regex(@"\bTOP \((\d+)\) ");
		private readonly SqliteCommand _inner = new SqliteCommand();
		private SqlCeConnection _connection;
		private SqlCeTransaction _transaction;

		internal SqlCeCommand(SqlCeConnection connection)
		{
			DbConnection = connection;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
		public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

		protected override DbConnection DbConnection
		{
			get => _connection;
			set
			{
				_connection = (SqlCeConnection)value;
				_inner.Connection = _connection?.Inner;
			}
		}

		protected override DbTransaction DbTransaction
		{
			get => _transaction;
			set
			{
				_transaction = (SqlCeTransaction)value;
				_inner.Transaction = _transaction?.Inner;
			}
		}

		public override void Cancel() => _inner.Cancel();
		/// <summary>
		/// Does nothing in this stub, whereas SqlCeCommand.Prepare prepares the command for
		/// repeated execution.
		/// </summary>
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

		public override int ExecuteNonQuery()
		{
			_inner.CommandText = ToSqlite(CommandText);
			return _inner.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			_inner.CommandText = ToSqlite(CommandText);
			return _inner.ExecuteScalar();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			_inner.CommandText = ToSqlite(CommandText);
			return new SqlCeDataReader(_inner.ExecuteReader(behavior));
		}

		/// <summary>
		/// "SELECT TOP (n) …" becomes "SELECT … LIMIT n", the LIMIT closing the same SELECT (before
		/// the parenthesis that ends its subquery), and CONVERT(Int,@@IDENTITY) last_insert_rowid().
		/// </summary>
		internal static string ToSqlite(string sql)
		{
			// SQL Server Compact runs TOP and @@IDENTITY as written; this stub rewrites them. For
			// example, in "SELECT TOP (1) a FROM t" the match "TOP (1) " starts at index 7, and
			// the scan reaches the end at depth 0, giving "SELECT a FROM t LIMIT 1".
			sql = sql.Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
			Match top;
			while ((top = Top.Match(sql)).Success)
			{
				int end = top.Index + top.Length, depth = 0;
				for (; end < sql.Length; end++)
				{
					if (sql[end] == '(') depth++;
					else if (sql[end] == ')' && depth-- == 0) break;
				}
				sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
					+ " LIMIT " + top.Groups[1].Value + sql.Substring(end);
			}
			return sql;
		}
	}

	public sealed class SqlCeDataReader : DbDataReader
	{
		private readonly SqliteDataReader _inner;

		internal SqlCeDataReader(SqliteDataReader inner)
		{
			_inner = inner;
		}

		public override int Depth => _inner.Depth;
		public override int FieldCount => _inner.FieldCount;
		public override bool HasRows => _inner.HasRows;
		public override bool IsClosed => _inner.IsClosed;
		public override int RecordsAffected => _inner.RecordsAffected;
		public override object this[int ordinal] => _inner[ordinal];
		public override object this[string name] => _inner[name];
		public override void Close() => _inner.Close();
		public override bool GetBoolean(int ordinal) => _inner.GetBoolean(ordinal);
		public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
		public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
		public override decimal GetDecimal(int ordinal) => _inner.GetDecimal(ordinal);
		public override double GetDouble(int ordinal) => _inner.GetDouble(ordinal);
		public override IEnumerator GetEnumerator() => ((IEnumerable)_inner).GetEnumerator();
		public override Type GetFieldType(int ordinal) => _inner.GetFieldType(ordinal);
		public override float GetFloat(int ordinal) => _inner.GetFloat(ordinal);
		public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
		public override short GetInt16(int ordinal) => _inner.GetInt16(ordinal);
		public override int GetInt32(int ordinal) => _inner.GetInt32(ordinal);
		public override long GetInt64(int ordinal) => _inner.GetInt64(ordinal);
		public override string GetName(int ordinal) => _inner.GetName(ordinal);
		public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
		public override string GetString(int ordinal) => _inner.GetString(ordinal);
		public override object GetValue(int ordinal) => _inner.GetValue(ordinal);
		public override int GetValues(object[] values) => _inner.GetValues(values);
		public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
		public override bool NextResult() => _inner.NextResult();
		public override bool Read() => _inner.Read();
	}
}
