/*
 * Handles the goods master data. It cleans up user text, and it reads and writes the goods,
 * request, category, unit, store and BOM tables through the shared DataBase helper. It also binds
 * grids from the column settings kept in tb_M_DgvList, builds zero-padded serial segments for part
 * codes, and queries two external systems by inventory code. Most methods run one statement and
 * return a DataSet, a scalar, or the row count from db.RunProc. The BOM expansion methods work
 * differently: they hand a half-built row and a filtered DataView between recursive calls through
 * instance fields. So one OperationMM instance must not run two expansions at the same time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Management;
using Microsoft.Win32;


namespace IMS.BaseClass
{
    /// <summary>
    /// Each instance creates its own DataBase and CommonUse objects and its own BOM-expansion
    /// working state, so nothing is shared between instances.
    /// </summary>
    class OperationMM
    {
        /// <summary>
        /// Removes every whitespace character and normalizes punctuation. Example: "  A b，c'd "
        /// splits into "A" and "b，c'd" and joins to "Ab，c'd". The apostrophe is then dropped,
        /// giving "Ab，cd", and the full-width comma becomes ASCII, giving "Ab,cd".
        /// </summary>
        public string txtReplaceString(string s)
        {
            // String.Split with an empty separator array splits on every Unicode whitespace
            // character. Rejoining the pieces therefore removes inner spaces, tabs and line breaks
            // as well as the outer ones.
            string[] strArr = s.Split(new char[0]);
            string strResult = "";
            for (int i = 0; i < strArr.Length; i++)
            {
                // Runs of separators produce empty entries; skipping them keeps them out of the
                // joined result.
                if (strArr[i] != "")
                {
                    strResult = strResult + strArr[i].Trim();
                }
            }
            strResult = strResult.Trim();
            // The ASCII apostrophe, the left single curly quote, the full-width quotation mark and
            // both curly double quotes are dropped, not mapped. The result never contains any of
            // these five characters.
            strResult = strResult.Replace("'", "");
            strResult = strResult.Replace("‘", "");
            strResult = strResult.Replace("＂", "");
            strResult = strResult.Replace("“", "");
            strResult = strResult.Replace("”", "");
            // The full-width comma, ideographic full stop, full-width colon and full-width
            // parentheses become their ASCII forms. Text typed with a Chinese input method and
            // text typed on an ASCII keyboard then end up with the same characters.
            strResult = strResult.Replace("，", ",");
            strResult = strResult.Replace("。", ".");
            // Backslashes become forward slashes, so "a\b" turns into "a/b".
            strResult = strResult.Replace("\\", "/");
            strResult = strResult.Replace("：", ":");
            strResult = strResult.Replace("（", "(");
            strResult = strResult.Replace("）", ")");
            return strResult;

        }

        /// <summary>
        /// Does the same quote removal and punctuation mapping as txtReplaceString but only trims
        /// the ends. Inner spaces survive, so " A  B " becomes "A  B". Use it where spacing inside
        /// the value matters.
        /// </summary>
        public string txtReplaceWithSpaceString(string s)
        {
            string strResult = s.Trim();
            strResult = strResult.Replace("'", "");
            strResult = strResult.Replace("‘", "");
            strResult = strResult.Replace("＂", "");
            strResult = strResult.Replace("“", "");
            strResult = strResult.Replace("”", "");
            strResult = strResult.Replace("，", ",");
            strResult = strResult.Replace("。", ".");
            strResult = strResult.Replace("\\", "/");
            strResult = strResult.Replace("：", ":");
            strResult = strResult.Replace("（", "(");
            strResult = strResult.Replace("）", ")");
            return strResult;
        }

        /// <summary>
        /// Turns search text into the body of a LIKE pattern by replacing separators with the %
        /// wildcard, so the pieces must appear in that order. GetDataSetPart wraps its content in %
        /// on both sides. Passed there, "bolt M8" becomes "%bolt%M8%", which matches "bolt hex M8"
        /// but not "M8 bolt".
        /// </summary>
        public string txtReplaceFindKey(string s)
        {
            string strResult = s.Trim();
            // Only the ordinary space is converted; tabs and other whitespace stay as typed. Each
            // separator becomes its own %, so two spaces give "%%", which LIKE treats the same as
            // one %.
            strResult = strResult.Replace(" ", "%");
            strResult = strResult.Replace("+", "%");
            strResult = strResult.Replace("，", "%");
            strResult = strResult.Replace(";", "%");
            // The slash becomes % before the next line runs. A typed slash therefore acts as a
            // wildcard, while a backslash ends up as a literal slash: "a/b\c" gives "a%b/c".
            // Swapping these two lines would turn backslashes into wildcards as well.
            strResult = strResult.Replace("/", "%");
            strResult = strResult.Replace("\\", "/");

            return strResult;
        }

        /// <summary>
        /// The data-access helper behind every query in this class; it is created with the
        /// OperationMM object and reused for all calls.
        /// </summary>
        DataBase db = new DataBase();
        /// <summary>
        /// Used only to split the semicolon-separated setting strings in GetDefSpecisDesc and
        /// GetDefCustomDefineDesc.
        /// </summary>
        CommonUse commUse = new CommonUse();
        /// <summary>
        /// View over all BOM lines during an expansion. Its RowFilter is rewritten at each node of
        /// the recursion, so afterwards it holds the filter of the last node visited.
        /// </summary>
        DataView dv;
        /// <summary>
        /// Output of the BOM expansion. Rows are appended depth-first, each parent before its
        /// children, and the table is then bound to the grid.
        /// </summary>
        DataTable dtProvider;
        /// <summary>
        /// A row that has been filled but not yet added. The caller of childTreeView or
        /// childRowView prepares it, and the callee sets its leaf flag and adds it. The recursive
        /// methods rely on this hand-off instead of passing the row as a parameter.
        /// </summary>
        DataRow drTarget;
        /// <summary>
        /// Values of the BOM line currently being copied; every expansion step overwrites them.
        /// </summary>
        string strNodeDesc;
        string strNodeCode;

        /// <summary>
        /// Writes the new width to every tb_M_DgvList row with this FieldName, whatever its
        /// TableName, and returns the number of rows changed. The DataBind methods pick the value
        /// up the next time they read the settings.
        /// </summary>
        public int DataGridViewSetWidth(string FieldName, int DataGridView_width)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@Width",SqlDbType.Int,4,DataGridView_width),
                                           db.MakeInParam("@FieldName",SqlDbType.NVarChar,255,FieldName)
            };
            // The width goes in as an Int parameter, and FieldName is the only filter, so every
            // grid configuration that uses the same field name gets the same width.
            return db.RunProc("update tb_M_DgvList set Width=@Width where FieldName=@FieldName", parms);
        }

        /// <summary>
        /// Same as DataGridViewSetWidth but for the Visible flag, which is written as a bit (1 for
        /// true).
        /// </summary>
        public int DataGridViewSetVisible(string FieldName, bool check)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@Visible",SqlDbType.Bit,1,check),
                                           db.MakeInParam("@FieldName",SqlDbType.NVarChar,255,FieldName)
            };
            return db.RunProc("update tb_M_DgvList set Visible=@Visible where FieldName=@FieldName", parms);
        }

        /// <summary>
        /// Binds first, then adjusts the columns the grid generated from the data: each configured
        /// field found among them gets its caption, width and visibility. Settings for fields that
        /// are not in the data are ignored. Data columns without settings keep their generated
        /// defaults.
        /// </summary>
        public void DataBindGridViewListOld(DataGridView dgvName,DataTable P_dsPart, string strTableName)
        {
            // The grid stays hidden while it is bound and reconfigured and is shown again at the
            // end. If a conversion below throws, it remains hidden.
            dgvName.Visible = false;
            dgvName.DataSource = P_dsPart.DefaultView;
            // Settings are chosen with a LIKE on TableName, so every configuration whose TableName
            // contains strTableName is applied. If two of them set the same field, the later row
            // wins.
            DataTable dt = GetDataGridViewList(strTableName).Tables["tb_M_DgvList"];
            string strFieldName;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strFieldName = dt.Rows[i]["FieldName"].ToString();
                if (dgvName.Columns[strFieldName] != null)
                {
                    dgvName.Columns[strFieldName].HeaderText = dt.Rows[i]["FieldDesc"].ToString();
                    // Width and Visible are read through their text form. Width must parse as a
                    // 16-bit integer and Visible as "True" or "False", so a null cell in either
                    // column throws FormatException.
                    dgvName.Columns[strFieldName].Width = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                    dgvName.Columns[strFieldName].Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
                }
            }
            // Hides the first grid column whatever its setting says; the data must have at least
            // one column.
            dgvName.Columns[0].Visible = false;
            dgvName.Visible = true;
        }
        /// <summary>
        /// Creates the columns from the settings before binding. Column order follows the order in
        /// which the settings query returns its rows. FieldType decides the column kind: "bit"
        /// gives a check-box column, anything else a text-box column. Each column shows data only
        /// if its DataPropertyName equals a column name in P_dsPart.
        /// </summary>
        public void DataBindGridViewList(DataGridView dgvName, DataTable P_dsPart, string strTableName)
        {

            // Clearing the data source and the columns first means each call starts from an empty
            // grid, so no column from an earlier binding remains.
            dgvName.DataSource = null;
            dgvName.Columns.Clear();
            dgvName.Visible = false;

            string strFieldName;
            string strFieldType;
            DataTable dt = GetDataGridViewList(strTableName).Tables["tb_M_DgvList"];
            for (int i = 0; i < dt.Rows.Count; i++)
            { 
                strFieldName = dt.Rows[i]["FieldName"].ToString();
                // FieldType is compared in lower case, so "Bit" or "BIT" in the settings also
                // gives a check-box column.
                strFieldType = dt.Rows[i]["FieldType"].ToString().ToLower();
                if (strFieldName != null)
                {
                    if (strFieldType == "bit")
                    {
                        DataGridViewCheckBoxColumn col=new DataGridViewCheckBoxColumn();
                        col.Name = strFieldName;
                        col.DataPropertyName = strFieldName;
                        col.HeaderText = dt.Rows[i]["FieldDesc"].ToString();
                        // Uses the same text conversions as DataBindGridViewListOld, so an empty
                        // Width or Visible cell throws FormatException and leaves the grid hidden
                        // and partly built.
                        col.Width = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                        col.Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
                        dgvName.Columns.Add(col);
                    }
                    else
                    {
                        DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                        col.Name = strFieldName;
                        col.DataPropertyName = strFieldName;
                        col.HeaderText = dt.Rows[i]["FieldDesc"].ToString();
                        col.Width = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                        col.Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
                        dgvName.Columns.Add(col);
                    }  
                }
            }
            // Binds only after every column exists; the DataPropertyName values connect the
            // columns to the view's fields.
            dgvName.DataSource = P_dsPart.DefaultView;
            dgvName.Visible = true;
        }

        /// <summary>
        /// C1FlexGrid version of the settings-driven binding. It binds first, then sets caption,
        /// width and visibility on each configured field the grid has. Unlike the DataGridView
        /// version it does not choose column types.
        /// </summary>
        public void DataBindC1FlexGridViewList(C1.Win.C1FlexGrid.C1FlexGrid dgvName, DataTable P_dsPart, string strTableName)
        {
            dgvName.DataSource = null;
            dgvName.Clear();
            dgvName.Visible = false;
            // The grid creates its columns from the bound view; the loop below only adjusts the
            // columns that exist.
            dgvName.DataSource = P_dsPart.DefaultView;

            string strFieldName;
            string strFieldDesc;
            string strFieldType;
            int iWidth;
            DataTable dt = GetDataGridViewList(strTableName).Tables["tb_M_DgvList"];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strFieldName = dt.Rows[i]["FieldName"].ToString();
                strFieldDesc = dt.Rows[i]["FieldDesc"].ToString();
                strFieldType = dt.Rows[i]["FieldType"].ToString().ToLower();
                // Width is converted before the column check, so a bad Width value throws even in
                // a row for a field this grid does not have.
                iWidth = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                // Settings rows whose field is not among the grid's columns are skipped instead of
                // raising an error.
                if (dgvName.Cols[strFieldName] == null)
                {
                    continue;
                }
                dgvName.Cols[strFieldName].Caption = strFieldDesc;
                dgvName.Cols[strFieldName].Width = iWidth;
                dgvName.Cols[strFieldName].Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
            }
            dgvName.Visible = true;
        }

        /// <summary>
        /// Deletes every user except the one with UserID 'admin', so one account always remains.
        /// Returns the number of rows removed.
        /// </summary>
        public int ResetUserInfo()
        {
            return db.RunProc("delete from tb_S_User where UserID!='admin'");
        }

        /// <summary>
        /// TRUNCATE empties the table and also resets any identity column to its seed. The
        /// DELETE-based resets keep counting from the last value.
        /// </summary>
        public int ResetDeptInfo()
        {
            return db.RunProc("truncate table tb_P_Department");
        }

        /// <summary>
        /// Empties the login table with TRUNCATE.
        /// </summary>
        public int ResetLoginInfo()
        {
            return db.RunProc("truncate table tb_S_Login");
        }

        /// <summary>
        /// Empties the whole goods master table with TRUNCATE; archived rows in tb_M_DelGoods and
        /// requests in tb_M_ReqGoods are not touched.
        /// </summary>
        public int ResetGoodsCodeInfo()
        {
            return db.RunProc("truncate table tb_M_Goods");
        }

        /// <summary>
        /// Uses DELETE rather than TRUNCATE, so any identity counter on tb_M_DelGoods continues
        /// from its last value.
        /// </summary>
        public int ResetGoodsCodeDelInfo()
        {
            return db.RunProc("delete from tb_M_DelGoods");
        }

        /// <summary>
        /// Empties the request table with DELETE, including requests already marked as checked.
        /// </summary>
        public int ResetGoodsCodeReqInfo()
        {
            return db.RunProc("delete from tb_M_ReqGoods");
        }

        public int ResetItemValueInfo()
        {
            // Both statements reach the server as one batch: tb_M_ItemValue is truncated first,
            // then tb_M_ItemName is emptied with DELETE.
            return db.RunProc(@"truncate table tb_M_ItemValue
                             delete from tb_M_ItemName
                            ");
        }
        /// <summary>
        /// Empties tb_M_PO and tb_M_ST with two TRUNCATE statements sent as one batch.
        /// </summary>
        public int ResetSTPOInfo()
        {
            return db.RunProc(@"truncate table tb_M_PO
                             truncate table tb_M_ST                             
                            ");
        }
        public int ResetClassInfo()
        {
            // Keeps the row whose SubClassCode is '0' and removes all others, so TreeFill and the
            // category queries afterwards see only that row.
            return db.RunProc("delete from tb_M_SubClass where SubClassCode!='0'");
        }

        public int ResetUnitInfo()
        {
            return db.RunProc("delete from tb_M_Unit");

        }
        public DataSet TreeFill()
        {
            // Returns every category with its parent ClassCode, ordered by SubClassCode, so a
            // caller can build the category tree from the ClassCode links.
            return db.GetDataSet("select SubClassCode,SubClassName,ClassCode from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
        }
        public DataSet GetDataGridViewList(string strTableName)
        {
            // strTableName goes into a LIKE '%...%' pattern. "Goods" would therefore match
            // settings for both tb_M_Goods and tb_M_ReqGoods.
            return db.GetDataSet("select FieldName,FieldType,FieldDesc,Width,Visible,Place from tb_M_DgvList where TableName like '%" + strTableName + "%'", "tb_M_DgvList");
        }
        public int GetPartCount()
        {
            // Counts every row in tb_M_Goods, with no filter on IsUse or IsCheck.
            return db.RunProcExecScalarToInt(@"select count(1) from tb_M_Goods");
        }
        public DataSet GetDataSetPart()
        {
            // Reads the table directly, not view_M_Goods as the searches below do, sorted by GoID
            // ascending.
            return db.GetDataSet(@"select * from tb_M_Goods ORDER BY GoID ", "tb_M_Goods");
        }
        public DataSet GetDataSetPartTop60()
        {
            // Returns the 60 rows with the highest ID from view_M_Goods, highest first. The
            // DataTable keeps the name tb_M_Goods, like the other goods queries.
            return db.GetDataSet("select top 60 * from view_M_Goods order by ID Desc", "tb_M_Goods");
        }

        public DataSet GetDataSetDelPart()
        {
            // Reads the archive that BackupDelParts fills, highest ID first.
            return db.GetDataSet(@"select * from tb_M_DelGoods ORDER BY ID Desc ", "tb_M_DelGoods");
        }
        /// <summary>
        /// findTitle is written into the SQL as a column name and must name a column of
        /// view_M_Goods. findContent is passed as a parameter. Example: findTitle "PartName" and
        /// findContent "bolt" run WHERE PartName LIKE '%bolt%'.
        /// </summary>
        public DataSet GetDataSetPart(string findTitle, string findContent)
        {
            // The % signs are part of the parameter value, so any % or _ already in findContent
            // also acts as a LIKE wildcard.
            SqlParameter[] parms = { db.MakeInParam("@Content", SqlDbType.NVarChar, 255, "%" + findContent + "%") };
            return db.GetDataSet("select * from view_M_Goods where " + findTitle + " like @Content ", parms, "tb_M_Goods");
        }
        public DataSet GetDataSetPartByDate(string findTitle, string dt1, string dt2)
        {
            // Both ends of the range go in as NVarChar text, and SQL Server converts them to the
            // type of the findTitle column. BETWEEN includes both ends. For a datetime column, an
            // end given as a bare day means midnight, so later rows from that day fall outside the
            // range.
            SqlParameter[] parms = { db.MakeInParam("@dt1", SqlDbType.NVarChar, 50, dt1), db.MakeInParam("@dt2", SqlDbType.NVarChar, 50, dt2) };
            return db.GetDataSet("select * from view_M_Goods where " + findTitle + " between @dt1 and  @dt2", parms, "tb_M_Goods");
        }

        public DataSet GetDataSetPart_ByWhere(string strWhere)
        {
            // strWhere is inserted as-is between the view name and ORDER BY. It must be empty or
            // start with WHERE, for example "where IsUse=1".
            return db.GetDataSet("select * from view_M_Goods " + strWhere + " order by GoID", "tb_M_Goods");
        }

        public DataSet GetDataSetPart(string findTitle, string findContent, bool IsUse)
        {
            SqlParameter[] parms = { db.MakeInParam("@Content", SqlDbType.NVarChar, 255, "%" + findContent + "%") };
            // Adds an IsUse filter to the LIKE search. The bool is concatenated as its text "True"
            // or "False", which SQL Server converts to 1 or 0 when comparing with a bit column.
            return db.GetDataSet("select * from view_M_Goods where " + findTitle + " like @Content and IsUse='" + IsUse + "'  ", parms, "tb_M_Goods");
        }

        public DataSet GetDataSetPartForBOM(string findTitle, string findContent, bool IsUse)
        {
            SqlParameter[] parms = { db.MakeInParam("@Content", SqlDbType.NVarChar, 255, "%" + findContent + "%") };
            // Uses the same filter as the IsUse search, but reads tb_M_Goods directly and returns
            // a fixed set of columns under the bracketed display captions, sorted by GoID. Callers
            // must read the columns by these aliases, not by the field names.
            return db.GetDataSet("select ID as [序号],SubClassCode as [分类],GoID as [物资编码],GoName as [物资描述],PartName as [物资名称],PartSpecs as [规格型号],UnitName as [计量单位],IsUse as [是否在用],StID as [仓库代码],PoCode as [货位代码],Remark as [备注],Position as [货位名称],UnitGroupCode as [计量单位组编码],UnitCode as [计量单位编码],U8Code as [物资代码]   from tb_M_Goods where " + findTitle + " like @Content and IsUse='" + IsUse + "'  Order by GoID  ", parms, "tb_M_Goods");
        }

        public DataSet GetDataSetPartbyCheck(string findTitle, string findContent, bool IsCheck)
        {
            SqlParameter[] parms = { db.MakeInParam("@Content", SqlDbType.NVarChar, 255, "%" + findContent + "%") };
            // Same as the IsUse search but filters on IsCheck. true returns rows whose IsCheck
            // flag is set, for example by CheckGoodsID, and false returns the rest.
            return db.GetDataSet("select * from view_M_Goods where " + findTitle + " like @Content and IsCheck='" + IsCheck + "'  ", parms, "tb_M_Goods");
        }

        public DataSet GetDataSetBasePart_byClass(string ClassCode)
        {
            // Prefix match on the category code: "01" also returns goods in "0101" and "0102". The
            // result covers a whole subtree when child codes extend their parent's code.
            return db.GetDataSet
                ("select * from view_M_Goods where SubClassCode like '" + ClassCode + "%' ORDER BY GoID ", "tb_M_Goods");
        }
        public DataSet GetDataSetBasePart_bySubClassDesc(string SubClassCode)
        {
            // Exact category match, highest GoID first; the ASC method below differs only in sort
            // order.
            return db.GetDataSet
                ("select * from view_M_Goods where SubClassCode ='" + SubClassCode + "' ORDER BY GoID  DESC", "tb_M_Goods");
        }
        public DataSet GetDataSetBasePart_bySubClassASC(string SubClassCode)
        {
            return db.GetDataSet
                ("select * from view_M_Goods where SubClassCode='" + SubClassCode + "' ORDER BY GoID ", "tb_M_Goods");
        }
        public DataSet GetDataSetPart_byPartName(string PN)
        {
            // Exact PartName match across all categories.
            return db.GetDataSet("select * from view_M_Goods where PartName='" + PN + "' ORDER BY GoID ", "tb_M_Goods");
        }

        public DataSet GetDataSetPart_byPartName(string SubClassCode, string PN)
        {
            // Exact match on both category and PartName, highest GoID first.
            return db.GetDataSet("select * from view_M_Goods where SubClassCode='" + SubClassCode + "' and PartName='" + PN + "' ORDER BY GoID DESC", "tb_M_Goods");
        }

        public DataSet GetDataSetPart_byS1(string SubClassCode, string PN, string S1)
        {
            // The S1 to S3 lookups narrow the same search one specification at a time (Specs1,
            // then Specs2, then Specs3). They read tb_M_Goods instead of the view and return the
            // goods that already have that combination.
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SubClassCode + "' and PartName='" + PN + "' and Specs1='" + S1 + "' ORDER BY GoID DESC", "tb_M_Goods");
        }

        public DataSet GetDataSetPart_byS2(string SubClassCode, string PN, string S1, string S2)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SubClassCode + "' and PartName='" + PN + "' and Specs1='" + S1 + "' and Specs2='" + S2 + "' ORDER BY GoID DESC", "tb_M_Goods");
        }

        public DataSet GetDataSetPart_byS3(string SubClassCode, string PN, string S1, string S2, string S3)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SubClassCode + "' and PartName='" + PN + "' and Specs1='" + S1 + "' and Specs2='" + S2 + "' and Specs3='" + S3 + "' ORDER BY GoID DESC", "tb_M_Goods");
        }

        /// <summary>
        /// Works out a serial number from two queries. If strSqlA returns a value, that number is
        /// used unchanged. Only when A is empty is strSqlB read, and its number is raised by one.
        /// When both are empty the result is 1. Example: A empty and B returning "07" gives 8.
        /// </summary>
        public int GetiNo(string strSqlA, string strSqlB)
        {
            string strNo = "";
            int iNo = 0;
            strNo = db.RunProcExecScalarToStr(strSqlA);
            if (!string.IsNullOrEmpty(strNo))
            {
                // On non-numeric text the user sees a message, and iNo stays 0 because a failed
                // TryParse sets its out value to 0. The caller gets 0, not an exception.
                if (!int.TryParse(strNo, out iNo))
                {
                    MessageBox.Show("转换父级流水号出错！默认流水号为1，如已有编码数据，请勿随意变换规格！", "软件提示");
                }
            }
            else
            {
                // Unlike strSqlA's value, the number from strSqlB is raised by one before it is
                // returned.
                strNo = db.RunProcExecScalarToStr(strSqlB);
                if (!string.IsNullOrEmpty(strNo))
                {
                    if (!int.TryParse(strNo, out iNo))
                    {
                        MessageBox.Show("转换父级流水号出错！默认流水号为1，如已有编码数据，请勿随意变换规格！", "软件提示");
                    }
                    else
                    {
                        iNo++;
                    }
                }               
                else
                {
                    strNo = "01";
                    iNo = 1;
                }
            }
            return iNo;
        }

        /// <summary>
        /// Left-pads iNo with zeros to the width in CodeBits, "1" to "10". Example: iNo 7 with
        /// CodeBits "3" gives "007". A number wider than the width is not cut, so 1234 with "2"
        /// gives "1234". Any other CodeBits value, such as "0" or "11", falls to default and
        /// returns "".
        /// </summary>
        public string GetiToStrNo(int iNo, string CodeBits)
        {
            string strNO = "";
            switch (CodeBits)
            {
                case "1":
                    strNO = string.Format("{0:0}", iNo);
                    break;
                case "2":
                    strNO = string.Format("{0:00}", iNo);
                    break;
                case "3":
                    strNO = string.Format("{0:000}", iNo);
                    break;
                case "4":
                    strNO = string.Format("{0:0000}", iNo);
                    break;
                case "5":
                    strNO = string.Format("{0:00000}", iNo);
                    break;
                case "6":
                    strNO = string.Format("{0:000000}", iNo);
                    break;
                case "7":
                    strNO = string.Format("{0:0000000}", iNo);
                    break;
                case "8":
                    strNO = string.Format("{0:00000000}", iNo);
                    break;
                case "9":
                    strNO = string.Format("{0:000000000}", iNo);
                    break;
                case "10":
                    strNO = string.Format("{0:0000000000}", iNo);
                    break;
                default:
                    break;
            }
            return strNO;
        }

        /// <summary>
        /// Produces one segment of a part code from row x of the rule table. Column 4 sets the
        /// segment kind: "0" gives nothing, "1" a zero-padded serial number, "2" the fixed value
        /// strItemSetValue, and any other value an empty segment.
        /// </summary>
        public string GetFinalNo(string[,] arrRule, int x, string strItemSetValue, string strSqlA, string strSqlB,string strSqlC, string strSqlD)
        {
            string strPartNo = "";
            int iNo = 0;
            // Column 5 holds the digit count passed to GetiToStrNo.
            string strBits = arrRule[x, 5];
            // Column 12 picks the query pair for GetiNo: "0" uses A and B, "1" uses C and D.
            string strSubNo = arrRule[x, 12];
            switch (arrRule[x, 4])
            {
                case "0":
                    strPartNo = "";
                    break;
                case "1":
                    if (strSubNo == "0")                                       
                    {
                        iNo = GetiNo(strSqlA, strSqlB);
                    }
                    // If column 12 is neither "0" nor "1", no query runs and iNo stays 0. The
                    // segment is then all zeros at the configured width, for example "000" for
                    // width 3.
                    if (strSubNo == "1")                                      
                    {
                        iNo = GetiNo(strSqlC, strSqlD);
                    }
                    strPartNo = GetiToStrNo(iNo, strBits);
                    break;
                case "2":
                    // A fixed-value segment is used exactly as given, without padding.
                    strPartNo = strItemSetValue;                    
                    break;
                default:
                    strPartNo = "";
                    break;
            }
            return strPartNo;
        }

        /// <summary>
        /// Plain data holder for one goods record. The insert and update methods each read a
        /// different subset of its properties, so a value set here is stored only if the chosen
        /// method includes that column. Unset value-type properties default to false, 0 and
        /// DateTime.MinValue.
        /// </summary>
        public class cPart
        {
            public string GoID { get; set; }
            public string GoName { get; set; }
            public string PartDescNo { get; set; }
            public string UnitGroupCode { get; set; }
            public string UnitCode { get; set; }
            public string UnitName { get; set; }
            public string SubClassCode { get; set; }
            public string PartName { get; set; }
            public string PartNo { get; set; }
            public string PartSpecs { get; set; }
            public string PartSpecsNo { get; set; }
            public string Specs1 { get; set; }
            public string Specs1No { get; set; }
            public string Specs2 { get; set; }
            public string Specs2No { get; set; }
            public string Specs3 { get; set; }
            public string Specs3No { get; set; }
            public string Specs4 { get; set; }
            public string Specs4No { get; set; }
            public string Specs5 { get; set; }
            public string Specs5No { get; set; }
            public string Specs6 { get; set; }
            public string Specs6No { get; set; }
            public string Specs7 { get; set; }
            public string Specs7No { get; set; }
            public string Specs8 { get; set; }
            public string Specs8No { get; set; }
            public string Specs9 { get; set; }
            public string Specs9No { get; set; }
            public string Specs10 { get; set; }
            public string Specs10No { get; set; }
            public bool IsYCL { get; set; }
            public bool IsUse { get; set; }
            public bool IsUpdateU8 { get; set; }
            public bool IsUpdateEAM { get; set; }
            public string U8Code { get; set; }
            public string StID { get; set; }
            public string PoCode { get; set; }
            public string Position { get; set; }
            public string TaxRate { get; set; }
            public string ImpTaxRate { get; set; }
            public string ExpTaxRate { get; set; }
            public string Remark { get; set; }
            public string Pic1Path { get; set; }
            public string Pic2Path { get; set; }
            public string Pic3Path { get; set; }
            public string GoFullName { get; set; }
            public string GoComName { get; set; }
            public string SpecsMix { get; set; }
            public string SpecsMixNo { get; set; }
            public string GoHelpCode { get; set; }
            public string GoBarCode { get; set; }
            public string DrawID { get; set; }
            public string GoGuestCode { get; set; }
            public string GoAttribute { get; set; }
            public string ClassABC { get; set; }
            public bool IsMaterial { get; set; }
            public bool IsSparePart { get; set; }
            public bool IsAsset { get; set; }
            public bool IsService { get; set; }
            public bool IsComsume { get; set; }
            public bool IsSale { get; set; }
            public bool IsExpSale { get; set; }
            public bool IsPurchase { get; set; }
            public bool IsSelf { get; set; }
            public bool IsSubcontract { get; set; }
            public bool IsMPS { get; set; }
            public bool IsROP { get; set; }
            public bool IsBOMParent { get; set; }
            public bool IsBOMChild { get; set; }
            public bool IsPTO { get; set; }
            public bool IsATO { get; set; }
            public bool IsKeyMater { get; set; }
            public bool IsCheckItem { get; set; }
            public bool IsModel { get; set; }
            public bool IsVirtual { get; set; }
            public bool IsROSH { get; set; }
            public decimal QTY { get; set; }
            public decimal QTYSafe { get; set; }
            public decimal QTYLow { get; set; }
            public decimal QTYHigh { get; set; }
            public decimal PriceCost { get; set; }
            public decimal PriceCostHight { get; set; }
            public decimal PriceSale { get; set; }
            public decimal PriceSaleLow { get; set; }
            public string StockAccID { get; set; }
            public string CostAccID { get; set; }
            public string SaleAccID { get; set; }
            public string Define1 { get; set; }
            public string Define2 { get; set; }
            public string Define3 { get; set; }
            public string Define4 { get; set; }
            public string Define5 { get; set; }
            public string AuditRem { get; set; }
            public bool IsCheck { get; set; }
            public string Auditor { get; set; }
            public DateTime AuditTime { get; set; }
            public string Requester { get; set; }
            public DateTime RequestTime { get; set; }
            public string Recorder { get; set; }
            public DateTime RecordTime { get; set; }
            public string Editer { get; set; }
            public DateTime EditTime { get; set; }
            public string EditRem { get; set; }
            public string ORG { get; set; }
        }


        /// <summary>
        /// Inserts the basic subset of a goods record: code and name, unit, category, PartName,
        /// PartSpecs and PartNo, the first three specifications, store and position, tax rates,
        /// IsUse and IsYCL, and the recording user and time. Columns not listed get their column
        /// default or NULL.
        /// </summary>
        public int InsertParts(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,50,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,255,part.GoName),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@PartName",SqlDbType.NVarChar,60,part.PartName),
                                           db.MakeInParam("@PartSpecs",SqlDbType.NVarChar,60,part.PartSpecs),   
                                           db.MakeInParam("@PartNo",SqlDbType.NVarChar,50,part.PartNo),
                                           db.MakeInParam("@Specs1",SqlDbType.NVarChar,50,part.Specs1),                                          
                                           db.MakeInParam("@Specs1No",SqlDbType.NVarChar,10,part.Specs1No),
                                           db.MakeInParam("@Specs2",SqlDbType.NVarChar,50,part.Specs2),
                                           db.MakeInParam("@Specs2No",SqlDbType.NVarChar,10,part.Specs2No),
                                           db.MakeInParam("@Specs3",SqlDbType.NVarChar,50,part.Specs3),
                                           db.MakeInParam("@Specs3No",SqlDbType.NVarChar,10,part.Specs3No),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),                           
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,100,part.Remark),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),                     
                                           db.MakeInParam("@Recorder",SqlDbType.NVarChar,10,part.Recorder),
                                           db.MakeInParam("@RecordTime",SqlDbType.DateTime,8,part.RecordTime)
            };
            // Every @name in VALUES needs a matching MakeInParam above; a name used in the SQL but
            // missing from parms makes SQL Server reject the command.
            return db.RunProc(@"INSERT INTO tb_M_Goods (GoID,GoName,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,IsUse,IsYCL,Recorder,RecordTime)  VALUES (@GoID,@GoName,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@IsUse,@IsYCL,@Recorder,@RecordTime)", parms);
        }


        /// <summary>
        /// Writes a full record into tb_M_ReqGoods instead of tb_M_Goods. It stores Requester and
        /// RequestTime instead of Recorder and RecordTime, and includes all ten specifications,
        /// extended attributes, flags, quantities, prices and custom fields. GetDataSetReqPartInfo
        /// lists requests while their IsCheck is 0, and UpdateReqPartsIsCheck sets it to 1.
        /// </summary>
        public int InsertReqGoods(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.VarChar,20,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,150,part.GoName),
                                           db.MakeInParam("@PartDescNo",SqlDbType.NVarChar,10,part.PartDescNo),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@PartName",SqlDbType.NVarChar,60,part.PartName),
                                           db.MakeInParam("@PartSpecs",SqlDbType.NVarChar,60,part.PartSpecs),   
                                           db.MakeInParam("@PartNo",SqlDbType.NVarChar,50,part.PartNo),
                                           db.MakeInParam("@PartSpecsNo",SqlDbType.NVarChar,60,part.PartSpecsNo),
                                           db.MakeInParam("@Specs1",SqlDbType.NVarChar,50,part.Specs1),                                          
                                           db.MakeInParam("@Specs1No",SqlDbType.NVarChar,10,part.Specs1No),
                                           db.MakeInParam("@Specs2",SqlDbType.NVarChar,50,part.Specs2),
                                           db.MakeInParam("@Specs2No",SqlDbType.NVarChar,10,part.Specs2No),
                                           db.MakeInParam("@Specs3",SqlDbType.NVarChar,50,part.Specs3),
                                           db.MakeInParam("@Specs3No",SqlDbType.NVarChar,10,part.Specs3No),
                                           db.MakeInParam("@Specs4",SqlDbType.NVarChar,50,part.Specs4),
                                           db.MakeInParam("@Specs4No",SqlDbType.NVarChar,10,part.Specs4No),
                                           db.MakeInParam("@Specs5",SqlDbType.NVarChar,50,part.Specs5),
                                           db.MakeInParam("@Specs5No",SqlDbType.NVarChar,10,part.Specs5No),
                                           db.MakeInParam("@Specs6",SqlDbType.NVarChar,50,part.Specs6),
                                           db.MakeInParam("@Specs6No",SqlDbType.NVarChar,10,part.Specs6No),
                                           db.MakeInParam("@Specs7",SqlDbType.NVarChar,50,part.Specs7),
                                           db.MakeInParam("@Specs7No",SqlDbType.NVarChar,10,part.Specs7No),
                                           db.MakeInParam("@Specs8",SqlDbType.NVarChar,50,part.Specs8),
                                           db.MakeInParam("@Specs8No",SqlDbType.NVarChar,10,part.Specs8No),
                                           db.MakeInParam("@Specs9",SqlDbType.NVarChar,50,part.Specs9),
                                           db.MakeInParam("@Specs9No",SqlDbType.NVarChar,10,part.Specs9No),
                                           db.MakeInParam("@Specs10",SqlDbType.NVarChar,50,part.Specs10),
                                           db.MakeInParam("@Specs10No",SqlDbType.NVarChar,10,part.Specs10No),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),                           
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,255,part.Remark),
                                           db.MakeInParam("@Pic1Path",SqlDbType.NVarChar,255,part.Pic1Path),
                                           db.MakeInParam("@Pic2Path",SqlDbType.NVarChar,255,part.Pic2Path),
                                           db.MakeInParam("@Pic3Path",SqlDbType.NVarChar,255,part.Pic3Path),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),                     
                                           db.MakeInParam("@GoFullName",SqlDbType.NVarChar,200,part.GoFullName),
                                           db.MakeInParam("@GoComName",SqlDbType.NVarChar,50,part.GoComName),
                                           db.MakeInParam("@SpecsMix",SqlDbType.NVarChar,50,part.SpecsMix),
                                           db.MakeInParam("@SpecsMixNo",SqlDbType.VarChar,10,part.SpecsMixNo),
                                           db.MakeInParam("@GoHelpCode",SqlDbType.VarChar,30,part.GoHelpCode),
                                           db.MakeInParam("@GoBarCode",SqlDbType.VarChar,30,part.GoBarCode),
                                           db.MakeInParam("@DrawID",SqlDbType.VarChar,30,part.DrawID),
                                           db.MakeInParam("@GoGuestCode",SqlDbType.VarChar,50,part.GoGuestCode),                       
                                           db.MakeInParam("@GoAttribute",SqlDbType.VarChar,20,part.GoAttribute),
                                           db.MakeInParam("@ClassABC",SqlDbType.VarChar,10,part.ClassABC),

                                           db.MakeInParam("@IsMaterial ",SqlDbType.Bit,1,part.IsMaterial),                      
                                           db.MakeInParam("@IsSparePart",SqlDbType.Bit,1,part.IsSparePart),
                                           db.MakeInParam("@IsAsset",SqlDbType.Bit,1,part.IsAsset),
                                           db.MakeInParam("@IsService",SqlDbType.Bit,1,part.IsService),
                                           db.MakeInParam("@IsComsume",SqlDbType.Bit,1,part.IsComsume),
                                           db.MakeInParam("@IsSale",SqlDbType.Bit,1,part.IsSale),
                                           db.MakeInParam("@IsExpSale",SqlDbType.Bit,1,part.IsExpSale),
                                           db.MakeInParam("@IsPurchase",SqlDbType.Bit,1,part.IsPurchase),
                                           db.MakeInParam("@IsSelf",SqlDbType.Bit,1,part.IsSelf),                        
                                           db.MakeInParam("@IsSubcontract",SqlDbType.Bit,1,part.IsSubcontract),
                                           db.MakeInParam("@IsMPS",SqlDbType.Bit,1,part.IsMPS),
                                           db.MakeInParam("@IsROP",SqlDbType.Bit,1,part.IsROP),
                                           db.MakeInParam("@IsBOMParent",SqlDbType.Bit,1,part.IsBOMParent),
                                           db.MakeInParam("@IsBOMChild",SqlDbType.Bit,1,part.IsBOMChild),
                                           db.MakeInParam("@IsPTO",SqlDbType.Bit,1,part.IsPTO),                       
                                           db.MakeInParam("@IsATO",SqlDbType.Bit,1,part.IsATO),
                                           db.MakeInParam("@IsKeyMater",SqlDbType.Bit,1,part.IsKeyMater),
                                           db.MakeInParam("@IsCheckItem",SqlDbType.Bit,1,part.IsCheckItem),
                                           db.MakeInParam("@IsModel",SqlDbType.Bit,1,part.IsModel),
                                           db.MakeInParam("@IsVirtual",SqlDbType.Bit,1,part.IsVirtual),                       
                                           db.MakeInParam("@IsROSH",SqlDbType.Bit,1,part.IsROSH),

                                           db.MakeInParam("@QTY",SqlDbType.Decimal,18,part.QTY),
                                           db.MakeInParam("@QTYSafe",SqlDbType.Decimal,18,part.QTYSafe),
                                           db.MakeInParam("@QTYLow",SqlDbType.Decimal,18,part.QTYLow),
                                           db.MakeInParam("@QTYHigh",SqlDbType.Decimal,18,part.QTYHigh),
                                           db.MakeInParam("@PriceCost",SqlDbType.Decimal,18,part.PriceCost),
                                           db.MakeInParam("@PriceCostHight",SqlDbType.Decimal,18,part.PriceCostHight),
                                           db.MakeInParam("@PriceSale",SqlDbType.Decimal,18,part.PriceSale),
                                           db.MakeInParam("@PriceSaleLow",SqlDbType.Decimal,18,part.PriceSaleLow),
                                           db.MakeInParam("@StockAccID",SqlDbType.NVarChar,50,part.StockAccID),
                                           db.MakeInParam("@CostAccID",SqlDbType.NVarChar,50,part.CostAccID),
                                           db.MakeInParam("@SaleAccID",SqlDbType.NVarChar,50,part.SaleAccID),
                                           db.MakeInParam("@Define1",SqlDbType.NVarChar,100,part.Define1),
                                           db.MakeInParam("@Define2",SqlDbType.NVarChar,100,part.Define2),
                                           db.MakeInParam("@Define3",SqlDbType.NVarChar,100,part.Define3),
                                           db.MakeInParam("@Define4",SqlDbType.NVarChar,100,part.Define4),
                                           db.MakeInParam("@Define5",SqlDbType.NVarChar,100,part.Define5),
                                           db.MakeInParam("@Requester",SqlDbType.NVarChar,10,part.Requester),
                                           db.MakeInParam("@RequestTime",SqlDbType.DateTime,8,part.RequestTime)
            };
            // The column list and the VALUES list are matched by position. Adding a column means
            // adding it at the same place in both lists and adding a parameter for it.
            string strSql = @"INSERT INTO tb_M_ReqGoods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsUse,IsYCL,Requester,RequestTime,GoFullName,GoComName,SpecsMix,SpecsMixNo,GoHelpCode,GoBarCode,DrawID,GoGuestCode,GoAttribute,ClassABC,IsMaterial ,IsSparePart,IsAsset,IsService,IsComsume,IsSale,IsExpSale,IsPurchase,IsSelf,IsSubcontract,IsMPS,IsROP,IsBOMParent,IsBOMChild,IsPTO,IsATO,IsKeyMater,IsCheckItem,IsModel,IsVirtual,IsROSH,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,PriceCostHight,PriceSale,PriceSaleLow,StockAccID,CostAccID,SaleAccID,Define1,Define2,Define3,Define4,Define5)  VALUES (@GoID,@GoName,@PartDescNo,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@PartSpecsNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@Specs4,@Specs4No,@Specs5,@Specs5No,@Specs6,@Specs6No,@Specs7,@Specs7No,@Specs8,@Specs8No,@Specs9,@Specs9No,@Specs10,@Specs10No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@Pic1Path,@Pic2Path,@Pic3Path,@IsUse,@IsYCL,@Requester,@RequestTime,@GoFullName,@GoComName,@SpecsMix,@SpecsMixNo,@GoHelpCode,@GoBarCode,@DrawID,@GoGuestCode,@GoAttribute,@ClassABC,@IsMaterial ,@IsSparePart,@IsAsset,@IsService,@IsComsume,@IsSale,@IsExpSale,@IsPurchase,@IsSelf,@IsSubcontract,@IsMPS,@IsROP,@IsBOMParent,@IsBOMChild,@IsPTO,@IsATO,@IsKeyMater,@IsCheckItem,@IsModel,@IsVirtual,@IsROSH,@QTY,@QTYSafe,@QTYLow,@QTYHigh,@PriceCost,@PriceCostHight,@PriceSale,@PriceSaleLow,@StockAccID,@CostAccID,@SaleAccID,@Define1,@Define2,@Define3,@Define4,@Define5)";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Full insert into tb_M_Goods with the same columns as InsertReqGoods, using Recorder and
        /// RecordTime instead of the requester fields. It writes far more than the basic subset of
        /// InsertParts.
        /// </summary>
        public int InsertGoods(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.VarChar,20,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,150,part.GoName),
                                           db.MakeInParam("@PartDescNo",SqlDbType.NVarChar,10,part.PartDescNo),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@PartName",SqlDbType.NVarChar,60,part.PartName),
                                           db.MakeInParam("@PartSpecs",SqlDbType.NVarChar,60,part.PartSpecs),   
                                           db.MakeInParam("@PartNo",SqlDbType.NVarChar,50,part.PartNo),
                                           db.MakeInParam("@PartSpecsNo",SqlDbType.NVarChar,60,part.PartSpecsNo),
                                           db.MakeInParam("@Specs1",SqlDbType.NVarChar,50,part.Specs1),                                          
                                           db.MakeInParam("@Specs1No",SqlDbType.NVarChar,10,part.Specs1No),
                                           db.MakeInParam("@Specs2",SqlDbType.NVarChar,50,part.Specs2),
                                           db.MakeInParam("@Specs2No",SqlDbType.NVarChar,10,part.Specs2No),
                                           db.MakeInParam("@Specs3",SqlDbType.NVarChar,50,part.Specs3),
                                           db.MakeInParam("@Specs3No",SqlDbType.NVarChar,10,part.Specs3No),
                                           db.MakeInParam("@Specs4",SqlDbType.NVarChar,50,part.Specs4),
                                           db.MakeInParam("@Specs4No",SqlDbType.NVarChar,10,part.Specs4No),
                                           db.MakeInParam("@Specs5",SqlDbType.NVarChar,50,part.Specs5),
                                           db.MakeInParam("@Specs5No",SqlDbType.NVarChar,10,part.Specs5No),
                                           db.MakeInParam("@Specs6",SqlDbType.NVarChar,50,part.Specs6),
                                           db.MakeInParam("@Specs6No",SqlDbType.NVarChar,10,part.Specs6No),
                                           db.MakeInParam("@Specs7",SqlDbType.NVarChar,50,part.Specs7),
                                           db.MakeInParam("@Specs7No",SqlDbType.NVarChar,10,part.Specs7No),
                                           db.MakeInParam("@Specs8",SqlDbType.NVarChar,50,part.Specs8),
                                           db.MakeInParam("@Specs8No",SqlDbType.NVarChar,10,part.Specs8No),
                                           db.MakeInParam("@Specs9",SqlDbType.NVarChar,50,part.Specs9),
                                           db.MakeInParam("@Specs9No",SqlDbType.NVarChar,10,part.Specs9No),
                                           db.MakeInParam("@Specs10",SqlDbType.NVarChar,50,part.Specs10),
                                           db.MakeInParam("@Specs10No",SqlDbType.NVarChar,10,part.Specs10No),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),                           
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,255,part.Remark),
                                           db.MakeInParam("@Pic1Path",SqlDbType.NVarChar,255,part.Pic1Path),
                                           db.MakeInParam("@Pic2Path",SqlDbType.NVarChar,255,part.Pic2Path),
                                           db.MakeInParam("@Pic3Path",SqlDbType.NVarChar,255,part.Pic3Path),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),                     
                                           db.MakeInParam("@Recorder",SqlDbType.NVarChar,10,part.Recorder),
                                           db.MakeInParam("@RecordTime",SqlDbType.DateTime,8,part.RecordTime),
                                           db.MakeInParam("@GoFullName",SqlDbType.NVarChar,200,part.GoFullName),
                                           db.MakeInParam("@GoComName",SqlDbType.NVarChar,50,part.GoComName),
                                           db.MakeInParam("@SpecsMix",SqlDbType.NVarChar,50,part.SpecsMix),
                                           db.MakeInParam("@SpecsMixNo",SqlDbType.VarChar,10,part.SpecsMixNo),
                                           db.MakeInParam("@GoHelpCode",SqlDbType.VarChar,30,part.GoHelpCode),
                                           db.MakeInParam("@GoBarCode",SqlDbType.VarChar,30,part.GoBarCode),
                                           db.MakeInParam("@DrawID",SqlDbType.VarChar,30,part.DrawID),
                                           db.MakeInParam("@GoGuestCode",SqlDbType.VarChar,50,part.GoGuestCode),                       
                                           db.MakeInParam("@GoAttribute",SqlDbType.VarChar,20,part.GoAttribute),
                                           db.MakeInParam("@ClassABC",SqlDbType.VarChar,10,part.ClassABC),

                                           db.MakeInParam("@IsMaterial ",SqlDbType.Bit,1,part.IsMaterial),                      
                                           db.MakeInParam("@IsSparePart",SqlDbType.Bit,1,part.IsSparePart),
                                           db.MakeInParam("@IsAsset",SqlDbType.Bit,1,part.IsAsset),
                                           db.MakeInParam("@IsService",SqlDbType.Bit,1,part.IsService),
                                           db.MakeInParam("@IsComsume",SqlDbType.Bit,1,part.IsComsume),
                                           db.MakeInParam("@IsSale",SqlDbType.Bit,1,part.IsSale),
                                           db.MakeInParam("@IsExpSale",SqlDbType.Bit,1,part.IsExpSale),
                                           db.MakeInParam("@IsPurchase",SqlDbType.Bit,1,part.IsPurchase),
                                           db.MakeInParam("@IsSelf",SqlDbType.Bit,1,part.IsSelf),                        
                                           db.MakeInParam("@IsSubcontract",SqlDbType.Bit,1,part.IsSubcontract),
                                           db.MakeInParam("@IsMPS",SqlDbType.Bit,1,part.IsMPS),
                                           db.MakeInParam("@IsROP",SqlDbType.Bit,1,part.IsROP),
                                           db.MakeInParam("@IsBOMParent",SqlDbType.Bit,1,part.IsBOMParent),
                                           db.MakeInParam("@IsBOMChild",SqlDbType.Bit,1,part.IsBOMChild),
                                           db.MakeInParam("@IsPTO",SqlDbType.Bit,1,part.IsPTO),                       
                                           db.MakeInParam("@IsATO",SqlDbType.Bit,1,part.IsATO),
                                           db.MakeInParam("@IsKeyMater",SqlDbType.Bit,1,part.IsKeyMater),
                                           db.MakeInParam("@IsCheckItem",SqlDbType.Bit,1,part.IsCheckItem),
                                           db.MakeInParam("@IsModel",SqlDbType.Bit,1,part.IsModel),
                                           db.MakeInParam("@IsVirtual",SqlDbType.Bit,1,part.IsVirtual),                       
                                           db.MakeInParam("@IsROSH",SqlDbType.Bit,1,part.IsROSH),

                                           db.MakeInParam("@QTY",SqlDbType.Decimal,18,part.QTY),
                                           db.MakeInParam("@QTYSafe",SqlDbType.Decimal,18,part.QTYSafe),
                                           db.MakeInParam("@QTYLow",SqlDbType.Decimal,18,part.QTYLow),
                                           db.MakeInParam("@QTYHigh",SqlDbType.Decimal,18,part.QTYHigh),
                                           db.MakeInParam("@PriceCost",SqlDbType.Decimal,18,part.PriceCost),
                                           db.MakeInParam("@PriceCostHight",SqlDbType.Decimal,18,part.PriceCostHight),
                                           db.MakeInParam("@PriceSale",SqlDbType.Decimal,18,part.PriceSale),
                                           db.MakeInParam("@PriceSaleLow",SqlDbType.Decimal,18,part.PriceSaleLow),
                                           db.MakeInParam("@StockAccID",SqlDbType.NVarChar,50,part.StockAccID),
                                           db.MakeInParam("@CostAccID",SqlDbType.NVarChar,50,part.CostAccID),
                                           db.MakeInParam("@SaleAccID",SqlDbType.NVarChar,50,part.SaleAccID),
                                           db.MakeInParam("@Define1",SqlDbType.NVarChar,100,part.Define1),
                                           db.MakeInParam("@Define2",SqlDbType.NVarChar,100,part.Define2),
                                           db.MakeInParam("@Define3",SqlDbType.NVarChar,100,part.Define3),
                                           db.MakeInParam("@Define4",SqlDbType.NVarChar,100,part.Define4),
                                           db.MakeInParam("@Define5",SqlDbType.NVarChar,100,part.Define5)
            };
            // As in InsertReqGoods, the column and VALUES lists must keep the same order.
            string strSql = @"INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsUse,IsYCL,Recorder,RecordTime,GoFullName,GoComName,SpecsMix,SpecsMixNo,GoHelpCode,GoBarCode,DrawID,GoGuestCode,GoAttribute,ClassABC,IsMaterial ,IsSparePart,IsAsset,IsService,IsComsume,IsSale,IsExpSale,IsPurchase,IsSelf,IsSubcontract,IsMPS,IsROP,IsBOMParent,IsBOMChild,IsPTO,IsATO,IsKeyMater,IsCheckItem,IsModel,IsVirtual,IsROSH,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,PriceCostHight,PriceSale,PriceSaleLow,StockAccID,CostAccID,SaleAccID,Define1,Define2,Define3,Define4,Define5)  VALUES (@GoID,@GoName,@PartDescNo,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@PartSpecsNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@Specs4,@Specs4No,@Specs5,@Specs5No,@Specs6,@Specs6No,@Specs7,@Specs7No,@Specs8,@Specs8No,@Specs9,@Specs9No,@Specs10,@Specs10No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@Pic1Path,@Pic2Path,@Pic3Path,@IsUse,@IsYCL,@Recorder,@RecordTime,@GoFullName,@GoComName,@SpecsMix,@SpecsMixNo,@GoHelpCode,@GoBarCode,@DrawID,@GoGuestCode,@GoAttribute,@ClassABC,@IsMaterial ,@IsSparePart,@IsAsset,@IsService,@IsComsume,@IsSale,@IsExpSale,@IsPurchase,@IsSelf,@IsSubcontract,@IsMPS,@IsROP,@IsBOMParent,@IsBOMChild,@IsPTO,@IsATO,@IsKeyMater,@IsCheckItem,@IsModel,@IsVirtual,@IsROSH,@QTY,@QTYSafe,@QTYLow,@QTYHigh,@PriceCost,@PriceCostHight,@PriceSale,@PriceSaleLow,@StockAccID,@CostAccID,@SaleAccID,@Define1,@Define2,@Define3,@Define4,@Define5)";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Updates the same basic subset that InsertParts writes, matched by GoID, and records
        /// Editer and EditTime. GoID itself is only the key and is not changed. Returns 0 when no
        /// row has that GoID.
        /// </summary>
        public int UpdateParts(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,50,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,255,part.GoName),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@PartName",SqlDbType.NVarChar,60,part.PartName),
                                           db.MakeInParam("@PartSpecs",SqlDbType.NVarChar,60,part.PartSpecs),
                                           db.MakeInParam("@PartNo",SqlDbType.NVarChar,50,part.PartNo),
                                           db.MakeInParam("@Specs1",SqlDbType.NVarChar,50,part.Specs1),                                          
                                           db.MakeInParam("@Specs1No",SqlDbType.NVarChar,10,part.Specs1No),
                                           db.MakeInParam("@Specs2",SqlDbType.NVarChar,50,part.Specs2),
                                           db.MakeInParam("@Specs2No",SqlDbType.NVarChar,10,part.Specs2No),
                                           db.MakeInParam("@Specs3",SqlDbType.NVarChar,50,part.Specs3),
                                           db.MakeInParam("@Specs3No",SqlDbType.NVarChar,10,part.Specs3No),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,100,part.Remark),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),
                                           db.MakeInParam("@Editer",SqlDbType.NVarChar,10,part.Editer),
                                           db.MakeInParam("@EditTime",SqlDbType.DateTime,8,part.EditTime)
            };

            return db.RunProc("Update tb_M_Goods Set GoName=@GoName,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,SubClassCode=@SubClassCode,PartName=@PartName,PartSpecs=@PartSpecs,PartNo=@PartNo,Specs1=@Specs1,Specs1No=@Specs1No,Specs2=@Specs2,Specs2No=@Specs2No,Specs3=@Specs3,Specs3No=@Specs3No,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime where GoID=@GoID", parms);
        }
        /// <summary>
        /// Updates every editable column of a goods record by GoID, including all ten
        /// specifications, extended attributes, flags, quantities, prices, custom fields and
        /// AuditRem. IsCheck, Auditor, AuditTime, Recorder and RecordTime keep their stored values.
        /// </summary>
        public int UpdateGoods(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,50,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,255,part.GoName),
                                           db.MakeInParam("@PartDescNo",SqlDbType.NVarChar,255,part.PartDescNo),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@PartName",SqlDbType.NVarChar,60,part.PartName),
                                           db.MakeInParam("@PartSpecs",SqlDbType.NVarChar,60,part.PartSpecs),
                                           db.MakeInParam("@PartNo",SqlDbType.NVarChar,50,part.PartNo),
                                           db.MakeInParam("@PartSpecsNo",SqlDbType.NVarChar,50,part.PartSpecsNo),
                                           db.MakeInParam("@Specs1",SqlDbType.NVarChar,50,part.Specs1),                                          
                                           db.MakeInParam("@Specs1No",SqlDbType.NVarChar,10,part.Specs1No),
                                           db.MakeInParam("@Specs2",SqlDbType.NVarChar,50,part.Specs2),
                                           db.MakeInParam("@Specs2No",SqlDbType.NVarChar,10,part.Specs2No),
                                           db.MakeInParam("@Specs3",SqlDbType.NVarChar,50,part.Specs3),
                                           db.MakeInParam("@Specs3No",SqlDbType.NVarChar,10,part.Specs3No),
                                           db.MakeInParam("@Specs4",SqlDbType.NVarChar,50,part.Specs4),
                                           db.MakeInParam("@Specs4No",SqlDbType.NVarChar,10,part.Specs4No),
                                           db.MakeInParam("@Specs5",SqlDbType.NVarChar,50,part.Specs5),
                                           db.MakeInParam("@Specs5No",SqlDbType.NVarChar,10,part.Specs5No),
                                           db.MakeInParam("@Specs6",SqlDbType.NVarChar,50,part.Specs6),
                                           db.MakeInParam("@Specs6No",SqlDbType.NVarChar,10,part.Specs6No),
                                           db.MakeInParam("@Specs7",SqlDbType.NVarChar,50,part.Specs7),
                                           db.MakeInParam("@Specs7No",SqlDbType.NVarChar,10,part.Specs7No),
                                           db.MakeInParam("@Specs8",SqlDbType.NVarChar,50,part.Specs8),
                                           db.MakeInParam("@Specs8No",SqlDbType.NVarChar,10,part.Specs8No),
                                           db.MakeInParam("@Specs9",SqlDbType.NVarChar,50,part.Specs9),
                                           db.MakeInParam("@Specs9No",SqlDbType.NVarChar,10,part.Specs9No),
                                           db.MakeInParam("@Specs10",SqlDbType.NVarChar,50,part.Specs10),
                                           db.MakeInParam("@Specs10No",SqlDbType.NVarChar,10,part.Specs10No),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,100,part.Remark),
                                           db.MakeInParam("@Pic1Path",SqlDbType.NVarChar,255,part.Pic1Path),
                                           db.MakeInParam("@Pic2Path",SqlDbType.NVarChar,255,part.Pic2Path),
                                           db.MakeInParam("@Pic3Path",SqlDbType.NVarChar,255,part.Pic3Path),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),
                                           db.MakeInParam("@GoFullName",SqlDbType.NVarChar,200,part.GoFullName),
                                           db.MakeInParam("@GoComName",SqlDbType.NVarChar,50,part.GoComName),
                                           db.MakeInParam("@SpecsMix",SqlDbType.NVarChar,50,part.SpecsMix),
                                           db.MakeInParam("@SpecsMixNo",SqlDbType.VarChar,10,part.SpecsMixNo),
                                           db.MakeInParam("@GoHelpCode",SqlDbType.VarChar,30,part.GoHelpCode),
                                           db.MakeInParam("@GoBarCode",SqlDbType.VarChar,30,part.GoBarCode),
                                           db.MakeInParam("@DrawID",SqlDbType.VarChar,30,part.DrawID),
                                           db.MakeInParam("@GoGuestCode",SqlDbType.VarChar,50,part.GoGuestCode),                       
                                           db.MakeInParam("@GoAttribute",SqlDbType.VarChar,20,part.GoAttribute),
                                           db.MakeInParam("@ClassABC",SqlDbType.VarChar,10,part.ClassABC),

                                           db.MakeInParam("@IsMaterial ",SqlDbType.Bit,1,part.IsMaterial),                      
                                           db.MakeInParam("@IsSparePart",SqlDbType.Bit,1,part.IsSparePart),
                                           db.MakeInParam("@IsAsset",SqlDbType.Bit,1,part.IsAsset),
                                           db.MakeInParam("@IsService",SqlDbType.Bit,1,part.IsService),
                                           db.MakeInParam("@IsComsume",SqlDbType.Bit,1,part.IsComsume),
                                           db.MakeInParam("@IsSale",SqlDbType.Bit,1,part.IsSale),
                                           db.MakeInParam("@IsExpSale",SqlDbType.Bit,1,part.IsExpSale),
                                           db.MakeInParam("@IsPurchase",SqlDbType.Bit,1,part.IsPurchase),
                                           db.MakeInParam("@IsSelf",SqlDbType.Bit,1,part.IsSelf),                        
                                           db.MakeInParam("@IsSubcontract",SqlDbType.Bit,1,part.IsSubcontract),
                                           db.MakeInParam("@IsMPS",SqlDbType.Bit,1,part.IsMPS),
                                           db.MakeInParam("@IsROP",SqlDbType.Bit,1,part.IsROP),
                                           db.MakeInParam("@IsBOMParent",SqlDbType.Bit,1,part.IsBOMParent),
                                           db.MakeInParam("@IsBOMChild",SqlDbType.Bit,1,part.IsBOMChild),
                                           db.MakeInParam("@IsPTO",SqlDbType.Bit,1,part.IsPTO),                       
                                           db.MakeInParam("@IsATO",SqlDbType.Bit,1,part.IsATO),
                                           db.MakeInParam("@IsKeyMater",SqlDbType.Bit,1,part.IsKeyMater),
                                           db.MakeInParam("@IsCheckItem",SqlDbType.Bit,1,part.IsCheckItem),
                                           db.MakeInParam("@IsModel",SqlDbType.Bit,1,part.IsModel),
                                           db.MakeInParam("@IsVirtual",SqlDbType.Bit,1,part.IsVirtual),                       
                                           db.MakeInParam("@IsROSH",SqlDbType.Bit,1,part.IsROSH),

                                           db.MakeInParam("@QTY",SqlDbType.Decimal,18,part.QTY),
                                           db.MakeInParam("@QTYSafe",SqlDbType.Decimal,18,part.QTYSafe),
                                           db.MakeInParam("@QTYLow",SqlDbType.Decimal,18,part.QTYLow),
                                           db.MakeInParam("@QTYHigh",SqlDbType.Decimal,18,part.QTYHigh),
                                           db.MakeInParam("@PriceCost",SqlDbType.Decimal,18,part.PriceCost),
                                           db.MakeInParam("@PriceCostHight",SqlDbType.Decimal,18,part.PriceCostHight),
                                           db.MakeInParam("@PriceSale",SqlDbType.Decimal,18,part.PriceSale),
                                           db.MakeInParam("@PriceSaleLow",SqlDbType.Decimal,18,part.PriceSaleLow),
                                           db.MakeInParam("@StockAccID",SqlDbType.NVarChar,50,part.StockAccID),
                                           db.MakeInParam("@CostAccID",SqlDbType.NVarChar,50,part.CostAccID),
                                           db.MakeInParam("@SaleAccID",SqlDbType.NVarChar,50,part.SaleAccID),
                                           db.MakeInParam("@Define1",SqlDbType.NVarChar,100,part.Define1),
                                           db.MakeInParam("@Define2",SqlDbType.NVarChar,100,part.Define2),
                                           db.MakeInParam("@Define3",SqlDbType.NVarChar,100,part.Define3),
                                           db.MakeInParam("@Define4",SqlDbType.NVarChar,100,part.Define4),
                                           db.MakeInParam("@Define5",SqlDbType.NVarChar,100,part.Define5),
                                           db.MakeInParam("@Editer",SqlDbType.NVarChar,10,part.Editer),
                                           db.MakeInParam("@EditTime",SqlDbType.DateTime,8,part.EditTime),
                                           db.MakeInParam("@AuditRem",SqlDbType.NVarChar,255,part.AuditRem)
            };

            return db.RunProc("Update tb_M_Goods Set GoName=@GoName,PartDescNo=@PartDescNo,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,SubClassCode=@SubClassCode,PartName=@PartName,PartSpecs=@PartSpecs,PartNo=@PartNo,PartSpecsNo=@PartSpecsNo,Specs1=@Specs1,Specs1No=@Specs1No,Specs2=@Specs2,Specs2No=@Specs2No,Specs3=@Specs3,Specs3No=@Specs3No,Specs4=@Specs4,Specs4No=@Specs4No,Specs5=@Specs5,Specs5No=@Specs5No,Specs6=@Specs6,Specs6No=@Specs6No,Specs7=@Specs7,Specs7No=@Specs7No,Specs8=@Specs8,Specs8No=@Specs8No,Specs9=@Specs9,Specs9No=@Specs9No,Specs10=@Specs10,Specs10No=@Specs10No,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,Pic1Path=@Pic1Path,Pic2Path=@Pic2Path,Pic3Path=@Pic3Path,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime,GoFullName=@GoFullName,GoComName=@GoComName,SpecsMix=@SpecsMix,SpecsMixNo=@SpecsMixNo,GoHelpCode=@GoHelpCode,GoBarCode=@GoBarCode,DrawID=@DrawID,GoGuestCode=@GoGuestCode,GoAttribute=@GoAttribute,ClassABC=@ClassABC,IsMaterial =@IsMaterial ,IsSparePart=@IsSparePart,IsAsset=@IsAsset,IsService=@IsService,IsComsume=@IsComsume,IsSale=@IsSale,IsExpSale=@IsExpSale,IsPurchase=@IsPurchase,IsSelf=@IsSelf,IsSubcontract=@IsSubcontract,IsMPS=@IsMPS,IsROP=@IsROP,IsBOMParent=@IsBOMParent,IsBOMChild=@IsBOMChild,IsPTO=@IsPTO,IsATO=@IsATO,IsKeyMater=@IsKeyMater,IsCheckItem=@IsCheckItem,IsModel=@IsModel,IsVirtual=@IsVirtual,IsROSH=@IsROSH,QTY=@QTY,QTYSafe=@QTYSafe,QTYLow=@QTYLow,QTYHigh=@QTYHigh,PriceCost=@PriceCost,PriceCostHight=@PriceCostHight,PriceSale=@PriceSale,PriceSaleLow=@PriceSaleLow,StockAccID=@StockAccID,CostAccID=@CostAccID,SaleAccID=@SaleAccID,Define1=@Define1,Define2=@Define2,Define3=@Define3,Define4=@Define4,Define5=@Define5,AuditRem=@AuditRem where GoID=@GoID", parms);
        }
        /// <summary>
        /// Updates the descriptive and auxiliary columns by GoID. Category, PartName, PartSpecs,
        /// PartNo, PartDescNo and all Specs columns are left alone, so the parts of the record that
        /// make up its code are not changed here.
        /// </summary>
        public int UpdateGoodsAuxInfo(cPart part)
        {
            SqlParameter[] parms = {               
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,50,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,255,part.GoName),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,10,part.UnitGroupCode),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Position",SqlDbType.NVarChar,50,part.Position),
                                           db.MakeInParam("@TaxRate",SqlDbType.NVarChar,50,part.TaxRate),
                                           db.MakeInParam("@ImpTaxRate",SqlDbType.NVarChar,50,part.ImpTaxRate),
                                           db.MakeInParam("@ExpTaxRate",SqlDbType.NVarChar,50,part.ExpTaxRate),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,100,part.Remark),
                                           db.MakeInParam("@Pic1Path",SqlDbType.NVarChar,255,part.Pic1Path),
                                           db.MakeInParam("@Pic2Path",SqlDbType.NVarChar,255,part.Pic2Path),
                                           db.MakeInParam("@Pic3Path",SqlDbType.NVarChar,255,part.Pic3Path),
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsYCL",SqlDbType.Bit,1,part.IsYCL),
                                           db.MakeInParam("@GoFullName",SqlDbType.NVarChar,200,part.GoFullName),
                                           db.MakeInParam("@GoComName",SqlDbType.NVarChar,50,part.GoComName),
                                           db.MakeInParam("@SpecsMix",SqlDbType.NVarChar,50,part.SpecsMix),
                                           db.MakeInParam("@SpecsMixNo",SqlDbType.VarChar,10,part.SpecsMixNo),
                                           db.MakeInParam("@GoHelpCode",SqlDbType.VarChar,30,part.GoHelpCode),
                                           db.MakeInParam("@GoBarCode",SqlDbType.VarChar,30,part.GoBarCode),
                                           db.MakeInParam("@DrawID",SqlDbType.VarChar,30,part.DrawID),
                                           db.MakeInParam("@GoGuestCode",SqlDbType.VarChar,50,part.GoGuestCode),                       
                                           db.MakeInParam("@GoAttribute",SqlDbType.VarChar,20,part.GoAttribute),
                                           db.MakeInParam("@ClassABC",SqlDbType.VarChar,10,part.ClassABC),

                                           db.MakeInParam("@IsMaterial ",SqlDbType.Bit,1,part.IsMaterial),                      
                                           db.MakeInParam("@IsSparePart",SqlDbType.Bit,1,part.IsSparePart),
                                           db.MakeInParam("@IsAsset",SqlDbType.Bit,1,part.IsAsset),
                                           db.MakeInParam("@IsService",SqlDbType.Bit,1,part.IsService),
                                           db.MakeInParam("@IsComsume",SqlDbType.Bit,1,part.IsComsume),
                                           db.MakeInParam("@IsSale",SqlDbType.Bit,1,part.IsSale),
                                           db.MakeInParam("@IsExpSale",SqlDbType.Bit,1,part.IsExpSale),
                                           db.MakeInParam("@IsPurchase",SqlDbType.Bit,1,part.IsPurchase),
                                           db.MakeInParam("@IsSelf",SqlDbType.Bit,1,part.IsSelf),                        
                                           db.MakeInParam("@IsSubcontract",SqlDbType.Bit,1,part.IsSubcontract),
                                           db.MakeInParam("@IsMPS",SqlDbType.Bit,1,part.IsMPS),
                                           db.MakeInParam("@IsROP",SqlDbType.Bit,1,part.IsROP),
                                           db.MakeInParam("@IsBOMParent",SqlDbType.Bit,1,part.IsBOMParent),
                                           db.MakeInParam("@IsBOMChild",SqlDbType.Bit,1,part.IsBOMChild),
                                           db.MakeInParam("@IsPTO",SqlDbType.Bit,1,part.IsPTO),                       
                                           db.MakeInParam("@IsATO",SqlDbType.Bit,1,part.IsATO),
                                           db.MakeInParam("@IsKeyMater",SqlDbType.Bit,1,part.IsKeyMater),
                                           db.MakeInParam("@IsCheckItem",SqlDbType.Bit,1,part.IsCheckItem),
                                           db.MakeInParam("@IsModel",SqlDbType.Bit,1,part.IsModel),
                                           db.MakeInParam("@IsVirtual",SqlDbType.Bit,1,part.IsVirtual),                       
                                           db.MakeInParam("@IsROSH",SqlDbType.Bit,1,part.IsROSH),

                                           db.MakeInParam("@QTY",SqlDbType.Decimal,18,part.QTY),
                                           db.MakeInParam("@QTYSafe",SqlDbType.Decimal,18,part.QTYSafe),
                                           db.MakeInParam("@QTYLow",SqlDbType.Decimal,18,part.QTYLow),
                                           db.MakeInParam("@QTYHigh",SqlDbType.Decimal,18,part.QTYHigh),
                                           db.MakeInParam("@PriceCost",SqlDbType.Decimal,18,part.PriceCost),
                                           db.MakeInParam("@PriceCostHight",SqlDbType.Decimal,18,part.PriceCostHight),
                                           db.MakeInParam("@PriceSale",SqlDbType.Decimal,18,part.PriceSale),
                                           db.MakeInParam("@PriceSaleLow",SqlDbType.Decimal,18,part.PriceSaleLow),
                                           db.MakeInParam("@StockAccID",SqlDbType.NVarChar,50,part.StockAccID),
                                           db.MakeInParam("@CostAccID",SqlDbType.NVarChar,50,part.CostAccID),
                                           db.MakeInParam("@SaleAccID",SqlDbType.NVarChar,50,part.SaleAccID),
                                           db.MakeInParam("@Define1",SqlDbType.NVarChar,100,part.Define1),
                                           db.MakeInParam("@Define2",SqlDbType.NVarChar,100,part.Define2),
                                           db.MakeInParam("@Define3",SqlDbType.NVarChar,100,part.Define3),
                                           db.MakeInParam("@Define4",SqlDbType.NVarChar,100,part.Define4),
                                           db.MakeInParam("@Define5",SqlDbType.NVarChar,100,part.Define5),
                                           db.MakeInParam("@AuditRem",SqlDbType.NVarChar,100,part.AuditRem),
                                           db.MakeInParam("@IsCheck",SqlDbType.Bit,1,part.IsCheck),
                                           db.MakeInParam("@Editer",SqlDbType.NVarChar,10,part.Editer),
                                           db.MakeInParam("@EditTime",SqlDbType.DateTime,8,part.EditTime),
                                           db.MakeInParam("@Auditor",SqlDbType.NVarChar,10,part.Auditor),
                                           db.MakeInParam("@AuditTime",SqlDbType.DateTime,8,part.AuditTime)
            };

            string strSql;
            // When part.IsCheck is true, the statement also writes IsCheck, Auditor and AuditTime.
            // Otherwise those three keep their stored values and only AuditRem among the audit
            // columns is written. The parameter array always carries all values; parameters the
            // chosen statement does not reference are ignored by SQL Server.
            if (part.IsCheck == true && part.AuditTime != null)
            {
                strSql = "Update tb_M_Goods Set GoName=@GoName,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,Pic1Path=@Pic1Path,Pic2Path=@Pic2Path,Pic3Path=@Pic3Path,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime,GoFullName=@GoFullName,GoComName=@GoComName,SpecsMix=@SpecsMix,SpecsMixNo=@SpecsMixNo,GoHelpCode=@GoHelpCode,GoBarCode=@GoBarCode,DrawID=@DrawID,GoGuestCode=@GoGuestCode,GoAttribute=@GoAttribute,ClassABC=@ClassABC,IsMaterial =@IsMaterial ,IsSparePart=@IsSparePart,IsAsset=@IsAsset,IsService=@IsService,IsComsume=@IsComsume,IsSale=@IsSale,IsExpSale=@IsExpSale,IsPurchase=@IsPurchase,IsSelf=@IsSelf,IsSubcontract=@IsSubcontract,IsMPS=@IsMPS,IsROP=@IsROP,IsBOMParent=@IsBOMParent,IsBOMChild=@IsBOMChild,IsPTO=@IsPTO,IsATO=@IsATO,IsKeyMater=@IsKeyMater,IsCheckItem=@IsCheckItem,IsModel=@IsModel,IsVirtual=@IsVirtual,IsROSH=@IsROSH,QTY=@QTY,QTYSafe=@QTYSafe,QTYLow=@QTYLow,QTYHigh=@QTYHigh,PriceCost=@PriceCost,PriceCostHight=@PriceCostHight,PriceSale=@PriceSale,PriceSaleLow=@PriceSaleLow,StockAccID=@StockAccID,CostAccID=@CostAccID,SaleAccID=@SaleAccID,Define1=@Define1,Define2=@Define2,Define3=@Define3,Define4=@Define4,Define5=@Define5,AuditRem=@AuditRem,IsCheck=@IsCheck,Auditor=@Auditor,AuditTime=@AuditTime where GoID=@GoID";

            }
            else
            {
                strSql = "Update tb_M_Goods Set GoName=@GoName,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,Pic1Path=@Pic1Path,Pic2Path=@Pic2Path,Pic3Path=@Pic3Path,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime,GoFullName=@GoFullName,GoComName=@GoComName,SpecsMix=@SpecsMix,SpecsMixNo=@SpecsMixNo,GoHelpCode=@GoHelpCode,GoBarCode=@GoBarCode,DrawID=@DrawID,GoGuestCode=@GoGuestCode,GoAttribute=@GoAttribute,ClassABC=@ClassABC,IsMaterial =@IsMaterial ,IsSparePart=@IsSparePart,IsAsset=@IsAsset,IsService=@IsService,IsComsume=@IsComsume,IsSale=@IsSale,IsExpSale=@IsExpSale,IsPurchase=@IsPurchase,IsSelf=@IsSelf,IsSubcontract=@IsSubcontract,IsMPS=@IsMPS,IsROP=@IsROP,IsBOMParent=@IsBOMParent,IsBOMChild=@IsBOMChild,IsPTO=@IsPTO,IsATO=@IsATO,IsKeyMater=@IsKeyMater,IsCheckItem=@IsCheckItem,IsModel=@IsModel,IsVirtual=@IsVirtual,IsROSH=@IsROSH,QTY=@QTY,QTYSafe=@QTYSafe,QTYLow=@QTYLow,QTYHigh=@QTYHigh,PriceCost=@PriceCost,PriceCostHight=@PriceCostHight,PriceSale=@PriceSale,PriceSaleLow=@PriceSaleLow,StockAccID=@StockAccID,CostAccID=@CostAccID,SaleAccID=@SaleAccID,Define1=@Define1,Define2=@Define2,Define3=@Define3,Define4=@Define4,Define5=@Define5,AuditRem=@AuditRem where GoID=@GoID";
            }
            return db.RunProc(strSql, parms);
        }



        /// <summary>
        /// Sets IsUpdateU8 to 1 for one GoID; no method in this class sets it back to 0.
        /// </summary>
        public int UpdatePartsFU8(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID) };
            string strSql = "Update tb_M_Goods Set IsUpdateU8=1 where GoID=@GoID";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Sets IsUpdateEAM to 1 for one GoID; no method in this class sets it back to 0.
        /// </summary>
        public int UpdatePartsFEAM(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID) };
            string strSql = "Update tb_M_Goods Set IsUpdateEAM=1 where GoID=@GoID";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Sets IsCheck to 1 on one request. GetDataSetReqPartInfo and GetReqCodeCount only see
        /// rows with IsCheck=0, so the request disappears from both.
        /// </summary>
        public int UpdateReqPartsIsCheck(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID) };
            string strSql = "Update tb_M_ReqGoods Set IsCheck=1 where ID=@ID";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Records an audit decision: IsOK becomes IsCheck, stored with the auditor, time and
        /// remark. AuditTime arrives as a string and is sent as NVarChar; SQL Server converts it to
        /// the column's type.
        /// </summary>
        public int CheckGoodsID(string GoID, bool IsOK, string Auditor, string AuditTime, string AuditRem)
        {
                SqlParameter[] parms = {
                                           db.MakeInParam("@IsCheck",SqlDbType.Bit,1,IsOK),
                                           db.MakeInParam("@Auditor",SqlDbType.NVarChar,255,Auditor),
                                           db.MakeInParam("@AuditTime",SqlDbType.NVarChar,50,AuditTime),
                                           db.MakeInParam("@AuditRem",SqlDbType.NVarChar,255,AuditRem),
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID)
                };
                return db.RunProc("Update tb_M_Goods Set IsCheck=@IsCheck,Auditor=@Auditor,AuditTime=@AuditTime,AuditRem=@AuditRem where GoID=@GoID", parms);       
        }

        /// <summary>
        /// Copies one goods row into tb_M_DelGoods. It selects from tb_M_Goods, so it must run
        /// before DeleteParts for the same GoID; afterwards there is nothing left to copy. The copy
        /// leaves out the extended attributes, business flags, quantities, prices, account IDs and
        /// custom fields.
        /// </summary>
        public int BackupDelParts(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID) };
            string strSql;
            // The INSERT column list and the SELECT list below are matched by position and must
            // name the same columns in the same order.
            strSql = "Insert into tb_M_DelGoods(GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsCheck,Auditor,AuditTime,Recorder,RecordTime,Editer,EditTime,EditRem,ORG) ";
            strSql = strSql + " select GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsCheck,Auditor,AuditTime,Recorder,RecordTime,Editer,EditTime,EditRem,ORG from tb_M_Goods where GoID=@GoID ";
            return db.RunProc(strSql, parms);
        }

        public int DeleteParts(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID) };
            // Deletes the goods row outright; call BackupDelParts first to keep a copy in
            // tb_M_DelGoods.
            return db.RunProc("delete from tb_M_Goods where GoID=@GoID", parms);
        }

        public int DeleteReqParts(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID) };
            // Removes a request completely instead of marking it checked as UpdateReqPartsIsCheck
            // does.
            return db.RunProc("delete from tb_M_ReqGoods where ID=@ID", parms);
        }

        public DataSet GetDataSetBasePartCode(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            // Returns the full tb_M_Goods row for one GoID, or an empty table when none matches.
            return db.GetDataSet("select * from tb_M_Goods where GoID=@GoID", parms, "tb_M_Goods");
        }

        public int CheckUniquePartCode(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            // Returns how many goods rows already use this GoID; 0 means the code is free. GoID is
            // the key of every goods update and delete here, so a code used twice would make those
            // statements change both rows.
            return db.RunProcExecScalarToInt("select count(1) from tb_M_Goods where GoID=@GoID", parms);
        }

        public DataSet GetDataSetReqPartInfo()
        {
            // Lists pending requests (IsCheck=0) in ID order, with display captions as column
            // names. ID keeps its own name so it can be passed to UpdateReqPartsIsCheck or
            // DeleteReqParts. The DataTable is named tb_M_Goods even though the rows come from
            // tb_M_ReqGoods.
            return db.GetDataSet(@"SELECT ID,SubClassCode as 分类,PartName as 物资名称,UnitName as 计量单位,PartSpecs as 规格型号,Specs1 as 规格01,Specs2 as 规格02,Specs3 as 规格03,Specs4 as 规格04,Specs5 as 规格05,Specs6 as 规格06,Specs7 as 规格07,Specs8 as 规格08,Specs9 as 规格09,Specs10 as 规格10, U8Code as 物资代码, Remark as 备注,Pic1Path as 图片1,Pic2Path as 图片2,Pic3Path as 图片3,IsYCL as 是否是原材料, TaxRate as 税率,GoFullName as 物资全称说明,GoComName as 通用名称,SpecsMix as 复合规格,SpecsMixNo as 复合规格编码,GoHelpCode as 助记码,GoBarCode as 原条形码,DrawID as 图纸编号,GoGuestCode as 客户编码,GoAttribute as 物资属性,ClassABC as ABC分类,Define1 as 自定义1,Define2 as 自定义2,Define3 as 自定义3,Define4 as 自定义4,Define5 as 自定义5,Requester as 申请人,RequestTime as 申请时间  FROM tb_M_ReqGoods where IsCheck=0 order by ID", "tb_M_Goods");
        }

        public DataSet GetDataSetBaseSubClass(string ClassCode)
        {
            // Returns the direct children of a category, that is rows whose ClassCode equals the
            // given code, in the order the server returns them.
            return db.GetDataSet("select * from tb_M_SubClass where ClassCode='" + ClassCode + "'", "tb_M_SubClass");
        }

        public DataSet GetDataSetBaseSubClassDesc(string ClassCode)
        {
            // Same children as GetDataSetBaseSubClass, highest SubClassCode first.
            return db.GetDataSet("select * from tb_M_SubClass where ClassCode='" + ClassCode + "' order by SubClassCode desc", "tb_M_SubClass");
        }


        public DataSet GetDataSetBaseSubClass_bySubClassCode(string SubClassCode)
        {
            // Exact lookup by SubClassCode; returns an empty table when the code doesn't exist.
            return db.GetDataSet("select * from tb_M_SubClass where SubClassCode='" + SubClassCode + "'", "tb_M_SubClass");
        }

        public DataSet GetDataSetBaseSubClass_bySubClassName(string SubClassName)
        {
            // Looks a category up by name. Several rows can share a name, and they come back
            // ordered by code.
            return db.GetDataSet("select * from tb_M_SubClass where SubClassName='" + SubClassName + "' order by SubClassCode", "tb_M_SubClass");
        }

        public DataSet GetDataSetBaseClass()
        {

            // All category rows with all columns, ordered by code; the same rows TreeFill returns.
            return db.GetDataSet("select * from tb_M_SubClass order by  SubClassCode", "tb_M_SubClass");
        }

        public int InsertBaseSubClass(string SubClassCode, string SubClassName, string ClassCode)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,50,SubClassCode),
                                           db.MakeInParam("@SubClassName",SqlDbType.NVarChar,255,SubClassName),
                                           db.MakeInParam("@ClassCode",SqlDbType.NVarChar,50,ClassCode)
            };
            // Adds one category under ClassCode; the caller checks beforehand that SubClassCode is
            // unused.
            return db.RunProc("INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode) VALUES (@SubClassCode,@SubClassName,@ClassCode)", parms);
        }

        public int DeleteBaseSubClass(string SubClassCode)
        {
            SqlParameter[] parms = { db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,50,SubClassCode) };
            // Deletes one category row only. Child categories that point to it through ClassCode,
            // and goods that use it, stay as they are.
            return db.RunProc("delete from tb_M_SubClass where SubClassCode=@SubClassCode", parms);
        }
        public int UpdateBaseSubClass(string SubClassCode, string SubClassName)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@SubClassName",SqlDbType.NVarChar,255,SubClassName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,50,SubClassCode)
            };
            // Renames a category; its code and its children stay the same.
            return db.RunProc("Update tb_M_SubClass set SubClassName=@SubClassName where SubClassCode=@SubClassCode", parms);
        }

        /// <summary>
        /// Renames a category, changes its code, and then repoints its direct children. Example:
        /// old "01", new "05". Row 01 becomes 05 with the new name, and every row whose ClassCode
        /// is 01 gets ClassCode 05. The children's own codes, such as 0101, and the goods rows are
        /// not changed.
        /// </summary>
        public int UpdateBaseSubClass(string strOldClassCode, string ClassName, string strNewClassCode)
        {
            int iResult;
            SqlParameter[] parms = {
                                           db.MakeInParam("@ClassName",SqlDbType.NVarChar,255,ClassName),
                                           db.MakeInParam("@NewClassCode",SqlDbType.NVarChar,50,strNewClassCode),
                                           db.MakeInParam("@OldClassCode",SqlDbType.NVarChar,50,strOldClassCode)
            };
            iResult = db.RunProc("Update tb_M_SubClass set SubClassName=@ClassName, SubClassCode=@NewClassCode where SubClassCode=@OldClassCode", parms);
            SqlParameter[] parmsClass = {
                                           db.MakeInParam("@NewClassCode",SqlDbType.NVarChar,50,strNewClassCode),
                                           db.MakeInParam("@OldClassCode",SqlDbType.NVarChar,50,strOldClassCode)
            };
            // The first count is overwritten. The method returns only the number of children
            // repointed, so it returns 0 for a category without children even though the rename
            // succeeded.
            iResult = db.RunProc("Update tb_M_SubClass set ClassCode=@NewClassCode where ClassCode=@OldClassCode", parmsClass);
            return iResult;
        }

        public DataSet GetDataSetBaseUnit()
        {
            // All units with raw column names, sorted by name.
            return db.GetDataSet("select * from tb_M_Unit order by UnitName", "tb_M_Unit");
        }

        public DataSet GetDataSetBaseUnitCN()
        {
            // The same units with display captions and the ID column, in the order the server
            // returns them.
            return db.GetDataSet("select ID,UnitCode as 计量单位编号,UnitName as 计量单位名称,UnitGroupCode as 计量单位组编码,UnitDesc as 计量单位组名称 from tb_M_Unit", "tb_M_Unit");
        }

        public int InsertUnit(string UnitName, string UnitCode, string UnitGroupCode, string UnitDesc)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,255,UnitName),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,50,UnitCode),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,50,UnitGroupCode),
                                           db.MakeInParam("@UnitDesc",SqlDbType.NVarChar,255,UnitDesc)
            };
            // Adds a unit. The unit code and name are stored together with their unit group code
            // and description.
            return db.RunProc("insert into tb_M_Unit (UnitName,UnitCode,UnitGroupCode,UnitDesc) values (@UnitName,@UnitCode,@UnitGroupCode,@UnitDesc)", parms);
        }

        public int UpdateUnit(string ID, string UnitName, string UnitCode, string UnitGroupCode, string UnitDesc)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,255,UnitName),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,50,UnitCode),
                                           db.MakeInParam("@UnitGroupCode",SqlDbType.NVarChar,50,UnitGroupCode),
                                           db.MakeInParam("@UnitDesc",SqlDbType.NVarChar,255,UnitDesc),
                                           db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID)
            };
            // Updates every column of one unit, including UnitCode, matched by the ID passed as
            // text.
            return db.RunProc("update tb_M_Unit set UnitName=@UnitName,UnitCode=@UnitCode,UnitGroupCode=@UnitGroupCode,UnitDesc=@UnitDesc where ID=@ID", parms);
        }

        public int DeleteUnit(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID) };
            // Deletes one unit by ID; goods rows that store this unit's code or name keep their
            // copies.
            return db.RunProc("delete from tb_M_Unit  where ID=@ID", parms);
        }

        public string GetUnitGroupCode(string UnitCode)
        {
            // Returns the unit group of a unit code, read back as a single value.
            return db.RunProcExecScalarToStr("select UnitGroupCode from tb_M_Unit where UnitCode='" + UnitCode + "'");
        }

        public string GetDefSTCode(string SubClassCode)
        {
            // Returns the default store ID stored on the category row (DefStID).
            return db.RunProcExecScalarToStr("select DefStID from tb_M_SubClass where SubClassCode='" + SubClassCode + "'");
        }
        public string GetDefUnitCode(string SubClassCode)
        {
            // Returns the default unit code stored on the category row.
            return db.RunProcExecScalarToStr("select DefUnitCode from tb_M_SubClass where SubClassCode='" + SubClassCode + "'");
        }

        public string GetPartNameBySubClass(string SubClassCode)
        {
            // The query orders by GoName, so the single value read back is the PartName of the
            // first goods row in that order within the category.
            return db.RunProcExecScalarToStr(
                "select PartName from tb_M_Goods  where SubClassCode='" + SubClassCode + "' ORDER BY GoName"
                );
        }

        public int GetItemNameSortNo(string PartName)
        {
            // Returns the highest ItemSortNo already used by item names of this part name.
            return db.RunProcExecScalarToInt("select max(ItemSortNo) from tb_M_ItemName where PartName='" + PartName + "' ");
        }

        public int GetItemValueSortNo(string PartName, string ItemName)
        {
            // Returns the highest ItemSortNo already used by values of one item of one part name.
            return db.RunProcExecScalarToInt("select max(ItemSortNo) from tb_M_ItemValue where PartName='" + PartName + "' and ItemName='" + ItemName + "' ");
        }

        public DataSet GetDataSetBaseST()
        {
            // All stores with raw column names, sorted by name.
            return db.GetDataSet("select * from tb_M_ST order by STName", "tb_M_ST");
        }


        public DataSet GetDataSetSTTest()
        {
            // All stores, unsorted.
            return db.GetDataSet("select * from tb_M_ST", "tb_M_ST");        
        }

        public DataSet GetDataSetBaseSTCN()
        {
            // Stores with display captions for their ID, name and remark.
            return db.GetDataSet("select StID as 仓库编号,STName as 仓库名称,Remark as 仓库备注  from tb_M_ST", "tb_M_ST");
        }

        public int InsertST(string StID, string STName, string STRem)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@STName",SqlDbType.NVarChar,255,STName),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,StID),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,255,STRem)
            };
            // Adds a store under StID, which the update and delete below use as the key.
            return db.RunProc("insert into tb_M_ST (STName,StID,Remark) values (@STName,@StID,@Remark)", parms);
        }
        
        public int UpdateST(string StID, string STName, string STRem)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@STName",SqlDbType.NVarChar,255,STName),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,255,STRem),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,StID)
            };
            // Changes a store's name and remark; StID is the key and does not change.
            return db.RunProc("update tb_M_ST set STName=@STName,Remark=@Remark where StID=@StID", parms);
        }

        public int DeleteST(string StID)
        {
            SqlParameter[] parms = { db.MakeInParam("@StID",SqlDbType.NVarChar,50,StID) };
            // Deletes one store by StID; goods rows that store this StID keep it.
            return db.RunProc("delete from tb_M_ST  where StID=@StID", parms);
        }

        public string GetDefPreFix()
        {
            // The settings getters read ItemValue from tb_S_Setting. This one and the two
            // input-type getters filter on ItemClass, while the others filter on Item, so a
            // setting must be stored under the column its getter queries.
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='编码固定前缀'");
        }

        public string GetDefSpeicsChar()
        {
            // Filters on Item, unlike GetDefPreFix.
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='特殊符号列表'");
        }

        public string GetDefPartNameInputType()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='物资名称默认录入方式'");
        }

        public string GetDefPartSpecsInputType()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='物资规格默认录入方式'");
        }

        public int GetDefClassNumlength()
        {
            // Reads the configured digit count for category codes as an integer, so the stored
            // ItemValue must be numeric.
            return db.RunProcExecScalarToInt("select ItemValue from tb_S_Setting where Item='物资分类编号位数'");
        }

        public string GetDefClassNumFormart()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='物资分类编号格式'");
        }

        public int GetDefSpecisMixStartID()
        {
            // Reads an integer from the same settings table; the stored text must be numeric.
            return db.RunProcExecScalarToInt("select ItemValue from tb_S_Setting where Item='复合规格起始位置'");
        }

        /// <summary>
        /// Returns the display names for the part name, the ten specifications and the combined
        /// specification. When the setting is empty or missing, a built-in list of twelve
        /// semicolon-terminated names takes its place. The string is then split by
        /// CommonUse.ConvertStrToStrArray.
        /// </summary>
        public string[] GetDefSpecisDesc()
        {
            string strSpecisDesc = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='物资名称与规格参数默认名称'");
            if (String.IsNullOrEmpty(strSpecisDesc))
            {
                strSpecisDesc = "物资名称;规格01;规格02;规格03;规格04;规格05;规格06;规格07;规格08;规格09;规格10;复合规格;";
            }
            return commUse.ConvertStrToStrArray(strSpecisDesc);
        }

        /// <summary>
        /// Same pattern for the five custom field names, with a built-in list of five when the
        /// setting is empty or missing.
        /// </summary>
        public string[] GetDefCustomDefineDesc()
        {
            string strCustomDefine = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='自定义字段名称'");
            if (String.IsNullOrEmpty(strCustomDefine))
            {
                strCustomDefine = "自定义字段1;自定义字段2;自定义字段3;自定义字段4;自定义字段5;";
            }
            return commUse.ConvertStrToStrArray(strCustomDefine);
        }

        public string GetReqCodeCount()
        {
            // Returns the number of unchecked requests as text, for example "3".
            return db.RunProcExecScalarToStr("select COUNT(1) from tb_M_ReqGoods where IsCheck=0");
        }

        /// <summary>
        /// Looks up one inventory code in the external database whose connection string is
        /// registered as "SecurityU8". Returns null when that string is empty, so callers must
        /// check for null. The caller owns the returned reader; because of
        /// CommandBehavior.CloseConnection, closing it also closes the connection opened here.
        /// </summary>
        public SqlDataReader GetDataReaderForU8(string strCID)
        {
            string strConn;
            strConn = db.GetConMSSqlStr("SecurityU8");
            if (string.IsNullOrEmpty(strConn))
            {
                return null;
            }

            SqlConnection con = new SqlConnection(strConn);
            string strSql;
            // The left joins keep the Inventory row even without stock or unit rows, so a code
            // with no stock gives one row with a null quantity. A code held in several stock rows
            // gives one row each, largest quantity first. An unknown code gives no rows.
            strSql = "select Inventory.cInvCode as 存货编码,cInvAddCode as 存货代码,cInvName as 存货名称,cInvStd as 规格型号,Inventory.cComUnitCode as 计量单位编码,ComputationUnit.cComUnitName as 计量单位,cWhCode as 仓库编码,Convert(float,iQuantity)  as 库存量,iSafeNum as 安全库存量,dEDate as 停用日期 from Inventory left Join  CurrentStock on Inventory.cInvCode=CurrentStock.cInvCode left Join ComputationUnit on Inventory.cComUnitCode=ComputationUnit.cComUnitCode  where Inventory.cInvCode =@cInvCode order by iQuantity desc";
            SqlCommand sqlCmd;
            SqlDataReader sdr = null;
            try
            {
                con.Open();
                sqlCmd = new SqlCommand(strSql, con);
                // The code is passed as a parameter; AddWithValue infers its type from the .NET
                // string as NVarChar.
                sqlCmd.Parameters.AddWithValue("@cInvCode", strCID);
                sdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);    
            }
            catch (Exception)
            {
                // If opening or executing fails, no reader exists to close the connection, so it
                // is closed here before the exception is passed on.
                con.Close();
                throw;
            }
            return sdr;
        }

        /// <summary>
        /// Oracle counterpart for the connection registered as "SecurityEAM". The connection string
        /// comes from the same helper, and null is returned when it is empty. The caller owns the
        /// reader in the same way: closing it closes the connection.
        /// </summary>
        public OracleDataReader GetDataReaderForEAM(string strCID)
        {
            string strConn;
            strConn = db.GetConMSSqlStr("SecurityEAM");
            if (string.IsNullOrEmpty(strConn))
            {
                return null;
            }
            OracleConnection con = new OracleConnection(strConn);
            string strSql;
            // The left join gives one row per bin stock record of the part. A part without stock
            // gives one row with null store and quantity. The bind variable :ParCode receives
            // strCID.
            strSql = "select PAR_CODE,PAR_DESC,PAR_UOM,PAR_NOTUSED,BIS_STORE,BIS_QTY from r5parts LEFT JOIN R5BINSTOCK ON r5parts.PAR_CODE=R5BINSTOCK.BIS_PART WHERE PAR_CODE=:ParCode";
            OracleCommand sqlCmd;
            OracleDataReader sdr = null;
            try
            {
                con.Open();
                sqlCmd = new OracleCommand(strSql, con);
                sqlCmd.Parameters.AddWithValue("ParCode", strCID);
                sdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection); 
            }
            catch
            {
                // On failure the connection is closed and disposed before the exception is
                // rethrown.
                con.Close();
                con.Dispose();
                con = null;
                throw;
            }

            return sdr;
        }

        public string GetServerName()
        {            
           // Returns the instance name of the main SQL Server through @@SERVERNAME.
           string strServerName = db.RunProcExecScalarToStr("select @@SERVERNAME");
           return strServerName;
        }

        public int GetAllowPartMaxCount()
        {
            // Reads AllowPoints from tb_S_SysInfo as an integer.
            return db.RunProcExecScalarToInt("select AllowPoints from tb_S_SysInfo");
        }

        /// <summary>
        /// Selects the first combo box item whose displayed text contains the text typed into the
        /// box, or shows a message when none does. Example: items "A100", "B200", "B250" and typed
        /// text "B2" select index 1. IndexOf(string) compares by the current culture and is
        /// case-sensitive.
        /// </summary>
        public void FindCmbItem(ComboBox cmbName)
        {                           
            int i = 0;
            int iCount = cmbName.Items.Count;
            int iR = 0;
            string strTemp = "";
            // The typed text is read once before the loop; setting SelectedIndex afterwards
            // replaces it with the chosen item's text.
            string strFind = cmbName.Text;
            for (i = 0; i < iCount; i++)
            {
                strTemp = cmbName.GetItemText(cmbName.Items[i]);
                iR = strTemp.IndexOf(strFind);
                if (iR >= 0)
                {                            
                    break;
                }
            }
            // After a loop without a match, i equals iCount, which tells the no-match case apart.
            // With an empty list the loop never runs and the message is shown.
            if (i < iCount)
            {
                cmbName.SelectedIndex = i;
            }                        
            else
            {
                MessageBox.Show("没有找到对应的数据!","软件提示");                
            }
        }

        /// <summary>
        /// Adds one goods row as a line of BOM strBomID in tb_M_BOMDetail, copying code, name,
        /// unit, category, U8Code, store, the key-material and virtual flags, the remark and the
        /// recorder. The method doesn't check for an existing line; CheckUniqueBiGoID returns the
        /// count to check first.
        /// </summary>
        public int InsertBOMList(cPart part,string strBomID)
        {
            SqlParameter[] parms = {  
                                           db.MakeInParam("@GoID",SqlDbType.VarChar,20,part.GoID),                 
                                           db.MakeInParam("@GoName",SqlDbType.NVarChar,150,part.GoName),
                                           db.MakeInParam("@UnitCode",SqlDbType.NVarChar,10,part.UnitCode),
                                           db.MakeInParam("@UnitName",SqlDbType.NVarChar,10,part.UnitName),
                                           db.MakeInParam("@SubClassCode",SqlDbType.NVarChar,10,part.SubClassCode),
                                           db.MakeInParam("@U8Code",SqlDbType.NVarChar,50,part.U8Code),
                                           db.MakeInParam("@StID",SqlDbType.NVarChar,50,part.StID),
                                           db.MakeInParam("@PoCode",SqlDbType.NVarChar,50,part.PoCode),
                                           db.MakeInParam("@Remark",SqlDbType.NVarChar,255,part.Remark),  
                                           db.MakeInParam("@IsUse",SqlDbType.Bit,1,part.IsUse),
                                           db.MakeInParam("@IsKeyMater",SqlDbType.Bit,1,part.IsKeyMater),                      
                                           db.MakeInParam("@IsVirtual",SqlDbType.Bit,1,part.IsVirtual),
                                           db.MakeInParam("@Recorder",SqlDbType.NVarChar,10,part.Recorder),
                                           db.MakeInParam("@BomID",SqlDbType.NVarChar,255,strBomID)
            };
            // BomID comes first in the column list, and the VALUES list must follow the same
            // order.
            string strSql = "INSERT INTO tb_M_BOMDetail(BomID,GoID,GoName,U8Code,SubClassCode,UnitCode,UnitName,IsKeyMater,IsVirtual,Remark,Recorder)  VALUES (" +
                            "@BomID" +
                            ",@GoID,@GoName,@U8Code,@SubClassCode,@UnitCode,@UnitName,@IsKeyMater,@IsVirtual,@Remark,@Recorder)";
            return db.RunProc(strSql, parms);
        }

        public int DeleteBOM(string BomID)
        {
            SqlParameter[] parms = { db.MakeInParam("@BomID",SqlDbType.NVarChar,255,BomID) };
            // One batch deletes the BOM's lines first and then its header.
            return db.RunProc("delete from tb_M_BOMDetail where BomID=@BomID  delete from tb_M_BOM where BomID=@BomID", parms);
        }

        public int DeleteBOMList(string BomID,string GoID)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@BomID",SqlDbType.NVarChar,255,BomID),
                                           db.MakeInParam("@GoID",SqlDbType.NVarChar,255,GoID)
            };
            // Removes one goods line from one BOM; the other lines and the header stay.
            return db.RunProc(" delete from tb_M_BOMDetail where BomID=@BomID and GoID=@GoID", parms);
        }

        public DataSet GetDataSetBOM(string strBomID)
        {
            // The BOM header for one ID, or an empty table.
            return db.GetDataSet("SELECT *  FROM tb_M_BOM where BOMID='" + strBomID + "' order by BOMID", "tb_M_BOM");
        }

        public DataSet GetDataSetBOMList(string strBomID)
        {
            // Lines of one BOM from view_M_BOMDetail_Fill, where the BOM id column is named BOM编号,
            // ordered by GoSortID.
            return db.GetDataSet("SELECT *  FROM view_M_BOMDetail_Fill where BOM编号='" + strBomID + "' order by GoSortID", "view_M_BOMDetail_Fill");
        }

        public string GetBomName(string strBomID)
        {
            // Returns the BOM name; the column alias doesn't change the single value that is read.
            return db.RunProcExecScalarToStr("SELECT BomName as 物料单名称 FROM tb_M_BOM where BomID='" + strBomID + "' ");
        }

        public string GetGoName(string strGoID)
        {
            // Returns GoName for one GoID.
            return db.RunProcExecScalarToStr("SELECT GoName  FROM tb_M_Goods where GoID='" + strGoID + "' ");
        }

        /// <summary>
        /// Moves every line stored under strTempID to strBomID, so lines collected under a working
        /// ID can be attached to the final BOM in one step. Returns the number of lines moved.
        /// </summary>
        public int UpdateBOMList(string strTempID,string strBomID)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@BomID",SqlDbType.NVarChar,255,strBomID),
                                           db.MakeInParam("@TempID",SqlDbType.NVarChar,255,strTempID)
            };
            return db.RunProc("Update tb_M_BOMDetail set BomID=@BomID where BomID=@TempID", parms);
        }

        /// <summary>
        /// Updates the header's name, class, drawing ID and version; BomID is the key and stays the
        /// same.
        /// </summary>
        public int UpdateBOM(string strBomID, string strBomName,string strBomClass,string strDrawID,string strBomVer)
        {
           SqlParameter[] parms = {
                                           db.MakeInParam("@BomName",SqlDbType.NVarChar,255,strBomName),
                                           db.MakeInParam("@BomClass",SqlDbType.NVarChar,255,strBomClass),
                                           db.MakeInParam("@DrawID",SqlDbType.NVarChar,255,strDrawID),
                                           db.MakeInParam("@BomVer",SqlDbType.NVarChar,255,strBomVer),
                                           db.MakeInParam("@BomID",SqlDbType.NVarChar,255,strBomID)
           };
           return  db.RunProc("Update tb_M_BOM set BomName=@BomName,BomClass=@BomClass,DrawID=@DrawID,BomVer=@BomVer where BomID=@BomID", parms);
        }


        /// <summary>
        /// Creates a BOM header. BomDate is stored as the short-date text of dt in the current
        /// culture, so the stored format depends on the machine's regional settings.
        /// </summary>
        public int InsertBOM(string strBomID, string strBomName,string strUser, DateTime dt)
        {
            SqlParameter[] parms = {
                                           db.MakeInParam("@BomID",SqlDbType.NVarChar,255,strBomID),
                                           db.MakeInParam("@BomName",SqlDbType.NVarChar,255,strBomName),
                                           db.MakeInParam("@Recorder",SqlDbType.NVarChar,255,strUser),
                                           db.MakeInParam("@BomDate",SqlDbType.NVarChar,50,dt.ToShortDateString())
            };
            return db.RunProc("insert into tb_M_BOM (BomID,BomName,Recorder,BomDate) values (@BomID,@BomName,@Recorder,@BomDate)", parms);
        }

        public int CheckUniqueBomID(string BomID)
        {
            // Counts BOM headers with this ID; 0 means the ID is free.
            return db.RunProcExecScalarToInt("select count(1) from tb_M_BOM where BomID='" + BomID + "'");
        }

        public int CheckUniqueBiGoID(string BomID,string GoID)
        {
            // Counts lines in BomID for GoID; 0 means the goods is not yet in that BOM.
            return db.RunProcExecScalarToInt("select count(1) from tb_M_BOMDetail where BomID='" + BomID + "' and GoID='" + GoID + "'");
        }

        public DataSet GetDataSetBOMDetail(string strBomID)
        {
            // Lines of one BOM from view_M_BOMDetail, where the id column is named 物料清单编号, in ID
            // order.
            return db.GetDataSet("SELECT *  FROM view_M_BOMDetail where 物料清单编号='" + strBomID + "' order by ID", "view_M_BOMDetail");
        }

        public  DataSet BOMTreeFill()
        {
            // All BOM lines, sorted by 物料编码. The expansion methods filter this one table at each
            // node instead of querying once per level.
            return db.GetDataSet("select * from view_M_BomDetail order by 物料编码", "view_M_BomDetail");
        }

        /// <summary>
        /// Expands BOM strRootNodeCode into both a TreeView under a root node and flat rows in
        /// dtProvider, which are bound to the grid. A line whose 物料编码 is itself a BOM编号 gets that
        /// BOM's lines as children, recursively. The data must not contain a cycle, a BOM that
        /// reaches itself, because the recursion has no depth limit.
        /// </summary>
        public void SetTreeView(string strRootNodeCode, string strRootNodeDesc, TreeView trvNode,C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid_BomExpand)
        {
            string sql = "Select * from view_M_BOMExpand";
            // Supplies the output columns. Each row built below is appended after whatever rows
            // this query returns.
            dtProvider = db.GetDataTable(sql, "view_M_BOMExpend");
            DataSet ds = BOMTreeFill();
            dv = ds.Tables[0].DefaultView;
            trvNode.Nodes.Clear();
            trvNode.Nodes.Add(strRootNodeCode, strRootNodeDesc);
            // The root's direct lines; each one becomes a level-1 tree node.
            dv.RowFilter = "BOM编号 = '" + strRootNodeCode + "'";
            // The loop walks the rows the view held when it started, so the recursive calls that
            // change dv.RowFilter don't change which rows it visits.
            foreach (DataRowView drv in dv)
            {
                strNodeCode = drv["物料编码"].ToString();
                strNodeDesc = drv["物料名称"].ToString();
                TreeNode t = new TreeNode(strNodeDesc);
                t.Name = strNodeCode;
                trvNode.Nodes[0].Nodes.Add(t);

                // The row is filled here but not added; childTreeView adds it once it knows
                // whether the node has children.
                drTarget = dtProvider.NewRow();
                // ItemArray copies values by position, so the leading columns of view_M_BomDetail
                // must line up with those of view_M_BOMExpand. 层次 and 末节点 are then set by name.
                drTarget.ItemArray = drv.Row.ItemArray;
                drTarget["层次"] = t.Level;
                drTarget["末节点"] = 0;

                childTreeView(t);
            }
            trvNode.ExpandAll();
            trvNode.SelectedNode = trvNode.Nodes[0];
            // The grid is bound after all rows exist. Its first five columns are frozen and stay
            // in place when scrolling sideways.
            c1FlexGrid_BomExpand.DataSource = dtProvider;
            c1FlexGrid_BomExpand.Cols.Frozen = 5;
        }
        /// <summary>
        /// Finishes the pending row for parentNode and then descends. Filtering on parentNode.Name,
        /// which is the line's 物料编码, finds that BOM's own lines; when there are none the node is a
        /// leaf and 末节点 becomes 1.
        /// </summary>
        private void childTreeView(TreeNode parentNode)
        {
            dv.RowFilter = "BOM编号= '" + parentNode.Name + "'";
            if (dv.Count == 0)
            {
                drTarget["末节点"] = 1;
            }
            else
            {
                drTarget["末节点"] = 0;
            }
            // Must run before the loop: the loop replaces drTarget with each child's row, so
            // adding it later would add the wrong row. This order is also what puts each parent
            // ahead of its children in dtProvider.
            dtProvider.Rows.Add(drTarget);
            foreach (DataRowView drv in dv)
            {
                strNodeCode = drv["物料编码"].ToString();
                strNodeDesc = drv["物料名称"].ToString();
                TreeNode t = new TreeNode(strNodeDesc);
                t.Name = strNodeCode;
                parentNode.Nodes.Add(t);

                drTarget = dtProvider.NewRow();
                drTarget.ItemArray = drv.Row.ItemArray;
                drTarget["层次"] = t.Level;
                drTarget["末节点"] = 0;
                // Each child's row is handed to the recursive call through drTarget, the same
                // hand-off SetTreeView uses.
                childTreeView(t);
            }
        }

        /// <summary>
        /// Same flat expansion as SetTreeView without building a tree: the level is counted
        /// explicitly instead of read from TreeNode.Level, and the results only go to the grid.
        /// </summary>
        public void GetList_BomExpend(string strCID, string strRootNodeDesc,C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid_BomExpand)
        {
            string sql = "Select * from view_M_BOMExpand";
            dtProvider = db.GetDataTable(sql, "view_M_BOMExpend");
            int iLevel;
            DataSet ds = BOMTreeFill();
            dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "BOM编号 = '" + strCID + "'";
            foreach (DataRowView drv in dv)
            {
                strNodeCode = drv["物料编码"].ToString();
                strNodeDesc = drv["物料名称"].ToString();
                drTarget = dtProvider.NewRow();
                drTarget.ItemArray = drv.Row.ItemArray;
                // Every direct line of the requested BOM is level 1.
                iLevel = 1;
                drTarget["层次"] = iLevel;
                drTarget["末节点"] = 0;
            
                // childRowView adds this row with its leaf flag and then expands that line's own
                // BOM.
                childRowView(strNodeCode, iLevel);
            
            }
            c1FlexGrid_BomExpand.DataSource = dtProvider;        
            c1FlexGrid_BomExpand.Cols.Frozen = 5;
        }

        /// <summary>
        /// Adds the pending row with its leaf flag, then builds each child's row one level deeper.
        /// ilevel rises before each child and drops after that child's subtree, so siblings share a
        /// level: under a level-1 parent every child is 2 and their children are 3.
        /// </summary>
        private void childRowView(string parentNodeName,int ilevel)
        {
            dv.RowFilter = "BOM编号= '" + parentNodeName + "'";
           if (dv.Count == 0)
            {
                drTarget["末节点"] = 1;
            }
            else
            {
                drTarget["末节点"] = 0;
            }
            // As in childTreeView, the pending row is added before the loop replaces drTarget with
            // the children's rows.
            dtProvider.Rows.Add(drTarget);
            foreach (DataRowView drv in dv)
            {
                strNodeCode = drv["物料编码"].ToString();
                strNodeDesc = drv["物料名称"].ToString();
                drTarget = dtProvider.NewRow();
                drTarget.ItemArray = drv.Row.ItemArray;
                ilevel++;
                drTarget["层次"] = ilevel ;
                drTarget["末节点"] = 0;
                childRowView(strNodeCode,ilevel);
                // Undoes the increment so the next sibling gets the same level; changes made
                // inside the recursive call don't come back, because ilevel is passed by value.
                ilevel--;
            }
        }
    }
}
