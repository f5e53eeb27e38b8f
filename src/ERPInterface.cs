/*
 * Opens an OLE DB connection to an Excel workbook in the constructor and keeps it in a field that
 * both ReadExcel and CloseConnection use. Callers construct with a workbook path, run queries
 * through ReadExcel to get DataTables, then Dispose, which closes the connection; the finalizer
 * closes it too if Dispose is never called.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Forms;
using static FenroVel.MComponent;

namespace FenroVel
{
    public class ERPInterface : IDisposable
    {
        private string oERPExcelPAth;
        private OleDbConnection ODbConnection;

        /// <summary>

        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is skipped, so the close is not repeated
            // from the finalizer thread.
            GC.SuppressFinalize(this);
        }
        /// <summary>

        /// 保证释放资源得到执行
        /// </summary>
        ~ERPInterface()
        {
            Dispose(false);
        }
        private bool disposed = false;
        /// <summary>

        /// 释放资源
        /// </summary>
		protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Only the explicit Dispose path sets this flag; the finalizer path leaves it
                    // false.
                    this.disposed = true;
                }
            }
            // The close runs on every call, disposed or not; repeat calls are harmless because the
            // field is nulled after the first close and errors are swallowed.
            CloseConnection();
        }

        /// <summary>
        /// 使用Excel的sheet作为数据库
        /// </summary>
        public ERPInterface(string ERPPath)
        {
            try
            {
                oERPExcelPAth = ERPPath;
                // The path goes straight into the connection string; Extended Properties tells the
                // provider to read the file as an Excel 8.0 workbook.
                string strConn = "Provider=" + outility.AccessProvider + ";Data Source=" + ERPPath
                    + ";Extended Properties=excel 8.0;";
                this.ODbConnection = new OleDbConnection(strConn);

                // A failed open is passed on to the caller.
                this.ODbConnection.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 读取Excel数据表
        /// </summary>
        public DataTable ReadExcel(string sqlReadExcel)
        {
            // Returns null only for a null or empty query; otherwise a table named
            // ModelProperties. A failed Fill is passed on to the caller.
            DataTable dt = null;
            try
            {
                if (!string.IsNullOrEmpty(sqlReadExcel))
                {
                    dt = new DataTable("ModelProperties");
                    OleDbDataAdapter oleadpta = new OleDbDataAdapter(sqlReadExcel, this.ODbConnection);
                    try
                    {
                        // The connection is already open, so Fill uses it and leaves it open for
                        // later queries.
                        oleadpta.Fill(dt);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        // The adapter is disposed whether Fill succeeds or throws.
                        oleadpta.Dispose();
                        oleadpta = null;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 关闭Excel连接
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (this.ODbConnection != null)
                {
                    this.ODbConnection.Close();
                    this.ODbConnection = null;
                }
                // Pooled provider resources are released even when no connection was held.
                OleDbConnection.ReleaseObjectPool();
            }
            catch (Exception)
            {
            }
        }

        public static void Log(string str)
        {
        }
    }
}
