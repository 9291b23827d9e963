/*
 * Drives the D302 invoice form's settlement grid as a user would and checks the rows written when
 * a settlement is ticked as invoiced. For each test the constructor restores the seed settlements,
 * opens a new form and saves a new invoice left in amend mode. Tick clicks the tick cell with
 * preset dialog answers, Type commits an amount through the grid's own key handling, and Settle
 * reads the stored row back. A settlement in the invoice's month is updated in place, while an
 * earlier one gains derived CJ and CX or CY rows. An earlier invoice month, an unsaved invoice and
 * a large difference are all refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IMS.MD;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// D302 发票关联结算单（第二页“是否已开票”列）的规则
    /// </summary>
    public class DMReceiptSettleTests
    {
        readonly frmDMReceipt frm;
        readonly string strReID;

        public DMReceiptSettleTests()
        {
            //恢复种子数据中三张结算单的未开票状态
            Session.Query("delete from tb_D_Settle where SeID like '%CJ' or SeID like '%CX' or SeID like '%CY'");
            Session.Query("update tb_D_Settle set IsReCheck=0,ReID='',SeType='采购入库',ReMoney_NT=SeMoney_NT,ReMoney_WT=SeMoney_WT");
            frm = Session.Open<frmDMReceipt>("D302");
            strReID = NewInvoice(new DateTime(2026, 12, 12));
        }

        T C<T>(string strName) where T : class { return Session.Ctl<T>(frm, strName); }
        DataGridView Edit { get { return C<DataGridView>("dgvInfoEdit"); } }

        //新增供应商PR001的发票，保存后进入修改状态（结算单列表可编辑）
        string NewInvoice(DateTime dtReDate)
        {
            Ui.Reset();
            Session.Click(frm, "toolAdd");
            C<DateTimePicker>("dtpReDate").Value = dtReDate;
            C<ComboBox>("cmbPrName").SelectedValue = "PR001";
            Session.Click(frm, "toolSave");
            Session.Click(frm, "toolAmend");
            return C<TextBox>("txtReID").Text;
        }

        int Row(string strSeID)
        {
            // First throws when no row carries that settlement number, so a missing seed row fails
            // the test here.
            return Edit.Rows.Cast<DataGridViewRow>().First(r => r.Cells["结算编号"].Value.ToString() == strSeID).Index;
        }

        //单击某结算单的“是否已开票”单元格
        void Tick(string strSeID, params DialogResult[] answers)
        {
            Ui.Reset(answers);
            // Column 10 is the tick cell, and the content-click event is raised directly with that
            // cell's position.
            Session.Raise(Edit, "OnCellContentClick", new DataGridViewCellEventArgs(10, Row(strSeID)));
        }

        //像用户一样在第二页的发票金额单元格中键入金额，按回车或Tab提交
        void Type(string strSeID, string strMoney, Keys key)
        {
            C<TabControl>("tabControl1").SelectedIndex = 1;
            // Pumping lets the newly shown tab lay out the grid before a cell is made current and
            // edited.
            Ui.Pump();
            Edit.Focus();
            Edit.CurrentCell = Edit["发票不含税总金额", Row(strSeID)];
            Edit.BeginEdit(true);
            Ui.Pump();
            Edit.EditingControl.Text = strMoney;
            // ProcessDialogKey is protected, so it is called through reflection. From the editing
            // control it passes up to the grid, which commits the edit as it would for a real
            // Enter or Tab.
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Edit.EditingControl, new object[] { key });
            Ui.Pump();
        }

        DataRow Settle(string strSeID)
        {
            DataTable dt = Session.Query("select * from tb_D_Settle where SeID=@SeID", Session.P("@SeID", strSeID));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        [Fact]
        public void SameMonthUpdatesTheSettlementAndTheSumsFollow()
        {
            Tick("ORG1TLJS202612001");
            Assert.Contains("成功更新本结算单发票金额", Ui.Messages);
            DataRow dr = Settle("ORG1TLJS202612001");
            Assert.Equal(true, dr["IsReCheck"]);
            Assert.Equal(strReID, dr["ReID"]);
            Assert.Equal(2250m, dr["ReMoney_NT"]);
            Assert.Equal("2250.00", C<TextBox>("txtSeReMoney_NT").Text);
            Assert.Equal("ORG1TLJS202612001;", C<TextBox>("txtSeIDSum").Text);
            // NewInvoice saves no amounts. The settlement's own difference is therefore zero and
            // white, while the invoice total differs from the 2250 sum and shows red.
            Assert.Equal("0.00", C<TextBox>("txtDiffReSeMoneyNT").Text);
            Assert.Equal(Color.White, C<TextBox>("txtDiffReSeMoneyNT").BackColor);
            //发票金额与结算单不一致时标红
            Assert.Equal(Color.Red, C<TextBox>("txtReMoney_NT").BackColor);

            //把结算合计写入发票并保存
            Session.Click(frm, "btn_UpdateMoney");
            DataRow drRe = Session.Query("select * from tb_D_Receipt where ReID=@ReID", Session.P("@ReID", strReID)).Rows[0];
            Assert.Equal(2250m, drRe["ReMoney_NT"]);
            // The settlement list is stored with a semicolon after each number, including the
            // last.
            Assert.Equal("ORG1TLJS202612001;", drRe["SeID"]);
            Assert.Equal(Color.White, C<TextBox>("txtReMoney_NT").BackColor);
        }

        [Fact]
        public void AnotherMonthCreatesCJAndCXAndUntickingRemovesThem()
        {
            // Yes answers the cross-month prompt. The CJ row reverses the amount in the invoice's
            // month, the CX row carries it as invoiced, and the original is retyped 暂估入库 and
            // linked to the invoice.
            Tick("ORG1TLJS202611001", DialogResult.Yes);
            DataRow drCJ = Settle("ORG1TLJS202611001CJ");
            Assert.Equal("202612", drCJ["SeMonth"]);
            Assert.Equal(-4500m, drCJ["SeMoney_NT"]);
            Assert.Equal("跨月冲减", drCJ["SeType"]);
            Assert.Equal(4500m, Settle("ORG1TLJS202611001CX")["ReMoney_NT"]);
            Assert.Equal("暂估入库", Settle("ORG1TLJS202611001")["SeType"]);
            Assert.Equal(strReID, Settle("ORG1TLJS202611001")["ReID"]);

            // Ticking the same settlement again asks whether to delete the derived rows. Yes
            // removes both and unticks the original.
            Tick("ORG1TLJS202611001", DialogResult.Yes);
            Assert.Contains("是否删除录本结算单发票时自动创建的CJ与CX/CY类型结算单？", Ui.Messages);
            Assert.Null(Settle("ORG1TLJS202611001CJ"));
            Assert.Null(Settle("ORG1TLJS202611001CX"));
            Assert.Equal(false, Settle("ORG1TLJS202611001")["IsReCheck"]);
        }

        [Fact]
        public void SmallDifferenceCreatesCYAndOverTenIsRefused()
        {
            // The settlement amount is 3680, as the CJ row below shows. 3700 differs by 20, over
            // the limit, so the tick is refused with exactly one message.
            Type("ORG1TLJS202611002", "3700", Keys.Return);
            Assert.Equal(3700m, Edit["发票不含税总金额", Row("ORG1TLJS202611002")].Value);
            Tick("ORG1TLJS202611002");
            Assert.Contains("发票金额与结算金额差异太大", Ui.Messages.Single());
            Assert.Equal(false, Settle("ORG1TLJS202611002")["IsReCheck"]);

            // 3685 differs by 5, which is accepted. A CY row takes the invoiced 3685, CJ reverses
            // 3680, and the 5.00 difference shows red. Tab commits the value just as Enter did.
            Type("ORG1TLJS202611002", "3685", Keys.Tab);
            Tick("ORG1TLJS202611002", DialogResult.Yes);
            Assert.Equal(3685m, Settle("ORG1TLJS202611002CY")["ReMoney_NT"]);
            Assert.Equal(-3680m, Settle("ORG1TLJS202611002CJ")["SeMoney_NT"]);
            Assert.Equal("5.00", C<TextBox>("txtDiffReSeMoneyNT").Text);
            Assert.Equal(Color.Red, C<TextBox>("txtDiffReSeMoneyNT").BackColor);
        }

        [Fact]
        public void EarlierInvoiceMonthAndUnsavedInvoiceAreRefused()
        {
            // A second invoice dated in an earlier month than the settlement is refused, and the
            // settlement stays unticked.
            string strEarly = NewInvoice(new DateTime(2026, 11, 10));
            Tick("ORG1TLJS202612001");
            Assert.Contains("发票月份应等于或大于结算月份，请检查是否有误！", Ui.Messages);
            Assert.Equal(false, Settle("ORG1TLJS202612001")["IsReCheck"]);

            // Cancel followed by Add leaves a new invoice unsaved. Entering the second tab and
            // ticking must then be refused.
            Session.Click(frm, "toolCancel");
            Session.Click(frm, "toolAdd");
            C<ComboBox>("cmbPrName").SelectedValue = "PR001";
            Session.Raise(C<TabPage>("tabPage2"), "OnEnter", EventArgs.Empty);
            Tick("ORG1TLJS202612001");
            Assert.Contains("请先保存发票主记录再进行结算单关联,且发票编号和发票月份均不能为空！", Ui.Messages);
            Assert.Equal(false, Settle("ORG1TLJS202612001")["IsReCheck"]);
            Assert.NotEqual(strEarly, strReID);
            // No is set as the answer for any prompt the final cancel raises, so nothing of the
            // unsaved invoice is kept.
            Ui.Reset(DialogResult.No);
            Session.Click(frm, "toolCancel");
        }
    }
}
