// Stand-in for the System.Data.OleDb classes that src/ uses, over the Jet provider
// (Provider=Microsoft.Jet.OLEDB.4.0) that exists only on Windows. It is compiled into the program,
// so these classes take the place of the reference assemblies' ones, and it hands the work on to
// SQLite through Mono.Data.Sqlite. Rules kept from OLE DB: the Data Source comes from the
// connection string, with '\' read as the directory separator, and parameters bind by position
// whatever their names, for '?' and for @name placeholders alike; text is ordered (in columns
// declared COLLATE NOCASE) and matched by LIKE without regard to case, in the current culture's
// order. The other connection string settings (provider, Jet password) are not used. A database
// file that is missing is created from the schema file of the same name with the extension .sql
// beside it. As with OLE DB, closing a connection releases the database file even where commands
// and readers on it were not disposed (SQLite otherwise keeps it open until they are).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception innerException) : base(message, innerException)
        {
        }

        internal static T Run<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }

    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    class JetCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            return string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class JetLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string pattern = "^" + Regex.Escape(args[0].ToString()).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(args[1].ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;
        internal readonly List<IDisposable> Opened = new List<IDisposable>();
        readonly string path;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetCollation));
            SqliteFunction.RegisterFunction(typeof(JetLike));
        }

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
            Connection = new SqliteConnection("Data Source=" + path);
        }

        public void Open()
        {
            bool missing = !File.Exists(path);
            Connection.Open();
            string schema = Path.ChangeExtension(path, ".sql");
            if (missing && File.Exists(schema))
                new OleDbCommand(File.ReadAllText(schema), this).ExecuteNonQuery();
        }

        public void Close()
        {
            // Readers go before the commands that made them, as a command is not released while
            // its reader is open.
            for (int i = Opened.Count - 1; i >= 0; i--)
                Opened[i].Dispose();
            Opened.Clear();
            Connection.Close();
        }

        public void Dispose()
        {
            Close();
            Connection.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        readonly SqliteCommand command;
        readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Connection);
            this.connection = connection;
            connection.Opened.Add(command);
        }

        public SqliteParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        /// <summary>
        /// Binds the parameters by position: every @name placeholder outside a quoted literal
        /// becomes '?', which SQLite fills in the order the parameters were added, whatever their
        /// names.
        /// </summary>
        internal SqliteCommand Positional()
        {
            command.CommandText = Regex.Replace(command.CommandText, @"'[^']*'|@\w+", m => m.Value[0] == '@' ? "?" : m.Value);
            return command;
        }

        public int ExecuteNonQuery()
        {
            return OleDbException.Run(() => Positional().ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return OleDbException.Run(() => Positional().ExecuteScalar());
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteDataReader reader = OleDbException.Run(() => Positional().ExecuteReader());
            connection.Opened.Add(reader);
            return new OleDbDataReader(reader);
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; }

        public int Fill(DataTable dataTable)
        {
            return OleDbException.Run(() => new SqliteDataAdapter(SelectCommand.Positional()).Fill(dataTable));
        }

        public int Fill(DataSet dataSet)
        {
            return OleDbException.Run(() => new SqliteDataAdapter(SelectCommand.Positional()).Fill(dataSet));
        }

        public void Dispose()
        {
            SelectCommand.Dispose();
        }
    }
}
