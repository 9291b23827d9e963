/*
 * Drives the material-code form M103 through Session the way a user would: it sets combo boxes and
 * text, clicks buttons, raises mouse and key events, then checks controls, the messages captured
 * by Ui and rows in the databases. The helpers build on one another: Fill sets the classification
 * fields, Submit and Request generate a code and then submit it or file a request, Pick and
 * CancelRequest work on the pending-request tab, and Goods, Count and LogCount read back the
 * results. Each test gets a newly opened form in frm, and names carry Stamp so rows from different
 * runs do not clash. Tests that change shared settings or rights restore them in finally blocks,
 * so the database stays as the other tests expect even after a failed assertion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// M103 新增物资编码：从主窗体菜单打开，像用户一样操作；每个测试用自己的物资名称
    /// </summary>
    public class MMCodeInsertTests
    {
        /// <summary>
        /// Ticks/10000 is milliseconds; modulo 100000 keeps the last five digits, e.g. a
        /// millisecond count ending in 1234567 gives "34567" (no zero padding, so it can be
        /// shorter).
        /// </summary>
        static readonly string Stamp = (DateTime.Now.Ticks / 10000 % 100000).ToString();
        /// <summary>
        /// A field initialiser, so it runs for every test instance and each test starts on a
        /// freshly opened form.
        /// </summary>
        frmMMCodeInsert frm = Session.Open<frmMMCodeInsert>("M103");

        /// <summary>
        /// Looks up a named control inside a form through Session.Ctl; the instance overload below
        /// uses frm.
        /// </summary>
        static T C<T>(Form f, string strName) where T : class { return Session.Ctl<T>(f, strName); }
        T C<T>(string strName) where T : class { return C<T>(frm, strName); }
        string Text(string strName) { return C<Control>(strName).Text; }
        /// <summary>
        /// Status strip items are not controls, so they are found by name in the strip's Items
        /// collection.
        /// </summary>
        string Status(string strName) { return C<StatusStrip>("statusStrip1").Items[strName].Text; }
        /// <summary>
        /// errorProvider1 is a private field read by reflection; GetError returns "" when no error
        /// is set on txtGoID.
        /// </summary>
        string CodeError() { return ((ErrorProvider)typeof(frmMMCodeInsert).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).GetError(C<TextBox>("txtGoID")); }

        /// <summary>
        /// 选择分类、计量单位“个”、备件库，填入物资名称与两项规格
        /// </summary>
        static void Fill(Form f, string strClass, string strName, string strSpecs1, string strSpecs2)
        {
            // SelectedValue selects by value member, so classification, unit and store are chosen
            // by code, while name and specs are typed as free text.
            C<ComboBox>(f, "cmbSubClassName").SelectedValue = strClass;
            C<ComboBox>(f, "cmbUnit").SelectedValue = "01";
            C<ComboBox>(f, "cmbSTID").SelectedValue = "ST02";
            C<ComboBox>(f, "cmbPartName").Text = strName;
            C<ComboBox>(f, "cmbSpecs01").Text = strSpecs1;
            C<ComboBox>(f, "cmbSpecs02").Text = strSpecs2;
        }

        /// <summary>
        /// 按编码规则编码并提交一个新物资，返回其编码
        /// </summary>
        string Submit(string strName, string strSpecs1)
        {
            // Always uses classification 0202 with an empty second spec.
            Fill(frm, "0202", strName, strSpecs1, "");
            Session.Click(frm, "btnNewCode");
            // Reset between generating and submitting, so Ui.Messages holds only what the submit
            // shows.
            Ui.Reset();
            Session.Click(frm, "btnSubmit");
            // txtGoID still shows the generated code after submit; callers look it up in
            // tb_M_Goods.
            return Text("txtGoID");
        }

        /// <summary>
        /// 清空窗体；清空时图片框异步读取占位图，等它读完（否则测试框架一直等这个异步操作）
        /// </summary>
        void Clear()
        {
            // Set by the LoadCompleted handler below once the placeholder image has finished
            // loading.
            bool IsLoaded = false;
            PictureBox pic = C<PictureBox>("pictureBox1");
            AsyncCompletedEventHandler loaded = delegate { IsLoaded = true; };
            pic.LoadCompleted += loaded;
            Session.Click(frm, "btnClear");
            // Polls up to 500 times at 10 ms, about five seconds; DoEvents lets the completion be
            // dispatched on this thread.
            for (int i = 0; i < 500 && !IsLoaded; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            // Unsubscribing stops later loads from touching this closure.
            pic.LoadCompleted -= loaded;
        }

        static DataRow Goods(string strGoID)
        {
            DataTable dt = Session.Query("select * from tb_M_Goods where GoID=@GoID", Session.P("@GoID", strGoID));
            // null when the code is absent, so tests can assert that nothing was inserted.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        //分类中最新编码的物资序号加1
        static string NextPartNo(string strClass)
        {
            // The first row in descending GoID order is the newest code; Scalar gives null for an
            // empty class, which is treated as "0".
            object obj = Session.Scalar("select PartNo from tb_M_Goods where SubClassCode=@Class ORDER BY GoID DESC", Session.P("@Class", strClass));
            // E.g. a latest PartNo of "007" gives 8, formatted "008"; an empty class gives "001".
            return (Convert.ToInt32(obj ?? "0") + 1).ToString("000");
        }

        //U8、EAM 数据库中的行数：@Code 为物资编码，@Text 为要核对的名称
        static int Count(string strDb, string strSql, string strCode, string strText = "")
        {
            // strDb is a connection key such as SecurityU8 or SecurityEAM, resolved by
            // DataBase.GetConMSSqlStr.
            using (SqlConnection con = new SqlConnection(new DataBase().GetConMSSqlStr(strDb)))
            {
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@Code", strCode);
                // @Text is always bound, even for queries that don't use it, so one helper serves
                // every check.
                cmd.Parameters.AddWithValue("@Text", strText);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static int LogCount(string strRemark)
        {
            // The remark is matched whole, so callers must build the exact log text including
            // table, key and value.
            return Convert.ToInt32(Session.Scalar("select count(1) from tb_S_OperLog where FormCode='M103' and Remark=@Remark", Session.P("@Remark", strRemark)));
        }

        static int RowOf(DataGridView dgv, string strColumn, string strValue)
        {
            // First throws when no row matches, so the callers' ">= 0" checks really fail through
            // that exception.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[strColumn].Value) == strValue).Index;
        }

        /// <summary>
        /// 在“待处理的物资编码申请”页单击某条申请
        /// </summary>
        static void Pick(Form f, string strReqID)
        {
            // Index 1 is the pending-request tab; Pump lets the form react to the tab change
            // before the grid is read.
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Ui.Pump();
            DataGridView dgv = C<DataGridView>(f, "dgvReqInfo");
            int iRow = RowOf(dgv, "ID", strReqID);
            // OnCellMouseClick is protected, so it is raised through Session.Raise with a single
            // left click on column 0 of the found row.
            Session.Raise(dgv, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, iRow, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        //选中一条申请，撤消并在确认框中回答“是”
        static void CancelRequest(Form f, string strReqID)
        {
            Pick(f, strReqID);
            // Resetting with Yes makes the confirmation dialog answer "Yes" when it appears.
            Ui.Reset(DialogResult.Yes);
            Session.Click(f, "btnCancelReq");
        }

        static string Request(Form f, string strName)
        {
            Fill(f, "0202", strName, "", "");
            Session.Click(f, "btnNewCode");
            Ui.Reset();
            // btnCodeReq files a request row in tb_M_ReqGoods instead of inserting a material.
            Session.Click(f, "btnCodeReq");
            // The newest request with this name is taken as max(ID); names carry Stamp, so it is
            // the one just filed.
            return Convert.ToString(Session.Scalar("select max(ID) from tb_M_ReqGoods where PartName=@Name", Session.P("@Name", strName)));
        }

        static frmMMCodeInsert OpenAs(string strUserName)
        {
            // Login must succeed, or the form below would open under the wrong user.
            Assert.True(Session.Login(strUserName, "123456"));
            try
            {
                // The form takes its rights from the user logged in at this moment.
                return Session.Open<frmMMCodeInsert>("M103");
            }
            finally
            {
                // finally logs admin back in even if opening fails, so later tests run as admin.
                Session.Login("admin", "123456");
            }
        }

        //邮件服务器收到的邮件（Maildir 目录 new 中的文件）
        static string[] Mails()
        {
            string strDir = Path.Combine(Ftp.MailBox, "new");
            // A missing new directory means no mail has arrived yet, which gives an empty array.
            return Directory.Exists(strDir) ? Directory.GetFiles(strDir) : new string[0];
        }

        /// <summary>
        /// 读出一封邮件：信头、解开 Q 编码的标题及 base64 编码的正文
        /// </summary>
        static string ReadMail(string strFile)
        {
            // The first blank line ends the headers; part 0 holds the headers and the remaining
            // parts hold the body.
            string[] strParts = Regex.Split(File.ReadAllText(strFile), @"\r?\n\r?\n");
            // Captures the Q-encoded UTF-8 subject; when there is none, Groups[1] is "" and the
            // subject decodes to nothing.
            string strSubject = Regex.Match(strParts[0], @"Subject: =\?utf-8\?Q\?(.*?)\?=", RegexOptions.IgnoreCase).Groups[1].Value;
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < strSubject.Length; i++)
            {
                // "=" plus two hex digits becomes that byte, "_" becomes a space, and any other
                // character is taken as its own byte; e.g. "A_=41" gives "A A".
                bytes.Add(strSubject[i] == '=' ? Convert.ToByte(strSubject.Substring(i + 1, 2), 16) : (byte)(strSubject[i] == '_' ? ' ' : strSubject[i]));
                // Skips the two hex digits just consumed after an "=".
                i += strSubject[i] == '=' ? 2 : 0;
            }
            // Joins the body parts and strips all whitespace, so the base64 text decodes as one
            // string.
            string strBody = Regex.Replace(string.Concat(strParts.Skip(1)), @"\s", "");
            // Headers, decoded subject and decoded body are joined so tests can search all three
            // with Contains.
            return strParts[0] + Encoding.UTF8.GetString(bytes.ToArray()) + Encoding.UTF8.GetString(Convert.FromBase64String(strBody));
        }

        [Fact]
        public void M1_LoadFillsCombosLabelsRuleColoursCountAndRights()
        {
            // One item per tb_M_SubClass row, with nothing selected until the user chooses.
            Assert.Equal(Session.Query("select * from tb_M_SubClass").Rows.Count, C<ComboBox>("cmbSubClassName").Items.Count);
            Assert.Equal(-1, C<ComboBox>("cmbSubClassName").SelectedIndex);
            Assert.Equal(4, C<ComboBox>("cmbUnit").Items.Count);
            Assert.Equal(2, C<ComboBox>("cmbSTID").Items.Count);
            Assert.Equal("01", C<ComboBox>("cmbGoAttribute").SelectedValue);
            Assert.Contains("圆钢", C<ComboBox>("cmbPartName").Items.Cast<DataRowView>().Select(r => r["PartName"]));
            Assert.Equal("R", Text("txtNo0"));
            Assert.Equal("规格01", Text("lab01"));
            Assert.Equal("复合规格", Text("lab11"));
            Assert.Equal(Color.Black, C<Label>("lab02").ForeColor);
            Assert.Equal(Color.DimGray, C<Label>("lab03").ForeColor);
            Assert.Equal(Color.LightGray, C<TextBox>("txtNo0").BackColor);
            Assert.Equal(Color.Lime, C<TextBox>("txtNo1").BackColor);
            Assert.Equal(Color.GreenYellow, C<TextBox>("txtNo4").BackColor);
            // The status text counts requests that still have IsCheck=0.
            Assert.Equal("编码申请:" + Session.Scalar("select count(1) from tb_M_ReqGoods where IsCheck=0"), Status("tsslReqCodeCount"));
            //管理员组的工具栏权限打开各功能按钮（设计时均不可用）
            Assert.All(new[] { "btnSubmit", "btnCodeReq", "btnNotice", "btnCancelReq", "btnInsertU8", "btnInsertEAM" }, n => Assert.True(C<Button>(n).Enabled, n));

            //推送按钮随“更正”权限，提交按钮随“审核”权限
            Session.Query("update tb_S_UserGroupRight set toolCorrect=1 where UserGroupName=@Group and FormCode='M103'", Session.P("@Group", "普通用户"));
            // The granted right is revoked in finally, so other tests see the group's default
            // rights.
            try
            {
                // user1's form reflects the "correct" right just granted: both push buttons are
                // on, while submit stays off.
                frmMMCodeInsert frmUser = OpenAs("user1");
                Assert.True(C<Button>(frmUser, "btnInsertU8").Enabled);
                Assert.True(C<Button>(frmUser, "btnInsertEAM").Enabled);
                Assert.False(C<Button>(frmUser, "btnSubmit").Enabled);
            }
            finally
            {
                Session.Query("update tb_S_UserGroupRight set toolCorrect=0 where UserGroupName=@Group and FormCode='M103'", Session.P("@Group", "普通用户"));
            }
        }

        [Fact]
        public void M2_ClassTreeShowsSelectsAListsAndHides()
        {
            // tsslDispTree expands the tree panel of the split container.
            Session.Click(frm, "tsslDispTree");
            Assert.False(C<SplitContainer>("splitContainer1").Panel1Collapsed);
            TreeView trv = C<TreeView>("trvFile");
            Assert.Equal("物资分类", trv.Nodes.Cast<TreeNode>().Single().Text);
            // Find searches all levels; node 0202 hangs under node 02.
            TreeNode node = trv.Nodes.Find("0202", true).Single();
            Assert.Equal("02", node.Parent.Name);
            // Clicking the node selects the classification and fills the grid with that
            // classification only.
            Session.Raise(trv, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("0202", C<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal("0202", Text("txtNo1"));
            DataGridView dgv = C<DataGridView>("dgvInfo");
            Assert.True(RowOf(dgv, "GoID", "R020200100101") >= 0);
            // The grid's blank new row holds no values, so it is skipped.
            Assert.All(dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Equal("0202", r.Cells["SubClassCode"].Value));
            Session.Click(frm, "tsslHideTree");
            Assert.True(C<SplitContainer>("splitContainer1").Panel1Collapsed);
        }

        [Fact]
        public void M3_SearchByNameAndFindInTheNameCombo()
        {
            DataGridView dgv = C<DataGridView>("dgvInfo");
            // The keyword is typed with a space; the assertion below shows spaces are removed
            // before the search.
            C<ToolStripTextBox>("txtKeyWord").Text = "轴 承";
            Session.Raise(C<ToolStripTextBox>("txtKeyWord"), "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal("轴承", C<ToolStripTextBox>("txtKeyWord").Text);
            Assert.Equal(100, C<ToolStripTextBox>("txtKeyWord").TextBox.Width);   //关键字框按设计宽度显示
            Assert.True(RowOf(dgv, "GoID", "R020100100101") >= 0);
            Assert.All(dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Contains("轴承", r.Cells["PartName"].Value.ToString()));

            //物资名称框中回车
            ComboBox cmbPartName = C<ComboBox>("cmbPartName");
            cmbPartName.Text = "圆钢";
            Session.Raise(cmbPartName, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            // Sorted by GoID, so the grid's own row order does not matter.
            Assert.Equal(new[] { "R010100100101", "R010100100201" }, dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["GoID"].Value.ToString()).OrderBy(s => s));

            cmbPartName.Text = "螺栓";
            Session.Click(frm, "btnFind");
            // btnFind selects a listed name that contains the typed text.
            Assert.Equal("六角螺栓", cmbPartName.Text);
            Ui.Reset();
            cmbPartName.Text = "没有这个名称";
            Session.Click(frm, "btnFind");
            Assert.Contains("没有找到对应的数据!", Ui.Messages);
        }

        [Fact]
        public void M4_NewCodeByTheRulesAndTheQuickCode()
        {
            string strName = "M4编码件" + Stamp;
            // The expected code is R, class 0202, the next part number, spec1 number 001 and spec2
            // number 01; e.g. next part 005 gives R020200500101.
            string strCode = "R0202" + NextPartNo("0202") + "00101";
            Fill(frm, "0202", strName, "A1", "B1");
            Ui.Reset();
            Session.Click(frm, "btnNewCode");
            Assert.Empty(Ui.Messages);
            Assert.Equal(strCode, Text("txtGoID"));
            // A new name cannot repeat an existing code, so no duplicate error is set.
            Assert.Equal("", CodeError());
            Assert.Equal("A1/B1", Text("txtPartSpecs"));
            Assert.Equal(strName + " A1/B1", Text("txtPartDesc"));
            Assert.Equal(strName + " 规格01:A1/规格02:B1", Text("txtGoFullName"));

            //快速编码：3位名称序号、3位规格1序号、2位规格2序号，规格以全角分号连接
            Session.Click(frm, "btnCode");
            Assert.Equal(strCode, Text("txtGoID"));
            Assert.Equal(strName + " A1；B1", Text("txtPartDesc"));
            // Generating a code does not insert the material.
            Assert.Null(Goods(strCode));
        }

        [Fact]
        public void M5_SubmitInsertsTheMaterialAndLogsIt()
        {
            string strName = "M5提交件" + Stamp;
            // These fields are set before Submit because Fill never touches them.
            C<TextBox>("txtRemark").Text = "M5备注";
            C<TextBox>("txtQTYSafe").Text = "5";
            C<CheckBox>("chbIsSparePart").Checked = true;
            string strCode = Submit(strName, "S1");
            Assert.Contains("物资编码添加成功！", Ui.Messages);
            DataRow dr = Goods(strCode);
            Assert.Equal(strName + " S1", dr["GoName"]);
            Assert.Equal("0202", dr["SubClassCode"]);
            Assert.Equal("个", dr["UnitName"]);
            Assert.Equal("ST02", dr["StID"]);
            // The first spec of a new name is numbered "001".
            Assert.Equal("001", dr["Specs1No"]);
            Assert.Equal("M5备注", dr["Remark"]);
            Assert.Equal(5m, dr["QTYSafe"]);
            Assert.Equal(true, dr["IsSparePart"]);
            Assert.Equal("admin", dr["Recorder"]);
            // Exactly one log row is written for this insert.
            Assert.Equal(1, LogCount("用户执行新增操作-数据表【tb_M_Goods】主键【GoID】字段值【" + strCode + "】"));
            Assert.True(RowOf(C<DataGridView>("dgvInfo"), "GoID", strCode) >= 0);
        }

        [Fact]
        public void M6_RequestIsListedPickedNoticedByMailAndClosedBySubmit()
        {
            string strName = "M6申请件" + Stamp;
            // The drawing ID is saved with the request and read back when the request is picked.
            C<TextBox>("txtDrawID").Text = "DWG-M6";
            string strReqID = Request(frm, strName);
            Assert.Contains("物资编码申请成功！", Ui.Messages);
            DataRow dr = Session.Query("select * from tb_M_ReqGoods where ID=@ID", Session.P("@ID", strReqID)).Rows[0];
            Assert.Equal("admin", dr["Requester"]);
            Assert.Equal(false, dr["IsCheck"]);
            // The log records the request's GoName as the key value.
            Assert.Equal(1, LogCount("用户执行新增操作-数据表【tb_M_ReqGoods】主键【ID】字段值【" + dr["GoName"] + "】"));
            string strPending = Session.Scalar("select count(1) from tb_M_ReqGoods where IsCheck=0").ToString();
            Assert.Equal("编码申请:" + strPending, Status("tsslReqCodeCount"));

            // Clearing first ensures the values checked after Pick come from the request, not from
            // leftovers.
            Clear();
            Pick(frm, strReqID);
            Assert.Equal(strReqID, Text("txtReqID"));
            Assert.Equal("0202", C<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal(strName, Text("cmbPartName"));
            Assert.Equal("个", Text("cmbUnit"));
            Assert.Equal("admin", Text("txtRequester"));
            Assert.Equal("DWG-M6", Text("txtDrawID"));

            // A snapshot of existing mails, so the new one is found by set difference; Single
            // fails if none or several arrived.
            string[] strOldMails = Mails();
            Ui.Reset();
            Session.Click(frm, "btnNotice");
            Assert.Contains("提醒邮件发送成功！", Ui.Messages);
            string strMail = ReadMail(Mails().Except(strOldMails).Single());
            Assert.Contains("物资编码申请提醒", strMail);
            // The count taken before sending is the pending number the mail is expected to report.
            Assert.Contains("编码系统中有" + strPending + "条新添加的物资编码申请记录", strMail);
            Assert.Contains("reviewer@localhost", strMail);

            //选中的申请编码提交后不再待处理
            C<ComboBox>("cmbSTID").SelectedValue = "ST02";
            Session.Click(frm, "btnNewCode");
            Ui.Reset();
            Session.Click(frm, "btnSubmit");
            Assert.NotNull(Goods(Text("txtGoID")));
            // Submitting the picked request marks it IsCheck=1.
            Assert.Equal(true, Session.Scalar("select IsCheck from tb_M_ReqGoods where ID=@ID", Session.P("@ID", strReqID)));
        }

        [Fact]
        public void M7_PicturesAreUploadedViewedAndDeletedOnTheFtpServer()
        {
            Fill(frm, "0202", "M7图片件" + Stamp, "", "");
            Session.Click(frm, "btnNewCode");
            // Three PNGs 10, 20 and 30 pixels wide, so each view can be told apart by image size.
            for (int i = 1; i <= 3; i++)
            {
                string strLocal = Path.Combine(Path.GetTempPath(), "物资图片" + i + ".png");
                using (Bitmap bmp = new Bitmap(10 * i, 10))
                {
                    bmp.Save(strLocal, ImageFormat.Png);
                }
                Ui.Reset();
                // FileToOpen supplies the path the open-file dialog returns.
                Ui.FileToOpen = strLocal;
                Session.Click(frm, "btnAddPIC" + i);
                Assert.Contains("文件上传成功！", Ui.Messages);
            }
            string[] strPics = { Text("txtPic1Path"), Text("txtPic2Path"), Text("txtPic3Path") };
            // Every uploaded name starts with the material code, and all three differ.
            Assert.All(strPics, s => Assert.StartsWith(Text("txtGoID"), s));
            Assert.Equal(3, strPics.Distinct().Count());
            PictureBox pic = C<PictureBox>("pictureBox1");
            for (int i = 1; i <= 3; i++)
            {
                Session.Click(frm, "btnViewPIC" + i);
                Assert.Equal(new Size(10 * i, 10), pic.Image.Size);
            }
            Session.Click(frm, "btnDelPIC1");
            Assert.Equal("", Text("txtPic1Path"));
            // Pictures sit under MZPIC in the FTP root; deleting picture 1 removes only that file.
            Assert.False(File.Exists(Path.Combine(Ftp.Root, "MZPIC", strPics[0])));
            Assert.True(File.Exists(Path.Combine(Ftp.Root, "MZPIC", strPics[1])));
        }

        [Fact]
        public void M8_PushToU8AndEamFlagsTheMaterial()
        {
            string strName = "M8推送件" + Stamp;
            string strCode = Submit(strName, "U1");
            Ui.Reset();
            Session.Click(frm, "btnInsertU8");
            Assert.Contains("成功生成U8记录,请在U8系统检查结果是否正确!", Ui.Messages);
            // The U8 inventory row carries the form's class, default store and unit code.
            Assert.Equal(1, Count("SecurityU8", "select count(1) from Inventory where cInvCode=@Code and cInvCCode='0202' and cDefWareHouse='ST02' and cComUnitCode='01'", strCode));
            Assert.Equal(1, Count("SecurityU8", "select count(1) from Inventory where cInvCode=@Code and cInvName=@Text and cShopUnit='01'", strCode, strName));
            Assert.Equal(1, Count("SecurityU8", "select count(1) from bas_part where InvCode=@Code", strCode));
            Assert.Equal(1, Count("SecurityU8", "select count(1) from Inventory_Sub where cInvSubCode=@Code", strCode));
            Assert.Equal(1, Count("SecurityU8", "select count(1) from Inventory_extradefine where cInvCode=@Code", strCode));
            // The local flag is set only after the push.
            Assert.Equal(true, Goods(strCode)["IsUpdateU8"]);

            Ui.Reset();
            Session.Click(frm, "btnInsertEAM");
            Assert.Contains("成功生成1条记录,请在EAM系统检查结果是否正确!", Ui.Messages);
            // The EAM description matches GoName: name, a space, then spec.
            Assert.Equal(1, Count("SecurityEAM", "select count(1) from R5PARTS where PAR_CODE=@Code and PAR_DESC=@Text and PAR_UOM=N'个' and PAR_CLASS='0202'", strCode, strName + " U1"));
            Assert.Equal(true, Goods(strCode)["IsUpdateEAM"]);
        }

        [Fact]
        public void M9_DoubleClickCopiesAMaterialAndClearEmptiesTheForm()
        {
            C<ToolStripTextBox>("txtKeyWord").Text = "圆钢";
            // txtOK runs the keyword search.
            Session.Click(frm, "txtOK");
            DataGridView dgv = C<DataGridView>("dgvInfo");
            int iRow = RowOf(dgv, "GoID", "R010100100201");
            // A double click copies the row's values into the entry fields.
            Session.Raise(dgv, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, iRow, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal("0101", C<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal("圆钢", Text("cmbPartName"));
            Assert.Equal("千克", Text("cmbUnit"));
            Assert.Equal("Φ25", Text("cmbSpecs01"));
            Assert.Equal("Q235", Text("cmbSpecs02"));
            Assert.Equal("13", Text("txtTaxRate"));

            C<TextBox>("txtQTY").Text = "8";
            C<CheckBox>("chbIsAsset").Checked = true;
            Clear();
            Assert.Equal("", Text("cmbPartName"));
            Assert.Equal("", Text("cmbSpecs01"));
            Assert.Equal("", Text("txtPartSpecs"));
            // Clear restores defaults (0, 999999, C) rather than blanks.
            Assert.Equal("0", Text("txtQTY"));
            Assert.Equal("999999", Text("txtQTYHigh"));
            Assert.Equal("C", Text("cmbClassABC"));
            Assert.False(C<CheckBox>("chbIsAsset").Checked);
        }

        [Fact]
        public void SubmitRefusesWithoutClassOrStoreOrCode()
        {
            // The total goods count before the attempts; an unchanged count proves nothing was
            // inserted.
            int iCount = Session.Query("select ID from tb_M_Goods").Rows.Count;
            //未选分类时推送U8与EAM不出错，各给出提示
            Ui.Reset();
            Session.Click(frm, "btnInsertU8");
            Session.Click(frm, "btnInsertEAM");
            // One message each, with no exception even though no classification is chosen.
            Assert.Equal(2, Ui.Messages.Count);
            Ui.Reset();
            // The first submit has no class and the second has a class but no store; both get the
            // same message.
            Session.Click(frm, "btnSubmit");
            C<ComboBox>("cmbSubClassName").SelectedValue = "0202";
            Session.Click(frm, "btnSubmit");
            Assert.Equal(2, Ui.Messages.Count(m => m == "你的物资分类或者默认仓库未选择,请修改后重新提交！"));
            C<ComboBox>("cmbSTID").SelectedValue = "ST02";
            Session.Click(frm, "btnSubmit");
            // Class and store are set, but no code has been generated yet.
            Assert.Contains("你的物资编码为空,请生成新编码后再重新提交！", Ui.Messages);
            Assert.Equal(iCount, Session.Query("select ID from tb_M_Goods").Rows.Count);
        }

        [Fact]
        public void UnregisteredLimitAllowsThe501stMaterialThenRefusesSubmitAndPushes()
        {
            // The test depends on the product being unregistered.
            Assert.NotEqual("产品已注册", ProClass.RegInfo);
            // The number of filler rows needed to bring tb_M_Goods to exactly 500; filler uses
            // class ZZ.
            int iFill = 500 - Session.Query("select ID from tb_M_Goods").Rows.Count;
            string strName = "限额件" + Stamp;
            try
            {
                Session.Query("insert into tb_M_Goods (GoID,SubClassCode,PartName) values " +
                    string.Join(",", Enumerable.Range(1, iFill).Select(i => "('ZLIMIT" + i + "','ZZ','限额填充')")));
                Assert.Equal(500, new OperationMM().GetPartCount());
                // With 500 goods present the submit still succeeds, making the 501st.
                string strCode = Submit(strName + "1", "");
                Assert.Contains("物资编码添加成功！", Ui.Messages);
                Assert.NotNull(Goods(strCode));

                // At 501 the submit is refused and the material is not inserted.
                strCode = Submit(strName + "2", "");
                Assert.Contains("您的产品未注册,未注册版本只能填加500个编码,请联系示例软件购买正版软件！【www.vendor.example】", Ui.Messages);
                Assert.Null(Goods(strCode));
                Ui.Reset();
                Session.Click(frm, "btnInsertU8");
                Session.Click(frm, "btnInsertEAM");
                Assert.Equal(2, Ui.Messages.Count(m => m == "您的产品未注册，该功能受限，请联系示例软件购买正版软件！  【www.vendor.example】"));
                // Both pushes were refused, so the code exists in neither external database.
                Assert.Equal(0, Count("SecurityU8", "select count(1) from Inventory where cInvCode=@Code", strCode));
                Assert.Equal(0, Count("SecurityEAM", "select count(1) from R5PARTS where PAR_CODE=@Code", strCode));
            }
            finally
            {
                // Removes the filler and both named rows through the name prefix, even after a
                // failure.
                Session.Query("delete from tb_M_Goods where SubClassCode='ZZ' or PartName like @Name", Session.P("@Name", strName + "%"));
            }
        }

        [Fact]
        public void NewCodeFlagsADuplicateAndNumbersANewSpecAfterTheLatest()
        {
            // An existing name and specs reproduce an existing code, which is flagged on txtGoID.
            Fill(frm, "0202", "六角螺栓", "M8*30", "8.8级");
            Session.Click(frm, "btnNewCode");
            Assert.Equal("R020200100101", Text("txtGoID"));
            Assert.Equal("此编码重码!", CodeError());
            C<ComboBox>("cmbSpecs02").Text = "10.9级";
            Session.Click(frm, "btnNewCode");
            // A new spec2 for the same name and spec1 gets the next number, 02.
            Assert.Equal("R020200100102", Text("txtGoID"));
            Assert.Equal("", CodeError());

            //快速编码遇到已有的物资只提示，不生成编码
            C<TextBox>("txtGoID").Text = "";
            C<ComboBox>("cmbSpecs02").Text = "8.8级";
            Ui.Reset();
            Session.Click(frm, "btnCode");
            Assert.Contains("此物资已存在,请勿重复编码!", Ui.Messages);
            Assert.Equal("", Text("txtGoID"));

            //规格2按名称流水(FieldSeqType=1)编码时，新规格接在已有的最大流水号之后
            Session.Query("insert into tb_M_Goods (GoID,SubClassCode,PartName,PartNo,Specs1,Specs1No,Specs2,Specs2No) values ('R020200100102','0202',@Name,'001','M8*30','001','10.9级','02')", Session.P("@Name", "六角螺栓"));
            // With R020200100102 now holding 10.9级 as 02 and Specs2No switched to the name
            // sequence, 12.9级 should get 03.
            Session.Query("update tb_M_CodeRule set FieldSeqType=1 where FieldName='Specs2No'");
            try
            {
                C<ComboBox>("cmbSpecs02").Text = "12.9级";
                Session.Click(frm, "btnNewCode");
                Assert.Equal("R020200100103", Text("txtGoID"));
                Assert.Equal("", CodeError());
            }
            finally
            {
                // Restores the rule and removes the inserted row, so later tests see the seeded
                // data.
                Session.Query("update tb_M_CodeRule set FieldSeqType=0 where FieldName='Specs2No'");
                Session.Query("delete from tb_M_Goods where GoID='R020200100102'");
            }
        }

        [Fact]
        public void RequestIsCancelledOnlyByItsRequesterOrAReviewer()
        {
            string strAdminReq = Request(frm, "管理员申请件" + Stamp);
            // frmUser was opened while user1 was logged in, and the refusal below shows it acts as
            // user1.
            frmMMCodeInsert frmUser = OpenAs("user1");
            Assert.False(C<Button>(frmUser, "btnSubmit").Enabled);   //普通用户不是审核人，但可撤消申请
            Assert.True(C<Button>(frmUser, "btnCancelReq").Enabled);
            string strOwnReq = Request(frmUser, "本人申请件" + Stamp);
            string strOtherReq = Request(frmUser, "他人申请件" + Stamp);

            // user1 may not cancel admin's request.
            CancelRequest(frmUser, strAdminReq);
            Assert.Contains("你无权删除本编码申请记录，只有创建者本人或审核人才能删除！", Ui.Messages);
            CancelRequest(frmUser, strOwnReq);
            Assert.Contains("成功删除本编码申请记录！", Ui.Messages);

            //审核人撤消他人的申请；只能在申请页撤消
            frm = Session.Open<frmMMCodeInsert>("M103");
            Ui.Reset();
            Session.Click(frm, "btnCancelReq");
            Assert.Contains("本功能只能撤销已提交的物资编码申请，不能用于删除已经提交的物资编码！请切换到【待处理的物资编码申请】标签页再选中记录！", Ui.Messages);
            CancelRequest(frm, strOtherReq);
            Assert.Contains("成功删除本编码申请记录！", Ui.Messages);
            // Only admin's own request remains.
            Assert.Equal(new[] { strAdminReq }, Session.Query("select ID from tb_M_ReqGoods where ID in (@A,@B,@C)", Session.P("@A", strAdminReq), Session.P("@B", strOwnReq), Session.P("@C", strOtherReq))
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Removes the remaining request so reruns start from the same pending count.
            Session.Query("delete from tb_M_ReqGoods where ID=@ID", Session.P("@ID", strAdminReq));
        }

        [Fact]
        public void U8PushOfVersionT6WritesOnlyTheInventory()
        {
            // The U8 version is set to T6; finally restores U11.
            Session.Query("update tb_S_Setting set ItemValue='T6' where ItemClass='U8版本'");
            try
            {
                string strCode = Submit("T6推送件" + Stamp, "");
                Ui.Reset();
                Session.Click(frm, "btnInsertU8");
                Assert.Contains("成功生成U8记录,请在U8系统检查结果是否正确!", Ui.Messages);
                Assert.Equal(1, Count("SecurityU8", "select count(1) from Inventory where cInvCode=@Code and cInvCCode='0202'", strCode));
                // A T6 push writes no bas_part or Inventory_Sub rows.
                Assert.Equal(0, Count("SecurityU8", "select count(1) from bas_part where InvCode=@Code", strCode));
                Assert.Equal(0, Count("SecurityU8", "select count(1) from Inventory_Sub where cInvSubCode=@Code", strCode));
                Assert.Equal(true, Goods(strCode)["IsUpdateU8"]);
            }
            finally
            {
                Session.Query("update tb_S_Setting set ItemValue='U11' where ItemClass='U8版本'");
            }
        }

        [Fact]
        public void SecondPushOfTheSameCodeFailsAndFlagsNothing()
        {
            string strCode = Submit("重推件" + Stamp, "");
            Session.Click(frm, "btnInsertU8");
            Session.Click(frm, "btnInsertEAM");
            // Clearing the flags lets the buttons push again, while the rows already exist in U8
            // and EAM.
            Session.Query("update tb_M_Goods set IsUpdateU8=0,IsUpdateEAM=0 where GoID=@GoID", Session.P("@GoID", strCode));

            Ui.Reset();
            Session.Click(frm, "btnInsertU8");
            Session.Click(frm, "btnInsertEAM");
            // Messages[0] comes from the U8 push and Messages[1] from the EAM push, in click
            // order.
            Assert.Equal("生成记录失败,请在U8系统手工添加记录", Ui.Messages[0]);
            Assert.StartsWith("提交记录错误,请检查物资编码是否重复!错误代码为", Ui.Messages[1]);
            Assert.Equal(false, Goods(strCode)["IsUpdateU8"]);
            Assert.Equal(false, Goods(strCode)["IsUpdateEAM"]);
            //失败的语句组整体回滚
            Assert.Equal(1, Count("SecurityU8", "select count(1) from bas_part where InvCode=@Code", strCode));
            Assert.Equal(1, Count("SecurityEAM", "select count(1) from R5PARTS where PAR_CODE=@Code", strCode));
        }
    }
}
