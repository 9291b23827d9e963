// Oracle 客户端（System.Data.OracleClient）的替身，程序用它连接 EAM 系统的数据库。
// 这里没有 Oracle：连接字符串原样交给 System.Data.SqlClient，连到 SQL Server 替身里的 EAM 库；
// SQL 里的 :参数 改成 @参数；SqlException 转成 OracleException 抛出。只有程序用到的成员。
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace System.Data.OracleClient
{
    public sealed class OracleConnection : IDisposable
    {
        internal readonly SqlConnection conn;

        public OracleConnection(string connectionString)
        {
            // Unlike System.Data.OracleClient, the connection string goes straight to
            // SqlConnection, so only keywords that SqlClient accepts will work.
            conn = new SqlConnection(connectionString);
        }

        public void Open()
        {
            try
            {
                conn.Open();
            }
            catch (SqlException ex)
            {
                throw new OracleException(ex);
            }
        }

        public void Close()
        {
            conn.Close();
        }

        public void Dispose()
        {
            conn.Dispose();
        }
    }

    public sealed class OracleCommand
    {
        private readonly SqlCommand cmd;
        private readonly OracleParameterCollection parameters;

        public OracleCommand(string commandText, OracleConnection connection)
        {
            //跳过引号里的文字，只把 :名称 改成 @名称
            string strSql = Regex.Replace(commandText, @"'[^']*'|(?<![:\w]):(\w+)",
                m => m.Groups[1].Success ? "@" + m.Groups[1].Value : m.Value);
            cmd = new SqlCommand(strSql, connection.conn);
            parameters = new OracleParameterCollection(cmd.Parameters);
        }

        public OracleParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new OracleException(ex);
            }
        }

        public OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                return new OracleDataReader(cmd.ExecuteReader(behavior));
            }
            catch (SqlException ex)
            {
                throw new OracleException(ex);
            }
        }
    }

    public sealed class OracleParameterCollection
    {
        private readonly SqlParameterCollection sqlParameters;

        internal OracleParameterCollection(SqlParameterCollection sqlParameters)
        {
            this.sqlParameters = sqlParameters;
        }

        /// <summary>
        /// 参数名带不带冒号都可以，传给 SqlClient 时改成 @名称。
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            sqlParameters.AddWithValue("@" + parameterName.TrimStart(':'), value);
        }
    }

    public sealed class OracleDataReader
    {
        private readonly SqlDataReader sdr;

        internal OracleDataReader(SqlDataReader sdr)
        {
            this.sdr = sdr;
        }

        public bool HasRows
        {
            get { return sdr.HasRows; }
        }

        public object this[string name]
        {
            get { return sdr[name]; }
        }

        public bool Read()
        {
            return sdr.Read();
        }

        public void Close()
        {
            sdr.Close();
        }
    }

    public sealed class OracleException : DbException
    {
        /// <summary>
        /// The real OracleException also carries Oracle's error code; this one only copies the
        /// SqlException message and keeps that exception as InnerException.
        /// </summary>
        internal OracleException(SqlException ex) : base(ex.Message, ex)
        {
        }
    }
}
