namespace IMS.MM
{
    public partial class frmMMCodeInsert
    {

        #region 表单内所有组件
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMMCodeInsert));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtKeyWord = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.btnCode = new System.Windows.Forms.ToolStripButton();
            this.toolCancel = new System.Windows.Forms.ToolStripButton();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolAmend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsslHideTree = new System.Windows.Forms.ToolStripButton();
            this.tsslDispTree = new System.Windows.Forms.ToolStripButton();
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
            this.tsslReqCodeCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNotice = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvFile = new System.Windows.Forms.TreeView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvReqInfo = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSpecs11 = new System.Windows.Forms.ComboBox();
            this.cmbGoAttribute = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.cmbClassABC = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.txtGoGuestCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPagePic = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.btnAddPIC3 = new System.Windows.Forms.Button();
            this.btnDelPIC1 = new System.Windows.Forms.Button();
            this.btnAddPIC2 = new System.Windows.Forms.Button();
            this.btnDelPIC3 = new System.Windows.Forms.Button();
            this.btnAddPIC1 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.btnDelPIC2 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPic1Path = new System.Windows.Forms.TextBox();
            this.txtPic3Path = new System.Windows.Forms.TextBox();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.txtPic2Path = new System.Windows.Forms.TextBox();
            this.tabPageOthInfo = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chbIsVirtual = new System.Windows.Forms.CheckBox();
            this.chbIsROSH = new System.Windows.Forms.CheckBox();
            this.chbIsYCL = new System.Windows.Forms.CheckBox();
            this.chbIsSubcontract = new System.Windows.Forms.CheckBox();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.chbIsSelf = new System.Windows.Forms.CheckBox();
            this.chbIsMaterial = new System.Windows.Forms.CheckBox();
            this.chbIsPurchase = new System.Windows.Forms.CheckBox();
            this.chbIsSparePart = new System.Windows.Forms.CheckBox();
            this.chbIsExpSale = new System.Windows.Forms.CheckBox();
            this.chbIsSale = new System.Windows.Forms.CheckBox();
            this.chbIsModel = new System.Windows.Forms.CheckBox();
            this.chbIsBOMParent = new System.Windows.Forms.CheckBox();
            this.chbIsCheckItem = new System.Windows.Forms.CheckBox();
            this.chbIsBOMChild = new System.Windows.Forms.CheckBox();
            this.chbIsKeyMater = new System.Windows.Forms.CheckBox();
            this.chbIsAsset = new System.Windows.Forms.CheckBox();
            this.chbIsROP = new System.Windows.Forms.CheckBox();
            this.chbIsService = new System.Windows.Forms.CheckBox();
            this.chbIsMPS = new System.Windows.Forms.CheckBox();
            this.chbIsComsume = new System.Windows.Forms.CheckBox();
            this.chbIsATO = new System.Windows.Forms.CheckBox();
            this.chbIsPTO = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtSaleAccID = new System.Windows.Forms.TextBox();
            this.txtCostAccID = new System.Windows.Forms.TextBox();
            this.txtStockAccID = new System.Windows.Forms.TextBox();
            this.txtPriceCost = new System.Windows.Forms.TextBox();
            this.txtPriceCostHight = new System.Windows.Forms.TextBox();
            this.txtPriceSale = new System.Windows.Forms.TextBox();
            this.txtPriceSaleLow = new System.Windows.Forms.TextBox();
            this.txtQTYHigh = new System.Windows.Forms.TextBox();
            this.txtQTYLow = new System.Windows.Forms.TextBox();
            this.txtQTY = new System.Windows.Forms.TextBox();
            this.txtQTYSafe = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtGoFullName = new System.Windows.Forms.TextBox();
            this.txtGoComName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageCustom = new System.Windows.Forms.TabPage();
            this.txtRequestTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDefine5 = new System.Windows.Forms.TextBox();
            this.txtDefine4 = new System.Windows.Forms.TextBox();
            this.txtDefine3 = new System.Windows.Forms.TextBox();
            this.txtDefine2 = new System.Windows.Forms.TextBox();
            this.lab35 = new System.Windows.Forms.Label();
            this.lab34 = new System.Windows.Forms.Label();
            this.lab33 = new System.Windows.Forms.Label();
            this.lab32 = new System.Windows.Forms.Label();
            this.txtDefine1 = new System.Windows.Forms.TextBox();
            this.lab31 = new System.Windows.Forms.Label();
            this.txtReqID = new System.Windows.Forms.TextBox();
            this.txtRequester = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGoHelpCode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDrawID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGoBarCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNo13 = new System.Windows.Forms.TextBox();
            this.lab11 = new System.Windows.Forms.Label();
            this.cmbPartName = new System.Windows.Forms.ComboBox();
            this.btn_AddSubClass = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnNotice = new System.Windows.Forms.Button();
            this.btnInsertEAM = new System.Windows.Forms.Button();
            this.btnCancelReq = new System.Windows.Forms.Button();
            this.btnCodeReq = new System.Windows.Forms.Button();
            this.btnNewCode = new System.Windows.Forms.Button();
            this.btnInsertU8 = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtNo15 = new System.Windows.Forms.TextBox();
            this.txtNo14 = new System.Windows.Forms.TextBox();
            this.btnFindSubClass = new System.Windows.Forms.Button();
            this.cmbSpecs10 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs09 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs08 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs07 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs06 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs05 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs04 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs03 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs02 = new System.Windows.Forms.ComboBox();
            this.cmbSpecs01 = new System.Windows.Forms.ComboBox();
            this.txtNo12 = new System.Windows.Forms.TextBox();
            this.lab10 = new System.Windows.Forms.Label();
            this.txtNo11 = new System.Windows.Forms.TextBox();
            this.lab09 = new System.Windows.Forms.Label();
            this.txtNo10 = new System.Windows.Forms.TextBox();
            this.lab08 = new System.Windows.Forms.Label();
            this.txtNo9 = new System.Windows.Forms.TextBox();
            this.lab07 = new System.Windows.Forms.Label();
            this.txtNo8 = new System.Windows.Forms.TextBox();
            this.lab06 = new System.Windows.Forms.Label();
            this.txtNo7 = new System.Windows.Forms.TextBox();
            this.lab05 = new System.Windows.Forms.Label();
            this.txtNo6 = new System.Windows.Forms.TextBox();
            this.lab04 = new System.Windows.Forms.Label();
            this.txtNo5 = new System.Windows.Forms.TextBox();
            this.lab03 = new System.Windows.Forms.Label();
            this.btn_NameAddNewTtem = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSTID = new System.Windows.Forms.ComboBox();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.lab12 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.txtNo0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSpecsChar = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lab13 = new System.Windows.Forms.Label();
            this.txtPartDesc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGoID = new System.Windows.Forms.TextBox();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.lab02 = new System.Windows.Forms.Label();
            this.lab01 = new System.Windows.Forms.Label();
            this.lab00 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReqInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPagePic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPageOthInfo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageCustom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            this.txtKeyWord.Size = new System.Drawing.Size(100, 25);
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
            this.toolStripLabel1,
            this.tsslHideTree,
            this.tsslDispTree,
            this.toolreflush,
            this.toolStripSeparator1,
            this.labCondation,
            this.cbxCondition,
            this.txtKeyWord,
            this.toolStripSeparator2,
            this.txtOK,
            this.toolExit});
            this.toolStrip1.Items.Add(this.btnCode);
            this.toolStrip1.Location = new System.Drawing.Point(4, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1256, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCode
            // 
            this.btnCode.Name = "btnCode";
            this.btnCode.Text = "快速编码";
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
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
            this.toolSave.Visible = false;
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
            this.toolCancel.Visible = false;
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
            this.toolAdd.Visible = false;
            this.toolAdd.EnabledChanged += new System.EventHandler(this.toolAdd_EnabledChanged);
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
            this.toolAmend.Visible = false;
            this.toolAmend.EnabledChanged += new System.EventHandler(this.toolAmend_EnabledChanged);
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
            this.toolDelete.Visible = false;
            this.toolDelete.EnabledChanged += new System.EventHandler(this.toolDelete_EnabledChanged);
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
            this.toolCheck.Visible = false;
            this.toolCheck.EnabledChanged += new System.EventHandler(this.toolCheck_EnabledChanged);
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
            this.toolCorrect.Visible = false;
            this.toolCorrect.EnabledChanged += new System.EventHandler(this.toolCorrect_EnabledChanged);
            this.toolCorrect.Click += new System.EventHandler(this.toolCorrect_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(310, 22);
            this.toolStripLabel1.Text = "请勿必按照物资编码规则进行编码,描述尽可能简明扼要！";
            // 
            // tsslHideTree
            // 
            this.tsslHideTree.Image = global::IMS.Properties.Resources.图标__625_;
            this.tsslHideTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsslHideTree.Name = "tsslHideTree";
            this.tsslHideTree.Size = new System.Drawing.Size(87, 22);
            this.tsslHideTree.Text = "隐藏分类树";
            this.tsslHideTree.Click += new System.EventHandler(this.tsslHideTree_Click);
            // 
            // tsslDispTree
            // 
            this.tsslDispTree.Image = global::IMS.Properties.Resources.图标__624_;
            this.tsslDispTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsslDispTree.Name = "tsslDispTree";
            this.tsslDispTree.Size = new System.Drawing.Size(87, 22);
            this.tsslDispTree.Text = "显示分类树";
            this.tsslDispTree.Click += new System.EventHandler(this.tsslDispTree_Click);
            // 
            // toolreflush
            // 
            this.toolreflush.Image = ((System.Drawing.Image)(resources.GetObject("toolreflush.Image")));
            this.toolreflush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolreflush.Name = "toolreflush";
            this.toolreflush.Size = new System.Drawing.Size(51, 22);
            this.toolreflush.Text = "刷新";
            this.toolreflush.Visible = false;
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
            this.cbxCondition.DropDownWidth = 120;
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
            this.toolStripStatusLabel4,
            this.tsslReqCodeCount,
            this.tsslNotice});
            this.statusStrip1.Location = new System.Drawing.Point(4, 704);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1256, 22);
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
            // tsslReqCodeCount
            // 
            this.tsslReqCodeCount.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.tsslReqCodeCount.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsslReqCodeCount.Image = global::IMS.Properties.Resources.报告;
            this.tsslReqCodeCount.Name = "tsslReqCodeCount";
            this.tsslReqCodeCount.Size = new System.Drawing.Size(74, 17);
            this.tsslReqCodeCount.Text = "编码申请:";
            // 
            // tsslNotice
            // 
            this.tsslNotice.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.tsslNotice.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsslNotice.Image = global::IMS.Properties.Resources.gif_0457;
            this.tsslNotice.Name = "tsslNotice";
            this.tsslNotice.Size = new System.Drawing.Size(302, 17);
            this.tsslNotice.Text = "提示:双击已有编码，则自动复制物资信息到录入区！";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(4, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvFile);
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1256, 675);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 11;
            // 
            // trvFile
            // 
            this.trvFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFile.Location = new System.Drawing.Point(0, 0);
            this.trvFile.Name = "trvFile";
            this.trvFile.Size = new System.Drawing.Size(200, 100);
            this.trvFile.TabIndex = 2;
            this.trvFile.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFile_AfterSelect);
            this.trvFile.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvFile_NodeMouseClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 455);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1256, 220);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1250, 201);
            this.tabControl1.TabIndex = 18;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.dgvInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1242, 175);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "已有物资编码";
            // 
            // dgvInfo
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(3, 3);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.Size = new System.Drawing.Size(1236, 169);
            this.dgvInfo.TabIndex = 17;
            this.dgvInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInfo_CellMouseDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.dgvReqInfo);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1242, 175);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "待处理的物资编码申请";
            // 
            // dgvReqInfo
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvReqInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReqInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReqInfo.Location = new System.Drawing.Point(3, 3);
            this.dgvReqInfo.Name = "dgvReqInfo";
            this.dgvReqInfo.ReadOnly = true;
            this.dgvReqInfo.Size = new System.Drawing.Size(1236, 169);
            this.dgvReqInfo.TabIndex = 18;
            this.dgvReqInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReqInfo_CellMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSpecs11);
            this.groupBox1.Controls.Add(this.cmbGoAttribute);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.txtUnitGroupCode);
            this.groupBox1.Controls.Add(this.cmbClassABC);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtTaxRate);
            this.groupBox1.Controls.Add(this.txtGoGuestCode);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.tabControl2);
            this.groupBox1.Controls.Add(this.txtGoHelpCode);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtDrawID);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtGoBarCode);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtNo13);
            this.groupBox1.Controls.Add(this.lab11);
            this.groupBox1.Controls.Add(this.cmbPartName);
            this.groupBox1.Controls.Add(this.btn_AddSubClass);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtNo15);
            this.groupBox1.Controls.Add(this.txtNo14);
            this.groupBox1.Controls.Add(this.btnFindSubClass);
            this.groupBox1.Controls.Add(this.cmbSpecs10);
            this.groupBox1.Controls.Add(this.cmbSpecs09);
            this.groupBox1.Controls.Add(this.cmbSpecs08);
            this.groupBox1.Controls.Add(this.cmbSpecs07);
            this.groupBox1.Controls.Add(this.cmbSpecs06);
            this.groupBox1.Controls.Add(this.cmbSpecs05);
            this.groupBox1.Controls.Add(this.cmbSpecs04);
            this.groupBox1.Controls.Add(this.cmbSpecs03);
            this.groupBox1.Controls.Add(this.cmbSpecs02);
            this.groupBox1.Controls.Add(this.cmbSpecs01);
            this.groupBox1.Controls.Add(this.txtNo12);
            this.groupBox1.Controls.Add(this.lab10);
            this.groupBox1.Controls.Add(this.txtNo11);
            this.groupBox1.Controls.Add(this.lab09);
            this.groupBox1.Controls.Add(this.txtNo10);
            this.groupBox1.Controls.Add(this.lab08);
            this.groupBox1.Controls.Add(this.txtNo9);
            this.groupBox1.Controls.Add(this.lab07);
            this.groupBox1.Controls.Add(this.txtNo8);
            this.groupBox1.Controls.Add(this.lab06);
            this.groupBox1.Controls.Add(this.txtNo7);
            this.groupBox1.Controls.Add(this.lab05);
            this.groupBox1.Controls.Add(this.txtNo6);
            this.groupBox1.Controls.Add(this.lab04);
            this.groupBox1.Controls.Add(this.txtNo5);
            this.groupBox1.Controls.Add(this.lab03);
            this.groupBox1.Controls.Add(this.btn_NameAddNewTtem);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtPoCode);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbSTID);
            this.groupBox1.Controls.Add(this.txtUnitCode);
            this.groupBox1.Controls.Add(this.lab12);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.txtNo0);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtSpecsChar);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtNo4);
            this.groupBox1.Controls.Add(this.txtNo3);
            this.groupBox1.Controls.Add(this.txtNo2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtU8Code);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lab13);
            this.groupBox1.Controls.Add(this.txtPartDesc);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtGoID);
            this.groupBox1.Controls.Add(this.txtNo1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.lab02);
            this.groupBox1.Controls.Add(this.lab01);
            this.groupBox1.Controls.Add(this.lab00);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbUnit);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1256, 455);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资录入窗体";
            // 
            // cmbSpecs11
            // 
            this.cmbSpecs11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbSpecs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs11.FormattingEnabled = true;
            this.cmbSpecs11.Location = new System.Drawing.Point(127, 339);
            this.cmbSpecs11.Name = "cmbSpecs11";
            this.cmbSpecs11.Size = new System.Drawing.Size(636, 21);
            this.cmbSpecs11.TabIndex = 457;
            // 
            // cmbGoAttribute
            // 
            this.cmbGoAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoAttribute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbGoAttribute.FormattingEnabled = true;
            this.cmbGoAttribute.Location = new System.Drawing.Point(585, 182);
            this.cmbGoAttribute.Name = "cmbGoAttribute";
            this.cmbGoAttribute.Size = new System.Drawing.Size(120, 21);
            this.cmbGoAttribute.TabIndex = 25;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(507, 183);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 13);
            this.label29.TabIndex = 456;
            this.label29.Text = "存货属性*：";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(772, 155);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(59, 20);
            this.txtUnitGroupCode.TabIndex = 24;
            this.txtUnitGroupCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbClassABC
            // 
            this.cmbClassABC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassABC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbClassABC.FormattingEnabled = true;
            this.cmbClassABC.Items.AddRange(new object[] {
            "C",
            "B",
            "A"});
            this.cmbClassABC.Location = new System.Drawing.Point(773, 180);
            this.cmbClassABC.Name = "cmbClassABC";
            this.cmbClassABC.Size = new System.Drawing.Size(59, 21);
            this.cmbClassABC.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(708, 185);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 13);
            this.label27.TabIndex = 454;
            this.label27.Text = "ABC分类：";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(654, 285);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(51, 20);
            this.txtTaxRate.TabIndex = 30;
            this.txtTaxRate.Text = "17.00";
            // 
            // txtGoGuestCode
            // 
            this.txtGoGuestCode.Location = new System.Drawing.Point(584, 129);
            this.txtGoGuestCode.Name = "txtGoGuestCode";
            this.txtGoGuestCode.Size = new System.Drawing.Size(248, 20);
            this.txtGoGuestCode.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(507, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 453;
            this.label22.Text = "原条形码：";
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPagePic);
            this.tabControl2.Controls.Add(this.tabPageOthInfo);
            this.tabControl2.Controls.Add(this.tabPageCustom);
            this.tabControl2.Location = new System.Drawing.Point(862, 27);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Padding = new System.Drawing.Point(6, 6);
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(384, 422);
            this.tabControl2.TabIndex = 24;
            // 
            // tabPagePic
            // 
            this.tabPagePic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPagePic.Controls.Add(this.pictureBox1);
            this.tabPagePic.Controls.Add(this.panel1);
            this.tabPagePic.Location = new System.Drawing.Point(4, 28);
            this.tabPagePic.Name = "tabPagePic";
            this.tabPagePic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePic.Size = new System.Drawing.Size(376, 390);
            this.tabPagePic.TabIndex = 0;
            this.tabPagePic.Text = "物资图片信息";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox1.BackgroundImage = global::IMS.Properties.Resources.nopicListdemo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(370, 299);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 420;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.btnAddPIC3);
            this.panel1.Controls.Add(this.btnDelPIC1);
            this.panel1.Controls.Add(this.btnAddPIC2);
            this.panel1.Controls.Add(this.btnDelPIC3);
            this.panel1.Controls.Add(this.btnAddPIC1);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.btnViewPIC2);
            this.panel1.Controls.Add(this.btnViewPIC3);
            this.panel1.Controls.Add(this.btnDelPIC2);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtPic1Path);
            this.panel1.Controls.Add(this.txtPic3Path);
            this.panel1.Controls.Add(this.btnViewPIC1);
            this.panel1.Controls.Add(this.txtPic2Path);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 302);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 85);
            this.panel1.TabIndex = 441;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(24, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 422;
            this.label33.Text = "附件1:";
            // 
            // btnAddPIC3
            // 
            this.btnAddPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPIC3.Location = new System.Drawing.Point(205, 59);
            this.btnAddPIC3.Name = "btnAddPIC3";
            this.btnAddPIC3.Size = new System.Drawing.Size(49, 21);
            this.btnAddPIC3.TabIndex = 8;
            this.btnAddPIC3.Text = "上传";
            this.btnAddPIC3.UseVisualStyleBackColor = true;
            this.btnAddPIC3.Click += new System.EventHandler(this.btnAddPIC3_Click);
            // 
            // btnDelPIC1
            // 
            this.btnDelPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelPIC1.Location = new System.Drawing.Point(259, 9);
            this.btnDelPIC1.Name = "btnDelPIC1";
            this.btnDelPIC1.Size = new System.Drawing.Size(49, 23);
            this.btnDelPIC1.TabIndex = 2;
            this.btnDelPIC1.Text = "移去";
            this.btnDelPIC1.UseVisualStyleBackColor = true;
            this.btnDelPIC1.Click += new System.EventHandler(this.btnDelPIC1_Click);
            // 
            // btnAddPIC2
            // 
            this.btnAddPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPIC2.Location = new System.Drawing.Point(204, 32);
            this.btnAddPIC2.Name = "btnAddPIC2";
            this.btnAddPIC2.Size = new System.Drawing.Size(49, 24);
            this.btnAddPIC2.TabIndex = 5;
            this.btnAddPIC2.Text = "上传";
            this.btnAddPIC2.UseVisualStyleBackColor = true;
            this.btnAddPIC2.Click += new System.EventHandler(this.btnAddPIC2_Click);
            // 
            // btnDelPIC3
            // 
            this.btnDelPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelPIC3.Location = new System.Drawing.Point(260, 58);
            this.btnDelPIC3.Name = "btnDelPIC3";
            this.btnDelPIC3.Size = new System.Drawing.Size(49, 22);
            this.btnDelPIC3.TabIndex = 9;
            this.btnDelPIC3.Text = "移去";
            this.btnDelPIC3.UseVisualStyleBackColor = true;
            this.btnDelPIC3.Click += new System.EventHandler(this.btnDelPIC3_Click);
            // 
            // btnAddPIC1
            // 
            this.btnAddPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPIC1.Location = new System.Drawing.Point(203, 8);
            this.btnAddPIC1.Name = "btnAddPIC1";
            this.btnAddPIC1.Size = new System.Drawing.Size(49, 24);
            this.btnAddPIC1.TabIndex = 1;
            this.btnAddPIC1.Text = "上传";
            this.btnAddPIC1.UseVisualStyleBackColor = true;
            this.btnAddPIC1.Click += new System.EventHandler(this.btnAddPIC1_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(24, 63);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 421;
            this.label28.Text = "附件3:";
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewPIC2.Location = new System.Drawing.Point(314, 32);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(45, 24);
            this.btnViewPIC2.TabIndex = 437;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            this.btnViewPIC2.Click += new System.EventHandler(this.btnViewPIC2_Click);
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewPIC3.Location = new System.Drawing.Point(315, 58);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(45, 22);
            this.btnViewPIC3.TabIndex = 10;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            this.btnViewPIC3.Click += new System.EventHandler(this.btnViewPIC3_Click);
            // 
            // btnDelPIC2
            // 
            this.btnDelPIC2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelPIC2.Location = new System.Drawing.Point(259, 33);
            this.btnDelPIC2.Name = "btnDelPIC2";
            this.btnDelPIC2.Size = new System.Drawing.Size(49, 23);
            this.btnDelPIC2.TabIndex = 437;
            this.btnDelPIC2.Text = "移去";
            this.btnDelPIC2.UseVisualStyleBackColor = true;
            this.btnDelPIC2.Click += new System.EventHandler(this.btnDelPIC2_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(24, 38);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 429;
            this.label32.Text = "附件2:";
            // 
            // txtPic1Path
            // 
            this.txtPic1Path.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPic1Path.Location = new System.Drawing.Point(70, 10);
            this.txtPic1Path.Name = "txtPic1Path";
            this.txtPic1Path.Size = new System.Drawing.Size(244, 20);
            this.txtPic1Path.TabIndex = 0;
            // 
            // txtPic3Path
            // 
            this.txtPic3Path.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPic3Path.Location = new System.Drawing.Point(70, 59);
            this.txtPic3Path.Name = "txtPic3Path";
            this.txtPic3Path.Size = new System.Drawing.Size(244, 20);
            this.txtPic3Path.TabIndex = 7;
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewPIC1.Location = new System.Drawing.Point(314, 9);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(45, 23);
            this.btnViewPIC1.TabIndex = 3;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            this.btnViewPIC1.Click += new System.EventHandler(this.btnViewPIC1_Click);
            // 
            // txtPic2Path
            // 
            this.txtPic2Path.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPic2Path.Location = new System.Drawing.Point(70, 34);
            this.txtPic2Path.Name = "txtPic2Path";
            this.txtPic2Path.Size = new System.Drawing.Size(244, 20);
            this.txtPic2Path.TabIndex = 4;
            // 
            // tabPageOthInfo
            // 
            this.tabPageOthInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageOthInfo.Controls.Add(this.groupBox4);
            this.tabPageOthInfo.Controls.Add(this.groupBox6);
            this.tabPageOthInfo.Controls.Add(this.groupBox5);
            this.tabPageOthInfo.Controls.Add(this.label8);
            this.tabPageOthInfo.Location = new System.Drawing.Point(4, 28);
            this.tabPageOthInfo.Name = "tabPageOthInfo";
            this.tabPageOthInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOthInfo.Size = new System.Drawing.Size(376, 390);
            this.tabPageOthInfo.TabIndex = 1;
            this.tabPageOthInfo.Text = "辅助信息";
            this.tabPageOthInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chbIsVirtual);
            this.groupBox4.Controls.Add(this.chbIsROSH);
            this.groupBox4.Controls.Add(this.chbIsYCL);
            this.groupBox4.Controls.Add(this.chbIsSubcontract);
            this.groupBox4.Controls.Add(this.chbIsUse);
            this.groupBox4.Controls.Add(this.chbIsSelf);
            this.groupBox4.Controls.Add(this.chbIsMaterial);
            this.groupBox4.Controls.Add(this.chbIsPurchase);
            this.groupBox4.Controls.Add(this.chbIsSparePart);
            this.groupBox4.Controls.Add(this.chbIsExpSale);
            this.groupBox4.Controls.Add(this.chbIsSale);
            this.groupBox4.Controls.Add(this.chbIsModel);
            this.groupBox4.Controls.Add(this.chbIsBOMParent);
            this.groupBox4.Controls.Add(this.chbIsCheckItem);
            this.groupBox4.Controls.Add(this.chbIsBOMChild);
            this.groupBox4.Controls.Add(this.chbIsKeyMater);
            this.groupBox4.Controls.Add(this.chbIsAsset);
            this.groupBox4.Controls.Add(this.chbIsROP);
            this.groupBox4.Controls.Add(this.chbIsService);
            this.groupBox4.Controls.Add(this.chbIsMPS);
            this.groupBox4.Controls.Add(this.chbIsComsume);
            this.groupBox4.Controls.Add(this.chbIsATO);
            this.groupBox4.Controls.Add(this.chbIsPTO);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 95);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(370, 156);
            this.groupBox4.TabIndex = 485;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "物资属性";
            // 
            // chbIsVirtual
            // 
            this.chbIsVirtual.AutoSize = true;
            this.chbIsVirtual.Location = new System.Drawing.Point(262, 85);
            this.chbIsVirtual.Name = "chbIsVirtual";
            this.chbIsVirtual.Size = new System.Drawing.Size(62, 17);
            this.chbIsVirtual.TabIndex = 486;
            this.chbIsVirtual.Text = "虚拟件";
            this.chbIsVirtual.UseVisualStyleBackColor = true;
            // 
            // chbIsROSH
            // 
            this.chbIsROSH.AutoSize = true;
            this.chbIsROSH.Location = new System.Drawing.Point(262, 104);
            this.chbIsROSH.Name = "chbIsROSH";
            this.chbIsROSH.Size = new System.Drawing.Size(81, 17);
            this.chbIsROSH.TabIndex = 485;
            this.chbIsROSH.Text = "ROSH物料";
            this.chbIsROSH.UseVisualStyleBackColor = true;
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Location = new System.Drawing.Point(16, 21);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(62, 17);
            this.chbIsYCL.TabIndex = 14;
            this.chbIsYCL.Text = "原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // chbIsSubcontract
            // 
            this.chbIsSubcontract.AutoSize = true;
            this.chbIsSubcontract.Location = new System.Drawing.Point(95, 63);
            this.chbIsSubcontract.Name = "chbIsSubcontract";
            this.chbIsSubcontract.Size = new System.Drawing.Size(50, 17);
            this.chbIsSubcontract.TabIndex = 484;
            this.chbIsSubcontract.Text = "委外";
            this.chbIsSubcontract.UseVisualStyleBackColor = true;
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Checked = true;
            this.chbIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsUse.Location = new System.Drawing.Point(262, 126);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(50, 17);
            this.chbIsUse.TabIndex = 11;
            this.chbIsUse.Text = "在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            this.chbIsUse.Visible = false;
            // 
            // chbIsSelf
            // 
            this.chbIsSelf.AutoSize = true;
            this.chbIsSelf.Location = new System.Drawing.Point(95, 42);
            this.chbIsSelf.Name = "chbIsSelf";
            this.chbIsSelf.Size = new System.Drawing.Size(50, 17);
            this.chbIsSelf.TabIndex = 483;
            this.chbIsSelf.Text = "自制";
            this.chbIsSelf.UseVisualStyleBackColor = true;
            // 
            // chbIsMaterial
            // 
            this.chbIsMaterial.AutoSize = true;
            this.chbIsMaterial.Checked = true;
            this.chbIsMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsMaterial.Location = new System.Drawing.Point(16, 42);
            this.chbIsMaterial.Name = "chbIsMaterial";
            this.chbIsMaterial.Size = new System.Drawing.Size(50, 17);
            this.chbIsMaterial.TabIndex = 17;
            this.chbIsMaterial.Text = "物料";
            this.chbIsMaterial.UseVisualStyleBackColor = true;
            // 
            // chbIsPurchase
            // 
            this.chbIsPurchase.AutoSize = true;
            this.chbIsPurchase.Checked = true;
            this.chbIsPurchase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsPurchase.Location = new System.Drawing.Point(95, 21);
            this.chbIsPurchase.Name = "chbIsPurchase";
            this.chbIsPurchase.Size = new System.Drawing.Size(50, 17);
            this.chbIsPurchase.TabIndex = 482;
            this.chbIsPurchase.Text = "采购";
            this.chbIsPurchase.UseVisualStyleBackColor = true;
            // 
            // chbIsSparePart
            // 
            this.chbIsSparePart.AutoSize = true;
            this.chbIsSparePart.Location = new System.Drawing.Point(16, 63);
            this.chbIsSparePart.Name = "chbIsSparePart";
            this.chbIsSparePart.Size = new System.Drawing.Size(50, 17);
            this.chbIsSparePart.TabIndex = 15;
            this.chbIsSparePart.Text = "备件";
            this.chbIsSparePart.UseVisualStyleBackColor = true;
            // 
            // chbIsExpSale
            // 
            this.chbIsExpSale.AutoSize = true;
            this.chbIsExpSale.Location = new System.Drawing.Point(95, 104);
            this.chbIsExpSale.Name = "chbIsExpSale";
            this.chbIsExpSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsExpSale.TabIndex = 481;
            this.chbIsExpSale.Text = "外售";
            this.chbIsExpSale.UseVisualStyleBackColor = true;
            // 
            // chbIsSale
            // 
            this.chbIsSale.AutoSize = true;
            this.chbIsSale.Location = new System.Drawing.Point(95, 83);
            this.chbIsSale.Name = "chbIsSale";
            this.chbIsSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsSale.TabIndex = 16;
            this.chbIsSale.Text = "销售";
            this.chbIsSale.UseVisualStyleBackColor = true;
            // 
            // chbIsModel
            // 
            this.chbIsModel.AutoSize = true;
            this.chbIsModel.Location = new System.Drawing.Point(262, 63);
            this.chbIsModel.Name = "chbIsModel";
            this.chbIsModel.Size = new System.Drawing.Size(62, 17);
            this.chbIsModel.TabIndex = 480;
            this.chbIsModel.Text = "模型件";
            this.chbIsModel.UseVisualStyleBackColor = true;
            // 
            // chbIsBOMParent
            // 
            this.chbIsBOMParent.AutoSize = true;
            this.chbIsBOMParent.Location = new System.Drawing.Point(174, 63);
            this.chbIsBOMParent.Name = "chbIsBOMParent";
            this.chbIsBOMParent.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMParent.TabIndex = 18;
            this.chbIsBOMParent.Text = "BOM母件";
            this.chbIsBOMParent.UseVisualStyleBackColor = true;
            // 
            // chbIsCheckItem
            // 
            this.chbIsCheckItem.AutoSize = true;
            this.chbIsCheckItem.Location = new System.Drawing.Point(262, 42);
            this.chbIsCheckItem.Name = "chbIsCheckItem";
            this.chbIsCheckItem.Size = new System.Drawing.Size(62, 17);
            this.chbIsCheckItem.TabIndex = 479;
            this.chbIsCheckItem.Text = "选项类";
            this.chbIsCheckItem.UseVisualStyleBackColor = true;
            // 
            // chbIsBOMChild
            // 
            this.chbIsBOMChild.AutoSize = true;
            this.chbIsBOMChild.Checked = true;
            this.chbIsBOMChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsBOMChild.Location = new System.Drawing.Point(174, 83);
            this.chbIsBOMChild.Name = "chbIsBOMChild";
            this.chbIsBOMChild.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMChild.TabIndex = 19;
            this.chbIsBOMChild.Text = "BOM子件";
            this.chbIsBOMChild.UseVisualStyleBackColor = true;
            // 
            // chbIsKeyMater
            // 
            this.chbIsKeyMater.AutoSize = true;
            this.chbIsKeyMater.Location = new System.Drawing.Point(262, 21);
            this.chbIsKeyMater.Name = "chbIsKeyMater";
            this.chbIsKeyMater.Size = new System.Drawing.Size(74, 17);
            this.chbIsKeyMater.TabIndex = 478;
            this.chbIsKeyMater.Text = "关键物料";
            this.chbIsKeyMater.UseVisualStyleBackColor = true;
            // 
            // chbIsAsset
            // 
            this.chbIsAsset.AutoSize = true;
            this.chbIsAsset.Location = new System.Drawing.Point(16, 83);
            this.chbIsAsset.Name = "chbIsAsset";
            this.chbIsAsset.Size = new System.Drawing.Size(50, 17);
            this.chbIsAsset.TabIndex = 471;
            this.chbIsAsset.Text = "资产";
            this.chbIsAsset.UseVisualStyleBackColor = true;
            // 
            // chbIsROP
            // 
            this.chbIsROP.AutoSize = true;
            this.chbIsROP.Location = new System.Drawing.Point(174, 42);
            this.chbIsROP.Name = "chbIsROP";
            this.chbIsROP.Size = new System.Drawing.Size(49, 17);
            this.chbIsROP.TabIndex = 477;
            this.chbIsROP.Text = "ROP";
            this.chbIsROP.UseVisualStyleBackColor = true;
            // 
            // chbIsService
            // 
            this.chbIsService.AutoSize = true;
            this.chbIsService.Location = new System.Drawing.Point(16, 104);
            this.chbIsService.Name = "chbIsService";
            this.chbIsService.Size = new System.Drawing.Size(50, 17);
            this.chbIsService.TabIndex = 472;
            this.chbIsService.Text = "服务";
            this.chbIsService.UseVisualStyleBackColor = true;
            // 
            // chbIsMPS
            // 
            this.chbIsMPS.AutoSize = true;
            this.chbIsMPS.Location = new System.Drawing.Point(174, 21);
            this.chbIsMPS.Name = "chbIsMPS";
            this.chbIsMPS.Size = new System.Drawing.Size(49, 17);
            this.chbIsMPS.TabIndex = 476;
            this.chbIsMPS.Text = "MPS";
            this.chbIsMPS.UseVisualStyleBackColor = true;
            // 
            // chbIsComsume
            // 
            this.chbIsComsume.AutoSize = true;
            this.chbIsComsume.Location = new System.Drawing.Point(16, 126);
            this.chbIsComsume.Name = "chbIsComsume";
            this.chbIsComsume.Size = new System.Drawing.Size(50, 17);
            this.chbIsComsume.TabIndex = 473;
            this.chbIsComsume.Text = "耗用";
            this.chbIsComsume.UseVisualStyleBackColor = true;
            // 
            // chbIsATO
            // 
            this.chbIsATO.AutoSize = true;
            this.chbIsATO.Location = new System.Drawing.Point(174, 126);
            this.chbIsATO.Name = "chbIsATO";
            this.chbIsATO.Size = new System.Drawing.Size(48, 17);
            this.chbIsATO.TabIndex = 475;
            this.chbIsATO.Text = "ATO";
            this.chbIsATO.UseVisualStyleBackColor = true;
            // 
            // chbIsPTO
            // 
            this.chbIsPTO.AutoSize = true;
            this.chbIsPTO.Location = new System.Drawing.Point(174, 104);
            this.chbIsPTO.Name = "chbIsPTO";
            this.chbIsPTO.Size = new System.Drawing.Size(48, 17);
            this.chbIsPTO.TabIndex = 474;
            this.chbIsPTO.Text = "PTO";
            this.chbIsPTO.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtSaleAccID);
            this.groupBox6.Controls.Add(this.txtCostAccID);
            this.groupBox6.Controls.Add(this.txtStockAccID);
            this.groupBox6.Controls.Add(this.txtPriceCost);
            this.groupBox6.Controls.Add(this.txtPriceCostHight);
            this.groupBox6.Controls.Add(this.txtPriceSale);
            this.groupBox6.Controls.Add(this.txtPriceSaleLow);
            this.groupBox6.Controls.Add(this.txtQTYHigh);
            this.groupBox6.Controls.Add(this.txtQTYLow);
            this.groupBox6.Controls.Add(this.txtQTY);
            this.groupBox6.Controls.Add(this.txtQTYSafe);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(3, 251);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(370, 136);
            this.groupBox6.TabIndex = 487;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "库存信息";
            // 
            // txtSaleAccID
            // 
            this.txtSaleAccID.Location = new System.Drawing.Point(316, 75);
            this.txtSaleAccID.Name = "txtSaleAccID";
            this.txtSaleAccID.Size = new System.Drawing.Size(46, 20);
            this.txtSaleAccID.TabIndex = 12;
            // 
            // txtCostAccID
            // 
            this.txtCostAccID.Location = new System.Drawing.Point(316, 49);
            this.txtCostAccID.Name = "txtCostAccID";
            this.txtCostAccID.Size = new System.Drawing.Size(46, 20);
            this.txtCostAccID.TabIndex = 11;
            // 
            // txtStockAccID
            // 
            this.txtStockAccID.Location = new System.Drawing.Point(316, 24);
            this.txtStockAccID.Name = "txtStockAccID";
            this.txtStockAccID.Size = new System.Drawing.Size(46, 20);
            this.txtStockAccID.TabIndex = 10;
            // 
            // txtPriceCost
            // 
            this.txtPriceCost.Location = new System.Drawing.Point(180, 24);
            this.txtPriceCost.Name = "txtPriceCost";
            this.txtPriceCost.Size = new System.Drawing.Size(43, 20);
            this.txtPriceCost.TabIndex = 6;
            this.txtPriceCost.Text = "0";
            this.txtPriceCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceCostHight
            // 
            this.txtPriceCostHight.Location = new System.Drawing.Point(180, 49);
            this.txtPriceCostHight.Name = "txtPriceCostHight";
            this.txtPriceCostHight.Size = new System.Drawing.Size(43, 20);
            this.txtPriceCostHight.TabIndex = 7;
            this.txtPriceCostHight.Text = "0";
            this.txtPriceCostHight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSale
            // 
            this.txtPriceSale.Location = new System.Drawing.Point(180, 75);
            this.txtPriceSale.Name = "txtPriceSale";
            this.txtPriceSale.Size = new System.Drawing.Size(43, 20);
            this.txtPriceSale.TabIndex = 8;
            this.txtPriceSale.Text = "0";
            this.txtPriceSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSaleLow
            // 
            this.txtPriceSaleLow.Location = new System.Drawing.Point(180, 101);
            this.txtPriceSaleLow.Name = "txtPriceSaleLow";
            this.txtPriceSaleLow.Size = new System.Drawing.Size(43, 20);
            this.txtPriceSaleLow.TabIndex = 9;
            this.txtPriceSaleLow.Text = "0";
            this.txtPriceSaleLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYHigh
            // 
            this.txtQTYHigh.Location = new System.Drawing.Point(66, 102);
            this.txtQTYHigh.Name = "txtQTYHigh";
            this.txtQTYHigh.Size = new System.Drawing.Size(43, 20);
            this.txtQTYHigh.TabIndex = 3;
            this.txtQTYHigh.Text = "999999";
            this.txtQTYHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYLow
            // 
            this.txtQTYLow.Location = new System.Drawing.Point(66, 76);
            this.txtQTYLow.Name = "txtQTYLow";
            this.txtQTYLow.Size = new System.Drawing.Size(43, 20);
            this.txtQTYLow.TabIndex = 2;
            this.txtQTYLow.Text = "0";
            this.txtQTYLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(66, 24);
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.Size = new System.Drawing.Size(43, 20);
            this.txtQTY.TabIndex = 4;
            this.txtQTY.Text = "0";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYSafe
            // 
            this.txtQTYSafe.Location = new System.Drawing.Point(66, 50);
            this.txtQTYSafe.Name = "txtQTYSafe";
            this.txtQTYSafe.Size = new System.Drawing.Size(43, 20);
            this.txtQTYSafe.TabIndex = 1;
            this.txtQTYSafe.Text = "1";
            this.txtQTYSafe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 448;
            this.label24.Text = "安全库存：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(118, 27);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 13);
            this.label25.TabIndex = 449;
            this.label25.Text = "参考成本：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(119, 53);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 13);
            this.label26.TabIndex = 450;
            this.label26.Text = "最高成本：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 78);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 457;
            this.label30.Text = "最低库存：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 103);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 458;
            this.label31.Text = "最高库存：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(119, 78);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 459;
            this.label34.Text = "售价单价：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(230, 79);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(91, 13);
            this.label39.TabIndex = 464;
            this.label39.Text = "销售科目代码：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(119, 104);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 13);
            this.label35.TabIndex = 460;
            this.label35.Text = "最低售价：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 27);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 463;
            this.label38.Text = "当前库存：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(231, 27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(91, 13);
            this.label36.TabIndex = 461;
            this.label36.Text = "存货科目代码：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(231, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(91, 13);
            this.label37.TabIndex = 462;
            this.label37.Text = "成本科目代码：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtGoFullName);
            this.groupBox5.Controls.Add(this.txtGoComName);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(370, 92);
            this.groupBox5.TabIndex = 488;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "其他";
            // 
            // txtGoFullName
            // 
            this.txtGoFullName.BackColor = System.Drawing.Color.LightGray;
            this.txtGoFullName.Location = new System.Drawing.Point(68, 41);
            this.txtGoFullName.Multiline = true;
            this.txtGoFullName.Name = "txtGoFullName";
            this.txtGoFullName.Size = new System.Drawing.Size(284, 43);
            this.txtGoFullName.TabIndex = 474;
            // 
            // txtGoComName
            // 
            this.txtGoComName.Location = new System.Drawing.Point(68, 16);
            this.txtGoComName.Name = "txtGoComName";
            this.txtGoComName.Size = new System.Drawing.Size(284, 20);
            this.txtGoComName.TabIndex = 477;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(16, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 476;
            this.label41.Text = "通用名：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(28, 44);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 13);
            this.label40.TabIndex = 475;
            this.label40.Text = "说明：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(-209, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 466;
            this.label8.Text = "物资全称：";
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.Controls.Add(this.txtRequestTime);
            this.tabPageCustom.Controls.Add(this.label3);
            this.tabPageCustom.Controls.Add(this.txtDefine5);
            this.tabPageCustom.Controls.Add(this.txtDefine4);
            this.tabPageCustom.Controls.Add(this.txtDefine3);
            this.tabPageCustom.Controls.Add(this.txtDefine2);
            this.tabPageCustom.Controls.Add(this.lab35);
            this.tabPageCustom.Controls.Add(this.lab34);
            this.tabPageCustom.Controls.Add(this.lab33);
            this.tabPageCustom.Controls.Add(this.lab32);
            this.tabPageCustom.Controls.Add(this.txtDefine1);
            this.tabPageCustom.Controls.Add(this.lab31);
            this.tabPageCustom.Controls.Add(this.txtReqID);
            this.tabPageCustom.Controls.Add(this.txtRequester);
            this.tabPageCustom.Controls.Add(this.label1);
            this.tabPageCustom.Controls.Add(this.label4);
            this.tabPageCustom.Location = new System.Drawing.Point(4, 28);
            this.tabPageCustom.Name = "tabPageCustom";
            this.tabPageCustom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCustom.Size = new System.Drawing.Size(376, 390);
            this.tabPageCustom.TabIndex = 2;
            this.tabPageCustom.Text = "自定义信息";
            this.tabPageCustom.UseVisualStyleBackColor = true;
            // 
            // txtRequestTime
            // 
            this.txtRequestTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRequestTime.Location = new System.Drawing.Point(269, 338);
            this.txtRequestTime.Name = "txtRequestTime";
            this.txtRequestTime.ReadOnly = true;
            this.txtRequestTime.Size = new System.Drawing.Size(88, 20);
            this.txtRequestTime.TabIndex = 489;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(206, 341);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 488;
            this.label3.Text = "申请时间：";
            // 
            // txtDefine5
            // 
            this.txtDefine5.Location = new System.Drawing.Point(124, 138);
            this.txtDefine5.Name = "txtDefine5";
            this.txtDefine5.Size = new System.Drawing.Size(233, 20);
            this.txtDefine5.TabIndex = 487;
            // 
            // txtDefine4
            // 
            this.txtDefine4.Location = new System.Drawing.Point(124, 111);
            this.txtDefine4.Name = "txtDefine4";
            this.txtDefine4.Size = new System.Drawing.Size(233, 20);
            this.txtDefine4.TabIndex = 486;
            // 
            // txtDefine3
            // 
            this.txtDefine3.Location = new System.Drawing.Point(124, 83);
            this.txtDefine3.Name = "txtDefine3";
            this.txtDefine3.Size = new System.Drawing.Size(233, 20);
            this.txtDefine3.TabIndex = 485;
            // 
            // txtDefine2
            // 
            this.txtDefine2.Location = new System.Drawing.Point(124, 57);
            this.txtDefine2.Name = "txtDefine2";
            this.txtDefine2.Size = new System.Drawing.Size(233, 20);
            this.txtDefine2.TabIndex = 484;
            // 
            // lab35
            // 
            this.lab35.AutoSize = true;
            this.lab35.Location = new System.Drawing.Point(29, 141);
            this.lab35.Name = "lab35";
            this.lab35.Size = new System.Drawing.Size(85, 13);
            this.lab35.TabIndex = 483;
            this.lab35.Text = "自定义字段5：";
            // 
            // lab34
            // 
            this.lab34.AutoSize = true;
            this.lab34.Location = new System.Drawing.Point(29, 114);
            this.lab34.Name = "lab34";
            this.lab34.Size = new System.Drawing.Size(85, 13);
            this.lab34.TabIndex = 482;
            this.lab34.Text = "自定义字段4：";
            // 
            // lab33
            // 
            this.lab33.AutoSize = true;
            this.lab33.Location = new System.Drawing.Point(29, 86);
            this.lab33.Name = "lab33";
            this.lab33.Size = new System.Drawing.Size(85, 13);
            this.lab33.TabIndex = 481;
            this.lab33.Text = "自定义字段3：";
            // 
            // lab32
            // 
            this.lab32.AutoSize = true;
            this.lab32.Location = new System.Drawing.Point(29, 59);
            this.lab32.Name = "lab32";
            this.lab32.Size = new System.Drawing.Size(85, 13);
            this.lab32.TabIndex = 480;
            this.lab32.Text = "自定义字段2：";
            // 
            // txtDefine1
            // 
            this.txtDefine1.Location = new System.Drawing.Point(124, 31);
            this.txtDefine1.Name = "txtDefine1";
            this.txtDefine1.Size = new System.Drawing.Size(233, 20);
            this.txtDefine1.TabIndex = 479;
            // 
            // lab31
            // 
            this.lab31.AutoSize = true;
            this.lab31.Location = new System.Drawing.Point(29, 34);
            this.lab31.Name = "lab31";
            this.lab31.Size = new System.Drawing.Size(85, 13);
            this.lab31.TabIndex = 478;
            this.lab31.Text = "自定义字段1：";
            // 
            // txtReqID
            // 
            this.txtReqID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtReqID.Location = new System.Drawing.Point(124, 308);
            this.txtReqID.Name = "txtReqID";
            this.txtReqID.ReadOnly = true;
            this.txtReqID.Size = new System.Drawing.Size(76, 20);
            this.txtReqID.TabIndex = 475;
            // 
            // txtRequester
            // 
            this.txtRequester.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRequester.Location = new System.Drawing.Point(124, 336);
            this.txtRequester.Name = "txtRequester";
            this.txtRequester.ReadOnly = true;
            this.txtRequester.Size = new System.Drawing.Size(76, 20);
            this.txtRequester.TabIndex = 474;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(59, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 476;
            this.label1.Text = "申请ID：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(59, 341);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 477;
            this.label4.Text = "申请人：";
            // 
            // txtGoHelpCode
            // 
            this.txtGoHelpCode.Location = new System.Drawing.Point(758, 54);
            this.txtGoHelpCode.Name = "txtGoHelpCode";
            this.txtGoHelpCode.Size = new System.Drawing.Size(75, 20);
            this.txtGoHelpCode.TabIndex = 18;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(708, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 450;
            this.label21.Text = "助记码：";
            // 
            // txtDrawID
            // 
            this.txtDrawID.Location = new System.Drawing.Point(585, 104);
            this.txtDrawID.Name = "txtDrawID";
            this.txtDrawID.Size = new System.Drawing.Size(248, 20);
            this.txtDrawID.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(507, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 448;
            this.label20.Text = "图纸编号：";
            // 
            // txtGoBarCode
            // 
            this.txtGoBarCode.Location = new System.Drawing.Point(585, 79);
            this.txtGoBarCode.Name = "txtGoBarCode";
            this.txtGoBarCode.Size = new System.Drawing.Size(247, 20);
            this.txtGoBarCode.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(507, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 446;
            this.label19.Text = "客户编码：";
            // 
            // txtNo13
            // 
            this.txtNo13.BackColor = System.Drawing.Color.LightGray;
            this.txtNo13.Location = new System.Drawing.Point(782, 339);
            this.txtNo13.Name = "txtNo13";
            this.txtNo13.ReadOnly = true;
            this.txtNo13.Size = new System.Drawing.Size(50, 20);
            this.txtNo13.TabIndex = 12;
            this.txtNo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.ForeColor = System.Drawing.Color.Black;
            this.lab11.Location = new System.Drawing.Point(6, 341);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(91, 13);
            this.lab11.TabIndex = 440;
            this.lab11.Text = "复合规格属性：";
            // 
            // cmbPartName
            // 
            this.cmbPartName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbPartName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPartName.FormattingEnabled = true;
            this.cmbPartName.Location = new System.Drawing.Point(127, 53);
            this.cmbPartName.Name = "cmbPartName";
            this.cmbPartName.Size = new System.Drawing.Size(253, 21);
            this.cmbPartName.TabIndex = 1;
            this.cmbPartName.SelectedIndexChanged += new System.EventHandler(this.cmbPartName_SelectedIndexChanged);
            this.cmbPartName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPartName_KeyUp);
            // 
            // btn_AddSubClass
            // 
            this.btn_AddSubClass.Enabled = false;
            this.btn_AddSubClass.Image = global::IMS.Properties.Resources.系统管理;
            this.btn_AddSubClass.Location = new System.Drawing.Point(420, 24);
            this.btn_AddSubClass.Name = "btn_AddSubClass";
            this.btn_AddSubClass.Size = new System.Drawing.Size(31, 23);
            this.btn_AddSubClass.TabIndex = 415;
            this.btn_AddSubClass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_AddSubClass.UseVisualStyleBackColor = true;
            this.btn_AddSubClass.Click += new System.EventHandler(this.btn_AddSubClass_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnNotice);
            this.groupBox2.Controls.Add(this.btnInsertEAM);
            this.groupBox2.Controls.Add(this.btnCancelReq);
            this.groupBox2.Controls.Add(this.btnCodeReq);
            this.groupBox2.Controls.Add(this.btnNewCode);
            this.groupBox2.Controls.Add(this.btnInsertU8);
            this.groupBox2.Controls.Add(this.btnSubmit);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Location = new System.Drawing.Point(125, 408);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(719, 42);
            this.groupBox2.TabIndex = 414;
            this.groupBox2.TabStop = false;
            // 
            // btnNotice
            // 
            this.btnNotice.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnNotice.Location = new System.Drawing.Point(627, 12);
            this.btnNotice.Name = "btnNotice";
            this.btnNotice.Size = new System.Drawing.Size(79, 23);
            this.btnNotice.TabIndex = 6;
            this.btnNotice.Text = "发送提醒";
            this.btnNotice.UseVisualStyleBackColor = true;
            this.btnNotice.Click += new System.EventHandler(this.btnNotice_Click);
            // 
            // btnInsertEAM
            // 
            this.btnInsertEAM.Enabled = false;
            this.btnInsertEAM.Location = new System.Drawing.Point(342, 12);
            this.btnInsertEAM.Name = "btnInsertEAM";
            this.btnInsertEAM.Size = new System.Drawing.Size(105, 23);
            this.btnInsertEAM.TabIndex = 7;
            this.btnInsertEAM.Text = "加入其他系统";
            this.btnInsertEAM.UseVisualStyleBackColor = true;
            this.btnInsertEAM.Click += new System.EventHandler(this.btnInsertEAM_Click);
            // 
            // btnCancelReq
            // 
            this.btnCancelReq.Enabled = false;
            this.btnCancelReq.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnCancelReq.Location = new System.Drawing.Point(550, 12);
            this.btnCancelReq.Name = "btnCancelReq";
            this.btnCancelReq.Size = new System.Drawing.Size(71, 23);
            this.btnCancelReq.TabIndex = 5;
            this.btnCancelReq.Text = "撤消申请";
            this.btnCancelReq.UseVisualStyleBackColor = true;
            this.btnCancelReq.Click += new System.EventHandler(this.btnCancelReq_Click);
            // 
            // btnCodeReq
            // 
            this.btnCodeReq.Enabled = false;
            this.btnCodeReq.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnCodeReq.Location = new System.Drawing.Point(471, 13);
            this.btnCodeReq.Name = "btnCodeReq";
            this.btnCodeReq.Size = new System.Drawing.Size(73, 23);
            this.btnCodeReq.TabIndex = 4;
            this.btnCodeReq.Text = "编码申请";
            this.btnCodeReq.UseVisualStyleBackColor = true;
            this.btnCodeReq.Click += new System.EventHandler(this.btnCodeReq_Click);
            // 
            // btnNewCode
            // 
            this.btnNewCode.ForeColor = System.Drawing.Color.Red;
            this.btnNewCode.Location = new System.Drawing.Point(15, 12);
            this.btnNewCode.Name = "btnNewCode";
            this.btnNewCode.Size = new System.Drawing.Size(73, 23);
            this.btnNewCode.TabIndex = 0;
            this.btnNewCode.Text = "查询/编码";
            this.btnNewCode.UseVisualStyleBackColor = true;
            this.btnNewCode.Click += new System.EventHandler(this.btnNewCode_Click);
            // 
            // btnInsertU8
            // 
            this.btnInsertU8.Enabled = false;
            this.btnInsertU8.Location = new System.Drawing.Point(232, 12);
            this.btnInsertU8.Name = "btnInsertU8";
            this.btnInsertU8.Size = new System.Drawing.Size(105, 23);
            this.btnInsertU8.TabIndex = 3;
            this.btnInsertU8.Text = "加入用友系统";
            this.btnInsertU8.UseVisualStyleBackColor = true;
            this.btnInsertU8.Click += new System.EventHandler(this.btnInsertU8_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.ForeColor = System.Drawing.Color.Red;
            this.btnSubmit.Location = new System.Drawing.Point(171, 12);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(55, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(94, 12);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(71, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "重置信息";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtNo15
            // 
            this.txtNo15.BackColor = System.Drawing.Color.LightGray;
            this.txtNo15.Location = new System.Drawing.Point(783, 388);
            this.txtNo15.Name = "txtNo15";
            this.txtNo15.ReadOnly = true;
            this.txtNo15.Size = new System.Drawing.Size(50, 20);
            this.txtNo15.TabIndex = 14;
            this.txtNo15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo14
            // 
            this.txtNo14.BackColor = System.Drawing.Color.LightGray;
            this.txtNo14.Location = new System.Drawing.Point(783, 363);
            this.txtNo14.Name = "txtNo14";
            this.txtNo14.ReadOnly = true;
            this.txtNo14.Size = new System.Drawing.Size(50, 20);
            this.txtNo14.TabIndex = 13;
            this.txtNo14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFindSubClass
            // 
            this.btnFindSubClass.Image = global::IMS.Properties.Resources.gif_0460_3;
            this.btnFindSubClass.Location = new System.Drawing.Point(385, 24);
            this.btnFindSubClass.Name = "btnFindSubClass";
            this.btnFindSubClass.Size = new System.Drawing.Size(31, 23);
            this.btnFindSubClass.TabIndex = 411;
            this.btnFindSubClass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFindSubClass.UseVisualStyleBackColor = true;
            this.btnFindSubClass.Click += new System.EventHandler(this.btnFindSubClass_Click);
            // 
            // cmbSpecs10
            // 
            this.cmbSpecs10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(127, 313);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs10.TabIndex = 11;
            this.cmbSpecs10.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs10_SelectedIndexChanged);
            this.cmbSpecs10.Leave += new System.EventHandler(this.cmbSpecs10_Leave);
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(127, 287);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs09.TabIndex = 10;
            this.cmbSpecs09.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs09_SelectedIndexChanged);
            this.cmbSpecs09.Leave += new System.EventHandler(this.cmbSpecs09_Leave);
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(127, 261);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs08.TabIndex = 9;
            this.cmbSpecs08.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs08_SelectedIndexChanged);
            this.cmbSpecs08.Leave += new System.EventHandler(this.cmbSpecs08_Leave);
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(127, 235);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs07.TabIndex = 8;
            this.cmbSpecs07.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs07_SelectedIndexChanged);
            this.cmbSpecs07.Leave += new System.EventHandler(this.cmbSpecs07_Leave);
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(127, 209);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs06.TabIndex = 7;
            this.cmbSpecs06.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs06_SelectedIndexChanged);
            this.cmbSpecs06.Leave += new System.EventHandler(this.cmbSpecs06_Leave);
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(127, 183);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs05.TabIndex = 6;
            this.cmbSpecs05.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs05_SelectedIndexChanged);
            this.cmbSpecs05.Leave += new System.EventHandler(this.cmbSpecs05_Leave);
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(127, 157);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs04.TabIndex = 5;
            this.cmbSpecs04.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs04_SelectedIndexChanged);
            this.cmbSpecs04.Leave += new System.EventHandler(this.cmbSpecs04_Leave);
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(127, 131);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs03.TabIndex = 4;
            this.cmbSpecs03.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs03_SelectedIndexChanged);
            this.cmbSpecs03.Leave += new System.EventHandler(this.cmbSpecs03_Leave);
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(127, 105);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs02.TabIndex = 3;
            this.cmbSpecs02.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs02_SelectedIndexChanged);
            this.cmbSpecs02.Leave += new System.EventHandler(this.cmbSpecs02_Leave);
            // 
            // cmbSpecs01
            // 
            this.cmbSpecs01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs01.FormattingEnabled = true;
            this.cmbSpecs01.Location = new System.Drawing.Point(127, 79);
            this.cmbSpecs01.Name = "cmbSpecs01";
            this.cmbSpecs01.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs01.TabIndex = 2;
            this.cmbSpecs01.SelectedIndexChanged += new System.EventHandler(this.cmbSpecs01_SelectedIndexChanged);
            this.cmbSpecs01.Leave += new System.EventHandler(this.cmbSpecs01_Leave);
            // 
            // txtNo12
            // 
            this.txtNo12.BackColor = System.Drawing.Color.LightGray;
            this.txtNo12.Location = new System.Drawing.Point(454, 313);
            this.txtNo12.Name = "txtNo12";
            this.txtNo12.Size = new System.Drawing.Size(42, 20);
            this.txtNo12.TabIndex = 11;
            this.txtNo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo12.DoubleClick += new System.EventHandler(this.txtNo12_DoubleClick);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.ForeColor = System.Drawing.Color.DimGray;
            this.lab10.Location = new System.Drawing.Point(6, 315);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(67, 13);
            this.lab10.TabIndex = 399;
            this.lab10.Text = "规格属性10";
            // 
            // txtNo11
            // 
            this.txtNo11.BackColor = System.Drawing.Color.LightGray;
            this.txtNo11.Location = new System.Drawing.Point(454, 286);
            this.txtNo11.Name = "txtNo11";
            this.txtNo11.Size = new System.Drawing.Size(42, 20);
            this.txtNo11.TabIndex = 10;
            this.txtNo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo11.DoubleClick += new System.EventHandler(this.txtNo11_DoubleClick);
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.ForeColor = System.Drawing.Color.DimGray;
            this.lab09.Location = new System.Drawing.Point(6, 289);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(67, 13);
            this.lab09.TabIndex = 396;
            this.lab09.Text = "规格属性09";
            // 
            // txtNo10
            // 
            this.txtNo10.BackColor = System.Drawing.Color.LightGray;
            this.txtNo10.Location = new System.Drawing.Point(454, 260);
            this.txtNo10.Name = "txtNo10";
            this.txtNo10.Size = new System.Drawing.Size(42, 20);
            this.txtNo10.TabIndex = 9;
            this.txtNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo10.DoubleClick += new System.EventHandler(this.txtNo10_DoubleClick);
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.ForeColor = System.Drawing.Color.DimGray;
            this.lab08.Location = new System.Drawing.Point(6, 263);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(67, 13);
            this.lab08.TabIndex = 393;
            this.lab08.Text = "规格属性08";
            // 
            // txtNo9
            // 
            this.txtNo9.BackColor = System.Drawing.Color.LightGray;
            this.txtNo9.Location = new System.Drawing.Point(454, 234);
            this.txtNo9.Name = "txtNo9";
            this.txtNo9.Size = new System.Drawing.Size(42, 20);
            this.txtNo9.TabIndex = 8;
            this.txtNo9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo9.DoubleClick += new System.EventHandler(this.txtNo9_DoubleClick);
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.ForeColor = System.Drawing.Color.DimGray;
            this.lab07.Location = new System.Drawing.Point(6, 237);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(67, 13);
            this.lab07.TabIndex = 390;
            this.lab07.Text = "规格属性07";
            // 
            // txtNo8
            // 
            this.txtNo8.BackColor = System.Drawing.Color.LightGray;
            this.txtNo8.Location = new System.Drawing.Point(454, 208);
            this.txtNo8.Name = "txtNo8";
            this.txtNo8.Size = new System.Drawing.Size(42, 20);
            this.txtNo8.TabIndex = 7;
            this.txtNo8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo8.DoubleClick += new System.EventHandler(this.txtNo8_DoubleClick);
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.ForeColor = System.Drawing.Color.DimGray;
            this.lab06.Location = new System.Drawing.Point(6, 211);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(67, 13);
            this.lab06.TabIndex = 387;
            this.lab06.Text = "规格属性06";
            // 
            // txtNo7
            // 
            this.txtNo7.BackColor = System.Drawing.Color.LightGray;
            this.txtNo7.Location = new System.Drawing.Point(454, 183);
            this.txtNo7.Name = "txtNo7";
            this.txtNo7.Size = new System.Drawing.Size(42, 20);
            this.txtNo7.TabIndex = 6;
            this.txtNo7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo7.DoubleClick += new System.EventHandler(this.txtNo7_DoubleClick);
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.ForeColor = System.Drawing.Color.DimGray;
            this.lab05.Location = new System.Drawing.Point(6, 185);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(67, 13);
            this.lab05.TabIndex = 384;
            this.lab05.Text = "规格属性05";
            // 
            // txtNo6
            // 
            this.txtNo6.BackColor = System.Drawing.Color.LightGray;
            this.txtNo6.Location = new System.Drawing.Point(454, 156);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.Size = new System.Drawing.Size(42, 20);
            this.txtNo6.TabIndex = 5;
            this.txtNo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo6.DoubleClick += new System.EventHandler(this.txtNo6_DoubleClick);
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.ForeColor = System.Drawing.Color.DimGray;
            this.lab04.Location = new System.Drawing.Point(6, 159);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(67, 13);
            this.lab04.TabIndex = 381;
            this.lab04.Text = "规格属性04";
            // 
            // txtNo5
            // 
            this.txtNo5.BackColor = System.Drawing.Color.LightGray;
            this.txtNo5.Location = new System.Drawing.Point(454, 130);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.Size = new System.Drawing.Size(42, 20);
            this.txtNo5.TabIndex = 4;
            this.txtNo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo5.DoubleClick += new System.EventHandler(this.txtNo5_DoubleClick);
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.ForeColor = System.Drawing.Color.DimGray;
            this.lab03.Location = new System.Drawing.Point(6, 133);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(67, 13);
            this.lab03.TabIndex = 378;
            this.lab03.Text = "规格属性03";
            // 
            // btn_NameAddNewTtem
            // 
            this.btn_NameAddNewTtem.Enabled = false;
            this.btn_NameAddNewTtem.Image = global::IMS.Properties.Resources.系统管理;
            this.btn_NameAddNewTtem.Location = new System.Drawing.Point(419, 51);
            this.btn_NameAddNewTtem.Name = "btn_NameAddNewTtem";
            this.btn_NameAddNewTtem.Size = new System.Drawing.Size(31, 23);
            this.btn_NameAddNewTtem.TabIndex = 376;
            this.btn_NameAddNewTtem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_NameAddNewTtem.UseVisualStyleBackColor = true;
            this.btn_NameAddNewTtem.Click += new System.EventHandler(this.btn_NameAddNewTtem_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::IMS.Properties.Resources.gif_0460_3;
            this.btnFind.Location = new System.Drawing.Point(385, 51);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(31, 23);
            this.btnFind.TabIndex = 375;
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(610, 288);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 56;
            this.label18.Text = "税率：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(716, 159);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "单位组：";
            // 
            // txtPoCode
            // 
            this.txtPoCode.Location = new System.Drawing.Point(773, 208);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(59, 20);
            this.txtPoCode.TabIndex = 28;
            this.txtPoCode.Text = "*";
            this.txtPoCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(727, 210);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 52;
            this.label16.Text = "货位：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(507, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = " 默认仓库*：";
            // 
            // cmbSTID
            // 
            this.cmbSTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTID.DropDownWidth = 100;
            this.cmbSTID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSTID.FormattingEnabled = true;
            this.cmbSTID.Location = new System.Drawing.Point(585, 207);
            this.cmbSTID.Name = "cmbSTID";
            this.cmbSTID.Size = new System.Drawing.Size(120, 21);
            this.cmbSTID.TabIndex = 27;
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(670, 155);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(35, 20);
            this.txtUnitCode.TabIndex = 48;
            this.txtUnitCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.ForeColor = System.Drawing.Color.Black;
            this.lab12.Location = new System.Drawing.Point(6, 367);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(67, 13);
            this.lab12.TabIndex = 47;
            this.lab12.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPartSpecs.Location = new System.Drawing.Point(127, 364);
            this.txtPartSpecs.Multiline = true;
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(637, 20);
            this.txtPartSpecs.TabIndex = 13;
            // 
            // txtNo0
            // 
            this.txtNo0.BackColor = System.Drawing.Color.Khaki;
            this.txtNo0.Location = new System.Drawing.Point(781, 286);
            this.txtNo0.Name = "txtNo0";
            this.txtNo0.Size = new System.Drawing.Size(52, 20);
            this.txtNo0.TabIndex = 31;
            this.txtNo0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(711, 289);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "编码前缀：";
            // 
            // txtSpecsChar
            // 
            this.txtSpecsChar.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpecsChar.Location = new System.Drawing.Point(509, 311);
            this.txtSpecsChar.Name = "txtSpecsChar";
            this.txtSpecsChar.ReadOnly = true;
            this.txtSpecsChar.Size = new System.Drawing.Size(325, 23);
            this.txtSpecsChar.TabIndex = 32;
            this.txtSpecsChar.Text = ", 、. ；: / -  * ≤ φ Ω ℃V1#～ ( )Δ ® ^";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(507, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "常用特殊符号：";
            // 
            // txtNo4
            // 
            this.txtNo4.BackColor = System.Drawing.Color.LightGray;
            this.txtNo4.Location = new System.Drawing.Point(454, 105);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.Size = new System.Drawing.Size(42, 20);
            this.txtNo4.TabIndex = 3;
            this.txtNo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo4.DoubleClick += new System.EventHandler(this.txtNo4_DoubleClick);
            // 
            // txtNo3
            // 
            this.txtNo3.BackColor = System.Drawing.Color.LightGray;
            this.txtNo3.Location = new System.Drawing.Point(454, 79);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.Size = new System.Drawing.Size(42, 20);
            this.txtNo3.TabIndex = 2;
            this.txtNo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo3.DoubleClick += new System.EventHandler(this.txtNo3_DoubleClick);
            // 
            // txtNo2
            // 
            this.txtNo2.BackColor = System.Drawing.Color.LightGray;
            this.txtNo2.Location = new System.Drawing.Point(454, 52);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.ReadOnly = true;
            this.txtNo2.Size = new System.Drawing.Size(42, 20);
            this.txtNo2.TabIndex = 1;
            this.txtNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(509, 237);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(584, 235);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(250, 43);
            this.txtRemark.TabIndex = 29;
            // 
            // txtU8Code
            // 
            this.txtU8Code.Location = new System.Drawing.Point(585, 53);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(117, 20);
            this.txtU8Code.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(507, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "物资代码：";
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.ForeColor = System.Drawing.Color.Black;
            this.lab13.Location = new System.Drawing.Point(6, 393);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 13);
            this.lab13.TabIndex = 21;
            this.lab13.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.Gold;
            this.txtPartDesc.Location = new System.Drawing.Point(127, 389);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(637, 20);
            this.txtPartDesc.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(507, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "物资编码：";
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = System.Drawing.Color.GreenYellow;
            this.txtGoID.Location = new System.Drawing.Point(584, 27);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.ReadOnly = true;
            this.txtGoID.Size = new System.Drawing.Size(248, 20);
            this.txtGoID.TabIndex = 16;
            this.txtGoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo1
            // 
            this.txtNo1.BackColor = System.Drawing.Color.LightGray;
            this.txtNo1.Location = new System.Drawing.Point(454, 25);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.ReadOnly = true;
            this.txtNo1.Size = new System.Drawing.Size(42, 20);
            this.txtNo1.TabIndex = 0;
            this.txtNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(507, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "计量单位*：";
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.cmbSubClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubClassName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(127, 27);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(253, 21);
            this.cmbSubClassName.TabIndex = 0;
            this.cmbSubClassName.SelectedIndexChanged += new System.EventHandler(this.cmbSubClassName_SelectedIndexChanged);
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.ForeColor = System.Drawing.Color.DimGray;
            this.lab02.Location = new System.Drawing.Point(6, 107);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(67, 13);
            this.lab02.TabIndex = 11;
            this.lab02.Text = "规格属性02";
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.ForeColor = System.Drawing.Color.DimGray;
            this.lab01.Location = new System.Drawing.Point(6, 81);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(67, 13);
            this.lab01.TabIndex = 10;
            this.lab01.Text = "规格属性01";
            // 
            // lab00
            // 
            this.lab00.AutoSize = true;
            this.lab00.Location = new System.Drawing.Point(6, 55);
            this.lab00.Name = "lab00";
            this.lab00.Size = new System.Drawing.Size(71, 13);
            this.lab00.TabIndex = 9;
            this.lab00.Text = "物资名称*：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "选择分类*：";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(585, 155);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(73, 21);
            this.cmbUnit.TabIndex = 22;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMMCodeInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 730);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMMCodeInsert";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Tag = "M103";
            this.Text = "M103 新增物资编码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMMCodeInsert_Load);
            this.Activated += new System.EventHandler(this.frmMMCodeInsert_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMMCodeInsert_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReqInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPagePic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageOthInfo.ResumeLayout(false);
            this.tabPageOthInfo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPageCustom.ResumeLayout(false);
            this.tabPageCustom.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox txtKeyWord;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton btnCode;
        private System.Windows.Forms.ToolStripButton toolCancel;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolAmend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton toolCheck;
        private System.Windows.Forms.ToolStripButton toolCorrect;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsslHideTree;
        private System.Windows.Forms.ToolStripButton tsslDispTree;
        private System.Windows.Forms.ToolStripButton toolreflush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labCondation;
        private System.Windows.Forms.ToolStripComboBox cbxCondition;
        private System.Windows.Forms.ToolStripButton txtOK;
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tsslReqCodeCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslNotice;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView trvFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvReqInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSpecs11;
        private System.Windows.Forms.ComboBox cmbGoAttribute;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.ComboBox cmbClassABC;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.TextBox txtGoGuestCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPagePic;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnAddPIC3;
        private System.Windows.Forms.Button btnDelPIC1;
        private System.Windows.Forms.Button btnAddPIC2;
        private System.Windows.Forms.Button btnDelPIC3;
        private System.Windows.Forms.Button btnAddPIC1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnViewPIC2;
        private System.Windows.Forms.Button btnViewPIC3;
        private System.Windows.Forms.Button btnDelPIC2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtPic1Path;
        private System.Windows.Forms.TextBox txtPic3Path;
        private System.Windows.Forms.Button btnViewPIC1;
        private System.Windows.Forms.TextBox txtPic2Path;
        private System.Windows.Forms.TabPage tabPageOthInfo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chbIsVirtual;
        private System.Windows.Forms.CheckBox chbIsROSH;
        private System.Windows.Forms.CheckBox chbIsYCL;
        private System.Windows.Forms.CheckBox chbIsSubcontract;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.CheckBox chbIsSelf;
        private System.Windows.Forms.CheckBox chbIsMaterial;
        private System.Windows.Forms.CheckBox chbIsPurchase;
        private System.Windows.Forms.CheckBox chbIsSparePart;
        private System.Windows.Forms.CheckBox chbIsExpSale;
        private System.Windows.Forms.CheckBox chbIsSale;
        private System.Windows.Forms.CheckBox chbIsModel;
        private System.Windows.Forms.CheckBox chbIsBOMParent;
        private System.Windows.Forms.CheckBox chbIsCheckItem;
        private System.Windows.Forms.CheckBox chbIsBOMChild;
        private System.Windows.Forms.CheckBox chbIsKeyMater;
        private System.Windows.Forms.CheckBox chbIsAsset;
        private System.Windows.Forms.CheckBox chbIsROP;
        private System.Windows.Forms.CheckBox chbIsService;
        private System.Windows.Forms.CheckBox chbIsMPS;
        private System.Windows.Forms.CheckBox chbIsComsume;
        private System.Windows.Forms.CheckBox chbIsATO;
        private System.Windows.Forms.CheckBox chbIsPTO;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtSaleAccID;
        private System.Windows.Forms.TextBox txtCostAccID;
        private System.Windows.Forms.TextBox txtStockAccID;
        private System.Windows.Forms.TextBox txtPriceCost;
        private System.Windows.Forms.TextBox txtPriceCostHight;
        private System.Windows.Forms.TextBox txtPriceSale;
        private System.Windows.Forms.TextBox txtPriceSaleLow;
        private System.Windows.Forms.TextBox txtQTYHigh;
        private System.Windows.Forms.TextBox txtQTYLow;
        private System.Windows.Forms.TextBox txtQTY;
        private System.Windows.Forms.TextBox txtQTYSafe;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtGoFullName;
        private System.Windows.Forms.TextBox txtGoComName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabPageCustom;
        private System.Windows.Forms.TextBox txtRequestTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDefine5;
        private System.Windows.Forms.TextBox txtDefine4;
        private System.Windows.Forms.TextBox txtDefine3;
        private System.Windows.Forms.TextBox txtDefine2;
        private System.Windows.Forms.Label lab35;
        private System.Windows.Forms.Label lab34;
        private System.Windows.Forms.Label lab33;
        private System.Windows.Forms.Label lab32;
        private System.Windows.Forms.TextBox txtDefine1;
        private System.Windows.Forms.Label lab31;
        private System.Windows.Forms.TextBox txtReqID;
        private System.Windows.Forms.TextBox txtRequester;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGoHelpCode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDrawID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGoBarCode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtNo13;
        private System.Windows.Forms.Label lab11;
        private System.Windows.Forms.ComboBox cmbPartName;
        private System.Windows.Forms.Button btn_AddSubClass;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnNotice;
        private System.Windows.Forms.Button btnInsertEAM;
        private System.Windows.Forms.Button btnCancelReq;
        private System.Windows.Forms.Button btnCodeReq;
        private System.Windows.Forms.Button btnNewCode;
        private System.Windows.Forms.Button btnInsertU8;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox txtNo15;
        private System.Windows.Forms.TextBox txtNo14;
        private System.Windows.Forms.Button btnFindSubClass;
        private System.Windows.Forms.ComboBox cmbSpecs10;
        private System.Windows.Forms.ComboBox cmbSpecs09;
        private System.Windows.Forms.ComboBox cmbSpecs08;
        private System.Windows.Forms.ComboBox cmbSpecs07;
        private System.Windows.Forms.ComboBox cmbSpecs06;
        private System.Windows.Forms.ComboBox cmbSpecs05;
        private System.Windows.Forms.ComboBox cmbSpecs04;
        private System.Windows.Forms.ComboBox cmbSpecs03;
        private System.Windows.Forms.ComboBox cmbSpecs02;
        private System.Windows.Forms.ComboBox cmbSpecs01;
        private System.Windows.Forms.TextBox txtNo12;
        private System.Windows.Forms.Label lab10;
        private System.Windows.Forms.TextBox txtNo11;
        private System.Windows.Forms.Label lab09;
        private System.Windows.Forms.TextBox txtNo10;
        private System.Windows.Forms.Label lab08;
        private System.Windows.Forms.TextBox txtNo9;
        private System.Windows.Forms.Label lab07;
        private System.Windows.Forms.TextBox txtNo8;
        private System.Windows.Forms.Label lab06;
        private System.Windows.Forms.TextBox txtNo7;
        private System.Windows.Forms.Label lab05;
        private System.Windows.Forms.TextBox txtNo6;
        private System.Windows.Forms.Label lab04;
        private System.Windows.Forms.TextBox txtNo5;
        private System.Windows.Forms.Label lab03;
        private System.Windows.Forms.Button btn_NameAddNewTtem;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSTID;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.Label lab12;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.TextBox txtNo0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSpecsChar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lab13;
        private System.Windows.Forms.TextBox txtPartDesc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGoID;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.Label lab00;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList2;
    }
}
