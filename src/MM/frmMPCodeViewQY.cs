/*
 * Shows one goods record, identified by BaseClass.ProClass.CID, for viewing. On load it binds the
 * lookup combos. When an ID is present, it then styles the code boxes from tb_M_CodeRule, fills
 * every control from the goods row, and shows matching U8 and EAM records through operMM readers.
 * Setting the part name fires cmbPartName_TextChanged, which resets spec labels, combos and code
 * boxes and recolours the labels listed in tb_M_ItemName, so the field order in DispGoodsInfo
 * matters. Refresh repeats the data steps, editing is handed to form M104, and the picture buttons
 * and any tab click draw an attachment into pictureBox1.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace IMS.MM
{
    /// <summary>
    /// Designer layout and logic live in this one class. The Tag and caption set in
    /// InitializeComponent identify it as M102.
    /// </summary>
    public class frmMPCodeViewQY : System.Windows.Forms.Form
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
            // Standard dispose pattern: the component container is released only on an explicit
            // Dispose, and base.Dispose releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslRem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNo13 = new System.Windows.Forms.TextBox();
            this.cmbSpecs11 = new System.Windows.Forms.TextBox();
            this.lab11 = new System.Windows.Forms.Label();
            this.txtNo0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPartName = new System.Windows.Forms.ComboBox();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtNo15 = new System.Windows.Forms.TextBox();
            this.txtNo14 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPartSpecs = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPartDesc = new System.Windows.Forms.TextBox();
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
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.lab02 = new System.Windows.Forms.Label();
            this.lab01 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtU8STCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtU8EDate = new System.Windows.Forms.TextBox();
            this.txtU8UnitName = new System.Windows.Forms.TextBox();
            this.txtU8PartAddCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtU8PartSpecs = new System.Windows.Forms.TextBox();
            this.txtU8PartCode = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtU8PartName = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtU8PartStore = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbEAMIsUse = new System.Windows.Forms.CheckBox();
            this.txtEAMPartCode = new System.Windows.Forms.TextBox();
            this.cmbEAMUnit = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtEAMPartDesc = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtEAMPartStore = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labGoID = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.c1BarCode_GoID = new C1.Win.C1BarCode.C1BarCode();
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.txtPic2Path = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.txtPic3Path = new System.Windows.Forms.TextBox();
            this.txtPic1Path = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chbIsCheck = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtAuditRem = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAuditor = new System.Windows.Forms.TextBox();
            this.txtAuditTime = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtGoComName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtDefine5 = new System.Windows.Forms.TextBox();
            this.txtDefine4 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtDefine3 = new System.Windows.Forms.TextBox();
            this.txtGoFullName = new System.Windows.Forms.TextBox();
            this.txtDefine2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDefine1 = new System.Windows.Forms.TextBox();
            this.txtUpdateMan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUpdateTime = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtRequester = new System.Windows.Forms.TextBox();
            this.txtRequestTime = new System.Windows.Forms.TextBox();
            this.c1QRCode_GoID = new C1.Win.C1BarCode.C1QRCode();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.cmbGoAttribute = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbClassABC = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtGoGuestCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGoHelpCode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDrawID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGoBarCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.cmbSTID = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtRecordMan = new System.Windows.Forms.TextBox();
            this.txtRecordTime = new System.Windows.Forms.TextBox();
            this.btnFresh = new System.Windows.Forms.Button();
            this.chbIsUpdateU8 = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.txtGoID = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtGoName = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRem});
            this.statusStrip1.Location = new System.Drawing.Point(0, 620);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslRem
            // 
            this.tsslRem.Name = "tsslRem";
            this.tsslRem.Size = new System.Drawing.Size(91, 17);
            this.tsslRem.Text = "当前状态：正常";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 240);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 380);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 354);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "编码档案信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.txtNo13);
            this.groupBox1.Controls.Add(this.cmbSpecs11);
            this.groupBox1.Controls.Add(this.lab11);
            this.groupBox1.Controls.Add(this.txtNo0);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbPartName);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtNo15);
            this.groupBox1.Controls.Add(this.txtNo14);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtPartSpecs);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtPartDesc);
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
            this.groupBox1.Controls.Add(this.txtNo4);
            this.groupBox1.Controls.Add(this.txtNo3);
            this.groupBox1.Controls.Add(this.txtNo2);
            this.groupBox1.Controls.Add(this.txtNo1);
            this.groupBox1.Controls.Add(this.lab02);
            this.groupBox1.Controls.Add(this.lab01);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 348);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资辅助信息";
            // 
            // txtNo13
            // 
            this.txtNo13.BackColor = System.Drawing.Color.LightGray;
            this.txtNo13.Location = new System.Drawing.Point(874, 16);
            this.txtNo13.Name = "txtNo13";
            this.txtNo13.ReadOnly = true;
            this.txtNo13.Size = new System.Drawing.Size(50, 20);
            this.txtNo13.TabIndex = 13;
            this.txtNo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbSpecs11
            // 
            this.cmbSpecs11.BackColor = System.Drawing.Color.LightGray;
            this.cmbSpecs11.Location = new System.Drawing.Point(556, 44);
            this.cmbSpecs11.Multiline = true;
            this.cmbSpecs11.Name = "cmbSpecs11";
            this.cmbSpecs11.ReadOnly = true;
            this.cmbSpecs11.Size = new System.Drawing.Size(368, 47);
            this.cmbSpecs11.TabIndex = 14;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.ForeColor = System.Drawing.Color.Black;
            this.lab11.Location = new System.Drawing.Point(556, 20);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(91, 13);
            this.lab11.TabIndex = 475;
            this.lab11.Text = "复合规格属性：";
            // 
            // txtNo0
            // 
            this.txtNo0.BackColor = System.Drawing.SystemColors.Info;
            this.txtNo0.Location = new System.Drawing.Point(713, 17);
            this.txtNo0.Name = "txtNo0";
            this.txtNo0.Size = new System.Drawing.Size(49, 20);
            this.txtNo0.TabIndex = 12;
            this.txtNo0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(655, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 470;
            this.label10.Text = "编码前缀：";
            // 
            // cmbPartName
            // 
            this.cmbPartName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPartName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartName.DisplayMember = "C_QuerySQL";
            this.cmbPartName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPartName.FormattingEnabled = true;
            this.cmbPartName.Location = new System.Drawing.Point(150, 46);
            this.cmbPartName.Name = "cmbPartName";
            this.cmbPartName.Size = new System.Drawing.Size(288, 21);
            this.cmbPartName.TabIndex = 1;
            this.cmbPartName.ValueMember = "C_QuerySQL";
            this.cmbPartName.SelectedIndexChanged += new System.EventHandler(this.cmbPartName_SelectedIndexChanged);
            this.cmbPartName.TextChanged += new System.EventHandler(this.cmbPartName_TextChanged);
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(150, 20);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(288, 21);
            this.cmbSubClassName.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(556, 254);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(43, 13);
            this.label39.TabIndex = 463;
            this.label39.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(556, 278);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(368, 46);
            this.txtRemark.TabIndex = 19;
            // 
            // txtNo15
            // 
            this.txtNo15.BackColor = System.Drawing.Color.LightGray;
            this.txtNo15.Location = new System.Drawing.Point(874, 176);
            this.txtNo15.Name = "txtNo15";
            this.txtNo15.ReadOnly = true;
            this.txtNo15.Size = new System.Drawing.Size(50, 20);
            this.txtNo15.TabIndex = 17;
            this.txtNo15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo14
            // 
            this.txtNo14.BackColor = System.Drawing.Color.LightGray;
            this.txtNo14.Location = new System.Drawing.Point(874, 98);
            this.txtNo14.Name = "txtNo14";
            this.txtNo14.ReadOnly = true;
            this.txtNo14.Size = new System.Drawing.Size(50, 20);
            this.txtNo14.TabIndex = 15;
            this.txtNo14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(556, 102);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 13);
            this.label37.TabIndex = 459;
            this.label37.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.LightGray;
            this.txtPartSpecs.Location = new System.Drawing.Point(556, 124);
            this.txtPartSpecs.Multiline = true;
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(368, 47);
            this.txtPartSpecs.TabIndex = 16;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(556, 179);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 457;
            this.label38.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPartDesc.Location = new System.Drawing.Point(556, 202);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(368, 46);
            this.txtPartDesc.TabIndex = 18;
            // 
            // cmbSpecs10
            // 
            this.cmbSpecs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(150, 306);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs10.TabIndex = 11;
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(150, 280);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs09.TabIndex = 10;
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(150, 254);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs08.TabIndex = 9;
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(150, 228);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs07.TabIndex = 8;
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(150, 202);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs06.TabIndex = 7;
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(150, 176);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs05.TabIndex = 6;
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(150, 150);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs04.TabIndex = 5;
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(150, 124);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs03.TabIndex = 4;
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(150, 98);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs02.TabIndex = 3;
            // 
            // cmbSpecs01
            // 
            this.cmbSpecs01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs01.FormattingEnabled = true;
            this.cmbSpecs01.Location = new System.Drawing.Point(150, 72);
            this.cmbSpecs01.Name = "cmbSpecs01";
            this.cmbSpecs01.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecs01.TabIndex = 2;
            // 
            // txtNo12
            // 
            this.txtNo12.BackColor = System.Drawing.Color.LightGray;
            this.txtNo12.Location = new System.Drawing.Point(454, 306);
            this.txtNo12.Name = "txtNo12";
            this.txtNo12.ReadOnly = true;
            this.txtNo12.Size = new System.Drawing.Size(50, 20);
            this.txtNo12.TabIndex = 443;
            this.txtNo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Location = new System.Drawing.Point(24, 312);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(55, 13);
            this.lab10.TabIndex = 442;
            this.lab10.Text = "规格10：";
            // 
            // txtNo11
            // 
            this.txtNo11.BackColor = System.Drawing.Color.LightGray;
            this.txtNo11.Location = new System.Drawing.Point(454, 280);
            this.txtNo11.Name = "txtNo11";
            this.txtNo11.ReadOnly = true;
            this.txtNo11.Size = new System.Drawing.Size(50, 20);
            this.txtNo11.TabIndex = 441;
            this.txtNo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.Location = new System.Drawing.Point(24, 286);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(55, 13);
            this.lab09.TabIndex = 440;
            this.lab09.Text = "规格09：";
            // 
            // txtNo10
            // 
            this.txtNo10.BackColor = System.Drawing.Color.LightGray;
            this.txtNo10.Location = new System.Drawing.Point(454, 254);
            this.txtNo10.Name = "txtNo10";
            this.txtNo10.ReadOnly = true;
            this.txtNo10.Size = new System.Drawing.Size(50, 20);
            this.txtNo10.TabIndex = 439;
            this.txtNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.Location = new System.Drawing.Point(25, 260);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(55, 13);
            this.lab08.TabIndex = 438;
            this.lab08.Text = "规格08：";
            // 
            // txtNo9
            // 
            this.txtNo9.BackColor = System.Drawing.Color.LightGray;
            this.txtNo9.Location = new System.Drawing.Point(454, 228);
            this.txtNo9.Name = "txtNo9";
            this.txtNo9.ReadOnly = true;
            this.txtNo9.Size = new System.Drawing.Size(50, 20);
            this.txtNo9.TabIndex = 437;
            this.txtNo9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.Location = new System.Drawing.Point(25, 234);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(55, 13);
            this.lab07.TabIndex = 436;
            this.lab07.Text = "规格07：";
            // 
            // txtNo8
            // 
            this.txtNo8.BackColor = System.Drawing.Color.LightGray;
            this.txtNo8.Location = new System.Drawing.Point(454, 202);
            this.txtNo8.Name = "txtNo8";
            this.txtNo8.ReadOnly = true;
            this.txtNo8.Size = new System.Drawing.Size(50, 20);
            this.txtNo8.TabIndex = 435;
            this.txtNo8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.Location = new System.Drawing.Point(25, 208);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(55, 13);
            this.lab06.TabIndex = 434;
            this.lab06.Text = "规格06：";
            // 
            // txtNo7
            // 
            this.txtNo7.BackColor = System.Drawing.Color.LightGray;
            this.txtNo7.Location = new System.Drawing.Point(454, 176);
            this.txtNo7.Name = "txtNo7";
            this.txtNo7.ReadOnly = true;
            this.txtNo7.Size = new System.Drawing.Size(50, 20);
            this.txtNo7.TabIndex = 433;
            this.txtNo7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.Location = new System.Drawing.Point(25, 182);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(55, 13);
            this.lab05.TabIndex = 432;
            this.lab05.Text = "规格05：";
            // 
            // txtNo6
            // 
            this.txtNo6.BackColor = System.Drawing.Color.LightGray;
            this.txtNo6.Location = new System.Drawing.Point(454, 150);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.ReadOnly = true;
            this.txtNo6.Size = new System.Drawing.Size(50, 20);
            this.txtNo6.TabIndex = 431;
            this.txtNo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.Location = new System.Drawing.Point(25, 156);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(55, 13);
            this.lab04.TabIndex = 430;
            this.lab04.Text = "规格04：";
            // 
            // txtNo5
            // 
            this.txtNo5.BackColor = System.Drawing.Color.LightGray;
            this.txtNo5.Location = new System.Drawing.Point(454, 124);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.ReadOnly = true;
            this.txtNo5.Size = new System.Drawing.Size(50, 20);
            this.txtNo5.TabIndex = 429;
            this.txtNo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.Location = new System.Drawing.Point(25, 130);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(55, 13);
            this.lab03.TabIndex = 428;
            this.lab03.Text = "规格03：";
            // 
            // txtNo4
            // 
            this.txtNo4.BackColor = System.Drawing.Color.LightGray;
            this.txtNo4.Location = new System.Drawing.Point(454, 99);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.ReadOnly = true;
            this.txtNo4.Size = new System.Drawing.Size(50, 20);
            this.txtNo4.TabIndex = 424;
            this.txtNo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo3
            // 
            this.txtNo3.BackColor = System.Drawing.Color.LightGray;
            this.txtNo3.Location = new System.Drawing.Point(454, 73);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.ReadOnly = true;
            this.txtNo3.Size = new System.Drawing.Size(50, 20);
            this.txtNo3.TabIndex = 423;
            this.txtNo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo2
            // 
            this.txtNo2.BackColor = System.Drawing.Color.LightGray;
            this.txtNo2.Location = new System.Drawing.Point(454, 47);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.ReadOnly = true;
            this.txtNo2.Size = new System.Drawing.Size(50, 20);
            this.txtNo2.TabIndex = 422;
            this.txtNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNo1
            // 
            this.txtNo1.BackColor = System.Drawing.Color.LightGray;
            this.txtNo1.Location = new System.Drawing.Point(454, 21);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.ReadOnly = true;
            this.txtNo1.Size = new System.Drawing.Size(50, 20);
            this.txtNo1.TabIndex = 421;
            this.txtNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.Location = new System.Drawing.Point(25, 104);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(55, 13);
            this.lab02.TabIndex = 420;
            this.lab02.Text = "规格02：";
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.Location = new System.Drawing.Point(25, 78);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(55, 13);
            this.lab01.TabIndex = 419;
            this.lab01.Text = "规格01：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(25, 49);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 418;
            this.label42.Text = "物资名称*：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(25, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 417;
            this.label43.Text = "选择分类*：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1000, 354);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "相关ERP信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.txtU8STCode);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.txtU8EDate);
            this.groupBox4.Controls.Add(this.txtU8UnitName);
            this.groupBox4.Controls.Add(this.txtU8PartAddCode);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtU8PartSpecs);
            this.groupBox4.Controls.Add(this.txtU8PartCode);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.txtU8PartName);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.txtU8PartStore);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(994, 213);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "相关的U8信息";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(40, 111);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 54;
            this.label31.Text = "默认仓库：";
            // 
            // txtU8STCode
            // 
            this.txtU8STCode.BackColor = System.Drawing.Color.Khaki;
            this.txtU8STCode.Location = new System.Drawing.Point(113, 107);
            this.txtU8STCode.Name = "txtU8STCode";
            this.txtU8STCode.ReadOnly = true;
            this.txtU8STCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8STCode.TabIndex = 4;
            this.txtU8STCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(464, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(462, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "注:现存量为空表示无现存量记录.可能因新物资从未入库或U8未启用库存管理功能所致.";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(766, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 53;
            this.label28.Text = "停用日期：";
            // 
            // txtU8EDate
            // 
            this.txtU8EDate.BackColor = System.Drawing.Color.White;
            this.txtU8EDate.Location = new System.Drawing.Point(835, 107);
            this.txtU8EDate.Name = "txtU8EDate";
            this.txtU8EDate.ReadOnly = true;
            this.txtU8EDate.Size = new System.Drawing.Size(90, 20);
            this.txtU8EDate.TabIndex = 6;
            // 
            // txtU8UnitName
            // 
            this.txtU8UnitName.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.txtU8UnitName.Location = new System.Drawing.Point(540, 107);
            this.txtU8UnitName.Name = "txtU8UnitName";
            this.txtU8UnitName.ReadOnly = true;
            this.txtU8UnitName.Size = new System.Drawing.Size(104, 20);
            this.txtU8UnitName.TabIndex = 5;
            // 
            // txtU8PartAddCode
            // 
            this.txtU8PartAddCode.BackColor = System.Drawing.Color.White;
            this.txtU8PartAddCode.Location = new System.Drawing.Point(113, 79);
            this.txtU8PartAddCode.Name = "txtU8PartAddCode";
            this.txtU8PartAddCode.ReadOnly = true;
            this.txtU8PartAddCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartAddCode.TabIndex = 2;
            this.txtU8PartAddCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(26, 83);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "U8存货代码：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(458, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 48;
            this.label26.Text = "U8规格型号：";
            // 
            // txtU8PartSpecs
            // 
            this.txtU8PartSpecs.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartSpecs.Location = new System.Drawing.Point(540, 79);
            this.txtU8PartSpecs.Name = "txtU8PartSpecs";
            this.txtU8PartSpecs.ReadOnly = true;
            this.txtU8PartSpecs.Size = new System.Drawing.Size(383, 20);
            this.txtU8PartSpecs.TabIndex = 3;
            // 
            // txtU8PartCode
            // 
            this.txtU8PartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtU8PartCode.Location = new System.Drawing.Point(113, 50);
            this.txtU8PartCode.Name = "txtU8PartCode";
            this.txtU8PartCode.ReadOnly = true;
            this.txtU8PartCode.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartCode.TabIndex = 0;
            this.txtU8PartCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(458, 111);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(81, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "U8计量单位：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(26, 54);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "U8存货编码：";
            // 
            // txtU8PartName
            // 
            this.txtU8PartName.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartName.Location = new System.Drawing.Point(540, 50);
            this.txtU8PartName.Name = "txtU8PartName";
            this.txtU8PartName.ReadOnly = true;
            this.txtU8PartName.Size = new System.Drawing.Size(384, 20);
            this.txtU8PartName.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(458, 54);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(81, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "U8存货名称：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(52, 140);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "现存量：";
            // 
            // txtU8PartStore
            // 
            this.txtU8PartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtU8PartStore.Location = new System.Drawing.Point(113, 136);
            this.txtU8PartStore.Name = "txtU8PartStore";
            this.txtU8PartStore.ReadOnly = true;
            this.txtU8PartStore.Size = new System.Drawing.Size(288, 20);
            this.txtU8PartStore.TabIndex = 7;
            this.txtU8PartStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox6.Controls.Add(this.chbEAMIsUse);
            this.groupBox6.Controls.Add(this.txtEAMPartCode);
            this.groupBox6.Controls.Add(this.cmbEAMUnit);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.txtEAMPartDesc);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.txtEAMPartStore);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox6.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox6.Location = new System.Drawing.Point(3, 216);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(994, 135);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "相关的其他系统信息";
            // 
            // chbEAMIsUse
            // 
            this.chbEAMIsUse.AutoSize = true;
            this.chbEAMIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbEAMIsUse.Location = new System.Drawing.Point(835, 71);
            this.chbEAMIsUse.Name = "chbEAMIsUse";
            this.chbEAMIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbEAMIsUse.TabIndex = 4;
            this.chbEAMIsUse.Text = "是否在用";
            this.chbEAMIsUse.UseVisualStyleBackColor = true;
            // 
            // txtEAMPartCode
            // 
            this.txtEAMPartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtEAMPartCode.Location = new System.Drawing.Point(113, 36);
            this.txtEAMPartCode.Name = "txtEAMPartCode";
            this.txtEAMPartCode.ReadOnly = true;
            this.txtEAMPartCode.Size = new System.Drawing.Size(287, 20);
            this.txtEAMPartCode.TabIndex = 0;
            this.txtEAMPartCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbEAMUnit
            // 
            this.cmbEAMUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbEAMUnit.Enabled = false;
            this.cmbEAMUnit.FormattingEnabled = true;
            this.cmbEAMUnit.Location = new System.Drawing.Point(540, 69);
            this.cmbEAMUnit.Name = "cmbEAMUnit";
            this.cmbEAMUnit.Size = new System.Drawing.Size(103, 21);
            this.cmbEAMUnit.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(464, 73);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 13;
            this.label46.Text = "物资单位*：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(468, 40);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(67, 13);
            this.label47.TabIndex = 21;
            this.label47.Text = "物资描述：";
            // 
            // txtEAMPartDesc
            // 
            this.txtEAMPartDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtEAMPartDesc.Location = new System.Drawing.Point(540, 36);
            this.txtEAMPartDesc.Name = "txtEAMPartDesc";
            this.txtEAMPartDesc.ReadOnly = true;
            this.txtEAMPartDesc.Size = new System.Drawing.Size(382, 20);
            this.txtEAMPartDesc.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(40, 40);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 19;
            this.label48.Text = "物资编码：";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(52, 73);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 13);
            this.label49.TabIndex = 22;
            this.label49.Text = "现存量：";
            // 
            // txtEAMPartStore
            // 
            this.txtEAMPartStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEAMPartStore.Location = new System.Drawing.Point(113, 69);
            this.txtEAMPartStore.Name = "txtEAMPartStore";
            this.txtEAMPartStore.ReadOnly = true;
            this.txtEAMPartStore.Size = new System.Drawing.Size(288, 20);
            this.txtEAMPartStore.TabIndex = 2;
            this.txtEAMPartStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.labGoID);
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Controls.Add(this.c1BarCode_GoID);
            this.tabPage3.Controls.Add(this.btnViewPIC2);
            this.tabPage3.Controls.Add(this.txtPic2Path);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.btnViewPIC3);
            this.tabPage3.Controls.Add(this.btnViewPIC1);
            this.tabPage3.Controls.Add(this.txtPic3Path);
            this.tabPage3.Controls.Add(this.txtPic1Path);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1000, 354);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "图片附件";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // labGoID
            // 
            this.labGoID.AutoSize = true;
            this.labGoID.Location = new System.Drawing.Point(619, 61);
            this.labGoID.Name = "labGoID";
            this.labGoID.Size = new System.Drawing.Size(88, 13);
            this.labGoID.TabIndex = 474;
            this.labGoID.Text = "1010-001001001";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::IMS.Properties.Resources.nopicListdemo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(516, 345);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 454;
            this.pictureBox1.TabStop = false;
            // 
            // c1BarCode_GoID
            // 
            this.c1BarCode_GoID.CodeType = C1.Win.C1BarCode.CodeTypeEnum.Ansi39x;
            this.c1BarCode_GoID.Location = new System.Drawing.Point(613, 87);
            this.c1BarCode_GoID.Name = "c1BarCode_GoID";
            this.c1BarCode_GoID.Size = new System.Drawing.Size(274, 75);
            this.c1BarCode_GoID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.c1BarCode_GoID.TabIndex = 473;
            this.c1BarCode_GoID.Text = "Y0GCK10AP001";
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Location = new System.Drawing.Point(840, 210);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC2.TabIndex = 4;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            this.btnViewPIC2.Click += new System.EventHandler(this.btnViewPIC2_Click);
            // 
            // txtPic2Path
            // 
            this.txtPic2Path.Location = new System.Drawing.Point(665, 213);
            this.txtPic2Path.Name = "txtPic2Path";
            this.txtPic2Path.Size = new System.Drawing.Size(169, 20);
            this.txtPic2Path.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(619, 219);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 463;
            this.label32.Text = "附件2:";
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Location = new System.Drawing.Point(840, 238);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC3.TabIndex = 5;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            this.btnViewPIC3.Click += new System.EventHandler(this.btnViewPIC3_Click);
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Location = new System.Drawing.Point(840, 183);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC1.TabIndex = 3;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            this.btnViewPIC1.Click += new System.EventHandler(this.btnViewPIC1_Click);
            // 
            // txtPic3Path
            // 
            this.txtPic3Path.Location = new System.Drawing.Point(665, 241);
            this.txtPic3Path.Name = "txtPic3Path";
            this.txtPic3Path.Size = new System.Drawing.Size(169, 20);
            this.txtPic3Path.TabIndex = 2;
            // 
            // txtPic1Path
            // 
            this.txtPic1Path.Location = new System.Drawing.Point(665, 185);
            this.txtPic1Path.Name = "txtPic1Path";
            this.txtPic1Path.Size = new System.Drawing.Size(169, 20);
            this.txtPic1Path.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(619, 191);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 456;
            this.label33.Text = "附件1:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(619, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 455;
            this.label1.Text = "附件3:";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.splitContainer1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1000, 354);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "其他信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox9);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(994, 348);
            this.splitContainer1.SplitterDistance = 461;
            this.splitContainer1.TabIndex = 493;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chbIsCheck);
            this.groupBox9.Controls.Add(this.label51);
            this.groupBox9.Controls.Add(this.txtAuditRem);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.txtAuditor);
            this.groupBox9.Controls.Add(this.txtAuditTime);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.txtGoComName);
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.txtDefine5);
            this.groupBox9.Controls.Add(this.txtDefine4);
            this.groupBox9.Controls.Add(this.label40);
            this.groupBox9.Controls.Add(this.txtDefine3);
            this.groupBox9.Controls.Add(this.txtGoFullName);
            this.groupBox9.Controls.Add(this.txtDefine2);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.txtDefine1);
            this.groupBox9.Controls.Add(this.txtUpdateMan);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.txtUpdateTime);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(461, 348);
            this.groupBox9.TabIndex = 492;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "辅助信息";
            // 
            // chbIsCheck
            // 
            this.chbIsCheck.AutoSize = true;
            this.chbIsCheck.Checked = true;
            this.chbIsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsCheck.ForeColor = System.Drawing.Color.Red;
            this.chbIsCheck.Location = new System.Drawing.Point(336, 310);
            this.chbIsCheck.Name = "chbIsCheck";
            this.chbIsCheck.Size = new System.Drawing.Size(50, 17);
            this.chbIsCheck.TabIndex = 24;
            this.chbIsCheck.Text = "已审";
            this.chbIsCheck.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(42, 310);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(67, 13);
            this.label51.TabIndex = 507;
            this.label51.Text = "审核意见：";
            // 
            // txtAuditRem
            // 
            this.txtAuditRem.Location = new System.Drawing.Point(118, 307);
            this.txtAuditRem.Name = "txtAuditRem";
            this.txtAuditRem.Size = new System.Drawing.Size(199, 20);
            this.txtAuditRem.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(197, 277);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 505;
            this.label17.Text = "审核时间：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(54, 277);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 504;
            this.label18.Text = "审核人：";
            // 
            // txtAuditor
            // 
            this.txtAuditor.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAuditor.Location = new System.Drawing.Point(118, 274);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(70, 20);
            this.txtAuditor.TabIndex = 9;
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAuditTime.Location = new System.Drawing.Point(267, 274);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.ReadOnly = true;
            this.txtAuditTime.Size = new System.Drawing.Size(119, 20);
            this.txtAuditTime.TabIndex = 10;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(197, 246);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 501;
            this.label23.Text = "更新时间：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(54, 247);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 13);
            this.label50.TabIndex = 500;
            this.label50.Text = "更新人：";
            // 
            // txtGoComName
            // 
            this.txtGoComName.Location = new System.Drawing.Point(118, 26);
            this.txtGoComName.Name = "txtGoComName";
            this.txtGoComName.Size = new System.Drawing.Size(269, 20);
            this.txtGoComName.TabIndex = 0;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(54, 29);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 476;
            this.label41.Text = "通用名：";
            // 
            // txtDefine5
            // 
            this.txtDefine5.Location = new System.Drawing.Point(117, 211);
            this.txtDefine5.Name = "txtDefine5";
            this.txtDefine5.Size = new System.Drawing.Size(269, 20);
            this.txtDefine5.TabIndex = 6;
            // 
            // txtDefine4
            // 
            this.txtDefine4.Location = new System.Drawing.Point(117, 184);
            this.txtDefine4.Name = "txtDefine4";
            this.txtDefine4.Size = new System.Drawing.Size(269, 20);
            this.txtDefine4.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(66, 58);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 13);
            this.label40.TabIndex = 475;
            this.label40.Text = "说明：";
            // 
            // txtDefine3
            // 
            this.txtDefine3.Location = new System.Drawing.Point(117, 156);
            this.txtDefine3.Name = "txtDefine3";
            this.txtDefine3.Size = new System.Drawing.Size(269, 20);
            this.txtDefine3.TabIndex = 4;
            // 
            // txtGoFullName
            // 
            this.txtGoFullName.BackColor = System.Drawing.Color.White;
            this.txtGoFullName.Location = new System.Drawing.Point(117, 54);
            this.txtGoFullName.Multiline = true;
            this.txtGoFullName.Name = "txtGoFullName";
            this.txtGoFullName.Size = new System.Drawing.Size(270, 43);
            this.txtGoFullName.TabIndex = 1;
            // 
            // txtDefine2
            // 
            this.txtDefine2.Location = new System.Drawing.Point(117, 130);
            this.txtDefine2.Name = "txtDefine2";
            this.txtDefine2.Size = new System.Drawing.Size(269, 20);
            this.txtDefine2.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 493;
            this.label9.Text = "自定义字段5：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.TabIndex = 492;
            this.label11.Text = "自定义字段4：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 491;
            this.label12.Text = "自定义字段3：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 132);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 490;
            this.label13.Text = "自定义字段2：";
            // 
            // txtDefine1
            // 
            this.txtDefine1.Location = new System.Drawing.Point(117, 104);
            this.txtDefine1.Name = "txtDefine1";
            this.txtDefine1.Size = new System.Drawing.Size(269, 20);
            this.txtDefine1.TabIndex = 2;
            // 
            // txtUpdateMan
            // 
            this.txtUpdateMan.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtUpdateMan.Location = new System.Drawing.Point(117, 242);
            this.txtUpdateMan.Name = "txtUpdateMan";
            this.txtUpdateMan.ReadOnly = true;
            this.txtUpdateMan.Size = new System.Drawing.Size(71, 20);
            this.txtUpdateMan.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 488;
            this.label14.Text = "自定义字段1：";
            // 
            // txtUpdateTime
            // 
            this.txtUpdateTime.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtUpdateTime.Location = new System.Drawing.Point(267, 243);
            this.txtUpdateTime.Name = "txtUpdateTime";
            this.txtUpdateTime.ReadOnly = true;
            this.txtUpdateTime.Size = new System.Drawing.Size(119, 20);
            this.txtUpdateTime.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSaleAccID);
            this.groupBox3.Controls.Add(this.txtCostAccID);
            this.groupBox3.Controls.Add(this.txtStockAccID);
            this.groupBox3.Controls.Add(this.txtPriceCost);
            this.groupBox3.Controls.Add(this.txtPriceCostHight);
            this.groupBox3.Controls.Add(this.txtPriceSale);
            this.groupBox3.Controls.Add(this.txtPriceSaleLow);
            this.groupBox3.Controls.Add(this.txtQTYHigh);
            this.groupBox3.Controls.Add(this.txtQTYLow);
            this.groupBox3.Controls.Add(this.txtQTY);
            this.groupBox3.Controls.Add(this.txtQTYSafe);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(529, 172);
            this.groupBox3.TabIndex = 490;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "库存信息";
            // 
            // txtSaleAccID
            // 
            this.txtSaleAccID.Location = new System.Drawing.Point(390, 91);
            this.txtSaleAccID.Name = "txtSaleAccID";
            this.txtSaleAccID.Size = new System.Drawing.Size(53, 20);
            this.txtSaleAccID.TabIndex = 10;
            // 
            // txtCostAccID
            // 
            this.txtCostAccID.Location = new System.Drawing.Point(390, 65);
            this.txtCostAccID.Name = "txtCostAccID";
            this.txtCostAccID.Size = new System.Drawing.Size(53, 20);
            this.txtCostAccID.TabIndex = 9;
            // 
            // txtStockAccID
            // 
            this.txtStockAccID.Location = new System.Drawing.Point(390, 40);
            this.txtStockAccID.Name = "txtStockAccID";
            this.txtStockAccID.Size = new System.Drawing.Size(53, 20);
            this.txtStockAccID.TabIndex = 8;
            // 
            // txtPriceCost
            // 
            this.txtPriceCost.Location = new System.Drawing.Point(243, 40);
            this.txtPriceCost.Name = "txtPriceCost";
            this.txtPriceCost.Size = new System.Drawing.Size(53, 20);
            this.txtPriceCost.TabIndex = 4;
            this.txtPriceCost.Text = "0";
            this.txtPriceCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceCostHight
            // 
            this.txtPriceCostHight.Location = new System.Drawing.Point(243, 65);
            this.txtPriceCostHight.Name = "txtPriceCostHight";
            this.txtPriceCostHight.Size = new System.Drawing.Size(53, 20);
            this.txtPriceCostHight.TabIndex = 5;
            this.txtPriceCostHight.Text = "0";
            this.txtPriceCostHight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSale
            // 
            this.txtPriceSale.Location = new System.Drawing.Point(243, 91);
            this.txtPriceSale.Name = "txtPriceSale";
            this.txtPriceSale.Size = new System.Drawing.Size(53, 20);
            this.txtPriceSale.TabIndex = 6;
            this.txtPriceSale.Text = "0";
            this.txtPriceSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSaleLow
            // 
            this.txtPriceSaleLow.Location = new System.Drawing.Point(243, 117);
            this.txtPriceSaleLow.Name = "txtPriceSaleLow";
            this.txtPriceSaleLow.Size = new System.Drawing.Size(53, 20);
            this.txtPriceSaleLow.TabIndex = 7;
            this.txtPriceSaleLow.Text = "0";
            this.txtPriceSaleLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYHigh
            // 
            this.txtQTYHigh.Location = new System.Drawing.Point(122, 118);
            this.txtQTYHigh.Name = "txtQTYHigh";
            this.txtQTYHigh.Size = new System.Drawing.Size(53, 20);
            this.txtQTYHigh.TabIndex = 3;
            this.txtQTYHigh.Text = "999999";
            this.txtQTYHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYLow
            // 
            this.txtQTYLow.Location = new System.Drawing.Point(122, 92);
            this.txtQTYLow.Name = "txtQTYLow";
            this.txtQTYLow.Size = new System.Drawing.Size(53, 20);
            this.txtQTYLow.TabIndex = 2;
            this.txtQTYLow.Text = "0";
            this.txtQTYLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(122, 39);
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.Size = new System.Drawing.Size(53, 20);
            this.txtQTY.TabIndex = 0;
            this.txtQTY.Text = "0";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYSafe
            // 
            this.txtQTYSafe.Location = new System.Drawing.Point(122, 66);
            this.txtQTYSafe.Name = "txtQTYSafe";
            this.txtQTYSafe.Size = new System.Drawing.Size(53, 20);
            this.txtQTYSafe.TabIndex = 1;
            this.txtQTYSafe.Text = "1";
            this.txtQTYSafe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(61, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 448;
            this.label24.Text = "安全库存：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 449;
            this.label2.Text = "参考成本：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 450;
            this.label3.Text = "最高成本：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 457;
            this.label4.Text = "最低库存：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(61, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 458;
            this.label5.Text = "最高库存：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(182, 94);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 459;
            this.label34.Text = "售价单价：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(302, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 464;
            this.label6.Text = "销售科目代码：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(182, 120);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 13);
            this.label35.TabIndex = 460;
            this.label35.Text = "最低售价：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 463;
            this.label7.Text = "当前库存：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(303, 43);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(91, 13);
            this.label36.TabIndex = 461;
            this.label36.Text = "存货科目代码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(303, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 462;
            this.label8.Text = "成本科目代码：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbIsVirtual);
            this.groupBox2.Controls.Add(this.chbIsROSH);
            this.groupBox2.Controls.Add(this.chbIsYCL);
            this.groupBox2.Controls.Add(this.chbIsSubcontract);
            this.groupBox2.Controls.Add(this.chbIsUse);
            this.groupBox2.Controls.Add(this.chbIsSelf);
            this.groupBox2.Controls.Add(this.chbIsMaterial);
            this.groupBox2.Controls.Add(this.chbIsPurchase);
            this.groupBox2.Controls.Add(this.chbIsSparePart);
            this.groupBox2.Controls.Add(this.chbIsExpSale);
            this.groupBox2.Controls.Add(this.chbIsSale);
            this.groupBox2.Controls.Add(this.chbIsModel);
            this.groupBox2.Controls.Add(this.chbIsBOMParent);
            this.groupBox2.Controls.Add(this.chbIsCheckItem);
            this.groupBox2.Controls.Add(this.chbIsBOMChild);
            this.groupBox2.Controls.Add(this.chbIsKeyMater);
            this.groupBox2.Controls.Add(this.chbIsAsset);
            this.groupBox2.Controls.Add(this.chbIsROP);
            this.groupBox2.Controls.Add(this.chbIsService);
            this.groupBox2.Controls.Add(this.chbIsMPS);
            this.groupBox2.Controls.Add(this.chbIsComsume);
            this.groupBox2.Controls.Add(this.chbIsATO);
            this.groupBox2.Controls.Add(this.chbIsPTO);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 176);
            this.groupBox2.TabIndex = 489;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "物资属性";
            // 
            // chbIsVirtual
            // 
            this.chbIsVirtual.AutoSize = true;
            this.chbIsVirtual.Location = new System.Drawing.Point(312, 92);
            this.chbIsVirtual.Name = "chbIsVirtual";
            this.chbIsVirtual.Size = new System.Drawing.Size(62, 17);
            this.chbIsVirtual.TabIndex = 20;
            this.chbIsVirtual.Text = "虚拟件";
            this.chbIsVirtual.UseVisualStyleBackColor = true;
            // 
            // chbIsROSH
            // 
            this.chbIsROSH.AutoSize = true;
            this.chbIsROSH.Location = new System.Drawing.Point(312, 111);
            this.chbIsROSH.Name = "chbIsROSH";
            this.chbIsROSH.Size = new System.Drawing.Size(81, 17);
            this.chbIsROSH.TabIndex = 21;
            this.chbIsROSH.Text = "ROSH物料";
            this.chbIsROSH.UseVisualStyleBackColor = true;
            // 
            // chbIsYCL
            // 
            this.chbIsYCL.AutoSize = true;
            this.chbIsYCL.Location = new System.Drawing.Point(66, 28);
            this.chbIsYCL.Name = "chbIsYCL";
            this.chbIsYCL.Size = new System.Drawing.Size(62, 17);
            this.chbIsYCL.TabIndex = 0;
            this.chbIsYCL.Text = "原材料";
            this.chbIsYCL.UseVisualStyleBackColor = true;
            // 
            // chbIsSubcontract
            // 
            this.chbIsSubcontract.AutoSize = true;
            this.chbIsSubcontract.Location = new System.Drawing.Point(145, 70);
            this.chbIsSubcontract.Name = "chbIsSubcontract";
            this.chbIsSubcontract.Size = new System.Drawing.Size(50, 17);
            this.chbIsSubcontract.TabIndex = 8;
            this.chbIsSubcontract.Text = "委外";
            this.chbIsSubcontract.UseVisualStyleBackColor = true;
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Checked = true;
            this.chbIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsUse.ForeColor = System.Drawing.Color.Red;
            this.chbIsUse.Location = new System.Drawing.Point(312, 133);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(50, 17);
            this.chbIsUse.TabIndex = 22;
            this.chbIsUse.Text = "在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            // 
            // chbIsSelf
            // 
            this.chbIsSelf.AutoSize = true;
            this.chbIsSelf.Location = new System.Drawing.Point(145, 49);
            this.chbIsSelf.Name = "chbIsSelf";
            this.chbIsSelf.Size = new System.Drawing.Size(50, 17);
            this.chbIsSelf.TabIndex = 7;
            this.chbIsSelf.Text = "自制";
            this.chbIsSelf.UseVisualStyleBackColor = true;
            // 
            // chbIsMaterial
            // 
            this.chbIsMaterial.AutoSize = true;
            this.chbIsMaterial.Checked = true;
            this.chbIsMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsMaterial.Location = new System.Drawing.Point(66, 49);
            this.chbIsMaterial.Name = "chbIsMaterial";
            this.chbIsMaterial.Size = new System.Drawing.Size(50, 17);
            this.chbIsMaterial.TabIndex = 1;
            this.chbIsMaterial.Text = "物料";
            this.chbIsMaterial.UseVisualStyleBackColor = true;
            // 
            // chbIsPurchase
            // 
            this.chbIsPurchase.AutoSize = true;
            this.chbIsPurchase.Checked = true;
            this.chbIsPurchase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsPurchase.Location = new System.Drawing.Point(145, 28);
            this.chbIsPurchase.Name = "chbIsPurchase";
            this.chbIsPurchase.Size = new System.Drawing.Size(50, 17);
            this.chbIsPurchase.TabIndex = 6;
            this.chbIsPurchase.Text = "采购";
            this.chbIsPurchase.UseVisualStyleBackColor = true;
            // 
            // chbIsSparePart
            // 
            this.chbIsSparePart.AutoSize = true;
            this.chbIsSparePart.Location = new System.Drawing.Point(66, 70);
            this.chbIsSparePart.Name = "chbIsSparePart";
            this.chbIsSparePart.Size = new System.Drawing.Size(50, 17);
            this.chbIsSparePart.TabIndex = 2;
            this.chbIsSparePart.Text = "备件";
            this.chbIsSparePart.UseVisualStyleBackColor = true;
            // 
            // chbIsExpSale
            // 
            this.chbIsExpSale.AutoSize = true;
            this.chbIsExpSale.Location = new System.Drawing.Point(145, 111);
            this.chbIsExpSale.Name = "chbIsExpSale";
            this.chbIsExpSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsExpSale.TabIndex = 10;
            this.chbIsExpSale.Text = "外售";
            this.chbIsExpSale.UseVisualStyleBackColor = true;
            // 
            // chbIsSale
            // 
            this.chbIsSale.AutoSize = true;
            this.chbIsSale.Location = new System.Drawing.Point(145, 90);
            this.chbIsSale.Name = "chbIsSale";
            this.chbIsSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsSale.TabIndex = 9;
            this.chbIsSale.Text = "销售";
            this.chbIsSale.UseVisualStyleBackColor = true;
            // 
            // chbIsModel
            // 
            this.chbIsModel.AutoSize = true;
            this.chbIsModel.Location = new System.Drawing.Point(312, 70);
            this.chbIsModel.Name = "chbIsModel";
            this.chbIsModel.Size = new System.Drawing.Size(62, 17);
            this.chbIsModel.TabIndex = 19;
            this.chbIsModel.Text = "模型件";
            this.chbIsModel.UseVisualStyleBackColor = true;
            // 
            // chbIsBOMParent
            // 
            this.chbIsBOMParent.AutoSize = true;
            this.chbIsBOMParent.Location = new System.Drawing.Point(224, 70);
            this.chbIsBOMParent.Name = "chbIsBOMParent";
            this.chbIsBOMParent.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMParent.TabIndex = 13;
            this.chbIsBOMParent.Text = "BOM母件";
            this.chbIsBOMParent.UseVisualStyleBackColor = true;
            // 
            // chbIsCheckItem
            // 
            this.chbIsCheckItem.AutoSize = true;
            this.chbIsCheckItem.Location = new System.Drawing.Point(312, 49);
            this.chbIsCheckItem.Name = "chbIsCheckItem";
            this.chbIsCheckItem.Size = new System.Drawing.Size(62, 17);
            this.chbIsCheckItem.TabIndex = 18;
            this.chbIsCheckItem.Text = "选项类";
            this.chbIsCheckItem.UseVisualStyleBackColor = true;
            // 
            // chbIsBOMChild
            // 
            this.chbIsBOMChild.AutoSize = true;
            this.chbIsBOMChild.Checked = true;
            this.chbIsBOMChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsBOMChild.Location = new System.Drawing.Point(224, 90);
            this.chbIsBOMChild.Name = "chbIsBOMChild";
            this.chbIsBOMChild.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMChild.TabIndex = 14;
            this.chbIsBOMChild.Text = "BOM子件";
            this.chbIsBOMChild.UseVisualStyleBackColor = true;
            // 
            // chbIsKeyMater
            // 
            this.chbIsKeyMater.AutoSize = true;
            this.chbIsKeyMater.Location = new System.Drawing.Point(312, 28);
            this.chbIsKeyMater.Name = "chbIsKeyMater";
            this.chbIsKeyMater.Size = new System.Drawing.Size(74, 17);
            this.chbIsKeyMater.TabIndex = 17;
            this.chbIsKeyMater.Text = "关键物料";
            this.chbIsKeyMater.UseVisualStyleBackColor = true;
            // 
            // chbIsAsset
            // 
            this.chbIsAsset.AutoSize = true;
            this.chbIsAsset.Location = new System.Drawing.Point(66, 90);
            this.chbIsAsset.Name = "chbIsAsset";
            this.chbIsAsset.Size = new System.Drawing.Size(50, 17);
            this.chbIsAsset.TabIndex = 3;
            this.chbIsAsset.Text = "资产";
            this.chbIsAsset.UseVisualStyleBackColor = true;
            // 
            // chbIsROP
            // 
            this.chbIsROP.AutoSize = true;
            this.chbIsROP.Location = new System.Drawing.Point(224, 49);
            this.chbIsROP.Name = "chbIsROP";
            this.chbIsROP.Size = new System.Drawing.Size(49, 17);
            this.chbIsROP.TabIndex = 12;
            this.chbIsROP.Text = "ROP";
            this.chbIsROP.UseVisualStyleBackColor = true;
            // 
            // chbIsService
            // 
            this.chbIsService.AutoSize = true;
            this.chbIsService.Location = new System.Drawing.Point(66, 111);
            this.chbIsService.Name = "chbIsService";
            this.chbIsService.Size = new System.Drawing.Size(50, 17);
            this.chbIsService.TabIndex = 4;
            this.chbIsService.Text = "服务";
            this.chbIsService.UseVisualStyleBackColor = true;
            // 
            // chbIsMPS
            // 
            this.chbIsMPS.AutoSize = true;
            this.chbIsMPS.Location = new System.Drawing.Point(224, 28);
            this.chbIsMPS.Name = "chbIsMPS";
            this.chbIsMPS.Size = new System.Drawing.Size(49, 17);
            this.chbIsMPS.TabIndex = 11;
            this.chbIsMPS.Text = "MPS";
            this.chbIsMPS.UseVisualStyleBackColor = true;
            // 
            // chbIsComsume
            // 
            this.chbIsComsume.AutoSize = true;
            this.chbIsComsume.Location = new System.Drawing.Point(66, 133);
            this.chbIsComsume.Name = "chbIsComsume";
            this.chbIsComsume.Size = new System.Drawing.Size(50, 17);
            this.chbIsComsume.TabIndex = 5;
            this.chbIsComsume.Text = "耗用";
            this.chbIsComsume.UseVisualStyleBackColor = true;
            // 
            // chbIsATO
            // 
            this.chbIsATO.AutoSize = true;
            this.chbIsATO.Location = new System.Drawing.Point(224, 133);
            this.chbIsATO.Name = "chbIsATO";
            this.chbIsATO.Size = new System.Drawing.Size(48, 17);
            this.chbIsATO.TabIndex = 16;
            this.chbIsATO.Text = "ATO";
            this.chbIsATO.UseVisualStyleBackColor = true;
            // 
            // chbIsPTO
            // 
            this.chbIsPTO.AutoSize = true;
            this.chbIsPTO.Location = new System.Drawing.Point(224, 111);
            this.chbIsPTO.Name = "chbIsPTO";
            this.chbIsPTO.Size = new System.Drawing.Size(48, 17);
            this.chbIsPTO.TabIndex = 15;
            this.chbIsPTO.Text = "PTO";
            this.chbIsPTO.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(1008, 240);
            this.panel1.TabIndex = 52;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtRequester);
            this.groupBox5.Controls.Add(this.txtRequestTime);
            this.groupBox5.Controls.Add(this.c1QRCode_GoID);
            this.groupBox5.Controls.Add(this.txtUnitGroupCode);
            this.groupBox5.Controls.Add(this.cmbGoAttribute);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.cmbClassABC);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtGoGuestCode);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtGoHelpCode);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtDrawID);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtGoBarCode);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txtUnitCode);
            this.groupBox5.Controls.Add(this.cmbSTID);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.txtTaxRate);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txtRecordMan);
            this.groupBox5.Controls.Add(this.txtRecordTime);
            this.groupBox5.Controls.Add(this.btnFresh);
            this.groupBox5.Controls.Add(this.chbIsUpdateU8);
            this.groupBox5.Controls.Add(this.cmbUnit);
            this.groupBox5.Controls.Add(this.btnUpdate);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.txtPoCode);
            this.groupBox5.Controls.Add(this.txtGoID);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.label65);
            this.groupBox5.Controls.Add(this.txtGoName);
            this.groupBox5.Controls.Add(this.label66);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.txtU8Code);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(992, 224);
            this.groupBox5.TabIndex = 52;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "物资主要信息";
            // 
            // txtRequester
            // 
            this.txtRequester.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRequester.Location = new System.Drawing.Point(421, 139);
            this.txtRequester.Name = "txtRequester";
            this.txtRequester.ReadOnly = true;
            this.txtRequester.Size = new System.Drawing.Size(103, 20);
            this.txtRequester.TabIndex = 15;
            // 
            // txtRequestTime
            // 
            this.txtRequestTime.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRequestTime.Location = new System.Drawing.Point(624, 139);
            this.txtRequestTime.Name = "txtRequestTime";
            this.txtRequestTime.ReadOnly = true;
            this.txtRequestTime.Size = new System.Drawing.Size(137, 20);
            this.txtRequestTime.TabIndex = 16;
            // 
            // c1QRCode_GoID
            // 
            this.c1QRCode_GoID.Location = new System.Drawing.Point(798, 30);
            this.c1QRCode_GoID.Name = "c1QRCode_GoID";
            this.c1QRCode_GoID.Size = new System.Drawing.Size(125, 127);
            this.c1QRCode_GoID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.c1QRCode_GoID.TabIndex = 501;
            this.c1QRCode_GoID.Text = "233444";
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.White;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(625, 83);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(40, 20);
            this.txtUnitGroupCode.TabIndex = 122;
            // 
            // cmbGoAttribute
            // 
            this.cmbGoAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoAttribute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbGoAttribute.FormattingEnabled = true;
            this.cmbGoAttribute.Location = new System.Drawing.Point(421, 110);
            this.cmbGoAttribute.Name = "cmbGoAttribute";
            this.cmbGoAttribute.Size = new System.Drawing.Size(102, 21);
            this.cmbGoAttribute.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(346, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 500;
            this.label15.Text = "存货属性*：";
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
            this.cmbClassABC.Location = new System.Drawing.Point(625, 110);
            this.cmbClassABC.Name = "cmbClassABC";
            this.cmbClassABC.Size = new System.Drawing.Size(40, 21);
            this.cmbClassABC.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(560, 114);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 499;
            this.label16.Text = "ABC分类：";
            // 
            // txtGoGuestCode
            // 
            this.txtGoGuestCode.Location = new System.Drawing.Point(85, 165);
            this.txtGoGuestCode.Name = "txtGoGuestCode";
            this.txtGoGuestCode.Size = new System.Drawing.Size(248, 20);
            this.txtGoGuestCode.TabIndex = 7;
            this.txtGoGuestCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 114);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 498;
            this.label22.Text = "原条形码：";
            // 
            // txtGoHelpCode
            // 
            this.txtGoHelpCode.Location = new System.Drawing.Point(272, 56);
            this.txtGoHelpCode.Name = "txtGoHelpCode";
            this.txtGoHelpCode.Size = new System.Drawing.Size(61, 20);
            this.txtGoHelpCode.TabIndex = 2;
            this.txtGoHelpCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(221, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 497;
            this.label21.Text = "助记码：";
            // 
            // txtDrawID
            // 
            this.txtDrawID.Location = new System.Drawing.Point(85, 137);
            this.txtDrawID.Name = "txtDrawID";
            this.txtDrawID.Size = new System.Drawing.Size(248, 20);
            this.txtDrawID.TabIndex = 6;
            this.txtDrawID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 496;
            this.label20.Text = "图纸编号：";
            // 
            // txtGoBarCode
            // 
            this.txtGoBarCode.Location = new System.Drawing.Point(85, 110);
            this.txtGoBarCode.Name = "txtGoBarCode";
            this.txtGoBarCode.Size = new System.Drawing.Size(248, 20);
            this.txtGoBarCode.TabIndex = 5;
            this.txtGoBarCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 169);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 495;
            this.label19.Text = "客户编码：";
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(497, 83);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(31, 20);
            this.txtUnitCode.TabIndex = 129;
            // 
            // cmbSTID
            // 
            this.cmbSTID.BackColor = System.Drawing.Color.Khaki;
            this.cmbSTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSTID.FormattingEnabled = true;
            this.cmbSTID.Location = new System.Drawing.Point(85, 83);
            this.cmbSTID.Name = "cmbSTID";
            this.cmbSTID.Size = new System.Drawing.Size(128, 21);
            this.cmbSTID.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(569, 87);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(55, 13);
            this.label56.TabIndex = 10;
            this.label56.Text = "单位组：";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(723, 83);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(39, 20);
            this.txtTaxRate.TabIndex = 11;
            this.txtTaxRate.Text = "17.00";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(678, 87);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(43, 13);
            this.label57.TabIndex = 120;
            this.label57.Text = "税率：";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(557, 169);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(67, 13);
            this.label58.TabIndex = 119;
            this.label58.Text = "提交时间：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(362, 169);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(55, 13);
            this.label59.TabIndex = 118;
            this.label59.Text = "提交人：";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(557, 141);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(67, 13);
            this.label60.TabIndex = 115;
            this.label60.Text = "申请时间：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(362, 141);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(55, 13);
            this.label61.TabIndex = 114;
            this.label61.Text = "申请人：";
            // 
            // txtRecordMan
            // 
            this.txtRecordMan.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRecordMan.Location = new System.Drawing.Point(420, 165);
            this.txtRecordMan.Name = "txtRecordMan";
            this.txtRecordMan.ReadOnly = true;
            this.txtRecordMan.Size = new System.Drawing.Size(103, 20);
            this.txtRecordMan.TabIndex = 17;
            // 
            // txtRecordTime
            // 
            this.txtRecordTime.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRecordTime.Location = new System.Drawing.Point(625, 165);
            this.txtRecordTime.Name = "txtRecordTime";
            this.txtRecordTime.ReadOnly = true;
            this.txtRecordTime.Size = new System.Drawing.Size(137, 20);
            this.txtRecordTime.TabIndex = 18;
            // 
            // btnFresh
            // 
            this.btnFresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnFresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnFresh.Location = new System.Drawing.Point(798, 166);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(59, 23);
            this.btnFresh.TabIndex = 19;
            this.btnFresh.Text = "刷新";
            this.btnFresh.UseVisualStyleBackColor = false;
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // chbIsUpdateU8
            // 
            this.chbIsUpdateU8.AutoSize = true;
            this.chbIsUpdateU8.Enabled = false;
            this.chbIsUpdateU8.ForeColor = System.Drawing.Color.Red;
            this.chbIsUpdateU8.Location = new System.Drawing.Point(681, 112);
            this.chbIsUpdateU8.Name = "chbIsUpdateU8";
            this.chbIsUpdateU8.Size = new System.Drawing.Size(86, 17);
            this.chbIsUpdateU8.TabIndex = 14;
            this.chbIsUpdateU8.Text = "已更新用友";
            this.chbIsUpdateU8.UseVisualStyleBackColor = true;
            // 
            // cmbUnit
            // 
            this.cmbUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbUnit.Enabled = false;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(421, 83);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(68, 21);
            this.cmbUnit.TabIndex = 9;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnUpdate.Location = new System.Drawing.Point(864, 166);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(59, 23);
            this.btnUpdate.TabIndex = 20;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(16, 87);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(67, 13);
            this.label62.TabIndex = 49;
            this.label62.Text = "仓库编码：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(231, 87);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(43, 13);
            this.label63.TabIndex = 47;
            this.label63.Text = "货位：";
            // 
            // txtPoCode
            // 
            this.txtPoCode.BackColor = System.Drawing.Color.Khaki;
            this.txtPoCode.Location = new System.Drawing.Point(272, 83);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.ReadOnly = true;
            this.txtPoCode.Size = new System.Drawing.Size(62, 20);
            this.txtPoCode.TabIndex = 4;
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = System.Drawing.Color.GreenYellow;
            this.txtGoID.Location = new System.Drawing.Point(85, 29);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.ReadOnly = true;
            this.txtGoID.Size = new System.Drawing.Size(248, 20);
            this.txtGoID.TabIndex = 0;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(350, 87);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(67, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "物资单位：";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(16, 33);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(67, 13);
            this.label65.TabIndex = 19;
            this.label65.Text = "物资编码：";
            // 
            // txtGoName
            // 
            this.txtGoName.BackColor = System.Drawing.SystemColors.Info;
            this.txtGoName.Location = new System.Drawing.Point(421, 29);
            this.txtGoName.Multiline = true;
            this.txtGoName.Name = "txtGoName";
            this.txtGoName.ReadOnly = true;
            this.txtGoName.Size = new System.Drawing.Size(340, 43);
            this.txtGoName.TabIndex = 8;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(350, 33);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(67, 13);
            this.label66.TabIndex = 21;
            this.label66.Text = "物资描述：";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(16, 60);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 13);
            this.label67.TabIndex = 22;
            this.label67.Text = "物资代码：";
            // 
            // txtU8Code
            // 
            this.txtU8Code.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtU8Code.Location = new System.Drawing.Point(85, 56);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.Size = new System.Drawing.Size(128, 20);
            this.txtU8Code.TabIndex = 1;
            // 
            // frmMPCodeViewQY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "frmMPCodeViewQY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M102";
            this.Text = "M102 物资详细资料查询";
            this.Load += new System.EventHandler(this.frmMPCodeViewQY_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// tsslRem receives U8 and EAM lookup failures in place of a dialog.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsslRem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtNo15;
        private System.Windows.Forms.TextBox txtNo14;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtPartDesc;
        /// <summary>
        /// cmbSpecs01 to cmbSpecs10 are found by "cmbSpecs" plus two digits in
        /// cmbPartName_TextChanged and switched to Simple by ResetLabValue.
        /// </summary>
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
        /// <summary>
        /// Each txtNoN shows the stored number of code segment N. DispCodeRule finds these boxes by
        /// "txtNo" plus the rule row index, so renaming one breaks that lookup.
        /// </summary>
        private System.Windows.Forms.TextBox txtNo12;
        /// <summary>
        /// lab01 to lab10 are found by "lab" plus a two-digit number in DispCodeRule and
        /// cmbPartName_TextChanged.
        /// </summary>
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
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo2;
        /// <summary>
        /// txtNo1 holds the subclass code. cmbPartName_TextChanged reads it as its tb_M_ItemName
        /// filter, so it must be filled before the part name.
        /// </summary>
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbEAMIsUse;
        /// <summary>
        /// The EAM boxes are written only when the EAM reader returns a row.
        /// </summary>
        private System.Windows.Forms.TextBox txtEAMPartCode;
        private System.Windows.Forms.ComboBox cmbEAMUnit;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtEAMPartDesc;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtEAMPartStore;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtU8STCode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtU8EDate;
        private System.Windows.Forms.TextBox txtU8UnitName;
        private System.Windows.Forms.TextBox txtU8PartAddCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtU8PartSpecs;
        /// <summary>
        /// The U8 boxes are written only when the U8 reader returns a row, so after a refresh with
        /// no row they keep older values.
        /// </summary>
        private System.Windows.Forms.TextBox txtU8PartCode;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtU8PartName;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtU8PartStore;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbSTID;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtUpdateMan;
        private System.Windows.Forms.TextBox txtUpdateTime;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtRecordMan;
        private System.Windows.Forms.TextBox txtRecordTime;
        /// <summary>
        /// btnFresh reloads goods, U8 and EAM data.
        /// </summary>
        private System.Windows.Forms.Button btnFresh;
        private System.Windows.Forms.CheckBox chbIsUpdateU8;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtPoCode;
        /// <summary>
        /// txtGoID first shows strCID from Load and is then replaced by the stored GoID.
        /// </summary>
        private System.Windows.Forms.TextBox txtGoID;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtGoName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtU8Code;
        /// <summary>
        /// Changing this combo's text resets much of groupBox1 through its TextChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPartName;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        /// <summary>
        /// txtNo0 shows the prefix from operMM.GetDefPreFix, not a value from the goods row.
        /// </summary>
        private System.Windows.Forms.TextBox txtNo0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// All three attachment buttons draw into this one picture box.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnViewPIC2;
        private System.Windows.Forms.TextBox txtPic2Path;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnViewPIC3;
        private System.Windows.Forms.Button btnViewPIC1;
        private System.Windows.Forms.TextBox txtPic3Path;
        private System.Windows.Forms.TextBox txtPic1Path;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private System.Windows.Forms.GroupBox groupBox3;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGoComName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtGoFullName;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtDefine5;
        private System.Windows.Forms.TextBox txtDefine4;
        private System.Windows.Forms.TextBox txtDefine3;
        private System.Windows.Forms.TextBox txtDefine2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDefine1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbGoAttribute;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbClassABC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtGoGuestCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGoHelpCode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDrawID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGoBarCode;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Both code images are given strCID as their text.
        /// </summary>
        private C1.Win.C1BarCode.C1QRCode c1QRCode_GoID;
        private C1.Win.C1BarCode.C1BarCode c1BarCode_GoID;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAuditor;
        private System.Windows.Forms.TextBox txtAuditTime;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtNo13;
        /// <summary>
        /// Despite its prefix this is a TextBox. It shows the stored SpecsMix and is not touched by
        /// the spec-name loops.
        /// </summary>
        private System.Windows.Forms.TextBox cmbSpecs11;
        private System.Windows.Forms.Label lab11;
        private System.Windows.Forms.TextBox txtRequester;
        private System.Windows.Forms.TextBox txtRequestTime;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtAuditRem;
        /// <summary>
        /// labGoID shows strCID above the barcode.
        /// </summary>
        private System.Windows.Forms.Label labGoID;
        private System.Windows.Forms.CheckBox chbIsCheck;

        /// <summary>
        /// oper is used here only to open form M104.
        /// </summary>
        private BaseClass.Operation oper = new BaseClass.Operation();//全局方法类
        /// <summary>
        /// operMM supplies the goods row, the U8 and EAM readers, the default prefix and the
        /// default spec labels.
        /// </summary>
        private BaseClass.OperationMM operMM = new BaseClass.OperationMM();//物资信息类
        private BaseClass.DataBase db = new BaseClass.DataBase();
        /// <summary>
        /// commUse binds the lookup combos and draws the attachment pictures.
        /// </summary>
        private BaseClass.CommonUse commUse = new BaseClass.CommonUse();//声明全局对象
        /// <summary>
        /// These four values are read from BaseClass.ProClass once, when the form is constructed. A
        /// later change there does not reach an open form, and strCID selects the record shown.
        /// </summary>
        private string strUserName = BaseClass.ProClass.UserName;//操作员姓名
        private String strUserGroupName = BaseClass.ProClass.UserGroupName;//操作员权限类型
        private String strUserORG = BaseClass.ProClass.UserORG;//操作员组织
        private String strCID = BaseClass.ProClass.CID;//当前物资编码
        private string strEditRem = "";

        public frmMPCodeViewQY()
        {
            // Builds the controls and wires the Load, button, combo and tab handlers.
            InitializeComponent();
        }
        private void frmMPCodeViewQY_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding runs first so the SelectedValue assignments in DispGoodsInfo have lists
                // to match against.
                BindComboBox();//绑定下拉框
                // txtGoID shows the requested ID even if the goods row turns out to be missing.
                txtGoID.Text = strCID;
                txtNo0.Text = operMM.GetDefPreFix();//得到默认前缀（R或L）
                // With no ID, only a message appears. Code rules and data are not loaded, and the
                // form stays open with designer defaults.
                if (String.IsNullOrEmpty(strCID))
                {
                    MessageBox.Show("此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！", "软件提示");
                }
                else
                {
                    // DispCodeRule runs before DispGoodsInfo, so the label colours it sets are
                    // overridden when setting the part name triggers ResetLabValue.
                    DispCodeRule();
                    DispGoodsInfo();
                    // DispU8Info and DispEAMInfo catch their own errors and report them to the
                    // status strip. Only failures in binding, rules or goods data reach the dialog
                    // below.
                    DispU8Info();
                    DispEAMInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开窗体出错，错误信息为" + ex.Message, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示编码规则
        /// </summary>
        private void DispCodeRule()
        {
            // Same layout as the code-generation handler: rows in FieldSortNo order, columns in
            // select-list order.
            String[,] strDispRule = new String[16, 13];//16行，每行13列
            int iRow = 0;

            DataSet ds = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
            // More than 16 rule rows index past the array and throw, and Load reports the error.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strDispRule[iRow, 0] = dr["ID"].ToString();
                strDispRule[iRow, 1] = dr["FieldName"].ToString();
                strDispRule[iRow, 2] = dr["FieldSortNo"].ToString();
                strDispRule[iRow, 3] = dr["FieldIsCode"].ToString();
                strDispRule[iRow, 4] = dr["FieldCodeType"].ToString();
                strDispRule[iRow, 5] = dr["FieldCodeBits"].ToString();
                strDispRule[iRow, 6] = dr["CodePostfix"].ToString();
                strDispRule[iRow, 7] = dr["DescPostfix"].ToString();
                strDispRule[iRow, 8] = dr["ShowDesc"].ToString();
                strDispRule[iRow, 9] = dr["ShowDescWithFieldName"].ToString();
                strDispRule[iRow, 10] = dr["ShowRemark"].ToString();
                strDispRule[iRow, 11] = dr["ShowRemarkWithFieldName"].ToString();
                strDispRule[iRow, 12] = dr["FieldSeqType"].ToString();
                iRow++;
            }

            //从字段中取数据,并定义根据字段索引文本框内容
            string strTextBoxName = "";
            string strLabelName = "";
            // Only rows flagged FieldIsCode "True" are styled. FieldCodeType "1" gives
            // GreenYellow, "2" gives Lime and "0" gives LightGray; any other type leaves the
            // designer colour of txtNo{row}.
            for (iRow = 0; iRow < 16; iRow++)
            {
                if (strDispRule[iRow, 3] == "True")
                {
                    strTextBoxName = "txtNo" + iRow.ToString();
                    if (strDispRule[iRow, 4] == "1")
                    {
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.GreenYellow;
                    }
                    if (strDispRule[iRow, 4] == "2")
                    {
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.Lime;
                    }
                    if (strDispRule[iRow, 4] == "0")
                    {
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.LightGray;
                    }
                    // Rows 3 to 12 map to lab01 to lab10 (row minus 2), so row 5 turns lab03
                    // black. lab11 is never reached.
                    if (iRow > 2 && iRow < 13)
                    {
                        //索引到编码包含的Label，可能小于9，补足两位，来匹配Label名称
                        strLabelName = "lab" + (iRow - 2).ToString("00");
                        ((Label)this.groupBox1.Controls[strLabelName]).ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// 显示物资基础信息
        /// </summary>
        private void DispGoodsInfo()
        {
            // Only the first row of the result is used.
            DataSet dsPart = operMM.GetDataSetBasePartCode(strCID);
            // A missing record gives a message and returns, leaving the controls as Load left
            // them.
            if (dsPart.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！", "软件提示");
                return;
            }
            txtGoID.Text = dsPart.Tables[0].Rows[0]["GoID"].ToString();
            txtGoName.Text = dsPart.Tables[0].Rows[0]["GoName"].ToString();
            // The combo is set by value, while txtUnitCode shows the raw unit code beside it.
            cmbUnit.SelectedValue = dsPart.Tables[0].Rows[0]["UnitCode"].ToString();
            txtUnitCode.Text = dsPart.Tables[0].Rows[0]["UnitCode"].ToString();
            cmbSubClassName.SelectedValue = dsPart.Tables[0].Rows[0]["SubClassCode"].ToString();
            // txtNo1 must be set before cmbPartName on the next line, because the part-name change
            // handler reads it as its subclass filter.
            txtNo1.Text = dsPart.Tables[0].Rows[0]["SubClassCode"].ToString();
            // When the text changes, this assignment runs cmbPartName_TextChanged, which calls
            // ResetLabValue. Spec labels get default text and DimGray, spec combos become Simple,
            // and txtNo2 to txtNo15 are cleared; the labels listed in tb_M_ItemName then turn red.
            // That is why all code boxes are filled after this line.
            cmbPartName.Text = dsPart.Tables[0].Rows[0]["PartName"].ToString();
            txtNo2.Text = dsPart.Tables[0].Rows[0]["PartNo"].ToString();
            cmbSTID.SelectedValue = dsPart.Tables[0].Rows[0]["StID"].ToString();
            txtPoCode.Text = dsPart.Tables[0].Rows[0]["PoCode"].ToString();
            cmbSpecs01.Text = dsPart.Tables[0].Rows[0]["Specs1"].ToString();
            txtNo3.Text = dsPart.Tables[0].Rows[0]["Specs1No"].ToString();
            cmbSpecs02.Text = dsPart.Tables[0].Rows[0]["Specs2"].ToString();
            txtNo4.Text = dsPart.Tables[0].Rows[0]["Specs2No"].ToString();
            cmbSpecs03.Text = dsPart.Tables[0].Rows[0]["Specs3"].ToString();
            txtNo5.Text = dsPart.Tables[0].Rows[0]["Specs3No"].ToString();
            cmbSpecs04.Text = dsPart.Tables[0].Rows[0]["Specs4"].ToString();
            txtNo6.Text = dsPart.Tables[0].Rows[0]["Specs4No"].ToString();
            cmbSpecs05.Text = dsPart.Tables[0].Rows[0]["Specs5"].ToString();
            txtNo7.Text = dsPart.Tables[0].Rows[0]["Specs5No"].ToString();
            cmbSpecs06.Text = dsPart.Tables[0].Rows[0]["Specs6"].ToString();
            txtNo8.Text = dsPart.Tables[0].Rows[0]["Specs6No"].ToString();
            cmbSpecs07.Text = dsPart.Tables[0].Rows[0]["Specs7"].ToString();
            txtNo9.Text = dsPart.Tables[0].Rows[0]["Specs7No"].ToString();
            cmbSpecs08.Text = dsPart.Tables[0].Rows[0]["Specs8"].ToString();
            txtNo10.Text = dsPart.Tables[0].Rows[0]["Specs8No"].ToString();
            cmbSpecs09.Text = dsPart.Tables[0].Rows[0]["Specs9"].ToString();
            txtNo11.Text = dsPart.Tables[0].Rows[0]["Specs9No"].ToString();
            cmbSpecs10.Text = dsPart.Tables[0].Rows[0]["Specs10"].ToString();
            txtNo12.Text = dsPart.Tables[0].Rows[0]["Specs10No"].ToString();
            txtPartSpecs.Text = dsPart.Tables[0].Rows[0]["PartSpecs"].ToString();
            txtNo14.Text = dsPart.Tables[0].Rows[0]["PartSpecsNo"].ToString();
            // Both txtGoName and txtPartDesc show GoName.
            txtPartDesc.Text = dsPart.Tables[0].Rows[0]["GoName"].ToString();
            txtNo15.Text = dsPart.Tables[0].Rows[0]["PartDescNo"].ToString();
            txtU8Code.Text = dsPart.Tables[0].Rows[0]["U8Code"].ToString();
            txtRemark.Text = dsPart.Tables[0].Rows[0]["Remark"].ToString();
            txtPic1Path.Text = dsPart.Tables[0].Rows[0]["Pic1Path"].ToString();
            txtPic2Path.Text = dsPart.Tables[0].Rows[0]["Pic2Path"].ToString();
            txtPic3Path.Text = dsPart.Tables[0].Rows[0]["Pic3Path"].ToString();
            txtGoFullName.Text = dsPart.Tables[0].Rows[0]["GoFullName"].ToString();
            txtGoComName.Text = dsPart.Tables[0].Rows[0]["GoComName"].ToString();
            cmbSpecs11.Text = dsPart.Tables[0].Rows[0]["SpecsMix"].ToString();
            txtNo13.Text = dsPart.Tables[0].Rows[0]["SpecsMixNo"].ToString();
            txtGoHelpCode.Text = dsPart.Tables[0].Rows[0]["GoHelpCode"].ToString();
            txtGoBarCode.Text = dsPart.Tables[0].Rows[0]["GoBarCode"].ToString();
            txtDrawID.Text = dsPart.Tables[0].Rows[0]["DrawID"].ToString();
            txtGoGuestCode.Text = dsPart.Tables[0].Rows[0]["GoGuestCode"].ToString();
            cmbGoAttribute.SelectedValue = dsPart.Tables[0].Rows[0]["GoAttribute"].ToString();
            cmbClassABC.Text = dsPart.Tables[0].Rows[0]["ClassABC"].ToString();
            // Convert.ToBoolean throws on a NULL flag column. That stops the fill here, leaves the
            // later controls unchanged, and the caller's catch reports it.
            chbIsMaterial.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsMaterial"]);
            chbIsSparePart.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsSparePart"]);
            chbIsAsset.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsAsset"]);
            chbIsService.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsService"]);
            chbIsComsume.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsComsume"]);
            chbIsSale.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsSale"]);
            chbIsExpSale.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsExpSale"]);
            chbIsPurchase.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsPurchase"]);
            chbIsSelf.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsSelf"]);
            chbIsSubcontract.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsSubcontract"]);
            chbIsMPS.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsMPS"]);
            chbIsROP.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsROP"]);
            chbIsBOMParent.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsBOMParent"]);
            chbIsBOMChild.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsBOMChild"]);
            chbIsPTO.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsPTO"]);
            chbIsATO.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsATO"]);
            chbIsKeyMater.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsKeyMater"]);
            chbIsCheckItem.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsCheckItem"]);
            chbIsModel.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsModel"]);
            chbIsVirtual.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsVirtual"]);
            chbIsROSH.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsROSH"]);
            txtQTY.Text = dsPart.Tables[0].Rows[0]["QTY"].ToString();
            txtQTYSafe.Text = dsPart.Tables[0].Rows[0]["QTYSafe"].ToString();
            txtQTYLow.Text = dsPart.Tables[0].Rows[0]["QTYLow"].ToString();
            txtQTYHigh.Text = dsPart.Tables[0].Rows[0]["QTYHigh"].ToString();
            txtPriceCost.Text = dsPart.Tables[0].Rows[0]["PriceCost"].ToString();
            txtPriceCostHight.Text = dsPart.Tables[0].Rows[0]["PriceCostHight"].ToString();
            txtPriceSale.Text = dsPart.Tables[0].Rows[0]["PriceSale"].ToString();
            txtPriceSaleLow.Text = dsPart.Tables[0].Rows[0]["PriceSaleLow"].ToString();
            txtStockAccID.Text = dsPart.Tables[0].Rows[0]["StockAccID"].ToString();
            txtCostAccID.Text = dsPart.Tables[0].Rows[0]["CostAccID"].ToString();
            txtSaleAccID.Text = dsPart.Tables[0].Rows[0]["SaleAccID"].ToString();
            txtDefine1.Text = dsPart.Tables[0].Rows[0]["Define1"].ToString();
            txtDefine2.Text = dsPart.Tables[0].Rows[0]["Define2"].ToString();
            txtDefine3.Text = dsPart.Tables[0].Rows[0]["Define3"].ToString();
            txtDefine4.Text = dsPart.Tables[0].Rows[0]["Define4"].ToString();
            txtDefine5.Text = dsPart.Tables[0].Rows[0]["Define5"].ToString();
            txtAuditRem.Text = dsPart.Tables[0].Rows[0]["AuditRem"].ToString();
            // The ID label and both code images use strCID, not the GoID column read above.
            labGoID.Text = strCID;
            this.c1BarCode_GoID.Text = strCID;
            this.c1QRCode_GoID.Text = strCID;
            chbIsUse.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsUse"]);
            chbIsYCL.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsYCL"]);
            chbIsUpdateU8.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsUpdateU8"]);
            txtTaxRate.Text = dsPart.Tables[0].Rows[0]["TaxRate"].ToString();
            txtUnitGroupCode.Text = dsPart.Tables[0].Rows[0]["UnitGroupCode"].ToString();
            txtRecordMan.Text = dsPart.Tables[0].Rows[0]["Recorder"].ToString();
            txtRecordTime.Text = dsPart.Tables[0].Rows[0]["RecordTime"].ToString();
            txtRequester.Text = dsPart.Tables[0].Rows[0]["Requester"].ToString();
            txtRequestTime.Text = dsPart.Tables[0].Rows[0]["RequestTime"].ToString();
            txtUpdateMan.Text = dsPart.Tables[0].Rows[0]["Editer"].ToString();
            txtUpdateTime.Text = dsPart.Tables[0].Rows[0]["EditTime"].ToString();
            txtAuditor.Text = dsPart.Tables[0].Rows[0]["Auditor"].ToString();
            txtAuditTime.Text = dsPart.Tables[0].Rows[0]["AuditTime"].ToString();
            chbIsCheck.Checked = Convert.ToBoolean(dsPart.Tables[0].Rows[0]["IsCheck"]);
        }

        /// <summary>
        /// 绑定下拉框信息
        /// </summary>
        private void BindComboBox()
        {
            // Each call binds a combo to the value and display columns of a query. The value
            // columns are what DispGoodsInfo matches through SelectedValue.
            commUse.BindComboBox(cmbSTID, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");
            commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");
            commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
            // Goods attributes come from the tb_S_Setting rows of one ItemClass, ordered by
            // ItemValue.
            commUse.BindComboBox(cmbGoAttribute, "ItemValue", "Item", "select Item,ItemValue from tb_S_Setting where ItemClass='物资属性'  order by ItemValue", "tb_S_Setting");
        }

        /// <summary>
        /// 显示用友信息。
        /// </summary>
        private void DispU8Info()
        {            
            // Starting at null lets the finally block skip Close when the reader call itself
            // failed.
            SqlDataReader dr = null;

            try
            {
                dr = operMM.GetDataReaderForU8(strCID);
                // Only the first row is read. With no rows, the U8 boxes keep whatever they showed
                // before.
                if (dr.HasRows)//判断是否包含数据行
                {
                    dr.Read();
                    txtU8PartCode.Text = dr["存货编码"].ToString();
                    txtU8PartAddCode.Text = dr["存货代码"].ToString();
                    txtU8PartName.Text = dr["存货名称"].ToString();
                    txtU8PartSpecs.Text = dr["规格型号"].ToString();
                    txtU8PartStore.Text = dr["库存量"].ToString();
                    txtU8UnitName.Text = dr["计量单位"].ToString();
                    txtU8EDate.Text = dr["停用日期"].ToString();
                    txtU8STCode.Text = dr["仓库编码"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors go to the status strip, so a failed U8 lookup never interrupts loading or
                // refresh.
                tsslRem.Text = "当前状态：查询U8记录失败!错误代码为" + ex.Message;
            }
            finally
            {
                // Closes the reader on both the success and the error path.
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// 显示智维信息。
        /// </summary>
        private void DispEAMInfo()
        { 
            // Same structure as DispU8Info, using an OracleDataReader.
            OracleDataReader dr = null;

            try
            {
                dr = operMM.GetDataReaderForEAM(strCID);                
                if (dr.HasRows)//判断是否包含数据行
                {
                    dr.Read();
                    txtEAMPartCode.Text = dr["PAR_CODE"].ToString();
                    txtEAMPartDesc.Text = dr["PAR_DESC"].ToString();
                    txtEAMPartStore.Text = dr["BIS_QTY"].ToString();
                    cmbEAMUnit.Text = dr["PAR_UOM"].ToString();
                    // A PAR_NOTUSED value of "-" checks chbEAMIsUse. Any other value, including
                    // empty, clears it.
                    if (dr["PAR_NOTUSED"].ToString() == "-")
                    {
                        chbEAMIsUse.Checked = true;
                    }
                    else
                    {
                        chbEAMIsUse.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // EAM failures are reported in the status strip like U8 failures.
                tsslRem.Text = "当前状态：查询EAM记录失败!错误代码为" + ex.Message;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// 编辑物资信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The edit button hands off to form code M104 through oper.OpenForm. Nothing on this
            // form is saved.
            oper.OpenForm("M104", "Menu");
        }
        /// <summary>
        /// 刷新物资信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh reloads goods, U8 and EAM data but does not rerun DispCodeRule styling.
                DispGoodsInfo();
                DispU8Info();
                DispEAMInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show("软件出错，错误信息为" + ex.Message, "软件提示");
            }
        }
        //重置Label为备注值
        private void ResetLabValue()
        {
            // GetDefSpecisDesc is read at indexes 1 to 11, so it must return at least 12 entries.
            // Entry 0 is not read.
            String[] strLabDefInfo = operMM.GetDefSpecisDesc();
            lab01.Text = strLabDefInfo[1];
            lab02.Text = strLabDefInfo[2];
            lab03.Text = strLabDefInfo[3];
            lab04.Text = strLabDefInfo[4];
            lab05.Text = strLabDefInfo[5];
            lab06.Text = strLabDefInfo[6];
            lab07.Text = strLabDefInfo[7];
            lab08.Text = strLabDefInfo[8];
            lab09.Text = strLabDefInfo[9];
            lab10.Text = strLabDefInfo[10];
            lab11.Text = strLabDefInfo[11];
            // Only the ten spec labels go DimGray. lab11 keeps its colour.
            lab01.ForeColor = Color.DimGray;
            lab02.ForeColor = Color.DimGray;
            lab03.ForeColor = Color.DimGray;
            lab04.ForeColor = Color.DimGray;
            lab05.ForeColor = Color.DimGray;
            lab06.ForeColor = Color.DimGray;
            lab07.ForeColor = Color.DimGray;
            lab08.ForeColor = Color.DimGray;
            lab09.ForeColor = Color.DimGray;
            lab10.ForeColor = Color.DimGray;
            // Simple style lets each spec combo be typed into freely.
            cmbSpecs01.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs02.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs03.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs04.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs05.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs06.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs07.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs08.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs09.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs10.DropDownStyle = ComboBoxStyle.Simple;
            // The data source is detached only when the combo has items, so empty combos are left
            // alone.
            if (cmbSpecs01.Items.Count > 0)
            {
                cmbSpecs01.DataSource = null;
            }
            if (cmbSpecs02.Items.Count > 0)
            {
                cmbSpecs02.DataSource = null;
            }
            if (cmbSpecs03.Items.Count > 0)
            {
                cmbSpecs03.DataSource = null;
            }
            if (cmbSpecs04.Items.Count > 0)
            {
                cmbSpecs04.DataSource = null;
            }
            if (cmbSpecs05.Items.Count > 0)
            {
                cmbSpecs05.DataSource = null;
            }
            if (cmbSpecs06.Items.Count > 0)
            {
                cmbSpecs06.DataSource = null;
            }
            if (cmbSpecs07.Items.Count > 0)
            {
                cmbSpecs07.DataSource = null;
            }
            if (cmbSpecs08.Items.Count > 0)
            {
                cmbSpecs08.DataSource = null;
            }
            if (cmbSpecs09.Items.Count > 0)
            {
                cmbSpecs09.DataSource = null;
            }
            if (cmbSpecs10.Items.Count > 0)
            {
                cmbSpecs10.DataSource = null;
            }
            // txtNo0 and txtNo1, the prefix and subclass code, are kept.
            txtNo2.Text = "";
            txtNo3.Text = "";
            txtNo4.Text = "";
            txtNo5.Text = "";
            txtNo6.Text = "";
            txtNo7.Text = "";
            txtNo8.Text = "";
            txtNo9.Text = "";
            txtNo10.Text = "";
            txtNo11.Text = "";
            txtNo12.Text = "";
            txtNo13.Text = "";
            txtNo14.Text = "";
            txtNo15.Text = "";
        }

        private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //根据名称选择规格属性，可绑定
        private void cmbPartName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name does nothing, so labels and combos keep their last state.
            if (!string.IsNullOrEmpty(cmbPartName.Text))
            {
                ResetLabValue();
                // The subclass filter comes from txtNo1, not from cmbSubClassName. Both values are
                // quote-doubled to sit inside the SQL literals.
                DataSet ds = db.GetDataSet("select ItemID,ItemSortNo,ItemName,ItemType from tb_M_ItemName where SubClassCode='" + txtNo1.Text.Replace("'", "''") + "' and PartName='" + cmbPartName.Text.Replace("'", "''") + "' order by ItemSortNo", "tb_S_Setting");
                String strItemName, strLabel, strCmbBox, strNo;
                ComboBox cmbBoxControl;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // ItemSortNo is formatted to two digits to build control names, so 3 selects
                    // lab03 and cmbSpecs03. A number with no matching label and combo makes the
                    // lookup return null and a following line throw.
                    strNo = Convert.ToInt32(dr["ItemSortNo"]).ToString("00");
                    strLabel = "lab" + strNo;
                    strItemName = dr["ItemName"].ToString();
                    ((Label)this.groupBox1.Controls[strLabel]).Text = strItemName;
                    ((Label)this.groupBox1.Controls[strLabel]).ForeColor = Color.Red;
                    strCmbBox = "cmbSpecs" + strNo;
                    cmbBoxControl = (ComboBox)this.groupBox1.Controls[strCmbBox];
                    // The combo is enabled and its label is red, the colour that frmMMCodeInsert's
                    // code generator treats as a required spec.
                    cmbBoxControl.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 查看附件1图片
        /// </summary>
        /// <param name="sender">这个事件的发送者</param> 
        /// <param name="e">传递的参数</param>
        private void btnViewPIC1_Click(object sender, EventArgs e)
        {
            // All three buttons pass "MZPIC" and draw into the one pictureBox1, so each replaces
            // the previous image.
            commUse.PicView(txtPic1Path, "MZPIC", pictureBox1);
        }
        /// <summary>
        /// 查看附件2图片
        /// </summary>
        /// <param name="sender">这个事件的发送者</param> 
        /// <param name="e">传递的参数</param>
        private void btnViewPIC2_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPic2Path, "MZPIC", pictureBox1);
        }

        private void btnViewPIC3_Click(object sender, EventArgs e)
        {
            commUse.PicView(txtPic3Path, "MZPIC", pictureBox1);
        }

        /// <summary>
        /// Any click on the tab control, on any tab, shows attachment 1 again and replaces an image
        /// opened with the buttons.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            //鼠标点击选项卡，改变图片显示状态。
            commUse.PicView(txtPic1Path, "MZPIC", pictureBox1);
        }
    }
}
