/*
 * Wraps an ODBC connection to the Access file data.db in the working directory and loads area rows
 * from it. The constructor builds the connection but does not open it; ExecReturnDataTable opens
 * it on first use, so Exec only runs statements after a query has opened it. Errors become
 * messages instead of exceptions: Exec returns its message, ExecReturnDataTable stores it in Err,
 * and FillListArea reads Err to set Success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Text;

namespace EVVIRIA
{
    public class SqlHelper
    {
        /// <summary>
        /// True only after FillListArea completed with no error recorded in Err.
        /// </summary>
        public bool Success;
        public string Connstr { get; set; }
        public OdbcConnection Conn { get; set; }
        public string DataFile { get; set; }
        public string Err { get; set; }

        public List<Area> ListArea = new List<Area>();

        public SqlHelper()
        {
            DataFile = Environment.CurrentDirectory + "\\data.db";
            Connstr = @"Driver={Microsoft Access Driver (*.mdb)};Dbq=" 
                + DataFile+ String.Format(";Uid=Admin;Pwd={0};", Pwd());
            this.Conn = new OdbcConnection(Connstr);
        }

        /// <summary>
        /// Returns the password the constructor places in the Pwd field of the connection string.
        /// </summary>
        private string Pwd()
        {
            var sb = new StringBuilder();
            sb.Append("DB_PASSWORD_PLACEHOLDER");
            return sb.ToString();
        }

        //执行SQL语句
        public string Exec(string sql)
        {
            string msg = "";
            // With the connection closed nothing executes and the empty string comes back, the
            // same value as on success.
            if (this.Conn.State == ConnectionState.Open)
            {
                var cmd = Conn.CreateCommand();
                cmd.CommandText = sql;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    msg = "执行查询时出现错误" + e.Message;
                }
            }
            return msg;
        }

        //执行SQL返回datatable
        public DataTable ExecReturnDataTable(string sql)
        {
            DataTable dt = new DataTable();

            try
            {
                if (this.Conn.State != ConnectionState.Open)
                {
                    this.Conn.Open();
                }
                if (this.Conn.State == ConnectionState.Open)
                {
                    var scmd = new OdbcCommand(sql, this.Conn);
                    var adapter = new OdbcDataAdapter { SelectCommand = scmd };
                    //填充数据表
                    adapter.Fill(dt);
                }
            }
            catch (Exception e)
            {
                // The table is still returned, empty or partly filled, so callers must check Err.
                this.Err = "执行查询时出现错误:" + e.Message;
            }
            return dt;
        }

        public void FillListArea()
        {
            // Both are reset first so that Success reflects only this call's query.
            this.Success = false;
            this.Err = null;
            var dt = ExecReturnDataTable("select hd,sheng,shi from evviria_hd");
            this.ListArea.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Columns are read by position in the select order: hd, sheng, shi. A value that
                // ulong.Parse rejects throws out of this method, leaving ListArea partly filled.
                this.ListArea.Add(new Area(
                    ulong.Parse(dt.Rows[i][0].ToString()),
                    dt.Rows[i][1].ToString(),
                    dt.Rows[i][2].ToString()
                    ));
            }
            this.Success = string.IsNullOrEmpty(this.Err);
        }

        /// <summary>
        /// Closes the connection when the object is finalized and ignores any exception from Close.
        /// </summary>
        ~SqlHelper()
        {
            try
            {
                this.Conn.Close();
            }
            catch { }
        }

        public class Area
        {
            public ulong hd
            {
                get; set;
            }

            public string sheng
            {
                get; set;
            }

            public string shi
            {
                get; set;
            }

            public Area(ulong _hd, string _sheng, string _shi)
            {
                this.hd = _hd;
                this.sheng = _sheng;
                this.shi = _shi;
            }
        }

    }
}
