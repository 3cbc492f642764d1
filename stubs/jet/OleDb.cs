// Stand-in for System.Data.OleDb with the Jet 4.0 provider: only what Evteno calls, handed on to SQLite (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal SqliteConnection sqlite;

		// Only "Data Source" is used: backslashes become slashes, as Mono's MONO_IOMAP=all maps
		// the path that File.Copy wrote. The password is ignored.
		public OleDbConnection(string connectionString)
		{
			string file = "";
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					file = part.Substring(eq + 1).Trim().Replace('\\', '/');
			}
			// Jet fails on a missing file; WAL lets a reader left open not lock out writers, as Jet.
			sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True;Journal Mode=Wal");
		}

		public void Open()
		{
			sqlite.Open();
		}

		public void Close()
		{
			sqlite.Close();
		}

		public void Dispose()
		{
			sqlite.Dispose();
		}

		public OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(sqlite.BeginTransaction());
		}
	}

	public class OleDbTransaction
	{
		internal SqliteTransaction sqlite;

		internal OleDbTransaction(SqliteTransaction sqlite)
		{
			this.sqlite = sqlite;
		}

		public void Commit()
		{
			sqlite.Commit();
		}

		public void Rollback()
		{
			sqlite.Rollback();
		}
	}

	public class OleDbParameterCollection
	{
		internal List<object> values = new List<object>();

		// OLE DB binds the ? markers by position; the names are ignored.
		public void AddWithValue(string parameterName, object value)
		{
			values.Add(value);
		}

		public void Clear()
		{
			values.Clear();
		}
	}

	public class OleDbCommand : IDisposable
	{
		OleDbConnection connection;

		public string CommandText { get; set; }
		public OleDbTransaction Transaction { get; set; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			this.connection = connection;
		}

		public int ExecuteNonQuery()
		{
			string sql = CommandText.Trim();
			Match m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(?:COLUMN\s+)?(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (m.Success)
			{
				// Jet adds all the columns or none.
				using (SqliteTransaction t = connection.sqlite.BeginTransaction())
				{
					foreach (string column in SplitColumns(m.Groups[2].Value))
						Sqlite("ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + JetColumn(column)).ExecuteNonQuery();
					t.Commit();
				}
				return 0;
			}
			m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+(\S+)\s", RegexOptions.IgnoreCase);
			if (m.Success)
			{
				// SQLite columns take any type: only check that the column is there.
				Sqlite("SELECT " + m.Groups[2].Value + " FROM " + m.Groups[1].Value + " WHERE 0").ExecuteNonQuery();
				return 0;
			}
			m = Regex.Match(sql, @"^(CREATE\s+TABLE\s+\S+\s*)\((.*)\)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (m.Success)
			{
				List<string> columns = new List<string>();
				foreach (string column in SplitColumns(m.Groups[2].Value))
					columns.Add(JetColumn(column));
				sql = m.Groups[1].Value + "(" + string.Join(", ", columns) + ")";
			}
			sql = Regex.Replace(sql, @"^DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
			return Sqlite(sql).ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Sqlite(CommandText).ExecuteReader());
		}

		public void Dispose()
		{
		}

		SqliteCommand Sqlite(string sql)
		{
			SqliteCommand cmd = new SqliteCommand(sql, connection.sqlite);
			if (Transaction != null)
				cmd.Transaction = Transaction.sqlite;
			foreach (object value in Parameters.values)
			{
				if (value == null)
					throw new InvalidOperationException("Parameter has no default value.");
				SqliteParameter p = new SqliteParameter();
				p.Value = value;
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		// "a TEXT(50), b INTEGER" -> "a TEXT(50)", "b INTEGER" (commas inside brackets kept).
		static List<string> SplitColumns(string list)
		{
			List<string> columns = new List<string>();
			int depth = 0, start = 0;
			for (int i = 0; i < list.Length; i++)
			{
				if (list[i] == '(' || list[i] == '[') depth++;
				else if (list[i] == ')' || list[i] == ']') depth--;
				else if (list[i] == ',' && depth == 0)
				{
					columns.Add(list.Substring(start, i - start).Trim());
					start = i + 1;
				}
			}
			columns.Add(list.Substring(start).Trim());
			return columns;
		}

		// One Jet column definition in SQLite terms: Yes/No is never null and false by default,
		// autoincrement/counter is SQLite's rowid, MEMO is text, LONG is INTEGER.
		static string JetColumn(string column)
		{
			Match m = Regex.Match(column, @"^(\[[^\]]*\]|\S+)\s+(\w+)(.*)$", RegexOptions.Singleline);
			if (!m.Success)
				return column;
			string type = m.Groups[2].Value.ToUpperInvariant();
			string rest = m.Groups[3].Value;
			if (type == "BIT" || type == "YESNO" || type == "LOGICAL")
				type = "BIT NOT NULL" + (Regex.IsMatch(rest, @"\bDEFAULT\b", RegexOptions.IgnoreCase) ? "" : " DEFAULT 0");
			else if (type == "AUTOINCREMENT" || type == "COUNTER")
				type = "INTEGER PRIMARY KEY AUTOINCREMENT";
			else if (type == "MEMO" || type == "LONGTEXT")
				type = "TEXT";
			else if (type == "LONG")
				type = "INTEGER";
			return m.Groups[1].Value + " " + type + rest;
		}
	}

	public class OleDbDataReader
	{
		SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public int GetOrdinal(string name)
		{
			int i = reader.GetOrdinal(name);
			if (i < 0)
				throw new IndexOutOfRangeException(name);
			return i;
		}

		// Jet INTEGER is 32 bits (SQLite gives Int64); BIT comes back as bool already.
		public object GetValue(int ordinal)
		{
			object value = reader.GetValue(ordinal);
			if (value is long && reader.GetDataTypeName(ordinal).ToUpperInvariant().StartsWith("INT"))
				return (int)(long)value;
			return value;
		}

		public int GetInt32(int ordinal)
		{
			return (int)GetValue(ordinal);
		}

		public bool GetBoolean(int ordinal)
		{
			return (bool)GetValue(ordinal);
		}

		public void Close()
		{
			reader.Close();
		}
	}
}
