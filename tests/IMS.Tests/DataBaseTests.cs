/*
 * Exercises the DataBase helper against a live SQL Server database. Queries must keep the server
 * column types and the requested table name. The scalar helpers must turn an empty result into 0
 * or an empty string. RunProc must report affected rows and let server errors through.
 * ExecDataBySqls must keep a batch of statements only when every statement succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IMS.BaseClass;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// IMS.BaseClass.DataBase 经 SQL Server 替身读写
    /// </summary>
    public class DataBaseTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each Fact, so every test works with its own
        /// DataBase object.
        /// </summary>
        readonly DataBase db = new DataBase();

        [Fact]
        public void QueriesKeepTheServerTypesAndTheTableName()
        {
            // The second argument names the DataTable inside the DataSet; the next line looks it
            // up by that name, so a different name would give null.
            DataSet ds = db.GetDataSet("select top 1 GoID,IsUse,IsUpdateU8,QTY,RecordTime from view_M_Goods where GoID='R010100100101'", "view_M_Goods");
            DataTable dt = ds.Tables["view_M_Goods"];
            // bit and decimal columns arrive as bool and decimal, so the bit's ToString gives
            // "True" rather than "1".
            Assert.Equal(typeof(bool), dt.Columns["IsUpdateU8"].DataType);
            Assert.Equal(typeof(decimal), dt.Columns["QTY"].DataType);
            Assert.Equal("True", dt.Rows[0]["IsUpdateU8"].ToString());
            // The reader is disposed by using; Read must return true because this goods row exists
            // in the seeded data.
            using (SqlDataReader sdr = db.GetDataReader("select GoName from tb_M_Goods where GoID='R010100100101'"))
            {
                Assert.True(sdr.Read());
                Assert.NotEqual("", sdr["GoName"].ToString());
            }
            // max() over no rows still returns one NULL value, which the helper is expected to
            // turn into 0.
            Assert.Equal(0, db.RunProcExecScalarToInt("select max(ItemSortNo) from tb_M_ItemName where PartName='没有的名称'"));
            // Here no row comes back at all, and the string helper must return an empty string
            // rather than null.
            Assert.Equal("", db.RunProcExecScalarToStr("select GoName from tb_M_Goods where GoID='没有的编码'"));
            // An unknown connection key yields an empty string instead of throwing.
            Assert.Equal("", db.GetConMSSqlStr("SecurityNone"));
        }

        [Fact]
        public void RunProcReturnsTheRowsAffected()
        {
            // MakeInParam builds typed input parameters with the given size, bound by name in the
            // statement below.
            SqlParameter[] parms = { db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, "数据库测试"), db.MakeInParam("@SeMonth", SqlDbType.NVarChar, 6, "202611") };
            // The seeded data holds exactly two settle rows for that month with a 17-character
            // SeID; the return value is the affected row count.
            Assert.Equal(2, db.RunProc("update tb_D_Settle set Remark=@Remark where SeMonth=@SeMonth and len(SeID)=17", parms));
            // The overload without parameters returns 0 when nothing matches, rather than failing.
            Assert.Equal(0, db.RunProc("update tb_D_Settle set Remark='' where SeID='没有的结算单'"));
            // Server errors surface as SqlException and are not swallowed by RunProc.
            Assert.Throws<SqlException>(() => db.RunProc("update tb_NoSuchTable set X=1"));
        }

        [Fact]
        public void ExecDataBySqlsRunsAllOrNothing()
        {
            // Ticks modulo 100000000 leaves at most 8 digits, so the code is "DBT" plus up to 8
            // digits and changes between runs.
            string strCode = "DBT" + DateTime.Now.Ticks % 100000000;
            List<string> sqls = new List<string> {
                "INSERT INTO Inventory_extradefine(cInvCode) VALUES('" + strCode + "')",
                "INSERT INTO Inventory_extradefine(cInvCode) VALUES('" + strCode + "')" };
            // Inserting the same code twice makes the batch fail; the final count of 1 shows the
            // first insert was not kept either.
            Assert.False(db.ExecDataBySqls(sqls, "SecurityU8"));
            sqls.RemoveAt(1);
            // The duplicate is replaced by an insert into Inventory_Sub, so both statements can
            // succeed together.
            sqls.Add("INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType) VALUES('" + strCode + "','1',0,'0','0')");
            Assert.True(db.ExecDataBySqls(sqls, "SecurityU8"));
            // A separate connection built from the same key sees only what the batch committed.
            using (SqlConnection con = new SqlConnection(db.GetConMSSqlStr("SecurityU8")))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("select count(1) from Inventory_extradefine where cInvCode=@Code", con);
                cmd.Parameters.AddWithValue("@Code", strCode);
                // Exactly one row: the failed batch left nothing, and the successful batch
                // inserted the code once.
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }
    }
}
