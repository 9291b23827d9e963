/*
 * Runs the maintenance screen for invoices in tb_D_Receipt. It lists invoice rows, fills the edit
 * panel from the selected row, and saves, deletes, audits or corrects records through the shared
 * Operation helper. The toolbar's Tag holds the current mode, compared against "ADD", "AMEND" and
 * "CORRECT". A second tab lists settlements from tb_D_Settle for the same provider, and ticking a
 * row's invoiced flag links it to the current invoice. A same-month link writes the invoice
 * amounts onto the settlement; a cross-month link generates a CJ reversal plus a CX or CY
 * replacement settlement. FreshSettleInfo reloads that grid and FreshDgvInfoEditSumData totals the
 * ticked rows and flags mismatches against the invoice header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using IMS.BaseClass;

namespace IMS.MD
{
    public partial class frmDMReceipt : Form
    {
        /// <summary>
        /// strID is the key taken from txtReID just before a save, delete or audit. strOldID is
        /// passed to toolSaveData as the pre-edit key, and an empty value there means the key is
        /// treated as unchanged.
        /// </summary>
        string strID; string strOldID;    //记录主键ID
        DataBase db = new DataBase();   //创建数据库操作对象实例
        CommonUse commUse = new CommonUse();
        Operation oper = new Operation();
        string strUserName = ProClass.UserName, //提取公共类中的登录用户名
                strUserGroupName = ProClass.UserGroupName, //提取公共类中的登录用户组
                     strUserORG = ProClass.UserORG;        //提取公共类中的登录用户机构
        /// <summary>
        /// Collects correction reasons; it is passed by ref into Operation methods and
        /// WriteCorrectLog, appended to EditRem on a CORRECT save, and cleared at the end of
        /// toolSaveData.
        /// </summary>
        string strEditRem = "";
        /// <summary>
        /// Shared buffer for the text written to the operation log; each logging path overwrites it
        /// before calling WriteOperLog.
        /// </summary>
        string strLogRemark = "";
        bool IsWriteOperLog = true;//true：启动操作记录写入；false：屏蔽操作记录写入
        /// <summary>
        /// Table and key names used to build every SQL statement: invoices live in strTBName keyed
        /// by ReID, and linked settlements in strWithTBName keyed by SeID.
        /// </summary>
        string strTBName = "tb_D_Receipt";
        string strPKName = "ReID";
        string strWithTBName = "tb_D_Settle";
        string strWithPKName = "SeID";
        /// <summary>
        /// Provider table, used to fill the provider combo with rows whose IsNotUse is 0.
        /// </summary>
        string strFilterTBNamePr = "tb_D_Provider";
        /// <summary>
        /// strGoodsType is passed to AutoBillCode when a new invoice number is generated.
        /// strFormClass is prefixed to numeric form codes when other screens are opened; this
        /// form's own Tag is "D302".
        /// </summary>
        string strGoodsType = "TL";
        string strFormClass = "D";

        public frmDMReceipt()
        {
            InitializeComponent();
        }
        //窗体加载
        private void frmDMReceipt_Load(object sender, EventArgs e)
        {
            // Operation sets the toolbar buttons and panel controls to their idle state for the
            // current user group before any data is bound.
            oper.SetControlsInitStatus(toolStrip1, groupBox1, this, strUserGroupName);  //设置各控件的初始状态
            BindToolStripComboBox();
            // Handlers call toolStrip1.Tag.ToString() throughout, so an empty string keeps those
            // calls valid and matches none of the mode names until a mode is chosen.
            toolStrip1.Tag="";
 
            // The combo's value member is PrID and display member PrName. toolSave_Click stores
            // both, so the selected value and the visible text must stay in step.
            commUse.BindComboBox(cmbPrName, "PrID", "PrName", "select PrID,PrName from " + strFilterTBNamePr + " where IsNotUse=0", strFilterTBNamePr);
            // Starts with no provider selected; toolSave_Click refuses to save while SelectedIndex
            // is -1.
            cmbPrName.SelectedIndex = -1;
            
            // All three error providers blink every second and never stop, so a month or amount
            // mismatch flagged by AlartReSeDiff stays visible until it is cleared.
            errorProvider1.BlinkRate = 1000;
            errorProvider1.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            errorProvider2.BlinkRate = 1000;
            errorProvider2.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            errorProvider3.BlinkRate = 1000;
            errorProvider3.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
                        
            // Another screen can hand over a search through ProClass; this form replays it at load
            // the same way btnGoProvider_Click and dgvInfoEdit_CellContentDoubleClick hand
            // searches to other forms.
            if (ProClass.IsUseFilter) //是否条件过滤
            {
                cbxCondition.Text = ProClass.FilterCondition;
                txtKeyWord.Text = ProClass.FilterKeyWord;
                txtOK_Click(sender, e);
            }
        }

        //SQL字符串中的单引号转义
        private static string SqlEscape(string strValue)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil. Null passes through as null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        //给控件赋值
        void FillControls()
        {
            // Every read uses the Chinese column aliases produced by txtOK_Click's SELECT, so
            // renaming an alias there breaks this method. All values come from the row of the
            // grid's current cell.
            txtReMonth.Text = dgvInfoView["发票月份", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtReID.Text = dgvInfoView["发票编号", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            dtpReDate.Value = Convert.ToDateTime(dgvInfoView["接收日期", dgvInfoView.CurrentCell.RowIndex].Value);
            cmbPrName.SelectedValue = dgvInfoView["供应商编号", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtReCount.Text = dgvInfoView["发票张数", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtReQTY.Text = dgvInfoView["票面数量", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtReMoney_NT.Text = dgvInfoView["发票不含税总金额", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtReMoney_WT.Text = dgvInfoView["发票含税总金额", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            // The 结算编号 column holds the linked settlement IDs as one string, which CommonUse
            // splits into the list box; toolSave_Click joins the list back with
            // ConvertListBoxItemToStr.
            commUse.ConvertStrToListBoxItem(dgvInfoView["结算编号", dgvInfoView.CurrentCell.RowIndex].Value.ToString(), lbSeID);
            txtRePDF.Text = dgvInfoView["发票扫描件", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtRemark.Text = dgvInfoView["备注", dgvInfoView.CurrentCell.RowIndex].Value.ToString();

            // The audit flag drives edit rules elsewhere: toolDelete_Click and toolSaveData refuse
            // changes to audited rows unless the mode is CORRECT.
            chkIsCheck.Checked = Convert.ToBoolean(dgvInfoView["审核标志", dgvInfoView.CurrentCell.RowIndex].Value);
            txtAuditor.Text = dgvInfoView["审核人", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtAuditTime.Text = dgvInfoView["审核时间", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtRecorder.Text = dgvInfoView["录入人", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
            txtRecordTime.Text = dgvInfoView["录入时间", dgvInfoView.CurrentCell.RowIndex].Value.ToString();
        }
        //窗体数据加载
        void BindToolStripComboBox()
        {         
            // The item texts are matched literally by the switch in txtOK_Click and by
            // toolCorrect_Click, so they must not be reworded in one place only.
            cbxCondition.Items.Add("未审记录");
            cbxCondition.Items.Add("已审记录(前100条)");
            cbxCondition.Items.Add("全部记录");
            cbxCondition.Items.Add("供应商名称");
            cbxCondition.Items.Add("发票编号");
            cbxCondition.Items.Add("结算编号");
            cbxCondition.Items.Add("发票月份");
            cbxCondition.Items.Add("录入日期");
            // Defaults to unaudited records; txtOK_Click reads Items[SelectedIndex], so an item
            // must be selected before a search.
            cbxCondition.SelectedIndex = 0;
        }

        #region 窗体控件自定义的方法
        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the 查找 button.
            if (e.KeyData == Keys.Return)
            {
                txtOK_Click(sender, e);
            }
        }

        private void txtOK_Click(object sender, EventArgs e)
        {
            // Switches back to the invoice list tab so the refreshed result is visible.
            tabControl1.SelectedIndex = 0;
            string strScale = string.Empty, strWhere = string.Empty;
            // The first three choices ignore the keyword. The other choices wrap the trimmed,
            // quote-escaped keyword in % for a LIKE match on the named column.
            string strCondition = cbxCondition.Items[cbxCondition.SelectedIndex].ToString(); //查询条件
            switch (strCondition) //根据查询条件执行between and 字句完整
            {
                case "未审记录":
                    strWhere = " WHERE IsCheck=0";
                    break;
                case "已审记录(前100条)":
                    // Combined with the descending key order below, this returns the 100 audited
                    // invoices with the highest ReID values.
                    strScale = " Top 100 ";
                    strWhere = " WHERE IsCheck=1";
                    break;
                case "全部记录":
                    // A blank clause makes the query return every invoice row.
                    strWhere = " ";
                    break;
                case "供应商名称":
                    strWhere = " WHERE PrName LIKE '%" + SqlEscape(txtKeyWord.Text.Trim()) + "%'";
                    break;
                case "发票编号":
                    strWhere = " WHERE ReID like'%" + SqlEscape(txtKeyWord.Text.Trim()) + "%'";
                    break;
                case "结算编号":
                    strWhere = " WHERE SeID like'%" + SqlEscape(txtKeyWord.Text.Trim()) + "%'";
                    break;
                case "发票月份":
                    strWhere = " WHERE ReMonth like'%" + SqlEscape(txtKeyWord.Text.Trim()) + "%'";
                    break;
                case "录入日期":
                    // Style 20 renders RecordTime as yyyy-mm-dd hh:mi:ss and the first 10
                    // characters keep the date part. A keyword such as a yyyy-mm prefix therefore
                    // matches a whole month.
                    strWhere = " WHERE SUBSTRING(CONVERT(VARCHAR(20),RecordTime,20),1,10) LIKE '%" + SqlEscape(txtKeyWord.Text.Trim()) + "%'";
                    break;
            }
            string strSql = "Select " + strScale;
            // The aliases here are the column names FillControls and the delete and search code
            // read from dgvInfoView.
            strSql += "ReID as [发票编号],ReDate as [接收日期],ReMonth as [发票月份],PrID as [供应商编号],PrName as [供应商名称],ReCount as [发票张数],ReQTY as [票面数量],ReMoney_NT as [发票不含税总金额],ReMoney_WT as [发票含税总金额],SeID as [结算编号],Remark as [备注],RePDF as [发票扫描件], ";
            strSql += " IsCheck as [审核标志],Auditor as [审核人],AuditTime  as [审核时间],Recorder as [录入人],RecordTime as [录入时间],Editer as [修改人],EditTime as [修改时间],EditRem as [修改说明],ORG as [ORG] FROM " + strTBName + strWhere;
            strSql += " Order by " + strPKName + " desc";
            // BindDgvView fills the list grid and the record-count status label from this query.
            oper.BindDgvView(dgvInfoView, strSql, strTBName, this.tsslDgvInfoCounts, 1);
            // Passes the invoice number currently in the edit panel along with the grid and column
            // to search.
            oper.SearchTxtAtDgv(dgvInfoView, "发票编号",txtReID.Text );
        }
        private void toolSave_Click(object sender, EventArgs e)
        {
            // The provider is the only field checked here; an empty invoice number is rejected
            // later inside toolSaveData.
            if (cmbPrName.SelectedIndex == -1)
            {
                MessageBox.Show("供应商名称不允许为空！", "软件提示");
                cmbPrName.Focus();
                return;
            }
            // Moving focus away fires Leave on the box being edited, so txtRemark_Leave's
            // normalisation and txtReMoney_Leave's correction log run before the values below are
            // read.
            txtKeyWord.Focus();
            string strCodeAdd = "INSERT INTO " + strTBName + "(";
            strCodeAdd += "ReDate,ReMonth,PrID,PrName,ReID,ReCount,ReQTY,ReMoney_NT,ReMoney_WT,SeID,Remark,RePDF,Recorder,EditRem,ORG)";
            // The INSERT leaves audit and edit columns to their defaults except Recorder and ORG,
            // and writes an empty EditRem so later corrections can be appended to it.
            strCodeAdd += " VALUES('" + dtpReDate.Value + "','" + SqlEscape(txtReMonth.Text.Trim()) + "','" + cmbPrName.SelectedValue + "','" + SqlEscape(cmbPrName.Text) + "','" + SqlEscape(txtReID.Text.Trim()) + "','" + SqlEscape(txtReCount.Text.Trim()) + "'," + commUse.ConvertNullVaule(txtReQTY.Text) + "," + commUse.ConvertNullVaule(txtReMoney_NT.Text) + "," + commUse.ConvertNullVaule(txtReMoney_WT.Text)  + ",'"  + commUse.ConvertListBoxItemToStr(lbSeID) + "','" + SqlEscape(txtRemark.Text.Trim()) +  "','" + SqlEscape(txtRePDF.Text.Trim()) + "','" + strUserName + "','','" + strUserORG + "')";
            string strCodeAmend = "UPDATE " + strTBName + " SET ";
            // The UPDATE deliberately ends without a WHERE clause: toolSaveData appends the
            // EditRem clause for corrections and then the WHERE on the old key, so the text must
            // end right after the ORG assignment.
            strCodeAmend += " ReDate='" + dtpReDate.Value + "',ReMonth='" + SqlEscape(txtReMonth.Text.Trim()) + "',PrID='" + cmbPrName.SelectedValue + "',PrName='" + SqlEscape(cmbPrName.Text) + "',ReID='" + SqlEscape(txtReID.Text.Trim()) + "',ReCount='" + SqlEscape(txtReCount.Text.Trim()) + "',ReQTY=" + commUse.ConvertNullVaule(txtReQTY.Text) + ",ReMoney_NT=" + commUse.ConvertNullVaule(txtReMoney_NT.Text) + ",ReMoney_WT=" + commUse.ConvertNullVaule(txtReMoney_WT.Text) + ",SeID='" + commUse.ConvertListBoxItemToStr(lbSeID) + "',Remark='" + SqlEscape(txtRemark.Text.Trim()) + "',RePDF='" + SqlEscape(txtRePDF.Text.Trim()) + "',";
            strCodeAmend += "Editer='" + strUserName + "',EditTime='" + commUse.GetDBTime() + "',ORG='" + strUserORG + "' ";

            // The key comes from the panel on each save; in ADD mode it is the number generated by
            // AutoBillCode.
            strID = txtReID.Text;

            //参数说明：strOldID主键未更新前的值，IsWriteOperLog操作是否写入日志
            //strID从各文本框等控件传入的主键值，在添加时与修改时更新的主键相同
            //保存修改，包含新增和更新
            toolSaveData(this, toolStrip1, groupBox1, tsslStatus, strUserGroupName, strUserName, strUserORG, IsWriteOperLog, chkIsCheck, dgvInfoView, strTBName, strPKName, strID, strOldID, strCodeAdd, strCodeAmend, ref strEditRem);
            // Re-runs the current search so the list shows the saved row, then locks the
            // settlement grid again until the next add, amend or correct.
            txtOK_Click(sender, e);
            dgvInfoEdit.ReadOnly = true;
        }
 
        private void toolCancel_Click(object sender, EventArgs e)
        {
            // Operation restores the idle state and works with strEditRem by ref, as in the save
            // path.
            oper.toolCancel(this, toolStrip1, groupBox1, tsslStatus, strUserGroupName, ref strEditRem);
            dgvInfoEdit.ReadOnly = true;
        }
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Operation switches the panel into add mode; the lines after it seed defaults and
            // open the settlement tab.
            oper.toolAdd(this, toolStrip1, groupBox1, tsslStatus);
            txtReID.Enabled = true;
            tsslStatus.Text = "增加数据";
            // If the toolbar Tag already reads ADD, this fires dtpReDate_ValueChanged, but the
            // next line sets the month to today's yyyyMM regardless.
            dtpReDate.Value=System.DateTime.Today;
            // Setting the month also fires txtReMonth_TextChanged, which regenerates the invoice
            // number in ADD mode; the explicit call below does the same with the final month.
            txtReMonth.Text=System.DateTime.Today.ToString("yyyyMM");
            txtReCount.Text = "1";
            tabControl1.SelectedIndex = 1;
            txtReMonth.Enabled = true;
            dgvInfoEdit.ReadOnly = false;
            // AutoBillCode builds the next invoice number from the organisation, goods type, the
            // "FP" prefix and the invoice month, with 14 passed as a length argument.
            txtReID.Text = commUse.AutoBillCode(strUserORG,strGoodsType,"FP",strTBName,strPKName,"ReMonth",txtReMonth.Text,14,"");
            // Loads unlinked settlements for the chosen provider so they can be linked.
            FreshSettleInfo();

        }
        private void toolAmend_Click(object sender, EventArgs e)
        {
            oper.toolAmend(this, toolStrip1, groupBox1, tsslStatus, chkIsCheck);
            // The invoice number is locked in amend mode.
            txtReID.Enabled = false;
            dgvInfoEdit.ReadOnly = false;
            FreshSettleInfo();
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            strID = txtReID.Text;
            // Nothing is deleted when the panel holds no invoice number.
            if (string.IsNullOrEmpty(strID)) //执行删除操作前判断编号是否为空
            {
                MessageBox.Show("记录主编号为空，请选择记录后再删除！");
                return;
            }
            // Audited invoices may only be deleted while the toolbar is in CORRECT mode.
            if (chkIsCheck.Checked && !(toolStrip1.Tag.ToString() == "CORRECT"))
            {
                MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                return;
            }
            // One batch deletes the invoice and unlinks, by setting IsReCheck to 0, every
            // settlement whose ReID points at it. Generated CJ, CX or CY rows are not removed
            // here.
            string strDeleteCode = "DELETE FROM " + strTBName + " WHERE " + strPKName + "= '" + SqlEscape(strID) + "'";
            strDeleteCode += "  update " + strWithTBName + " set IsReCheck=0 where ReID='" + SqlEscape(strID) + "'";

            if (MessageBox.Show("确定要删除吗？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    // The scanned file is only removed and the log only written when the batch
                    // reports affected rows.
                    if (db.RunProc(strDeleteCode) > 0)
                    {
                        commUse.FileDel(txtRePDF, "RePDF");
                        //执行成功后写入操作记录
                        if (IsWriteOperLog)
                        {
                            strLogRemark = "用户执行删除操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";
                            oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                        }
                        MessageBox.Show("删除成功！", "软件提示");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "软件提示");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "软件提示");
                }

                // Whether or not the delete succeeded, once confirmed the panel is cleared and the
                // controls return to their idle state.
                oper.ClearControlsData(this.groupBox1);
                oper.SetControlsInitStatus(this.toolStrip1, this.groupBox1, this, strUserGroupName);//执行完后的状态值
            }
            // Runs after either answer to the confirmation; the list is then reloaded.
            this.tsslStatus.Text = "删除数据";
            txtOK_Click(sender, e);

        }
        private void toolreflush_Click(object sender, EventArgs e)
        {
            // Operation resets the form state before the list is reloaded.
            oper.toolreflush(this, toolStrip1, groupBox1, tsslStatus, strUserGroupName);
             txtOK_Click(  sender,  e);
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolCheck_Click(object sender, EventArgs e)
        {
            // Operation receives the key, grid and audit flag column name IsCheck to toggle the
            // audit state. The list is reloaded afterwards to show the new flag.
            strID = txtReID.Text;
            oper.toolCheck(this, toolStrip1, groupBox1, tsslStatus, strUserGroupName, strUserName, strUserORG,
                IsWriteOperLog, chkIsCheck, "IsCheck", dgvInfoView, strTBName, strPKName, strID);
            txtOK_Click(sender, e);

        }


        #endregion 窗体控件自定义的方法       
        //单击dgvInfo中的单元格事件
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInfoView.RowCount > 0)
            {
                FillControls();
            }
        }
        //更正操作
        private void toolCorrect_Click(object sender, EventArgs e)
        {
            // Enters CORRECT mode, which is what lets toolSaveData and toolDelete_Click touch
            // audited rows.
            oper.toolCorrect(this, toolStrip1, groupBox1, tsslStatus, ref strEditRem, chkIsCheck);
            // Corrections apply to audited invoices, so the list switches to the latest audited
            // records.
            cbxCondition.Text = "已审记录(前100条)";
            txtOK_Click(sender, e);
            txtReID.Enabled = true;
            dgvInfoEdit.ReadOnly = false;
            FreshSettleInfo();
        }

        private void frmDMReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save button is taken as the sign of unsaved edits; answering Yes saves
            // before the form closes, and No closes without saving.
            if (this.toolSave.Enabled)
            {
                if (MessageBox.Show("当前窗体数据尚未保存，窗体退出前是否需要保存？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    toolSave_Click(sender, e);
                }
            }
        }

        private void txtReID_Enter(object sender, EventArgs e)
        {

        }

        private void txtReMoney_Leave(object sender, EventArgs e)
        {
            // Records a correction note for the invoice amount when leaving the box, with
            // strEditRem updated by ref for the CORRECT save.
            oper.WriteCorrectLog(sender, "发票不含税总金额", toolStrip1, strUserName, strUserORG, dgvInfoView, ref strEditRem);
        }

        private void cmbPrName_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void txtReMoney_KeyUp(object sender, KeyEventArgs e)
        {
            decimal dReMoney_NT;
            // Enter reformats a valid amount with the "n" format, giving group separators and two
            // decimals, so 1234.5 becomes 1,234.50 in a culture with comma grouping. AlartReSeDiff
            // compares numerically as well as textually, so the formatting alone does not raise a
            // mismatch.
            if (e.KeyData == Keys.Return && decimal.TryParse(txtReMoney_NT.Text, out dReMoney_NT))
            {
                txtReMoney_NT.Text = dReMoney_NT.ToString("n");
            }
        }


        /// <summary>
        /// Handles the same-month case: the settlement itself becomes the invoiced record, with
        /// SeType '采购入库', the given invoice amounts and this invoice's ReID.
        /// </summary>
        private void UpdateSettle(string strSeID, string strReID, decimal ReMoney_NT, decimal ReMoney_WT)
        {
            string strSql;
            strSql  = "update  " + strWithTBName + " set IsReCheck=1,ReID='" + SqlEscape(strReID)
                + "',SeType='采购入库',ReMoney_NT= " + ReMoney_NT + ",ReMoney_WT= " +ReMoney_WT + " where SeID= '" + SqlEscape(strSeID) + "'";
            // A message appears only when rows were affected; a zero count passes silently.
            if (db.RunProc(strSql) > 0)
            {
                MessageBox.Show("成功更新本结算单发票金额", "软件提示");
            }
        }

        /// <summary>
        /// Creates one derived settlement for a cross-month link by copying the source row under
        /// strSeID plus the two-letter suffix, stamped with the invoice month and audited by the
        /// current user. CJ negates the quantities and amounts, and its invoice amounts mirror the
        /// negated settlement amounts. CX and CY copy the row unchanged but store the invoice
        /// amounts passed in.
        /// </summary>
        private void NewAdjSettle(string strOperType,string strSeID,string strReID,string strSeMonth,decimal ReMoney_NT,decimal ReMoney_WT)
        {
            string strSql=null;
            string strNewSeId=null;
            SqlDataReader sdr = null;
            strNewSeId= strSeID;
            strReID = SqlEscape(strReID);
            strSeMonth = SqlEscape(strSeMonth);
            // Only IDs up to 17 characters are accepted, so an already suffixed derived settlement
            // cannot be used as the source of another derivation.
            if (strSeID.Length > 17 )
            {
                MessageBox.Show("此结算单编号非标准结算，不能进行跨月冲减", "软件提示");
                return;
            }
            // Looks for an existing row with the derived key; the insert happens only when none
            // exists.
            strSql = "select * from " + strWithTBName + " where " + strWithPKName + "= '" + SqlEscape(strNewSeId + strOperType) + "'";
            try
            {
                sdr = db.GetDataReader(strSql);
                sdr.Read();
                if (!sdr.HasRows) //不存在此主键在做新增
                {
                    // The reader is closed before the INSERT is run, presumably so the connection
                    // is free for the next command; the finally block closes it again.
                    sdr.Close();
                    switch (strOperType)
                    {
                        case "CJ": //新增当月的跨月冲减变更单
                            strSql = " INSERT   " + strWithTBName + " (SeID, SeMonth, GoID, GoName, PrID, PrName, StID, InCarNums, InNetWeight, StartDate, EndDate, CoID, SeDeductQTY, SeQTY, SeGoUnit, SePrice_WT, SeMoney_WT,SePrice_NT, SeMoney_NT, SeRemark, SeMan, SeTime, SeOldID, IsReCheck, ReMoney_WT, ReMoney_NT, ReID, ReRemark, SeType,Remark, IsCheck, Auditor, AuditTime,Recorder, ORG)";
                            // Negating InNetWeight, SeDeductQTY, SeQTY and both money columns
                            // makes this row cancel the original in totals, while the unit prices
                            // are kept. For a 1000.00 settlement, SeMoney_NT and ReMoney_NT both
                            // become -1000.00.
                            strSql += " SELECT     SeID+'CJ', '" + strSeMonth + "', GoID, GoName, PrID, PrName, StID, InCarNums, -InNetWeight, StartDate, EndDate, CoID, -SeDeductQTY, -SeQTY, SeGoUnit, SePrice_WT, -SeMoney_WT,SePrice_NT, -SeMoney_NT, '此结算单为录入发票时自动创建的跨月冲减单，原入库明细信息不允许重新结算，原结算单编号为:'+SeID, SeMan, SeTime, SeID,'true', -SeMoney_WT, -SeMoney_NT, '" + strReID + "', '此结算单的发票金额不是实际发票金额，仅用于财务计帐！',  '跨月冲减','',1, '" + strUserName + "', '"+DateTime.Now.ToString() + "', '"+strUserName+"', ORG ";
                            strSql += "FROM      " + strWithTBName +"  WHERE  (SeID = '" + strSeID + "')  ";  
                            strNewSeId = strSeID + "CJ";
                            break;

                        case "CX": //新增当月的重新入库单
                            strSql = "INSERT   " + strWithTBName + " (SeID, SeMonth, GoID, GoName, PrID, PrName, StID, InCarNums, InNetWeight, StartDate, EndDate, CoID, SeDeductQTY, SeQTY, SeGoUnit, SePrice_WT, SeMoney_WT,SePrice_NT, SeMoney_NT, SeRemark, SeMan, SeTime, SeOldID, IsReCheck, ReMoney_WT, ReMoney_NT, ReID, ReRemark, SeType,Remark, IsCheck, Auditor, AuditTime,Recorder, ORG)";
                            // Unlike CJ, the copy keeps positive quantities and settlement money
                            // but takes its invoice amounts from the arguments, which are the
                            // actual invoice figures.
                            strSql += " SELECT     SeID+'CX', '" + strSeMonth + "', GoID, GoName, PrID, PrName, StID, InCarNums, InNetWeight, StartDate, EndDate, CoID, SeDeductQTY, SeQTY, SeGoUnit, SePrice_WT, SeMoney_WT,SePrice_NT, SeMoney_NT, '此结算单为录入发票时自动创建的重新入库单，原入库明细信息不允许重新结算，原结算单编号为:'+SeID, SeMan, SeTime, SeID, 'true',  " + ReMoney_WT + ", " + ReMoney_NT + ",'" + strReID + "', '此结算单的发票金额为实际发票金额', '重新入库','',1, '" + strUserName + "', '"+DateTime.Now.ToString() + "', '"+strUserName+"', ORG ";                            
                            strSql += "FROM      " + strWithTBName + "  WHERE  (SeID = '" + strSeID + "')";
                            strNewSeId = strSeID + "CX";
                            break;
                        case "CY": //新增当月的差异微调单
                            strSql = "INSERT   " + strWithTBName + " (SeID, SeMonth, GoID, GoName, PrID, PrName, StID, InCarNums, InNetWeight, StartDate, EndDate, CoID, SeDeductQTY, SeQTY, SeGoUnit, SePrice_WT, SeMoney_WT,SePrice_NT, SeMoney_NT, SeRemark, SeMan, SeTime, SeOldID, IsReCheck, ReMoney_WT, ReMoney_NT, ReID, ReRemark, SeType,Remark, IsCheck, Auditor, AuditTime,Recorder, ORG)";
                            // Built the same way as CX but typed '差异微调'; it is used when the
                            // invoice and settlement differ by a small non-zero amount.
                            strSql += " SELECT     SeID+'CY', '" + strSeMonth + "', GoID, GoName, PrID, PrName, StID, InCarNums, InNetWeight, StartDate, EndDate, CoID, SeDeductQTY, SeQTY, SeGoUnit, SePrice_WT, SeMoney_WT,SePrice_NT, SeMoney_NT, '此结算单为录入发票时自动创建的差异微调单，原入库明细信息不允许重新结算，原结算单编号为:'+SeID, SeMan, SeTime, SeID, 'true', " + ReMoney_WT + ", " + ReMoney_NT + ",'" + strReID + "','此结算单的发票金额为实际发票金额', '差异微调','',1, '" + strUserName + "', '"+DateTime.Now.ToString() + "', '"+strUserName+"', ORG ";                             
                            strSql += "FROM     " + strWithTBName + "  WHERE  (SeID = '" + strSeID + "')";
                            strNewSeId = strSeID + "CY";
                            break;
                    }
                    // Success is logged with the new key, for example the source SeID plus "CJ".
                    if (db.RunProc(strSql) > 0)
                    {
                        //执行成功后写入操作记录
                        strLogRemark = "用户执行新增操作-数据表【" + strWithTBName + "】主键【" + strWithPKName + "】字段值【" + strNewSeId + "】";
                        oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                        
                    }
                    else
                    {
                        MessageBox.Show("保存失败！", "软件提示");
                    }
                }
                else
                {
                    // A derived row with this key already exists, so nothing is inserted.
                    MessageBox.Show("编码重复，请重新设置", "软件提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "软件提示");
            }
            finally
            {
                // Runs on every path, including the early close before the INSERT.
                if (sdr != null) sdr.Close(); //执行完后，关闭此sdr
            }
        }

        private void dgvInfoView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Selecting an invoice loads it into the panel, shows the list tab and reloads the
            // settlements linked to it.
            if (dgvInfoView.RowCount > 0)
            {
                FillControls();
                tabControl1.SelectedIndex = 0;
                FreshSettleInfo();
            }
        }

        void FreshSettleInfo()
        {
            string strWhere;
            string strSql;
            // In edit mode the grid offers the settlements already linked to this invoice plus all
            // unlinked ones of the same provider name. Otherwise it shows only the linked ones.
            if (toolSave.Enabled)
            {
                strWhere = " WHERE ((IsReCheck=1 and ReID='" + SqlEscape(txtReID.Text) + "') or IsReCheck=0) and PrName='" + SqlEscape(cmbPrName.Text) + "'";
            }
            else
            {
                strWhere = " WHERE (IsReCheck=1 and ReID='" + SqlEscape(txtReID.Text) + "') and PrName='" + SqlEscape(cmbPrName.Text) + "'";
            }
            
            strSql = "Select ";
            strSql += "SeID as [结算编号],SeMonth as [结算月份], SeQTY as [结算数量],SeGoUnit as [结算计量单位], SePrice_NT as [结算不含税单价], SeMoney_NT as [结算不含税总金额],SeMoney_WT as [结算含税总金额], ReMoney_NT as [发票不含税总金额],ReMoney_WT as [发票含税总金额], IsCheck as [是否已结帐], IsReCheck as [是否已开票], SeType as [结算类型],ReID as [发票编号],ReRemark as [发票说明], GoName as [物资名称],PrName as [供应商名称], SeTime as [结算时间]  ";
            strSql += "  FROM " + strWithTBName + strWhere;
            // Ascending SeID order puts derived CJ, CX and CY rows directly after their source
            // settlement.
            strSql += " Order by " + strWithPKName + " asc";

            BindDgvInfoEdit(strSql);
            // Totals are recomputed after every reload, so the summary panel always matches the
            // grid contents.
            FreshDgvInfoEditSumData();
        }
        /// <summary>
        /// 根据指定的SQL语句将将数据绑定到DataGridView控件上
        /// </summary>
        /// <param name="strSql"></param>
        private void BindDgvInfoEdit(string strSql)
        {
            try
            {
                // The aliases from FreshSettleInfo match the DataPropertyName of the designer
                // columns, so the data fills those predefined columns.
                dgvInfoEdit.DataSource = db.GetDataSet(strSql, strTBName).Tables[strTBName];
                foreach (DataGridViewColumn item in dgvInfoEdit.Columns)
                {
                    item.ReadOnly = true;
                }

                // Freezing column 1 also freezes column 0, keeping the settlement number and month
                // visible while scrolling.
                dgvInfoEdit.Columns[1].Frozen=true;

                // Only the two invoice amount columns and the invoiced flag become editable, and
                // only while saving is possible; everything else stays read-only.
                if (toolSave.Enabled)
                {
                    dgvInfoEdit.Columns["发票不含税总金额"].ReadOnly = false;
                    dgvInfoEdit.Columns["发票含税总金额"].ReadOnly = false;
                    dgvInfoEdit.Columns["是否已开票"].ReadOnly = false;
                }
                else
                {
                    dgvInfoEdit.Columns["发票不含税总金额"].ReadOnly = true;
                    dgvInfoEdit.Columns["发票含税总金额"].ReadOnly = true;
                    dgvInfoEdit.Columns["是否已开票"].ReadOnly = true;
                }
                // Clearing the current cell avoids an implicit edit position; tabPage2_Enter
                // checks CurrentCell to decide whether to skip a refresh.
                dgvInfoEdit.CurrentCell = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "软件提示");
            }
        }
 
        private void FreshDgvInfoEditSumData()
        {
            // Sums only the rows whose 是否已开票 flag is ticked. For example, two ticked rows with
            // settlement amounts 100 and 95 against invoice amounts of 100 each give a difference
            // of 200 − 195 = 5, and the difference box turns red.
            int iRowCount = dgvInfoEdit.RowCount  ;
            if (iRowCount > 0)
            {
                string strMonth, strSeID; string strSeIDSum="";
                decimal bQty = new decimal(0); decimal bMoney_NT = new decimal(0); decimal bReMoney_NT = new decimal(0); decimal bMoney_WT = new decimal(0); decimal bReMoney_WT = new decimal(0);
                decimal bSumQty = new decimal(0); decimal bSumMoney_NT = new decimal(0); decimal bSumReMoney_NT = new decimal(0); decimal bSumMoney_WT = new decimal(0); decimal bSumReMoney_WT = new decimal(0);
                string strMinMonth = ""; 
                for (int i = 0; i < iRowCount; i++)
                {
                    if (Convert.ToBoolean(dgvInfoEdit["是否已开票", i].Value))
                    {
                        // Cells that do not parse as decimals, such as empty values, are skipped
                        // rather than counted as zero errors.
                        if (decimal.TryParse(dgvInfoEdit["结算数量", i].Value.ToString(), out bQty))
                        {
                            bSumQty = bSumQty + bQty;
                        }
                        if (decimal.TryParse(dgvInfoEdit["结算不含税总金额", i].Value.ToString(), out bMoney_NT))
                        {
                            bSumMoney_NT = bSumMoney_NT + bMoney_NT;
                        }
                        if (decimal.TryParse(dgvInfoEdit["发票不含税总金额", i].Value.ToString(), out bReMoney_NT))
                        {
                            bSumReMoney_NT = bSumReMoney_NT + bReMoney_NT;
                        }
                        if (decimal.TryParse(dgvInfoEdit["结算含税总金额", i].Value.ToString(), out bMoney_WT))
                        {
                            bSumMoney_WT = bSumMoney_WT + bMoney_WT;
                        }
                        if (decimal.TryParse(dgvInfoEdit["发票含税总金额", i].Value.ToString(), out bReMoney_WT))
                        {
                            bSumReMoney_WT = bSumReMoney_WT + bReMoney_WT;
                        }

                        strMonth = dgvInfoEdit["结算月份", i].Value.ToString();
                        strSeID = dgvInfoEdit["结算编号", i].Value.ToString();
                        // Builds a semicolon-separated list of ticked IDs; btn_UpdateMoney_Click
                        // later splits it back into lbSeID.
                        strSeIDSum = strSeIDSum + strSeID + ";";
                        //取最小的结算日期
                        if (strSeID.Length == 17)
                        {
                            // Only 17-character IDs take part in the minimum, so the month of a
                            // derived CJ, CX or CY row never becomes the minimum settlement month.
                            // Equal-length yyyyMM strings compare in calendar order, so the
                            // earlier month wins.
                            if (string.IsNullOrEmpty( strMinMonth))
                            {
                                strMinMonth = strMonth;
                            }
                            if (string.Compare(strMonth, strMinMonth) < 0)
                            {
                                strMinMonth = strMonth;
                            }
                        }
                        

                    }

                }
                txtSeIDSum.Text = strSeIDSum;
                txtSeMonth.Text = strMinMonth;
                txtSeQTY.Text = bSumQty.ToString();
                txtSeMoney_NT.Text = bSumMoney_NT.ToString();
                txtSeReMoney_NT.Text = bSumReMoney_NT.ToString();
                txtSeMoney_WT.Text = bSumMoney_WT.ToString();
                txtSeReMoney_WT.Text = bSumReMoney_WT.ToString();
                // Each difference is invoice minus settlement; any non-zero value turns its box
                // red.
                txtDiffReSeMoneyNT.Text = (bSumReMoney_NT-bSumMoney_NT).ToString();
                txtDiffReSeMoneyWT.Text = (bSumReMoney_WT - bSumMoney_WT).ToString();
                if ((bSumReMoney_NT - bSumMoney_NT) != 0)
                {
                    txtDiffReSeMoneyNT.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    txtDiffReSeMoneyNT.BackColor = System.Drawing.Color.White;
                }

                if ((bSumReMoney_WT - bSumMoney_WT) != 0)
                {
                    txtDiffReSeMoneyWT.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    txtDiffReSeMoneyWT.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                // With no rows all summary boxes are blanked; the difference boxes keep whatever
                // colour they had.
                txtSeIDSum.Text = "";
                txtSeMonth.Text = ""; 
                txtSeQTY.Text = "";
                txtSeMoney_NT.Text = "";
                txtSeReMoney_NT.Text = "";
            txtSeMoney_WT.Text = "";
                txtSeReMoney_WT.Text = "";
                txtDiffReSeMoneyNT.Text = "";
                txtDiffReSeMoneyWT.Text = "";
            }
            // Runs on both branches so the header warnings always reflect the latest totals.
            AlartReSeDiff();
        }

        private void AlartReSeDiff()
        {
            // The invoice month must equal the minimum settlement month as text; any difference
            // shows a blinking warning, which the message says may be ignored when correct.
            if (txtSeMonth.Text == txtReMonth.Text)
            {
                errorProvider1.SetError(txtReMonth, "");
            }
            else
            {
                errorProvider1.SetError(txtReMonth, "发票与结算单的月份不一致,发票月份应对财务计帐月份,请检查是否正确,如正确请忽略此提醒!");
            }
            decimal dReMoney, dSeReMoney;
            // Two amounts count as equal when the texts match or both parse to the same decimal,
            // so "1,000.00" and "1000" agree. An unparsable value that differs in text is flagged.
            if (txtReMoney_NT.Text != txtSeReMoney_NT.Text && !(decimal.TryParse(txtReMoney_NT.Text, out dReMoney) && decimal.TryParse(txtSeReMoney_NT.Text, out dSeReMoney) && dReMoney == dSeReMoney))
            {
                txtReMoney_NT.BackColor = System.Drawing.Color.Red;
                errorProvider2.SetError(txtReMoney_NT, "发票与已关联的结算单的不含税金额不一致,请检查是否正确关联结算单!");
            }
            else
            {
                txtReMoney_NT.BackColor = System.Drawing.Color.White;
                errorProvider2.SetError(txtReMoney_NT, "");
            }
            // The same rule is applied to the tax-inclusive total against the linked invoice
            // total.
            if (txtReMoney_WT.Text != txtSeReMoney_WT.Text && !(decimal.TryParse(txtReMoney_WT.Text, out dReMoney) && decimal.TryParse(txtSeReMoney_WT.Text, out dSeReMoney) && dReMoney == dSeReMoney))
            {
                txtReMoney_WT.BackColor = System.Drawing.Color.Red;
                errorProvider3.SetError(txtReMoney_WT, "发票与已关联的结算单的不含税金额不一致,请检查是否正确关联结算单!");
            }
            else
            {
                txtReMoney_WT.BackColor = System.Drawing.Color.White;
                errorProvider3.SetError(txtReMoney_WT, "");
            }

        }

        private void dgvInfoEdit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 10 is 是否已开票 in the designer's column order; clicks in any other column
                // are ignored.
                if (e.ColumnIndex != 10) //只有在更新开票标志的列值变化时才更新信息,其它列变化时无变化）
                {
                    return;
                }
                //只有是未保存状态下修改是否已开票才起作用
                if (e.ColumnIndex == 10 && toolSave.Enabled)  
                {
                    //add 的时候发票金额未保存不能关联结算单    
                    if ((toolStrip1.Tag.ToString() == "ADD") || string.IsNullOrEmpty(txtReMonth.Text) || string.IsNullOrEmpty(txtReID.Text))
                    {
                        MessageBox.Show("请先保存发票主记录再进行结算单关联,且发票编号和发票月份均不能为空！", "软件提示");
                        FreshSettleInfo();
                        return;
                    }
                    string strSeID;
                    // The value read here is treated as the state before this click. True means
                    // the row was linked and is now being unlinked.
                    if (Convert.ToBoolean(dgvInfoEdit["是否已开票", e.RowIndex].Value))
                    {
                        string strSql;
                        strSeID = dgvInfoEdit["结算编号", e.RowIndex].Value.ToString();
                        // Unlinking clears only this settlement's ReID and flag; derived rows are
                        // handled below.
                        db.RunProc("update " + strWithTBName + " set ReID='',IsReCheck=0 where SeID='" + strSeID + "'");//初始为0

                        if (strSeID.Length == 17)//标准结算单还原后，自动删除CJ系列及CX/CY结算单
                        {
                            int iCount = db.RunProcExecScalarToInt("Select count(1) from " + strWithTBName + " where SeID like '" + strSeID + "%'");
                            // A count of 3 rows sharing the SeID prefix means the source plus two
                            // derived rows. After confirmation, only derived rows still marked
                            // invoiced are deleted.
                            if (iCount == 3 && MessageBox.Show("是否删除录本结算单发票时自动创建的CJ与CX/CY类型结算单？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                db.RunProc("delete " + strWithTBName + " where IsReCheck=1 and SeID='" + strSeID + "CJ'");
                                db.RunProc("delete " + strWithTBName + " where IsReCheck=1 and SeID='" + strSeID + "CX'");
                                db.RunProc("delete " + strWithTBName + " where IsReCheck=1 and SeID='" + strSeID + "CY'");
                            }
                        }
                        FreshSettleInfo();
                        return;
                    }
                    //取得保存的发票数据
                    string strReID, strReMonth,strSeMonth;
                    decimal ReMoney_NT, ReMoney_WT, SeMoney_NT, SeMoney_WT,AbsDiffReSeMoneyNT;
                    strReID = txtReID.Text;
                    strSeID = Convert.ToString(dgvInfoEdit["结算编号", e.RowIndex].Value);
                    strReMonth = txtReMonth.Text;
                    strSeMonth = Convert.ToString(dgvInfoEdit["结算月份", e.RowIndex].Value);

                    // Months are yyyyMM strings, so a text compare rejects an invoice month
                    // earlier than the settlement month.
                    if (string.Compare(strReMonth,strSeMonth)<0)
                    {
                        MessageBox.Show("发票月份应等于或大于结算月份，请检查是否有误！", "软件提示");
                        FreshSettleInfo();
                        return;
                    }
                    ReMoney_NT = Convert.ToDecimal(dgvInfoEdit["发票不含税总金额", e.RowIndex].Value);
                    ReMoney_WT = Convert.ToDecimal(dgvInfoEdit["发票含税总金额", e.RowIndex].Value);
                    SeMoney_NT= Convert.ToDecimal(dgvInfoEdit["结算不含税总金额", e.RowIndex].Value);
                    SeMoney_WT = Convert.ToDecimal(dgvInfoEdit["结算含税总金额", e.RowIndex].Value);

                    // The tolerance is on the tax-exclusive amount only: invoice 1005 against
                    // settlement 1000 gives 5 and is accepted, while 1011 gives 11 and is refused.
                    AbsDiffReSeMoneyNT = Math.Abs(ReMoney_NT - SeMoney_NT);

                    if (AbsDiffReSeMoneyNT > 10) //大于十元不允许，只能在结算单管理窗体用跨月冲减来进行调整
                    {
                        System.Windows.Forms.MessageBox.Show("发票金额与结算金额差异太大，只能在结算单管理窗体进行跨月冲减并重新进行结算,请在结算单管理窗体中进行跨月冲减操作!", "软件提示");
                        FreshSettleInfo(); 
                        return;
                    }
                    // In the same month the settlement is simply stamped with the invoice amounts.
                    if (strReMonth == strSeMonth) //月份相同时则更新结算单的发票金额
                    {
                        UpdateSettle(strSeID, strReID, ReMoney_NT, ReMoney_WT);
                    }
                    else //如月份不相同则自动生成两张结算单，一张CJ冲减单，一张CX重新入库单或CY差异微调单
                    {
                        if(AbsDiffReSeMoneyNT==0)//没有差异，可直接创建重新入库及冲减单
                        {
                            if (System.Windows.Forms.MessageBox.Show("发票与结算不含税金额没有差异，将自动生成跨月冲减单(CJ)及重新入库结算单(CX)，是否继续？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // The original settlement is first marked invoiced as '暂估入库' with
                                // invoice amounts equal to its own settlement amounts. This way it
                                // cancels exactly against the CJ reversal created next.
                                db.RunProc("update  " + strWithTBName + " set IsReCheck=1,SeType='暂估入库',ReMoney_NT=SeMoney_NT,ReMoney_WT=SeMoney_WT,ReID='" + SqlEscape(strReID) + "',ReRemark='此结算单的发票金额不是实际发票金额，仅用于财务计帐！'  where SeID= '"+ SqlEscape(strSeID) + "' ");
                                // A count of 1 means only the source row carries this prefix; any
                                // existing derived row blocks generation.
                                if( db.RunProcExecScalarToInt("Select count(1) from " + strWithTBName + " where SeID like '" + strSeID + "%'")==1)
                                    {
                                        // CJ receives the settlement amounts and CX the invoice
                                        // amounts; both are dated in the invoice month.
                                        NewAdjSettle("CJ", strSeID, strReID, strReMonth, SeMoney_NT, SeMoney_WT);
                                        NewAdjSettle("CX", strSeID, strReID, strReMonth, ReMoney_NT, ReMoney_WT);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("系统中存在对应的冲减单，不能自动生成跨月冲减单(CJ)及重新入库结算单(CX)", "软件提示");
                                    }
                            }
                        }
                        else //有差异，创建CY差异微调单
                        {
                            if (System.Windows.Forms.MessageBox.Show("发票与结算不含税金额存在较小差异，将自动生成跨月冲减单(CJ)及差异微调结算单(CY)，是否继续？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // Same preparation as the no-difference branch, after which the
                                // new row carries the small difference in its invoice amounts.
                                db.RunProc("update  " + strWithTBName + " set IsReCheck=1,SeType='暂估入库',ReMoney_NT=SeMoney_NT,ReMoney_WT=SeMoney_WT,ReID='" + SqlEscape(strReID) + "',ReRemark='此结算单的发票金额不是实际发票金额，仅用于财务计帐！'  where SeID= '" + SqlEscape(strSeID) + "' ");
                                    if( db.RunProcExecScalarToInt("Select count(1) from " + strWithTBName + " where SeID like '" + strSeID + "%'")==1)
                                    {
                                        NewAdjSettle("CJ", strSeID, strReID, strReMonth, SeMoney_NT, SeMoney_WT);
                                        NewAdjSettle("CY",strSeID,strReID,strReMonth,ReMoney_NT,ReMoney_WT);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("系统中存在对应的冲减单，不能自动生成跨月冲减单(CJ)及重新入库结算单(CX)", "软件提示");
                                    }
                            }

                        }

                    }
                    // Reloading after every branch makes the grid show the database state,
                    // including rows that were just generated.
                    FreshSettleInfo();
                }
                else
                {
                    FreshSettleInfo();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the linking steps, such as a non-numeric amount cell, ends here;
                // updates already run are kept.
                System.Windows.Forms.MessageBox.Show("关联结算单错误，请检查相关结算单是否正确，错误信息为:"+ex.Message, "软件提示");
            }
                    
        }
 
        /// <summary>
        /// 发票保存修改的相关内容，包含增加操作及修改操作
        /// </summary>
        /// <param name="frm">当前功能窗体，用于锁定窗体功能</param>
        /// <param name="toolStrip1">操作按钮</param>
        /// <param name="groupBox1">面板分区对象</param>
        /// <param name="tsslStatus">总合状态信息</param>
        /// <param name="strUserGroupName">当前用户的权限组</param>
        /// <param name="strUserName">当前用户名</param>
        /// <param name="strUserORG">当前用户单位ID</param>
        /// <param name="IsWriteOperLog">是否写入操作记录操作</param>
        /// <param name="chkIsCheck">"审核标志"复选框</param>
        /// <param name="dgvInfo">信息dgvInfo对象</param>
        /// <param name="strTBName">数据表名称</param>
        /// <param name="strPKName">数据表的主键</param>
        /// <param name="strID">数据表的主键值</param>
        /// <param name="strOldID">未更改前的主键值</param>
        /// <param name="strAddCode">添加数据的SQL代码</param>
        /// <param name="strAmendCode">更新数据的SQL代码</param>
        private void toolSaveData(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, CheckBox chkIsCheck, DataGridView dgvInfo, string strTBName, string strPKName, string strID, string strOldID, string strAddCode, string strAmendCode, ref string strEditRem)
        {
            // ADD mode inserts after confirming the key is free; AMEND and CORRECT update the row
            // found by the old key. strEditRem is reset only when the method runs to the end, so
            // early returns keep it.
            string strSql = null;
            SqlDataReader sdr = null;
            if (string.IsNullOrEmpty(strID)) //执行保存操作前判断编号是否为空
            {
                MessageBox.Show("主键编号不允许为空！", "软件提示");
                return;
            }
            // The insert runs only when no row has this key; an existing key returns quietly
            // without a message.
            if (toolStrip1.Tag.ToString() == "ADD") //如果是增加操作执行部分
            {
                strSql = "select * from " + strTBName + " where " + strPKName + "= '" + SqlEscape(strID) + "'";
                try
                {
                    sdr = db.GetDataReader(strSql);
                    sdr.Read();
                    if (!sdr.HasRows) //不存在此主键在做新增
                    {
                        sdr.Close();
                        if (db.RunProc(strAddCode) > 0)
                        {
                            tsslStatus.Text = "保存完成";
                            // The status text "保存完成" is what btn_DispSettleList_Click checks to
                            // know the insert succeeded.
                            oper.SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);  //保存状态设置
                            //执行成功后写入操作记录
                            strLogRemark = "用户执行新增操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";
                            oper.WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "软件提示");
                }
                finally
                {
                    sdr.Close(); //执行完后，已打开的sdr关闭
                }
            }

            if (toolStrip1.Tag.ToString() == "AMEND" || toolStrip1.Tag.ToString() == "CORRECT")//如果是修改、更正操作执行部分
            {
                // Audited rows can be saved only in CORRECT mode, and unaudited rows only in AMEND
                // mode.
                if ((dgvInfo.RowCount > 0) && toolStrip1.Tag.ToString() == "AMEND" && chkIsCheck.Checked)
                {
                    MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                    return;
                }
                else
                {
                    if ((dgvInfo.RowCount > 0) && toolStrip1.Tag.ToString() == "CORRECT" && chkIsCheck.Checked == false)
                    {
                        MessageBox.Show("该记录未审核，不允许更正！请在修改状态下进行操作！", "软件提示");
                        return;
                    }
                    else
                    {
                        // When the key changed, the new key must not already exist; otherwise
                        // strOldID takes strID so the WHERE clause targets the current key.
                        if (!string.IsNullOrEmpty(strOldID) && strOldID != strID) //判断修改时主键是否变化
                        {
                            strSql = "select * from " + strTBName + " where " + strPKName + "= '" + SqlEscape(strID) + "'";
                            try
                            {
                                sdr = db.GetDataReader(strSql);
                                sdr.Read();
                                if (sdr.HasRows) //执行修改操作时，如果修改后的主键存在，则提示设置新主键
                                {
                                    MessageBox.Show("主键编码重复，请重新设置", "软件提示");
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "软件提示");
                            }
                            finally
                            {
                                sdr.Close(); //执行完后，关闭此sdr
                            }
                        }
                        else
                        {
                            strOldID = strID;
                        }

                        try
                        {
                            if (toolStrip1.Tag.ToString() == "CORRECT")
                            {
                                //严格来说录入内容修改类型无需写登录操作记录，仅在附属表中添加更改理由
                                strAmendCode += ",EditRem=EditRem+'" + strEditRem + "'";   //追加修改理由
                            }
                            // The WHERE uses the old key so the row can be found even when ReID
                            // itself was changed by the SET list.
                            strAmendCode += " WHERE " + strPKName + " = '" + SqlEscape(strOldID) + "'";
                            if (db.RunProc(strAmendCode) > 0)
                            {
                                if (toolStrip1.Tag.ToString() == "CORRECT")
                                {
                                    strLogRemark = "用户执行更正操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strOldID + "】更新为【" + strID + "】";
                                }
                                else
                                {
                                    strLogRemark = "用户执行修改操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strOldID + "】更新为【" + strID + "】";
                                }
                                // The log records both the old and the new key, for example
                                // 【old】更新为【new】.
                                oper.WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                                tsslStatus.Text = "保存完成";
                                oper.SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
                            }
                            else
                            {
                                tsslStatus.Text = "保存失败";
                                MessageBox.Show("保存失败！", "软件提示");
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            tsslStatus.Text = "保存出错";
                            MessageBox.Show("保存出错: " + ex.Message, "软件提示");
                        }
                    }
                }
            }
            strEditRem = "";  //恢复初始值
        }

        private void txtReMonth_TextChanged(object sender, EventArgs e)
        {
            // Only in ADD mode does a month change produce a fresh invoice number for that month.
            if (toolStrip1.Tag.ToString() == "ADD")
            {
                txtReID.Text = commUse.AutoBillCode(strUserORG, strGoodsType, "FP", strTBName, strPKName, "ReMonth", txtReMonth.Text, 14, "");
            }
        }

        private void btn_DispSettleList_Click(object sender, EventArgs e)
        {
            // Linking needs a stored invoice. In ADD mode the invoice is saved first and, when the
            // status reads "保存完成", the form switches to amend mode before the settlement tab
            // opens.
            if (toolStrip1.Tag.ToString() == "ADD") //add时，先保存
            {
                toolSave_Click(sender, e);
                if (tsslStatus.Text == "保存完成")
                {
                    toolAmend_Click(sender, e);
                    tabControl1.SelectedIndex = 1;
                    FreshSettleInfo();
                }
            }
            else
            {
                tabControl1.SelectedIndex = 1;
                FreshSettleInfo();
            }
        }

        private void btn_FreshSettleSum_Click(object sender, EventArgs e)
        {
            // Recomputes the totals from the grid as it stands, without reloading from the
            // database.
            FreshDgvInfoEditSumData();
        }

        private void txtRemark_Leave(object sender, EventArgs e)
        {
            // The 、 and backslash characters in remarks are replaced with a forward slash on
            // leaving the box.
            txtRemark.Text = txtRemark.Text.Replace("、", "/");
            txtRemark.Text = txtRemark.Text.Replace("\\","/");
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            //Mono下结束单元格编辑、焦点从编辑框回到表格时也引发Enter，此时不刷新，以免丢掉正在提交的金额
            if (Environment.OSVersion.Platform == PlatformID.Unix && ActiveControl == dgvInfoEdit && dgvInfoEdit.CurrentCell != null) return;
            // In every other case entering the tab reloads the settlement list and totals.
            FreshSettleInfo();
        }

        private void toolSave_EnabledChanged(object sender, EventArgs e)
        {
            // Runs whenever Save's state flips: the link button follows the Amend button and the
            // update button follows Save.
            btn_DispSettleList.Enabled = this.toolAmend.Enabled;
            btn_UpdateMoney.Enabled = toolSave.Enabled;
        }

        private void btn_UpdateMoney_Click(object sender, EventArgs e)
        {
            // Copies the totals of the ticked settlements into the invoice header and rebuilds the
            // linked ID list. The warnings are then re-checked and the invoice is saved.
            txtReQTY.Text =txtSeQTY.Text;
            txtReMoney_NT.Text=txtSeReMoney_NT.Text;
            txtReMoney_WT.Text = txtSeReMoney_WT.Text;
            commUse.ConvertStrToListBoxItem(txtSeIDSum.Text,lbSeID);
            AlartReSeDiff();

            oper.SearchTxtAtDgv(dgvInfoView, "发票编号", txtReID.Text);
            toolSave_Click(sender, e);
        }

        private void dtpReDate_ValueChanged(object sender, EventArgs e)
        {
            if (toolStrip1.Tag.ToString() == "ADD")
            {
                // In ADD mode the invoice month becomes the smallest CMonth in tb_S_Month whose
                // EndDate is on or after the receipt date. The resulting month change then
                // regenerates the invoice number.
                txtReMonth.Text  = db.RunProcExecScalarToStr("select Min(CMonth) from tb_S_Month where EndDate>='" + dtpReDate.Value.Date  +"'");
            }
        }

        private void btnFtpRePDF_Click(object sender, EventArgs e)
        {
            // The scan is uploaded under the current invoice number and its stored name is written
            // back into txtRePDF.
            commUse.FileFtp(txtRePDF, "RePDF", txtReID.Text);
        }

        private void btnViewRePDF_Click(object sender, EventArgs e)
        {
            commUse.FileView(txtRePDF, "RePDF");
        }

        private void btnGoProvider_Click(object sender, EventArgs e)
        {
            // Hands a provider-name search to the provider screen through ProClass, the same
            // mechanism this form's Load reads.
            ProClass.IsUseFilter = true;
            ProClass.FilterCondition = "供应商名称";
            ProClass.FilterKeyWord = cmbPrName.Text;

            oper.OpenForm(strFormClass + "101", "Menu");
        }

        private void dgvInfoEdit_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click on the settlement number opens the settlement screen, filtered
            // to that SeID.
            if (dgvInfoEdit.Columns[e.ColumnIndex].Name == "结算编号")
            {
                ProClass.IsUseFilter = true;
                ProClass.FilterCondition = "结算单编号";
                ProClass.FilterGoodsName = "";
                ProClass.FilterKeyWord = dgvInfoEdit[e.ColumnIndex,e.RowIndex].Value.ToString();
                oper.OpenForm(strFormClass + "307", "Menu");
            }
        }





    }
}
