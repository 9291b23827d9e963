/*
 * Database access over SQL Server. Every method creates a SqlConnection from a connection string
 * that is stored encrypted in the config and decrypted by EnDecrypt. The connection is opened for
 * one command and closed again, except in GetDataReader, which hands the open connection to the
 * returned reader. Callers build parameters with MakeInParam and pass them to RunProc, the scalar
 * helpers or GetDataSet/GetDataTable. ExecDataBySqls is the only method that runs several
 * statements in one transaction, and it can target any named connection string.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace IMS.BaseClass
{
    class DataBase
    {
        //系统数据库连接串在配置文件中的名称
        private static string strConnName = "IMS";

        /// <summary>
        /// 读取配置文件中指定名称的连接串并解密，不存在时返回空串
        /// </summary>
        /// <param name="strName">连接串名称</param>
        /// <returns></returns>
        public string GetConMSSqlStr(string strName)
        {
            ConnectionStringSettings conSet = ConfigurationManager.ConnectionStrings[strName];
            // A missing entry or an empty value gives "" instead of null. A SqlConnection built
            // from "" is accepted and only fails when it is opened.
            if (conSet == null || string.IsNullOrEmpty(conSet.ConnectionString))
            {
                return "";
            }
            return new EnDecrypt().Decrypt(conSet.ConnectionString);
        }

        /// <summary>
        /// 读取Oracle数据库连接串
        /// </summary>
        /// <param name="strName">连接串名称</param>
        /// <returns></returns>
        public string GetConnOracleStr(string strName)
        {
            // This uses the same lookup and decryption as GetConMSSqlStr and returns the same
            // string for the same name.
            return GetConMSSqlStr(strName);
        }

        /// <summary>
        /// 创建系统数据库连接
        /// </summary>
        /// <returns></returns>
        private SqlConnection CreateConn()
        {
            return new SqlConnection(GetConMSSqlStr(strConnName));
        }

        /// <summary>
        /// 创建带参数的SQL命令
        /// </summary>
        private SqlCommand CreateCmd(string strSql, SqlParameter[] prams, SqlConnection con)
        {
            SqlCommand cmd = new SqlCommand(strSql, con);
            // A null array is allowed and means the command has no parameters.
            if (prams != null)
            {
                foreach (SqlParameter parameter in prams)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 生成输入参数
        /// </summary>
        /// <param name="ParamName">参数名</param>
        /// <param name="DbType">参数类型</param>
        /// <param name="Size">参数长度</param>
        /// <param name="Value">参数值</param>
        /// <returns></returns>
        public SqlParameter MakeInParam(string ParamName, SqlDbType DbType, int Size, object Value)
        {
            // A Size of 0 or less uses the constructor without a size, for fixed-length types such
            // as int.
            SqlParameter param = Size > 0 ? new SqlParameter(ParamName, DbType, Size) : new SqlParameter(ParamName, DbType);
            param.Direction = ParameterDirection.Input;
            // ADO.NET does not send a parameter whose Value is null, so null is turned into
            // DBNull.Value, which sends SQL NULL.
            param.Value = Value ?? DBNull.Value;
            return param;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的行数
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns></returns>
        public int RunProc(string strSql)
        {
            return RunProc(strSql, null);
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的行数
        /// </summary>
        public int RunProc(string strSql, SqlParameter[] prams)
        {
            using (SqlConnection con = CreateConn())
            {
                con.Open();
                SqlCommand cmd = CreateCmd(strSql, prams, con);
                int iRows = cmd.ExecuteNonQuery();
                // A SqlParameter can belong to only one command at a time. Clearing the collection
                // lets the caller's parameter objects be reused in another call.
                cmd.Parameters.Clear();
                return iRows;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列的值
        /// </summary>
        private object RunProcExecScalar(string strSql, SqlParameter[] prams)
        {
            using (SqlConnection con = CreateConn())
            {
                con.Open();
                SqlCommand cmd = CreateCmd(strSql, prams, con);
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return obj;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列的整数值，无值时返回0
        /// </summary>
        public int RunProcExecScalarToInt(string strSql, SqlParameter[] prams = null)
        {
            object obj = RunProcExecScalar(strSql, prams);
            // ExecuteScalar returns null when there are no rows and DBNull for a SQL NULL, and
            // both become 0 here.
            return (obj == null || obj == DBNull.Value) ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 执行查询，返回第一行第一列的字符串，无值时返回空串
        /// </summary>
        public string RunProcExecScalarToStr(string strSql, SqlParameter[] prams = null)
        {
            object obj = RunProcExecScalar(strSql, prams);
            // This has the same null handling as the integer version, giving "" when there is no
            // row or the value is NULL.
            return (obj == null || obj == DBNull.Value) ? "" : obj.ToString();
        }

        /// <summary>
        /// 执行查询，返回SqlDataReader，关闭Reader时同时关闭连接
        /// </summary>
        public SqlDataReader GetDataReader(string strSql)
        {
            SqlConnection con = CreateConn();
            con.Open();
            SqlCommand cmd = new SqlCommand(strSql, con);
            // CloseConnection ties the connection to the reader, so the caller must close or
            // dispose the reader to free the connection. This overload takes no parameters.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行查询，返回DataSet，其中数据表名称为strTBName
        /// </summary>
        public DataSet GetDataSet(string strSql, string strTBName)
        {
            return GetDataSet(strSql, null, strTBName);
        }

        /// <summary>
        /// 执行带参数的查询，返回DataSet
        /// </summary>
        public DataSet GetDataSet(string strSql, SqlParameter[] prams, string strTBName)
        {
            using (SqlConnection con = CreateConn())
            {
                // The adapter opens and closes a closed connection by itself during Fill, so no
                // Open call is needed.
                SqlDataAdapter sda = new SqlDataAdapter(CreateCmd(strSql, prams, con));
                DataSet ds = new DataSet();
                sda.Fill(ds, strTBName);
                // Parameters are cleared here for the same reason as in RunProc, so the caller can
                // reuse them.
                sda.SelectCommand.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>
        /// 执行查询，返回数据表
        /// </summary>
        public DataTable GetDataTable(string strSql, string strTBName)
        {
            return GetDataSet(strSql, strTBName).Tables[strTBName];
        }

        /// <summary>
        /// 执行带参数的查询，返回数据表
        /// </summary>
        public DataTable GetDataTable(string strSql, SqlParameter[] prams, string strTBName)
        {
            return GetDataSet(strSql, prams, strTBName).Tables[strTBName];
        }

        /// <summary>
        /// 在指定连接串的数据库中以一个事务执行多条SQL语句，全部成功返回true，否则回滚并返回false
        /// </summary>
        /// <param name="sqls">SQL语句列表</param>
        /// <param name="strConnName">连接串名称</param>
        /// <returns></returns>
        public bool ExecDataBySqls(List<string> sqls, string strConnName)
        {
            // Because the parameter hides the static field, this connects to the connection string
            // named by the caller, not to "IMS".
            using (SqlConnection con = new SqlConnection(GetConMSSqlStr(strConnName)))
            {
                SqlTransaction tran = null;
                try
                {
                    con.Open();
                    tran = con.BeginTransaction();
                    foreach (string strSql in sqls)
                    {
                        // Statements run in list order inside the transaction, and the first
                        // failure jumps to the catch.
                        new SqlCommand(strSql, con, tran).ExecuteNonQuery();
                    }
                    tran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // tran is still null if Open or BeginTransaction failed, so there is nothing
                    // to roll back. The exception is discarded, and the caller only sees false. An
                    // empty list commits an empty transaction and returns true.
                    if (tran != null)
                    {
                        tran.Rollback();
                    }
                    return false;
                }
            }
        }
    }
}
