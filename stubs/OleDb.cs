// Stand-in for the Jet and ACE OLE DB providers that ExcelHelper opens: Mono's System.Data.OleDb
// throws NotImplementedException. Compiled into the program only when not building on Windows;
// declared in the program's own source, these types win over System.Data's (warning CS0436).
// Only the members that ExcelHelper calls are here. Workbooks (xls and xlsx) are read with the
// NuGet package ExcelDataReader.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid();
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string connectionString;

        /// <summary>One table a worksheet, in workbook order; null until Open.</summary>
        internal DataSet Workbook;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Reads the workbook named by "data source"; with HDR=Yes in the extended properties the
        /// first row of each sheet is a header and no data. A missing or unreadable file throws.
        /// </summary>
        public void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object properties;
            builder.TryGetValue("Extended Properties", out properties);
            bool hdr = Regex.IsMatch(Convert.ToString(properties), @"HDR\s*=\s*Yes", RegexOptions.IgnoreCase);
            var workbook = new DataSet();
            using (var stream = File.Open((string)builder["data source"], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    DataTable sheet = workbook.Tables.Add(reader.Name);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        sheet.Columns.Add("F" + (i + 1), typeof(object));
                    }
                    for (bool skip = hdr; reader.Read(); skip = false)
                    {
                        if (!skip)
                        {
                            object[] cells = new object[reader.FieldCount];
                            for (int i = 0; i < cells.Length; i++)
                            {
                                cells[i] = reader.GetValue(i);
                            }
                            sheet.Rows.Add(cells);
                        }
                    }
                } while (reader.NextResult());
            }
            Workbook = workbook;
        }

        /// <summary>Only OleDbSchemaGuid.Tables: one row a worksheet, TABLE_NAME at column 2.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var tables = new DataTable();
            tables.Columns.Add("TABLE_CATALOG");
            tables.Columns.Add("TABLE_SCHEMA");
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            foreach (DataTable sheet in Workbook.Tables)
            {
                tables.Rows.Add(null, null, sheet.TableName, "TABLE");
            }
            return tables;
        }

        public void Dispose()
        {
            Workbook = null;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        /// <summary>Answers "SELECT * From [sheet]"; anything else, or an unknown sheet, throws.</summary>
        public OleDbDataReader ExecuteReader()
        {
            Match match = Regex.Match(CommandText, @"^\s*SELECT\s+\*\s+FROM\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
            if (Connection == null || Connection.Workbook == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            if (!match.Success || !Connection.Workbook.Tables.Contains(match.Groups[1].Value))
            {
                throw new InvalidOperationException("Cannot run the query: " + CommandText);
            }
            return new OleDbDataReader(Connection.Workbook.Tables[match.Groups[1].Value]);
        }
    }

    public class OleDbDataReader
    {
        private readonly DataTable table;
        private int row = -1;

        internal OleDbDataReader(DataTable table)
        {
            this.table = table;
        }

        public int FieldCount
        {
            get { return table.Columns.Count; }
        }

        /// <summary>An empty cell gives DBNull.</summary>
        public object this[int i]
        {
            get { return table.Rows[row][i]; }
        }

        public bool Read()
        {
            return ++row < table.Rows.Count;
        }

        public void Close()
        {
        }
    }
}
