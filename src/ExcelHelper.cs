/*
 * Reads the first worksheet of an Excel workbook through OLE DB and returns its cell values as
 * text, one value per line. GetExcelFirstTableName picks a provider from the file extension,
 * stores the connection string in the shared strConn and reads the first table name from the
 * schema. QueryExcelToText calls it first and opens its own connection with that same string. An
 * exception anywhere in the query appends the notice after whatever values were already written.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.IO;

namespace EVVIRIA
{
    public class ExcelHelper
    {
        /// <summary>
        /// Written by GetExcelFirstTableName for the last existing file it checked and read by
        /// QueryExcelToText, so the two calls must stay in that order.
        /// </summary>
        public static string strConn = "";

        /// <summary>Appended to the text when the workbook cannot be read.</summary>
        public const string NoDriverNotice = "本电脑未安装excel数据连接组件";

        public static string QueryExcelToText(string filePath)
        {
            OleDbCommand command = new OleDbCommand();
            OleDbDataReader dataReader;
            StringBuilder result = new StringBuilder();
            string tableName = "";
            try
            {
                tableName = GetExcelFirstTableName(filePath);
                using (OleDbConnection conn = new OleDbConnection(strConn)) //将for结局代码带入 using 中
                {
                    StringBuilder sql = new StringBuilder("SELECT ");
                    // Brackets let names such as "Sheet1$" serve as a table: "SELECT * From
                    // [Sheet1$]".
                    sql.AppendFormat("* From {0}", "[" + tableName + "]");
                    conn.Open();
                    command.Connection = conn; 
                    command.CommandText = sql.ToString();
                    dataReader = command.ExecuteReader(); 
                    // 通过循环获取到的数据的信息
                    while (dataReader.Read()) 
                    {
                        for (int i = 0; i < dataReader.FieldCount; i++)
                        {
                            // Values go out row by row with nothing between rows, so a sheet of
                            // two rows and three columns gives six lines.
                            result.AppendLine(dataReader[i].ToString());  
                        }
                    } 
                    // 关掉数据读取器
                    dataReader.Close();  
                }
            }
            catch 
            { 
                result.Append(NoDriverNotice);
            }  
            return result.ToString();
        }

        /// <summary>
        /// 获取excel文件中的第一个工作表名  
        /// </summary>  
        /// <param name="excelFileName">电子表格绝对路径</param> 
        /// <returns></returns> 
        public static string GetExcelFirstTableName(string excelFileName)
        {
            string strResult = null;
            if (File.Exists(excelFileName))
            {
                try
                {
                    // An "xlsx" extension, in any case, selects the ACE provider; any other falls
                    // to Jet.
                    if (Path.GetExtension(excelFileName).TrimStart('.').ToLower() == "xlsx")
                    {
                        // HDR=NO keeps the first row as data for .xlsx files, while the Jet
                        // branch's HDR=Yes treats it as column names and leaves it out of the
                        // query text.
                        strConn = "Provider=Microsoft.Ace.OleDb.12.0;" + "data source=" + excelFileName + ";Extended Properties=\"Excel 12.0; HDR=NO; IMEX=1\"";
                    }
                    else
                    {
                        strConn = "Provider=Microsoft.Jet.OleDb.4.0;" + "data source=" + excelFileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
                    }
                     
                    using (OleDbConnection  odcn = new OleDbConnection(strConn))
                    {
                        odcn.Open();
                        DataTable dt = odcn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);  
                        // Column 2 of the Tables schema rowset is TABLE_NAME. A schema with no
                        // rows throws here and the name stays null.
                        strResult = dt.Rows[0][2].ToString().Trim(); //获取第一个工作表名  
                    }
 
                }
                catch
                {
                    // A workbook the provider cannot open leaves the name null.
                }
            }
            return strResult;
        }

    }
}
