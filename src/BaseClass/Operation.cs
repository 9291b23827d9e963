/*
 * Runs the standard data-entry form: a tool strip of buttons named toolAdd, toolSave and so on, a
 * group box of entry controls, and a status label. toolStrip1.Tag holds the current edit mode:
 * "ADD", "AMEND" or "CORRECT", or "" when idle. SetEditStatus sets the mode, SetControlsInitStatus
 * resets it, and WriteCorrectLog reads it. In the idle state, which buttons are enabled comes from
 * the user group's row in tb_S_UserGroupRight for the form code kept in frm.Tag. The class also
 * binds and searches grids, audits records, writes the operation log and opens child forms inside
 * the MDI container.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IMS.BaseClass
{
    class Operation
    {
        DataBase db = new DataBase();

        #region 窗体控件状态
        /// <summary>
        /// 设置分区中录入控件的可用状态（按钮、标签、复选框不变）
        /// </summary>
        private void SetControlsEnabled(Control ctlParent, bool IsEnabled)
        {
            foreach (Control ctl in ctlParent.Controls)
            {
                // Only these input types are switched. Containers such as panels are searched
                // recursively.
                if (ctl is TextBox || ctl is ComboBox || ctl is DateTimePicker || ctl is ListBox)
                {
                    ctl.Enabled = IsEnabled;
                }
                else if (!(ctl is ButtonBase) && !(ctl is Label))
                {
                    // Buttons and labels are not searched. CheckBox derives from ButtonBase, so
                    // check boxes, including the audit box, keep their enabled state.
                    SetControlsEnabled(ctl, IsEnabled);
                }
            }
        }

        /// <summary>
        /// 设置编辑状态：保存、取消可用，其它编辑按钮不可用
        /// </summary>
        private void SetEditStatus(ToolStrip toolStrip1, GroupBox groupBox1, string strStatus)
        {
            // This stores the edit mode that WriteCorrectLog checks. Items not listed below, such
            // as query or exit buttons, are left as they are.
            toolStrip1.Tag = strStatus;
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                switch (item.Name)
                {
                    case "toolSave":
                    case "toolCancel":
                        item.Enabled = true;
                        break;
                    case "toolAdd":
                    case "toolAmend":
                    case "toolDelete":
                    case "toolCheck":
                    case "toolCorrect":
                        item.Enabled = false;
                        break;
                }
            }
            // Inputs are unlocked only after the buttons are set, so the form is fully in edit
            // mode when this returns.
            SetControlsEnabled(groupBox1, true);
        }

        /// <summary>
        /// 设置窗体各控件的初始状态：按用户组在该窗体的权限设置工具栏按钮，录入控件锁定
        /// </summary>
        /// <param name="toolStrip1">工具栏</param>
        /// <param name="groupBox1">录入分区</param>
        /// <param name="frm">当前窗体，Tag为窗体编码</param>
        /// <param name="strUserGroupName">用户组</param>
        public void SetControlsInitStatus(ToolStrip toolStrip1, GroupBox groupBox1, Form frm, string strUserGroupName)
        {
            SqlParameter[] parms = {
                                       db.MakeInParam("@UserGroupName",SqlDbType.NVarChar,50,strUserGroupName),
                                       db.MakeInParam("@FormCode",SqlDbType.NVarChar,50,Convert.ToString(frm.Tag))
            };
            // select * returns each button's permission as a column named after that button.
            DataTable dt = db.GetDataTable("select * from tb_S_UserGroupRight where UserGroupName=@UserGroupName and FormCode=@FormCode", parms, "tb_S_UserGroupRight");
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                if (item.Name == "toolSave" || item.Name == "toolCancel")
                {
                    item.Enabled = false;
                }
                else if (dt.Columns.Contains(item.Name))
                {
                    // Only buttons with a matching column change. For example, toolAdd = 1 enables
                    // Add. If the group has no row for this form, every such button is disabled.
                    item.Enabled = dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0][item.Name]);
                }
            }
            // An empty Tag marks the idle state, so WriteCorrectLog records nothing until Correct
            // is pressed again.
            toolStrip1.Tag = "";
            SetControlsEnabled(groupBox1, false);
        }

        /// <summary>
        /// 清空分区中各录入控件的数据
        /// </summary>
        public void ClearControlsData(Control ctlParent)
        {
            foreach (Control ctl in ctlParent.Controls)
            {
                if (ctl is TextBox)
                {
                    // Labels and buttons fall to the last branch, where they have no child
                    // controls, so their text is not cleared.
                    ctl.Text = "";
                }
                else if (ctl is ComboBox)
                {
                    ((ComboBox)ctl).SelectedIndex = -1;
                    ((ComboBox)ctl).SelectedIndex = -1; //Mono下绑定数据源的下拉框第一次设为-1会回到第0项
                    ctl.Text = "";
                }
                else if (ctl is CheckBox)
                {
                    ((CheckBox)ctl).Checked = false;
                }
                else if (ctl is ListBox)
                {
                    ((ListBox)ctl).Items.Clear();
                }
                else
                {
                    // Panels and other containers are cleared recursively.
                    ClearControlsData(ctl);
                }
            }
        }
        #endregion

        #region 工具栏操作
        /// <summary>
        /// 增加操作
        /// </summary>
        public void toolAdd(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus)
        {
            // The inputs are cleared before entering ADD so a new record starts blank.
            ClearControlsData(groupBox1);
            SetEditStatus(toolStrip1, groupBox1, "ADD");
            tsslStatus.Text = "增加数据";
        }

        /// <summary>
        /// 修改操作，已审核的记录不允许修改
        /// </summary>
        public void toolAmend(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, CheckBox chkIsCheck)
        {
            // A checked audit box means the record has been audited. Audited records can only be
            // changed through toolCorrect.
            if (chkIsCheck.Checked)
            {
                MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                return;
            }
            SetEditStatus(toolStrip1, groupBox1, "AMEND");
            tsslStatus.Text = "修改数据";
        }

        /// <summary>
        /// 更正操作，只有已审核的记录才能更正
        /// </summary>
        public void toolCorrect(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, ref string strEditRem, CheckBox chkIsCheck)
        {
            if (!chkIsCheck.Checked)
            {
                MessageBox.Show("该记录未审核，不允许更正！请在修改状态下进行操作！", "软件提示");
                return;
            }
            // CORRECT starts a new change note. While Tag is "CORRECT", WriteCorrectLog appends to
            // the same ref string.
            strEditRem = "";
            SetEditStatus(toolStrip1, groupBox1, "CORRECT");
            tsslStatus.Text = "更正数据";
        }

        /// <summary>
        /// 取消操作，恢复初始状态
        /// </summary>
        public void toolCancel(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, ref string strEditRem)
        {
            // Any correction notes collected so far are discarded along with the edit.
            strEditRem = "";
            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
            tsslStatus.Text = "取消操作";
        }

        /// <summary>
        /// 刷新操作，恢复初始状态
        /// </summary>
        public void toolreflush(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName)
        {
            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
            tsslStatus.Text = "刷新数据";
        }

        /// <summary>
        /// 审核操作：写入审核标志、审核人及审核时间
        /// </summary>
        public void toolCheck(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG,
            bool IsWriteOperLog, CheckBox chkIsCheck, string strCheckField, DataGridView dgvInfo, string strTBName, string strPKName, string strID)
        {
            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("记录主编号为空，请选择记录后再审核！", "软件提示");
                return;
            }
            // This repeats the UI check, so an already-audited record is not written again.
            if (chkIsCheck.Checked)
            {
                MessageBox.Show("该记录已审核！", "软件提示");
                return;
            }
            SqlParameter[] parms = {
                                       db.MakeInParam("@Auditor",SqlDbType.NVarChar,50,strUserName),
                                       db.MakeInParam("@ID",SqlDbType.NVarChar,50,strID)
            };
            // The check field is set to 1, and Auditor and AuditTime are taken from the server
            // clock. Table, key and check field names are joined into the SQL text. A result of 0
            // rows means no record had that key.
            if (db.RunProc("update " + strTBName + " set " + strCheckField + "=1,Auditor=@Auditor,AuditTime=getdate() where " + strPKName + "=@ID", parms) > 0)
            {
                chkIsCheck.Checked = true;
                // The log is written only when the update succeeded and logging is switched on.
                WriteOperLog(IsWriteOperLog, strUserName, Convert.ToString(frm.Tag), "用户执行审核操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】", strUserORG);
                tsslStatus.Text = "审核完成";
                MessageBox.Show("审核成功！", "软件提示");
            }
            else
            {
                MessageBox.Show("审核失败！", "软件提示");
            }
            // The toolbar is reset after both success and failure.
            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
        }
        #endregion

        #region 数据显示
        /// <summary>
        /// 将查询结果绑定到DataGridView，显示记录数，冻结前iFrozen列
        /// </summary>
        public void BindDgvView(DataGridView dgvName, string strSql, string strTBName, ToolStripStatusLabel tsslCounts, int iFrozen)
        {
            try
            {
                // Clearing the source first makes the grid rebuild its columns for the new table.
                dgvName.DataSource = null;
                dgvName.DataSource = db.GetDataSet(strSql, strTBName).Tables[strTBName];
                dgvName.ReadOnly = true;
                // The loop is capped at the column count, so a large iFrozen value does not index
                // past the last column.
                for (int i = 0; i < iFrozen && i < dgvName.Columns.Count; i++)
                {
                    dgvName.Columns[i].Frozen = true;
                }
                tsslCounts.Text = "记录数:" + dgvName.RowCount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 在DataGridView的指定列中查找文本，找到后定位到该行
        /// </summary>
        public void SearchTxtAtDgv(DataGridView dgvName, string strColumnName, string strText)
        {
            if (string.IsNullOrEmpty(strText) || !dgvName.Columns.Contains(strColumnName))
            {
                return;
            }
            foreach (DataGridViewRow row in dgvName.Rows)
            {
                // The match must equal the whole cell text, and the search stops at the first
                // matching row.
                if (Convert.ToString(row.Cells[strColumnName].Value) == strText)
                {
                    dgvName.CurrentCell = row.Cells[strColumnName];
                    row.Selected = true;
                    return;
                }
            }
        }
        #endregion

        #region 操作记录
        /// <summary>
        /// 写入操作记录
        /// </summary>
        public void WriteOperLog(bool IsWriteOperLog, string strUserName, string strFormCode, string strRemark, string strUserORG)
        {
            if (!IsWriteOperLog)
            {
                return;
            }
            // Remark is sent with a 500-character size, so a longer remark is cut to 500
            // characters.
            SqlParameter[] parms = {
                                       db.MakeInParam("@UserName",SqlDbType.NVarChar,50,strUserName),
                                       db.MakeInParam("@FormCode",SqlDbType.NVarChar,50,strFormCode),
                                       db.MakeInParam("@Remark",SqlDbType.NVarChar,500,strRemark),
                                       db.MakeInParam("@ORG",SqlDbType.NVarChar,50,strUserORG)
            };
            db.RunProc("insert into tb_S_OperLog(UserName,FormCode,Remark,ORG,OperTime) values(@UserName,@FormCode,@Remark,@ORG,getdate())", parms);
        }

        /// <summary>
        /// 更正状态下记录字段的修改：原值→新值追加到修改说明
        /// </summary>
        /// <param name="sender">修改的控件</param>
        /// <param name="strFieldDesc">字段在DataGridView中的列名</param>
        public void WriteCorrectLog(object sender, string strFieldDesc, ToolStrip toolStrip1, string strUserName, string strUserORG, DataGridView dgvInfo, ref string strEditRem)
        {
            // Changes are recorded only in CORRECT mode and only when a grid row is selected to
            // compare against.
            if (Convert.ToString(toolStrip1.Tag) != "CORRECT" || dgvInfo.CurrentRow == null)
            {
                return;
            }
            // The old value is read from the grid column named strFieldDesc, so the grid must have
            // a column with that name.
            string strOld = Convert.ToString(dgvInfo[strFieldDesc, dgvInfo.CurrentRow.Index].Value);
            string strNew = ((Control)sender).Text.Replace("'", "");
            decimal dOld, dNew;
            // Numeric values that are equal count as unchanged. For example, "5" and "5.00" both
            // parse to 5, so no entry is added.
            if (strOld == strNew || (decimal.TryParse(strOld, out dOld) && decimal.TryParse(strNew, out dNew) && dOld == dNew))
            {
                return;
            }
            // Each change appends one entry: the user name, 于, the local time as yyyy-MM-dd HH:mm,
            // 更正【field】:old→new and a semicolon. Editing the same field again adds another entry.
            strEditRem += strUserName + "于" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "更正【" + strFieldDesc + "】:" + strOld.Replace("'", "") + "→" + strNew + ";";
        }
        #endregion

        /// <summary>
        /// 按窗体编码打开本程序的功能窗体，作为主窗体的子窗体
        /// </summary>
        /// <param name="strFormCode">窗体编码</param>
        /// <param name="strOpenType">打开方式</param>
        public void OpenForm(string strFormCode, string strOpenType)
        {
            Form frmMdi = null;
            foreach (Form frmOpen in Application.OpenForms)
            {
                // The MDI container is remembered as the parent for a new form.
                if (frmOpen.IsMdiContainer)
                {
                    frmMdi = frmOpen;
                }
                else if (Convert.ToString(frmOpen.Tag) == strFormCode && frmOpen.MdiParent != null)
                {
                    // If a child form with the same code is already open, it is brought to the
                    // front instead of opening a second copy.
                    frmOpen.Activate();
                    return;
                }
            }
            Form frm;
            // Only these form codes map to forms. Any other code shows a message and opens
            // nothing.
            switch (strFormCode)
            {
                case "D302":
                    frm = new IMS.MD.frmDMReceipt();
                    break;
                case "M103":
                    frm = new IMS.MM.frmMMCodeInsert();
                    break;
                case "M102":
                    frm = new IMS.MM.frmMPCodeViewQY();
                    break;
                default:
                    MessageBox.Show("功能【" + strFormCode + "】不在本程序中！", "软件提示");
                    return;
            }
            // If no MDI container was found, frmMdi is null and the form opens as a top-level
            // window.
            frm.MdiParent = frmMdi;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// 读取系统设置中的U8版本：T6、U11或U12
        /// </summary>
        public string U8VerCheck()
        {
            // Returns ItemValue from the first matching row, or "" when the setting is missing.
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='U8版本'");
        }
    }
}
