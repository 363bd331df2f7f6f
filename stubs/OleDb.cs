// The stand-in for Access's OLE DB provider, compiled in only where the build isn't on Windows:
// Mono does not implement System.Data.OleDb and Access's database engine can't be had there. These
// four classes take the program's calls, with only the members that clsDB uses, and hand them on
// to SQLite (Mono.Data.Sqlite) on the file that the connection string's Data Source names. Values
// come back typed as Access's provider gives them.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection mConnection;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source is used; the Provider names Access's engine.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)builder["Data Source"];
            mConnection = new SqliteConnection(sqlite.ToString());
        }

        public void Open()
        {
            mConnection.Open();
            // Access enforces the schema's relationships; SQLite does so only when asked.
            using (SqliteCommand command = new SqliteCommand("PRAGMA foreign_keys = ON", mConnection))
            {
                command.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            mConnection.Close();
        }
    }

    public class OleDbCommand
    {
        private OleDbConnection mConnection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            mConnection = connection;
        }

        public string CommandText { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(CommandText, mConnection.mConnection))
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            OleDbDataReader reader = ExecuteReader();
            return reader.Read() ? reader.mRows[0][0] : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            // Access's Select @@Identity gives the ID that this connection inserted last.
            string sql = CommandText.Trim().Equals("Select @@Identity", StringComparison.OrdinalIgnoreCase) ? "SELECT last_insert_rowid()" : CommandText;
            using (SqliteCommand command = new SqliteCommand(sql, mConnection.mConnection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                return new OleDbDataReader(reader);
            }
        }
    }

    /// <summary>
    /// Holds every row of the result, so that no statement stays open on the file: clsDB runs
    /// queries on other connections while a reader is still being read, which Access allows.
    /// </summary>
    public class OleDbDataReader
    {
        internal string[] mNames;
        internal List<object[]> mRows = new List<object[]>();
        private int mRow = -1;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            mNames = new string[reader.FieldCount];
            for (int i = 0; i < mNames.Length; i++)
            {
                mNames[i] = reader.GetName(i);
            }
            while (reader.Read())
            {
                object[] row = new object[mNames.Length];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = getValue(reader, i);
                }
                mRows.Add(row);
            }
        }

        // A whole number is an Int32, a Currency column a Decimal and a Date/Time column a
        // DateTime, read from the text that the program writes in the current culture's format.
        private static object getValue(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            if (reader.GetDataTypeName(i).Equals("DATETIME", StringComparison.OrdinalIgnoreCase))
            {
                return DateTime.Parse(reader.GetString(i));
            }
            object value = reader.GetValue(i);
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public bool Read()
        {
            mRow++;
            return mRow < mRows.Count;
        }

        public object this[string name]
        {
            get { return mRows[mRow][Array.FindIndex(mNames, n => n.Equals(name, StringComparison.OrdinalIgnoreCase))]; }
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand mSelectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            mSelectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            OleDbDataReader reader = mSelectCommand.ExecuteReader();
            DataTable table = dataSet.Tables.Add("Table");
            foreach (string name in reader.mNames)
            {
                table.Columns.Add(name, typeof(object));
            }
            foreach (object[] row in reader.mRows)
            {
                table.Rows.Add(row);
            }
            return reader.mRows.Count;
        }
    }
}
