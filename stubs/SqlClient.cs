// Stand-in for SQL Server LocalDB and its System.Data.SqlClient client, compiled in only where the
// program is not built on Windows. It plays the server's part in the statements that CMyDatabase
// sends and hands the real work to SQLite (Mono.Data.Sqlite). The instance is the folder
// MSSQLLocalDB under the user's local application data; its catalog of databases is an SQLite file
// there, and each database is an SQLite file attached under its own name.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal class SqlException : Exception
    {
        /// <summary>
        /// SqlClient gives SqlException no public constructor and fills in Number, Errors and the
        /// like. This one carries only a message and an inner exception.
        /// </summary>
        public SqlException(string message, Exception inner) : base(message, inner) { }
    }

    internal class SqlParameter
    {
        public string ParameterName;
        public object Value;

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }
    }

    internal class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter parameter = new SqlParameter(parameterName, value);
            Add(parameter);
            return parameter;
        }

        public object ValueOf(string parameterName)
        {
            return Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)).Value;
        }
    }

    internal class SqlConnection
    {
        internal SqliteConnection m_Sqlite;

        /// <summary>
        /// The connection string is ignored here, unlike SqlClient, which parses it to choose the
        /// server and database. This stub always opens the catalog under InstanceFolder.
        /// </summary>
        public SqlConnection(string connectionString) { }

        public ConnectionState State
        {
            get { return m_Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>The instance folder, ending in a separator.</summary>
        internal static string InstanceFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MSSQLLocalDB") + Path.DirectorySeparatorChar; }
        }

        /// <summary>Opens the instance's catalog and attaches every database that it lists.</summary>
        public void Open()
        {
            if (m_Sqlite != null)
                throw new InvalidOperationException("The connection was not closed.");
            try
            {
                Directory.CreateDirectory(InstanceFolder);
                m_Sqlite = new SqliteConnection("Data Source=" + InstanceFolder + "catalog.db;Version=3");
                m_Sqlite.Open();
                Run("CREATE TABLE IF NOT EXISTS databases (database_id INTEGER PRIMARY KEY, name TEXT UNIQUE COLLATE NOCASE, file TEXT)");
                List<string[]> vDatabases = new List<string[]>();
                using (SqliteCommand cmd = new SqliteCommand("SELECT name, file FROM databases", m_Sqlite))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        vDatabases.Add(new string[] { reader.GetString(0), reader.GetString(1) });
                foreach (string[] database in vDatabases)
                    Run("ATTACH DATABASE @file AS " + database[0], "@file", database[1]);
            }
            catch (Exception ex)
            {
                Close();
                throw new SqlException("A network-related or instance-specific error occurred while establishing a connection to SQL Server (" + ex.Message + ")", ex);
            }
        }

        public void Close()
        {
            if (m_Sqlite != null)
                m_Sqlite.Dispose();
            m_Sqlite = null;
        }

        internal object Run(string sql, params object[] nameValuePairs)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, m_Sqlite))
            {
                for (int i = 0; i < nameValuePairs.Length; i += 2)
                    cmd.Parameters.Add(new SqliteParameter((string)nameValuePairs[i], nameValuePairs[i + 1]));
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The file of a listed database, or null.</summary>
        internal string FileOf(string name)
        {
            return Run("SELECT file FROM databases WHERE name = @name", "@name", name) as string;
        }

        internal void Register(string name, string file)
        {
            Run("INSERT OR REPLACE INTO databases (database_id, name, file) VALUES ((SELECT database_id FROM databases WHERE name = @name), @name, @file)", "@name", name, "@file", file);
            Run("ATTACH DATABASE @file AS " + name, "@file", file);
        }

        internal void Unregister(string name)
        {
            Run("DETACH DATABASE " + name);
            Run("DELETE FROM databases WHERE name = @name", "@name", name);
        }
    }

    internal class SqlCommand : IDisposable
    {
        public SqlConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public string CommandText { get; set; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public SqlCommand() : this("", null) { }

        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            CommandType = CommandType.Text;
        }

        public int ExecuteNonQuery()
        {
            object result;
            if (RunServerStatement(out result))
                return -1;
            using (SqliteCommand cmd = Translate())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            object result;
            if (!RunServerStatement(out result))
            {
                using (SqliteCommand cmd = Translate())
                {
                    result = cmd.ExecuteScalar();
                    if (m_bOutputInsertedId)
                        result = Connection.Run("SELECT last_insert_rowid()");
                }
            }
            // SQL Server's int comes back as Int32
            return result is long ? (object)Convert.ToInt32(result) : result;
        }

        public SqlDataReader ExecuteReader()
        {
            SqliteCommand cmd = Translate();
            return new SqlDataReader(cmd, cmd.ExecuteReader());
        }

        public void Dispose() { }

        private bool m_bOutputInsertedId;

        private SqliteConnection OpenSqlite()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            return Connection.m_Sqlite;
        }

        /// <summary>A path written the Windows way, with '\' as the separator.</summary>
        private static string LocalPath(object path)
        {
            return ((string)path).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Plays the server's part in the statements that SQLite has no form of: databases, their
        /// backup and restore, and the questions about objects and the instance.
        /// </summary>
        private bool RunServerStatement(out object result)
        {
            OpenSqlite();
            result = null;
            string sql = CommandText.Trim();
            Match m;
            if ((m = Regex.Match(sql, @"^CREATE DATABASE (\w+) ON PRIMARY \(NAME = \w+, FILENAME = '([^']*)'", RegexOptions.IgnoreCase)).Success)
            {
                string file = LocalPath(m.Groups[2].Value);
                if (Connection.FileOf(m.Groups[1].Value) != null || File.Exists(file))
                    throw new SqlException("Database '" + m.Groups[1].Value + "' or its file '" + file + "' already exists.", null);
                Connection.Register(m.Groups[1].Value, file);
            }
            else if ((m = Regex.Match(sql, @"^DROP DATABASE (\w+);?$", RegexOptions.IgnoreCase)).Success)
            {
                string file = FileOrThrow(m.Groups[1].Value);
                Connection.Unregister(m.Groups[1].Value);
                File.Delete(file);
            }
            else if ((m = Regex.Match(sql, @"^IF OBJECT_ID\('(\w+)\.dbo\.(\w+)', 'U'\) IS NOT NULL SELECT 'true' ELSE SELECT 'false'$", RegexOptions.IgnoreCase)).Success)
            {
                bool bPresent = Connection.FileOf(m.Groups[1].Value) != null &&
                    Convert.ToInt32(Connection.Run("SELECT count(*) FROM " + m.Groups[1].Value + ".sqlite_master WHERE type = 'table' AND name = @table", "@table", m.Groups[2].Value)) > 0;
                result = bPresent ? "true" : "false";
            }
            else if ((m = Regex.Match(sql, @"^BACKUP DATABASE (\w+) TO DISK = (@\w+);?$", RegexOptions.IgnoreCase)).Success)
            {
                // The backup is a plain copy of the SQLite file, not SQL Server's backup format,
                // so SQL Server cannot restore it. The RESTORE branch below copies it back as it
                // is.
                File.Copy(FileOrThrow(m.Groups[1].Value), LocalPath(Parameters.ValueOf(m.Groups[2].Value)), true);
            }
            else if ((m = Regex.Match(sql, @"^(USE MASTER )?RESTORE DATABASE (\w+) FROM DISK=(@\w+) .*MOVE N'\w+_data' TO (@\w+)", RegexOptions.IgnoreCase)).Success)
            {
                string name = m.Groups[2].Value, oldFile = Connection.FileOf(name);
                string backup = LocalPath(Parameters.ValueOf(m.Groups[3].Value)), file = LocalPath(Parameters.ValueOf(m.Groups[4].Value));
                if (!File.Exists(backup))
                    throw new SqlException("Cannot open backup device '" + backup + "'.", null);
                if (oldFile != null)
                {
                    Connection.Unregister(name);
                    File.Delete(oldFile);
                }
                File.Copy(backup, file, true);
                Connection.Register(name, file);
            }
            else if (!Regex.IsMatch(sql, @"^(IF DB_ID\('\w+'\) IS NOT NULL )?ALTER DATABASE \w+ SET (SINGLE|MULTI)_USER", RegexOptions.IgnoreCase))
                return false;
            // ALTER DATABASE … SET SINGLE_USER or MULTI_USER also ends here and changes nothing,
            // unlike SQL Server, which limits or reopens access to the database. Any statement
            // that matched no pattern returned false above and goes to SQLite.
            return true;
        }

        private string FileOrThrow(string name)
        {
            string file = Connection.FileOf(name);
            if (file == null)
                throw new SqlException("Database '" + name + "' does not exist.", null);
            return file;
        }

        /// <summary>The statement in SQLite's words, with the parameters that it names.</summary>
        private SqliteCommand Translate()
        {
            string sql = CommandText;
            sql = Regex.Replace(sql, @"(\w+)\.dbo\.", "$1.");
            sql = Regex.Replace(sql, @"\bsys\.databases\b", "databases", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"ServerProperty\(N'InstanceDefault(Data|Log)Path'\)", "'" + SqlConnection.InstanceFolder.Replace("'", "''") + "'", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bINT IDENTITY\b", "INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bPRIMARY KEY CLUSTERED\b", "PRIMARY KEY", RegexOptions.IgnoreCase);
            m_bOutputInsertedId = Regex.IsMatch(sql, @"\boutput INSERTED\.\w+\s", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\boutput INSERTED\.\w+\s", "", RegexOptions.IgnoreCase);

            SqliteCommand cmd = new SqliteCommand(sql, OpenSqlite());
            foreach (SqlParameter parameter in Parameters)
                if (Regex.IsMatch(sql, Regex.Escape(parameter.ParameterName) + @"\b", RegexOptions.IgnoreCase))
                    cmd.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            return cmd;
        }
    }

    internal class SqlDataReader : IDisposable
    {
        private readonly SqliteCommand m_Command;
        private readonly SqliteDataReader m_Reader;

        internal SqlDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            m_Command = command;
            m_Reader = reader;
        }

        public bool Read() { return m_Reader.Read(); }

        /// <summary>SQL Server's type name: "int" for the Id, "nvarchar" for the text columns.</summary>
        public string GetDataTypeName(int i)
        {
            string type = m_Reader.GetDataTypeName(i).ToLowerInvariant();
            if (type.IndexOf('(') >= 0)
                type = type.Substring(0, type.IndexOf('('));
            return type == "integer" ? "int" : type;
        }

        /// <summary>
        /// Convert.ToInt32 accepts any convertible value, such as the text "42". SqlClient's
        /// GetInt32 throws InvalidCastException unless the column is int.
        /// </summary>
        public int GetInt32(int i) { return Convert.ToInt32(m_Reader.GetValue(i)); }

        public string GetString(int i) { return m_Reader.GetString(i); }

        public int GetOrdinal(string name) { return m_Reader.GetOrdinal(name); }

        public void Dispose()
        {
            // Disposing the reader here disposes its command too, unlike SqlClient, where the
            // reader leaves the command to its owner.
            m_Reader.Dispose();
            m_Command.Dispose();
        }
    }
}
