namespace IMS.MD
{
    partial class frmDMReceipt
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDMReceipt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtKeyWord = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolCancel = new System.Windows.Forms.ToolStripButton();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolAmend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolreflush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labCondation = new System.Windows.Forms.ToolStripLabel();
            this.cbxCondition = new System.Windows.Forms.ToolStripComboBox();
            this.txtOK = new System.Windows.Forms.ToolStripButton();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDgvInfoCounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReID = new System.Windows.Forms.TextBox();
            this.txtReMoney_NT = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtAuditTime = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAuditor = new System.Windows.Forms.TextBox();
            this.txtRecorder = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtRecordTime = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnGoProvider = new System.Windows.Forms.Button();
            this.btnViewRePDF = new System.Windows.Forms.Button();
            this.btnFtpRePDF = new System.Windows.Forms.Button();
            this.txtRePDF = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lbSeID = new System.Windows.Forms.ListBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btn_UpdateMoney = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.btn_DispSettleList = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReMoney_WT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtReMonth = new System.Windows.Forms.TextBox();
            this.chkIsCheck = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtReCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtReQTY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPrName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpReDate = new System.Windows.Forms.DateTimePicker();
            this.txtSeMoney_WT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_FreshSettleSum = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDiffReSeMoneyNT = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSeMoney_NT = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvInfoView = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvInfoEdit = new System.Windows.Forms.DataGridView();
            this.结算编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算月份 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算计量单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算不含税单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算不含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发票不含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发票含税总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否已结帐 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.是否已开票 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.结算类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发票编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发票说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物资名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结算时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSeIDSum = new System.Windows.Forms.TextBox();
            this.txtSeQTY = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSeMonth = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiffReSeMoneyWT = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSeReMoney_NT = new System.Windows.Forms.TextBox();
            this.txtSeReMoney_WT = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(130, 25);
            this.txtKeyWord.TextBox.MinimumSize = new System.Drawing.Size(this.txtKeyWord.Width, 0); //Mono下工具栏文本框只有1像素宽，以最小宽度保持设计宽度
            this.txtKeyWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyWord_KeyUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSave,
            this.toolCancel,
            this.toolAdd,
            this.toolAmend,
            this.toolDelete,
            this.toolCheck,
            this.toolCorrect,
            this.toolreflush,
            this.toolStripSeparator1,
            this.labCondation,
            this.cbxCondition,
            this.txtKeyWord,
            this.toolStripSeparator2,
            this.txtOK,
            this.toolExit});
            this.toolStrip1.Location = new System.Drawing.Point(4, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(976, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolSave
            // 
            this.toolSave.Enabled = false;
            this.toolSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(51, 22);
            this.toolSave.Tag = "1";
            this.toolSave.Text = "保存";
            this.toolSave.EnabledChanged += new System.EventHandler(this.toolSave_EnabledChanged);
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolCancel
            // 
            this.toolCancel.Enabled = false;
            this.toolCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolCancel.Image")));
            this.toolCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(51, 22);
            this.toolCancel.Tag = "2";
            this.toolCancel.Text = "取消";
            this.toolCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // toolAdd
            // 
            this.toolAdd.Enabled = false;
            this.toolAdd.Image = global::IMS.Properties.Resources.发票管理;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(51, 22);
            this.toolAdd.Tag = "3";
            this.toolAdd.Text = "添加";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolAmend
            // 
            this.toolAmend.Enabled = false;
            this.toolAmend.Image = ((System.Drawing.Image)(resources.GetObject("toolAmend.Image")));
            this.toolAmend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAmend.Name = "toolAmend";
            this.toolAmend.Size = new System.Drawing.Size(51, 22);
            this.toolAmend.Tag = "4";
            this.toolAmend.Text = "修改";
            this.toolAmend.Click += new System.EventHandler(this.toolAmend_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.Enabled = false;
            this.toolDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolDelete.Image")));
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(51, 22);
            this.toolDelete.Tag = "5";
            this.toolDelete.Text = "删除";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolCheck
            // 
            this.toolCheck.Enabled = false;
            this.toolCheck.Image = global::IMS.Properties.Resources.actn0101;
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(51, 22);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolCorrect
            // 
            this.toolCorrect.Enabled = false;
            this.toolCorrect.Image = global::IMS.Properties.Resources.wrench;
            this.toolCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCorrect.Name = "toolCorrect";
            this.toolCorrect.Size = new System.Drawing.Size(51, 22);
            this.toolCorrect.Text = "更正";
            this.toolCorrect.Click += new System.EventHandler(this.toolCorrect_Click);
            // 
            // toolreflush
            // 
            this.toolreflush.Image = ((System.Drawing.Image)(resources.GetObject("toolreflush.Image")));
            this.toolreflush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolreflush.Name = "toolreflush";
            this.toolreflush.Size = new System.Drawing.Size(51, 22);
            this.toolreflush.Text = "刷新";
            this.toolreflush.Click += new System.EventHandler(this.toolreflush_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // labCondation
            // 
            this.labCondation.Name = "labCondation";
            this.labCondation.Size = new System.Drawing.Size(58, 22);
            this.labCondation.Text = "查询条件:";
            // 
            // cbxCondition
            // 
            this.cbxCondition.Name = "cbxCondition";
            this.cbxCondition.Size = new System.Drawing.Size(120, 25);
            // 
            // txtOK
            // 
            this.txtOK.Image = ((System.Drawing.Image)(resources.GetObject("txtOK.Image")));
            this.txtOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtOK.Name = "txtOK";
            this.txtOK.Size = new System.Drawing.Size(51, 22);
            this.txtOK.Tag = "6";
            this.txtOK.Text = "查找";
            this.txtOK.Click += new System.EventHandler(this.txtOK_Click);
            // 
            // toolExit
            // 
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(51, 22);
            this.toolExit.Tag = "7";
            this.toolExit.Text = "退出";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslStatus,
            this.toolStripStatusLabel2,
            this.tsslDgvInfoCounts,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new System.Drawing.Point(4, 611);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(976, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(67, 17);
            this.toolStripStatusLabel1.Text = "当前状态：";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(55, 17);
            this.tsslStatus.Text = "查看数据";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // tsslDgvInfoCounts
            // 
            this.tsslDgvInfoCounts.Name = "tsslDgvInfoCounts";
            this.tsslDgvInfoCounts.Size = new System.Drawing.Size(73, 17);
            this.tsslDgvInfoCounts.Text = "记录总数：0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(519, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 13);
            this.label6.TabIndex = 142;
            this.label6.Text = "发票不含税总金额:";
            // 
            // txtReID
            // 
            this.txtReID.Location = new System.Drawing.Point(91, 28);
            this.txtReID.Name = "txtReID";
            this.txtReID.ReadOnly = true;
            this.txtReID.Size = new System.Drawing.Size(397, 20);
            this.txtReID.TabIndex = 6;
            this.txtReID.Enter += new System.EventHandler(this.txtReID_Enter);
            // 
            // txtReMoney_NT
            // 
            this.txtReMoney_NT.BackColor = System.Drawing.SystemColors.Window;
            this.txtReMoney_NT.Location = new System.Drawing.Point(630, 84);
            this.txtReMoney_NT.Name = "txtReMoney_NT";
            this.txtReMoney_NT.Size = new System.Drawing.Size(80, 20);
            this.txtReMoney_NT.TabIndex = 7;
            this.txtReMoney_NT.Leave += new System.EventHandler(this.txtReMoney_Leave);
            this.txtReMoney_NT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtReMoney_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtAuditTime);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtAuditor);
            this.groupBox1.Controls.Add(this.txtRecorder);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.txtRecordTime);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.btnGoProvider);
            this.groupBox1.Controls.Add(this.btnViewRePDF);
            this.groupBox1.Controls.Add(this.btnFtpRePDF);
            this.groupBox1.Controls.Add(this.txtRePDF);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.lbSeID);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.btn_UpdateMoney);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.btn_DispSettleList);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtReMoney_WT);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtReMonth);
            this.groupBox1.Controls.Add(this.chkIsCheck);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtReCount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtReQTY);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbPrName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.dtpReDate);
            this.groupBox1.Controls.Add(this.txtReMoney_NT);
            this.groupBox1.Controls.Add(this.txtReID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 255);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发票信息录入";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(494, 120);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(11, 13);
            this.label30.TabIndex = 369;
            this.label30.Text = "*";
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtAuditTime.Location = new System.Drawing.Point(589, 214);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Size = new System.Drawing.Size(121, 20);
            this.txtAuditTime.TabIndex = 368;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(174, 218);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(58, 13);
            this.label27.TabIndex = 367;
            this.label27.Text = "录入时间:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(378, 218);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 366;
            this.label28.Text = "审核人:";
            // 
            // txtAuditor
            // 
            this.txtAuditor.BackColor = System.Drawing.SystemColors.Control;
            this.txtAuditor.Location = new System.Drawing.Point(430, 214);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Size = new System.Drawing.Size(58, 20);
            this.txtAuditor.TabIndex = 365;
            // 
            // txtRecorder
            // 
            this.txtRecorder.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecorder.Location = new System.Drawing.Point(91, 214);
            this.txtRecorder.Name = "txtRecorder";
            this.txtRecorder.Size = new System.Drawing.Size(57, 20);
            this.txtRecorder.TabIndex = 364;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(40, 217);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(46, 13);
            this.label59.TabIndex = 363;
            this.label59.Text = "录入人:";
            // 
            // txtRecordTime
            // 
            this.txtRecordTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecordTime.Location = new System.Drawing.Point(238, 214);
            this.txtRecordTime.Name = "txtRecordTime";
            this.txtRecordTime.Size = new System.Drawing.Size(121, 20);
            this.txtRecordTime.TabIndex = 362;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(525, 218);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(58, 13);
            this.label29.TabIndex = 361;
            this.label29.Text = "审核时间:";
            // 
            // btnGoProvider
            // 
            this.btnGoProvider.Location = new System.Drawing.Point(463, 55);
            this.btnGoProvider.Name = "btnGoProvider";
            this.btnGoProvider.Size = new System.Drawing.Size(25, 20);
            this.btnGoProvider.TabIndex = 344;
            this.btnGoProvider.Text = "...";
            this.btnGoProvider.UseVisualStyleBackColor = true;
            this.btnGoProvider.Click += new System.EventHandler(this.btnGoProvider_Click);
            // 
            // btnViewRePDF
            // 
            this.btnViewRePDF.Location = new System.Drawing.Point(625, 182);
            this.btnViewRePDF.Name = "btnViewRePDF";
            this.btnViewRePDF.Size = new System.Drawing.Size(85, 23);
            this.btnViewRePDF.TabIndex = 330;
            this.btnViewRePDF.Text = "查看文件";
            this.btnViewRePDF.UseVisualStyleBackColor = true;
            this.btnViewRePDF.Click += new System.EventHandler(this.btnViewRePDF_Click);
            // 
            // btnFtpRePDF
            // 
            this.btnFtpRePDF.Location = new System.Drawing.Point(528, 182);
            this.btnFtpRePDF.Name = "btnFtpRePDF";
            this.btnFtpRePDF.Size = new System.Drawing.Size(85, 23);
            this.btnFtpRePDF.TabIndex = 329;
            this.btnFtpRePDF.Text = "上传文件";
            this.btnFtpRePDF.UseVisualStyleBackColor = true;
            this.btnFtpRePDF.Click += new System.EventHandler(this.btnFtpRePDF_Click);
            // 
            // txtRePDF
            // 
            this.txtRePDF.Location = new System.Drawing.Point(91, 187);
            this.txtRePDF.Name = "txtRePDF";
            this.txtRePDF.Size = new System.Drawing.Size(397, 20);
            this.txtRePDF.TabIndex = 328;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(16, 186);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 13);
            this.label32.TabIndex = 327;
            this.label32.Text = "发票扫描件:";
            // 
            // lbSeID
            // 
            this.lbSeID.FormattingEnabled = true;
            this.lbSeID.Location = new System.Drawing.Point(760, 35);
            this.lbSeID.Name = "lbSeID";
            this.lbSeID.Size = new System.Drawing.Size(174, 134);
            this.lbSeID.TabIndex = 326;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(714, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 13);
            this.label26.TabIndex = 325;
            this.label26.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(714, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 13);
            this.label19.TabIndex = 324;
            this.label19.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(757, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 13);
            this.label18.TabIndex = 323;
            this.label18.Text = "已关联的结算单号:";
            // 
            // btn_UpdateMoney
            // 
            this.btn_UpdateMoney.Enabled = false;
            this.btn_UpdateMoney.ForeColor = System.Drawing.Color.Blue;
            this.btn_UpdateMoney.Location = new System.Drawing.Point(760, 206);
            this.btn_UpdateMoney.Name = "btn_UpdateMoney";
            this.btn_UpdateMoney.Size = new System.Drawing.Size(174, 28);
            this.btn_UpdateMoney.TabIndex = 322;
            this.btn_UpdateMoney.Text = "2.更新发票信息";
            this.btn_UpdateMoney.UseVisualStyleBackColor = true;
            this.btn_UpdateMoney.Click += new System.EventHandler(this.btn_UpdateMoney_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(714, 64);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 13);
            this.label24.TabIndex = 321;
            this.label24.Text = "*";
            // 
            // btn_DispSettleList
            // 
            this.btn_DispSettleList.Enabled = false;
            this.btn_DispSettleList.Location = new System.Drawing.Point(760, 175);
            this.btn_DispSettleList.Name = "btn_DispSettleList";
            this.btn_DispSettleList.Size = new System.Drawing.Size(174, 25);
            this.btn_DispSettleList.TabIndex = 311;
            this.btn_DispSettleList.Text = "1.关联结算单";
            this.btn_DispSettleList.UseVisualStyleBackColor = true;
            this.btn_DispSettleList.Click += new System.EventHandler(this.btn_DispSettleList_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(714, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 312;
            this.label1.Text = "*";
            // 
            // txtReMoney_WT
            // 
            this.txtReMoney_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txtReMoney_WT.Location = new System.Drawing.Point(630, 113);
            this.txtReMoney_WT.Name = "txtReMoney_WT";
            this.txtReMoney_WT.Size = new System.Drawing.Size(80, 20);
            this.txtReMoney_WT.TabIndex = 307;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(531, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 13);
            this.label9.TabIndex = 308;
            this.label9.Text = "发票含税总金额:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(494, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 13);
            this.label17.TabIndex = 298;
            this.label17.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(494, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 13);
            this.label16.TabIndex = 297;
            this.label16.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(494, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 13);
            this.label14.TabIndex = 296;
            this.label14.Text = "*";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(653, 156);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 13);
            this.label34.TabIndex = 299;
            this.label34.Text = "审核标志";
            // 
            // txtReMonth
            // 
            this.txtReMonth.Location = new System.Drawing.Point(630, 28);
            this.txtReMonth.Name = "txtReMonth";
            this.txtReMonth.Size = new System.Drawing.Size(80, 20);
            this.txtReMonth.TabIndex = 292;
            this.txtReMonth.TextChanged += new System.EventHandler(this.txtReMonth_TextChanged);
            // 
            // chkIsCheck
            // 
            this.chkIsCheck.AutoSize = true;
            this.chkIsCheck.Enabled = false;
            this.chkIsCheck.ForeColor = System.Drawing.Color.Green;
            this.chkIsCheck.Location = new System.Drawing.Point(632, 156);
            this.chkIsCheck.Name = "chkIsCheck";
            this.chkIsCheck.Size = new System.Drawing.Size(15, 14);
            this.chkIsCheck.TabIndex = 298;
            this.chkIsCheck.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(542, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 291;
            this.label11.Text = "发票计帐月份:";
            // 
            // txtReCount
            // 
            this.txtReCount.Location = new System.Drawing.Point(420, 85);
            this.txtReCount.Name = "txtReCount";
            this.txtReCount.Size = new System.Drawing.Size(68, 20);
            this.txtReCount.TabIndex = 285;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 284;
            this.label5.Text = "发票张数:";
            // 
            // txtReQTY
            // 
            this.txtReQTY.BackColor = System.Drawing.SystemColors.Window;
            this.txtReQTY.Location = new System.Drawing.Point(630, 56);
            this.txtReQTY.Name = "txtReQTY";
            this.txtReQTY.Size = new System.Drawing.Size(79, 20);
            this.txtReQTY.TabIndex = 279;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(567, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 278;
            this.label2.Text = "票面数量:";
            // 
            // cmbPrName
            // 
            this.cmbPrName.FormattingEnabled = true;
            this.cmbPrName.Location = new System.Drawing.Point(91, 56);
            this.cmbPrName.Name = "cmbPrName";
            this.cmbPrName.Size = new System.Drawing.Size(366, 21);
            this.cmbPrName.TabIndex = 276;
            this.cmbPrName.SelectedIndexChanged += new System.EventHandler(this.cmbPrName_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 275;
            this.label4.Text = "供应商名称:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 248;
            this.label13.Text = "发票编号:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 241;
            this.label8.Text = "接收日期:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 113);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(397, 66);
            this.txtRemark.TabIndex = 15;
            this.txtRemark.Leave += new System.EventHandler(this.txtRemark_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(52, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 237;
            this.label15.Text = "备注:";
            // 
            // dtpReDate
            // 
            this.dtpReDate.Location = new System.Drawing.Point(91, 85);
            this.dtpReDate.Name = "dtpReDate";
            this.dtpReDate.Size = new System.Drawing.Size(109, 20);
            this.dtpReDate.TabIndex = 3;
            this.dtpReDate.ValueChanged += new System.EventHandler(this.dtpReDate_ValueChanged);
            // 
            // txtSeMoney_WT
            // 
            this.txtSeMoney_WT.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeMoney_WT.Location = new System.Drawing.Point(550, 41);
            this.txtSeMoney_WT.Name = "txtSeMoney_WT";
            this.txtSeMoney_WT.Size = new System.Drawing.Size(80, 20);
            this.txtSeMoney_WT.TabIndex = 309;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(451, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 310;
            this.label3.Text = "结算含税总金额:";
            // 
            // btn_FreshSettleSum
            // 
            this.btn_FreshSettleSum.Location = new System.Drawing.Point(10, 37);
            this.btn_FreshSettleSum.Name = "btn_FreshSettleSum";
            this.btn_FreshSettleSum.Size = new System.Drawing.Size(92, 23);
            this.btn_FreshSettleSum.TabIndex = 301;
            this.btn_FreshSettleSum.Text = "刷新";
            this.btn_FreshSettleSum.UseVisualStyleBackColor = true;
            this.btn_FreshSettleSum.Click += new System.EventHandler(this.btn_FreshSettleSum_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 294;
            this.label12.Text = "已关联的结算单:";
            // 
            // txtDiffReSeMoneyNT
            // 
            this.txtDiffReSeMoneyNT.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiffReSeMoneyNT.Location = new System.Drawing.Point(931, 11);
            this.txtDiffReSeMoneyNT.Name = "txtDiffReSeMoneyNT";
            this.txtDiffReSeMoneyNT.Size = new System.Drawing.Size(77, 20);
            this.txtDiffReSeMoneyNT.TabIndex = 288;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(836, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 287;
            this.label10.Text = "不含税金额差异:";
            // 
            // txtSeMoney_NT
            // 
            this.txtSeMoney_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeMoney_NT.Location = new System.Drawing.Point(549, 11);
            this.txtSeMoney_NT.Name = "txtSeMoney_NT";
            this.txtSeMoney_NT.Size = new System.Drawing.Size(80, 20);
            this.txtSeMoney_NT.TabIndex = 280;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(439, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 281;
            this.label7.Text = "结算不含税总金额:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(4, 284);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(976, 327);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvInfoView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(968, 301);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "发票列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvInfoView
            // 
            this.dgvInfoView.AllowUserToAddRows = false;
            this.dgvInfoView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvInfoView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInfoView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoView.Location = new System.Drawing.Point(3, 3);
            this.dgvInfoView.Name = "dgvInfoView";
            this.dgvInfoView.RowTemplate.Height = 23;
            this.dgvInfoView.Size = new System.Drawing.Size(962, 295);
            this.dgvInfoView.TabIndex = 1;
            this.dgvInfoView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfoView_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvInfoEdit);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(968, 301);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "相关联的结算单列表";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // dgvInfoEdit
            // 
            this.dgvInfoEdit.AllowUserToAddRows = false;
            this.dgvInfoEdit.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            this.dgvInfoEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoEdit.ColumnHeadersHeight = 40;
            this.dgvInfoEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.结算编号,
            this.结算月份,
            this.结算数量,
            this.结算计量单位,
            this.结算不含税单价,
            this.结算不含税总金额,
            this.结算含税总金额,
            this.发票不含税总金额,
            this.发票含税总金额,
            this.是否已结帐,
            this.是否已开票,
            this.结算类型,
            this.发票编号,
            this.发票说明,
            this.物资名称,
            this.供应商名称,
            this.结算时间});
            this.dgvInfoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoEdit.Location = new System.Drawing.Point(3, 3);
            this.dgvInfoEdit.Name = "dgvInfoEdit";
            this.dgvInfoEdit.RowTemplate.Height = 23;
            this.dgvInfoEdit.Size = new System.Drawing.Size(962, 222);
            this.dgvInfoEdit.TabIndex = 2;
            this.dgvInfoEdit.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfoEdit_CellContentDoubleClick);
            this.dgvInfoEdit.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfoEdit_CellContentClick);
            // 
            // 结算编号
            // 
            this.结算编号.DataPropertyName = "结算编号";
            this.结算编号.HeaderText = "结算编号";
            this.结算编号.Name = "结算编号";
            this.结算编号.Width = 130;
            // 
            // 结算月份
            // 
            this.结算月份.DataPropertyName = "结算月份";
            this.结算月份.HeaderText = "结算月份";
            this.结算月份.Name = "结算月份";
            this.结算月份.Width = 46;
            // 
            // 结算数量
            // 
            this.结算数量.DataPropertyName = "结算数量";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
            this.结算数量.DefaultCellStyle = dataGridViewCellStyle3;
            this.结算数量.HeaderText = "结算数量";
            this.结算数量.Name = "结算数量";
            this.结算数量.Width = 80;
            // 
            // 结算计量单位
            // 
            this.结算计量单位.DataPropertyName = "结算计量单位";
            this.结算计量单位.HeaderText = "计量单位";
            this.结算计量单位.Name = "结算计量单位";
            this.结算计量单位.Width = 40;
            // 
            // 结算不含税单价
            // 
            this.结算不含税单价.DataPropertyName = "结算不含税单价";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.结算不含税单价.DefaultCellStyle = dataGridViewCellStyle4;
            this.结算不含税单价.HeaderText = "结算不含税单价";
            this.结算不含税单价.Name = "结算不含税单价";
            this.结算不含税单价.Width = 80;
            // 
            // 结算不含税总金额
            // 
            this.结算不含税总金额.DataPropertyName = "结算不含税总金额";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Maroon;
            this.结算不含税总金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.结算不含税总金额.HeaderText = "结算不含税总金额";
            this.结算不含税总金额.Name = "结算不含税总金额";
            // 
            // 结算含税总金额
            // 
            this.结算含税总金额.DataPropertyName = "结算含税总金额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Maroon;
            this.结算含税总金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.结算含税总金额.HeaderText = "结算含税总金额";
            this.结算含税总金额.Name = "结算含税总金额";
            // 
            // 发票不含税总金额
            // 
            this.发票不含税总金额.DataPropertyName = "发票不含税总金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Aquamarine;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.发票不含税总金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.发票不含税总金额.HeaderText = "发票不含税总金额";
            this.发票不含税总金额.Name = "发票不含税总金额";
            // 
            // 发票含税总金额
            // 
            this.发票含税总金额.DataPropertyName = "发票含税总金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Aquamarine;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.发票含税总金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.发票含税总金额.HeaderText = "发票含税总金额";
            this.发票含税总金额.Name = "发票含税总金额";
            // 
            // 是否已结帐
            // 
            this.是否已结帐.DataPropertyName = "是否已结帐";
            this.是否已结帐.HeaderText = "是否已结帐";
            this.是否已结帐.Name = "是否已结帐";
            this.是否已结帐.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否已结帐.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.是否已结帐.ToolTipText = "如果未开票，则判断是否结帐，如未结帐则直接更新当月发票金额，如已结帐则需要进行跨月冲减";
            this.是否已结帐.Width = 50;
            // 
            // 是否已开票
            // 
            this.是否已开票.DataPropertyName = "是否已开票";
            this.是否已开票.HeaderText = "是否已开票";
            this.是否已开票.Name = "是否已开票";
            this.是否已开票.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否已开票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.是否已开票.ToolTipText = "先录发票金额，再点是否已经开票";
            this.是否已开票.Width = 50;
            // 
            // 结算类型
            // 
            this.结算类型.DataPropertyName = "结算类型";
            this.结算类型.HeaderText = "结算类型";
            this.结算类型.Name = "结算类型";
            // 
            // 发票编号
            // 
            this.发票编号.DataPropertyName = "发票编号";
            this.发票编号.HeaderText = "发票编号";
            this.发票编号.Name = "发票编号";
            this.发票编号.Width = 120;
            // 
            // 发票说明
            // 
            this.发票说明.DataPropertyName = "发票说明";
            this.发票说明.HeaderText = "发票说明";
            this.发票说明.Name = "发票说明";
            // 
            // 物资名称
            // 
            this.物资名称.DataPropertyName = "物资名称";
            this.物资名称.HeaderText = "物资名称";
            this.物资名称.Name = "物资名称";
            this.物资名称.Width = 60;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            // 
            // 结算时间
            // 
            this.结算时间.DataPropertyName = "结算时间";
            this.结算时间.HeaderText = "结算时间";
            this.结算时间.Name = "结算时间";
            this.结算时间.Width = 80;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtSeIDSum);
            this.panel2.Controls.Add(this.txtSeQTY);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.btn_FreshSettleSum);
            this.panel2.Controls.Add(this.txtSeMoney_NT);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.txtSeMonth);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtDiffReSeMoneyWT);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtSeReMoney_NT);
            this.panel2.Controls.Add(this.txtSeMoney_WT);
            this.panel2.Controls.Add(this.txtSeReMoney_WT);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.txtDiffReSeMoneyNT);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 225);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(962, 73);
            this.panel2.TabIndex = 3;
            // 
            // txtSeIDSum
            // 
            this.txtSeIDSum.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeIDSum.Location = new System.Drawing.Point(110, 13);
            this.txtSeIDSum.Margin = new System.Windows.Forms.Padding(0);
            this.txtSeIDSum.Multiline = true;
            this.txtSeIDSum.Name = "txtSeIDSum";
            this.txtSeIDSum.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSeIDSum.Size = new System.Drawing.Size(166, 46);
            this.txtSeIDSum.TabIndex = 324;
            // 
            // txtSeQTY
            // 
            this.txtSeQTY.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeQTY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeQTY.Location = new System.Drawing.Point(364, 40);
            this.txtSeQTY.Name = "txtSeQTY";
            this.txtSeQTY.Size = new System.Drawing.Size(68, 20);
            this.txtSeQTY.TabIndex = 323;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(303, 44);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 322;
            this.label25.Text = "结算数量:";
            // 
            // txtSeMonth
            // 
            this.txtSeMonth.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeMonth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSeMonth.Location = new System.Drawing.Point(363, 14);
            this.txtSeMonth.Name = "txtSeMonth";
            this.txtSeMonth.Size = new System.Drawing.Size(69, 20);
            this.txtSeMonth.TabIndex = 320;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(279, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 13);
            this.label23.TabIndex = 319;
            this.label23.Text = "最小结算月份:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(638, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 13);
            this.label21.TabIndex = 314;
            this.label21.Text = "发票不含税总金额:";
            // 
            // txtDiffReSeMoneyWT
            // 
            this.txtDiffReSeMoneyWT.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiffReSeMoneyWT.Location = new System.Drawing.Point(932, 40);
            this.txtDiffReSeMoneyWT.Name = "txtDiffReSeMoneyWT";
            this.txtDiffReSeMoneyWT.Size = new System.Drawing.Size(77, 20);
            this.txtDiffReSeMoneyWT.TabIndex = 318;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(848, 44);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 13);
            this.label22.TabIndex = 317;
            this.label22.Text = "含税金额差异:";
            // 
            // txtSeReMoney_NT
            // 
            this.txtSeReMoney_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeReMoney_NT.Location = new System.Drawing.Point(750, 11);
            this.txtSeReMoney_NT.Name = "txtSeReMoney_NT";
            this.txtSeReMoney_NT.Size = new System.Drawing.Size(80, 20);
            this.txtSeReMoney_NT.TabIndex = 313;
            // 
            // txtSeReMoney_WT
            // 
            this.txtSeReMoney_WT.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeReMoney_WT.Location = new System.Drawing.Point(750, 40);
            this.txtSeReMoney_WT.Name = "txtSeReMoney_WT";
            this.txtSeReMoney_WT.Size = new System.Drawing.Size(80, 20);
            this.txtSeReMoney_WT.TabIndex = 315;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(652, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 13);
            this.label20.TabIndex = 316;
            this.label20.Text = "发票含税总金额:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // frmDMReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmDMReceipt";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Tag = "D302";
            this.Text = "D302  脱硫(硝)剂_发票管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDMReceipt_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDMReceipt_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoEdit)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton txtOK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.ToolStripTextBox txtKeyWord;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolCancel;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolAmend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton toolreflush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labCondation;
        private System.Windows.Forms.ToolStripButton toolCorrect;
        private System.Windows.Forms.ToolStripButton toolCheck;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripComboBox cbxCondition;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtReID;
        private System.Windows.Forms.TextBox txtReMoney_NT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpReDate;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPrName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReQTY;
        private System.Windows.Forms.TextBox txtSeMoney_NT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvInfoView;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvInfoEdit;
        private System.Windows.Forms.TextBox txtReCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDiffReSeMoneyNT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReMonth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btn_FreshSettleSum;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox chkIsCheck;
        private System.Windows.Forms.TextBox txtSeMoney_WT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtReMoney_WT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_DispSettleList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSeReMoney_WT;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSeReMoney_NT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDiffReSeMoneyWT;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtSeMonth;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtSeQTY;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_UpdateMoney;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.TextBox txtSeIDSum;
        private System.Windows.Forms.ListBox lbSeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算月份;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算计量单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算不含税单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算不含税总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算含税总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发票不含税总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发票含税总金额;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否已结帐;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否已开票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发票编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发票说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 物资名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结算时间;
        private System.Windows.Forms.Button btnViewRePDF;
        private System.Windows.Forms.Button btnFtpRePDF;
        private System.Windows.Forms.TextBox txtRePDF;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnGoProvider;
        private System.Windows.Forms.TextBox txtAuditTime;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtAuditor;
        private System.Windows.Forms.TextBox txtRecorder;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtRecordTime;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
    }
}
