/*
 * Works the D302 invoice form through listing, adding, amending, auditing, correcting, deleting
 * and attaching a PDF, and checks both the controls and the tb_D_Receipt rows. List runs a search
 * by condition text and keyword. Select lists one invoice and clicks its row so the detail fields
 * load. AddInvoice saves a new invoice and returns its generated number. Receipt returns null for
 * a missing row, and LogCount reads back the operation log. Ui collects messages and supplies
 * dialog answers and file choices, so steps that raise prompts reset it first with the answers
 * they need.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IMS.MD;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// D302 发票管理：从主窗体菜单打开，像用户一样操作
    /// </summary>
    public class DMReceiptTests
    {
        /// <summary>
        /// This is a field initializer, and xUnit creates a new instance per test, so each test
        /// gets a freshly opened form.
        /// </summary>
        readonly frmDMReceipt frm = Session.Open<frmDMReceipt>("D302");

        T C<T>(string strName) where T : class { return Session.Ctl<T>(frm, strName); }
        DataGridView View { get { return C<DataGridView>("dgvInfoView"); } }
        DataGridView Edit { get { return C<DataGridView>("dgvInfoEdit"); } }

        List<string> Listed()
        {
            return View.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["发票编号"].Value.ToString()).ToList();
        }

        void List(string strCondition, string strKeyWord)
        {
            ToolStripComboBox cbx = C<ToolStripComboBox>("cbxCondition");
            // The condition is chosen by its item text. IndexOf returns -1 for unknown text, which
            // leaves no condition selected.
            cbx.SelectedIndex = cbx.Items.IndexOf(strCondition);
            C<ToolStripTextBox>("txtKeyWord").Text = strKeyWord;
            Session.Click(frm, "txtOK");
        }

        /// <summary>
        /// 列出并单击某张发票所在的行
        /// </summary>
        void Select(string strReID)
        {
            List("发票编号", strReID);
            // If the invoice is not listed, IndexOf gives -1 and the indexer below throws, failing
            // the test.
            int iRow = Listed().IndexOf(strReID);
            View.CurrentCell = View[0, iRow];
            // CurrentCell is set before OnCellClick is raised, mirroring a user click. The click
            // handler fills the detail fields that the tests then read.
            Session.Raise(View, "OnCellClick", new DataGridViewCellEventArgs(0, iRow));
        }

        /// <summary>
        /// 新增一张发票：选择接收日期与供应商，填入金额后保存
        /// </summary>
        string AddInvoice(string strPrID, DateTime dtReDate, string strMoney)
        {
            Ui.Reset();
            Session.Click(frm, "toolAdd");
            C<DateTimePicker>("dtpReDate").Value = dtReDate;
            C<ComboBox>("cmbPrName").SelectedValue = strPrID;
            C<TextBox>("txtReQTY").Text = "10";
            C<TextBox>("txtReMoney_NT").Text = strMoney;
            // Both amount boxes get the same text, and the quantity is always 10.
            C<TextBox>("txtReMoney_WT").Text = strMoney;
            Session.Click(frm, "toolSave");
            return C<TextBox>("txtReID").Text;
        }

        DataRow Receipt(string strReID)
        {
            DataTable dt = Session.Query("select * from tb_D_Receipt where ReID=@ReID", Session.P("@ReID", strReID));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        int LogCount(string strLike)
        {
            // The remark is matched with % on both sides, so every D302 log row whose remark
            // contains the text is counted.
            return Convert.ToInt32(Session.Scalar("select count(1) from tb_S_OperLog where FormCode='D302' and Remark like @Remark", Session.P("@Remark", "%" + strLike + "%")));
        }

        [Fact]
        public void ListsByEachConditionAndFillsTheClickedRow()
        {
            List("未审记录", "");
            Assert.Contains("FP202612000001", Listed());
            Assert.DoesNotContain("FP202611000001", Listed());
            List("已审记录(前100条)", "");
            Assert.Contains("FP202611000001", Listed());
            // Every row listed as audited must have its audit flag set.
            Assert.All(View.Rows.Cast<DataGridViewRow>(), r => Assert.True((bool)r.Cells["审核标志"].Value));
            List("全部记录", "");
            Assert.Subset(new HashSet<string>(Listed()), new HashSet<string> { "FP202611000001", "FP202612000001" });
            // The supplier keyword matches part of the supplier name.
            List("供应商名称", "江南");
            Assert.Contains("FP202611000001", Listed());
            List("供应商名称", "华东");
            Assert.DoesNotContain("FP202611000001", Listed());
            List("发票编号", "FP202611");
            // With the invoice-number condition, every listed number must start with the keyword.
            Assert.All(Listed(), id => Assert.StartsWith("FP202611", id));
            List("结算编号", "没有这个结算单");
            Assert.Empty(Listed());
            List("发票月份", "202612");
            Assert.Contains("FP202612000001", Listed());
            Assert.DoesNotContain("FP202611000001", Listed());
            List("录入日期", "2026-11-25");
            Assert.Equal(new[] { "FP202611000001" }, Listed());

            //在关键字框中按回车
            C<ToolStripTextBox>("txtKeyWord").Text = "2026-12-08";
            // Enter in the keyword box runs the same search as the button, using the last chosen
            // condition, entry date.
            Session.Raise(C<ToolStripTextBox>("txtKeyWord"), "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "FP202612000001" }, Listed());
            Assert.Equal(130, C<ToolStripTextBox>("txtKeyWord").TextBox.Width);   //关键字框按设计宽度显示

            Select("FP202611000001");
            Assert.Equal("FP202611000001", C<TextBox>("txtReID").Text);
            Assert.Equal("江南机电设备有限公司", C<ComboBox>("cmbPrName").Text);
            Assert.Equal("202611", C<TextBox>("txtReMonth").Text);
            Assert.True(C<CheckBox>("chkIsCheck").Checked);
        }

        [Fact]
        public void AddProposesMonthAndCodeAndSaves()
        {
            Select("FP202611000001");   //先单击一张供应商不是列表第一项的发票
            Ui.Reset();
            Session.Click(frm, "toolAdd");
            // Add proposes the current month and an ID made of FP, that month and six digits.
            string strMonth = DateTime.Today.ToString("yyyyMM");
            Assert.Equal(strMonth, C<TextBox>("txtReMonth").Text);
            Assert.Matches("^FP" + strMonth + "[0-9]{6}$", C<TextBox>("txtReID").Text);

            //接收日期决定发票月份，编号在该月已有编号上加1
            C<DateTimePicker>("dtpReDate").Value = new DateTime(2026, 11, 20);
            Assert.Equal("202611", C<TextBox>("txtReMonth").Text);
            string strReID = C<TextBox>("txtReID").Text;
            // The numbers are fixed width, so ordinal order is numeric order: the proposed ID must
            // follow the seeded one for that month.
            Assert.True(string.CompareOrdinal(strReID, "FP202611000001") > 0);
            // The ID is only proposed, and nothing is stored until save.
            Assert.Null(Receipt(strReID));

            //未选供应商不允许保存
            Session.Click(frm, "toolSave");
            Assert.Contains("供应商名称不允许为空！", Ui.Messages);
            Assert.Null(Receipt(strReID));

            C<ComboBox>("cmbPrName").SelectedValue = "PR001";
            //金额框中回车按千分位格式化；空金额回车不出错
            TextBox txtReMoney_NT = C<TextBox>("txtReMoney_NT");
            txtReMoney_NT.Text = "";
            Session.Raise(txtReMoney_NT, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal("", txtReMoney_NT.Text);
            txtReMoney_NT.Text = "1200.5";
            Session.Raise(txtReMoney_NT, "OnKeyUp", new KeyEventArgs(Keys.Return));
            // Enter formats to two decimals with thousands separators, so 1200.5 becomes 1,200.50,
            // and 1200.50 is what gets stored.
            Assert.Equal("1,200.50", txtReMoney_NT.Text);
            Session.Click(frm, "toolSave");
            DataRow dr = Receipt(strReID);
            // Only the supplier code was set, and the form stores the matching name.
            Assert.Equal("华东钢材贸易有限公司", dr["PrName"]);
            Assert.Equal(1200.50m, dr["ReMoney_NT"]);
            Assert.Equal("admin", dr["Recorder"]);
            // The save button is disabled once the invoice is saved.
            Assert.False(C<ToolStripButton>("toolSave").Enabled);

            //已存在的编号不会被再次新增
            Session.Click(frm, "toolAdd");
            C<TextBox>("txtReID").Text = strReID;
            C<ComboBox>("cmbPrName").SelectedValue = "PR002";
            Session.Click(frm, "toolSave");
            // Saving again under an existing number leaves the stored supplier unchanged.
            Assert.Equal("华东钢材贸易有限公司", Receipt(strReID)["PrName"]);
            Ui.Reset(DialogResult.No);
            Session.Click(frm, "toolCancel");
        }

        [Fact]
        public void AmendCancelRefreshExitAndDelete()
        {
            string strReID = AddInvoice("PR002", new DateTime(2026, 12, 1), "300");
            Select(strReID);
            Session.Click(frm, "toolAmend");
            C<TextBox>("txtRemark").Text = "已修改";
            Session.Click(frm, "toolSave");
            Assert.Equal("已修改", Receipt(strReID)["Remark"]);
            // Amend followed by save writes the remark and records the editing user in Editer.
            Assert.Equal("admin", Receipt(strReID)["Editer"]);

            Session.Click(frm, "toolAmend");
            C<TextBox>("txtRemark").Text = "取消的修改";
            // Cancel drops the unsaved remark: the stored remark stays and the save button is
            // disabled again.
            Session.Click(frm, "toolCancel");
            Assert.False(C<ToolStripButton>("toolSave").Enabled);
            Assert.Equal("已修改", Receipt(strReID)["Remark"]);

            Session.Click(frm, "toolreflush");
            Assert.True(C<ToolStripButton>("toolAdd").Enabled);

            //退出时提示保存尚未保存的修改
            Session.Click(frm, "toolAmend");
            C<TextBox>("txtRemark").Text = "退出前保存";
            Ui.Reset(DialogResult.Yes);
            // Yes to the exit prompt saves the pending remark before the form is disposed.
            Session.Click(frm, "toolExit");
            Assert.Contains("当前窗体数据尚未保存，窗体退出前是否需要保存？", Ui.Messages);
            Assert.True(frm.IsDisposed);
            Assert.Equal("退出前保存", Receipt(strReID)["Remark"]);

            // A new form instance is opened because the first one was disposed on exit. The
            // condition is then chosen by index, and the first listed row is clicked before
            // deleting.
            frmDMReceipt frmAgain = Session.Open<frmDMReceipt>("D302");
            Session.Ctl<ToolStripComboBox>(frmAgain, "cbxCondition").SelectedIndex = 4;
            Session.Ctl<ToolStripTextBox>(frmAgain, "txtKeyWord").Text = strReID;
            Session.Click(frmAgain, "txtOK");
            DataGridView dgv = Session.Ctl<DataGridView>(frmAgain, "dgvInfoView");
            Session.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Ui.Reset(DialogResult.Yes);
            Session.Click(frmAgain, "toolDelete");
            Assert.Contains("删除成功！", Ui.Messages);
            Assert.Null(Receipt(strReID));
        }

        [Fact]
        public void AuditThenCorrectWithTheReasonLogged()
        {
            string strReID = AddInvoice("PR002", new DateTime(2026, 12, 2), "100");
            Select(strReID);
            Session.Click(frm, "toolCheck");
            Assert.Contains("审核成功！", Ui.Messages);
            // Auditing sets IsCheck and records the auditor.
            Assert.Equal(true, Receipt(strReID)["IsCheck"]);
            Assert.Equal("admin", Receipt(strReID)["Auditor"]);

            //已审核的记录不能修改，只能更正
            Select(strReID);
            Ui.Reset();
            Session.Click(frm, "toolAmend");
            // An audited record refuses amend and keeps save disabled, so only correction changes
            // it.
            Assert.Contains("该记录已审核，不允许编辑或删除！", Ui.Messages);
            Assert.False(C<ToolStripButton>("toolSave").Enabled);

            Session.Click(frm, "toolCorrect");
            TextBox txtMoney = C<TextBox>("txtReMoney_NT");
            txtMoney.Text = "150";
            // OnLeave is raised as a user leaving the amount box would raise it, before saving.
            Session.Raise(txtMoney, "OnLeave", EventArgs.Empty);
            Session.Click(frm, "toolSave");
            DataRow dr = Receipt(strReID);
            Assert.Equal(150m, dr["ReMoney_NT"]);
            // EditRem keeps the field label with the old and new values, here 100 and 150. Exactly
            // one correction log row names this key.
            Assert.Contains("发票不含税总金额", dr["EditRem"].ToString());
            Assert.Contains("100", dr["EditRem"].ToString());
            Assert.Contains("150", dr["EditRem"].ToString());
            Assert.True(LogCount("更正操作-数据表【tb_D_Receipt】主键【ReID】字段值【" + strReID) == 1);
        }

        [Fact]
        public void SaveAuditAndDeleteWriteTheOperationLog()
        {
            string strReID = AddInvoice("PR002", new DateTime(2026, 12, 3), "50");
            Assert.Equal(1, LogCount("新增操作-数据表【tb_D_Receipt】主键【ReID】字段值【" + strReID + "】"));
            Select(strReID);
            Session.Click(frm, "toolCheck");
            Assert.Equal(1, LogCount("审核操作-数据表【tb_D_Receipt】主键【ReID】字段值【" + strReID + "】"));
            // The audit flag is cleared directly in the table, since the form refuses to delete an
            // audited invoice.
            Session.Query("update tb_D_Receipt set IsCheck=0 where ReID=@ReID", Session.P("@ReID", strReID));
            Select(strReID);
            Ui.Reset(DialogResult.Yes);
            Session.Click(frm, "toolDelete");
            Assert.Equal(1, LogCount("删除操作-数据表【tb_D_Receipt】主键【ReID】字段值【" + strReID + "】"));
        }

        [Fact]
        public void InvoicePdfIsUploadedViewedAndDeletedOnTheFtpServer()
        {
            string strReID = AddInvoice("PR002", new DateTime(2026, 12, 4), "10");
            Select(strReID);
            Session.Click(frm, "toolAmend");
            string strLocal = Path.Combine(Path.GetTempPath(), "发票扫描件.pdf");
            File.WriteAllText(strLocal, "%PDF-1.4 发票");
            Ui.Reset();
            // FileToOpen makes the file dialog return the temp file, which btnFtpRePDF then
            // uploads.
            Ui.FileToOpen = strLocal;
            Session.Click(frm, "btnFtpRePDF");
            Assert.Equal(strReID + ".pdf", C<TextBox>("txtRePDF").Text);
            // The upload is stored as the invoice number plus .pdf in the RePDF folder under the
            // FTP root.
            string strOnServer = Path.Combine(Ftp.Root, "RePDF", strReID + ".pdf");
            Assert.Equal("%PDF-1.4 发票", File.ReadAllText(strOnServer));
            Session.Click(frm, "toolSave");
            // Only the file name is stored in the RePDF column after saving.
            Assert.Equal(strReID + ".pdf", Receipt(strReID)["RePDF"]);
            Session.Click(frm, "btnViewRePDF");
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("文件查看失败"));
            // Viewing downloads the server copy into the temp folder under the same name, with no
            // failure message.
            Assert.Equal("%PDF-1.4 发票", File.ReadAllText(Path.Combine(Path.GetTempPath(), strReID + ".pdf")));

            //删除发票时同时删除服务器上的扫描件
            Ui.Reset(DialogResult.Yes);
            Session.Click(frm, "toolDelete");
            Assert.False(File.Exists(strOnServer));
            Assert.Null(Receipt(strReID));
        }
    }
}
