namespace IMS.MM
{
    partial class frmMPCodeViewEN
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslRem = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtGoComName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtGoFullName = new System.Windows.Forms.TextBox();
            this.cmbGoAttribute = new System.Windows.Forms.ComboBox();
            this.c1BarCode1 = new C1.Win.C1BarCode.C1BarCode();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbClassABC = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGoGuestCode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGoHelpCode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDrawID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGoBarCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.c1QRCode1 = new C1.Win.C1BarCode.C1QRCode();
            this.txtUnitCode = new System.Windows.Forms.TextBox();
            this.cmbSTCode = new System.Windows.Forms.ComboBox();
            this.txtUnitGroupCode = new System.Windows.Forms.TextBox();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.btnFresh = new System.Windows.Forms.Button();
            this.chbIsUpdateU8 = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.chbIsUse = new System.Windows.Forms.CheckBox();
            this.txtGoID = new System.Windows.Forms.TextBox();
            this.txtGoName = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtU8Code = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.txtUpdateDate = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.txtRecordDate = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.txtRecordMan = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtUpdateMan = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSpecs11 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lab11 = new System.Windows.Forms.Label();
            this.txtNo0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPartName = new System.Windows.Forms.ComboBox();
            this.cmbSubClassName = new System.Windows.Forms.ComboBox();
            this.txtNo14 = new System.Windows.Forms.TextBox();
            this.txtNo13 = new System.Windows.Forms.TextBox();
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
            this.tabPage4 = new System.Windows.Forms.TabPage();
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
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbIsVirtual = new System.Windows.Forms.CheckBox();
            this.chbIsROSH = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chbIsSubcontract = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtU8PartStore = new System.Windows.Forms.TextBox();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPIC1 = new System.Windows.Forms.TextBox();
            this.btnViewPIC2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPIC2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPIC3 = new System.Windows.Forms.TextBox();
            this.btnViewPIC1 = new System.Windows.Forms.Button();
            this.btnViewPIC3 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRem});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox8);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 540);
            this.splitContainer1.SplitterDistance = 527;
            this.splitContainer1.TabIndex = 51;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtGoComName);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.txtGoFullName);
            this.groupBox5.Controls.Add(this.cmbGoAttribute);
            this.groupBox5.Controls.Add(this.c1BarCode1);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.cmbClassABC);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtGoGuestCode);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtGoHelpCode);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtDrawID);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtGoBarCode);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txtRemark);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.c1QRCode1);
            this.groupBox5.Controls.Add(this.txtUnitCode);
            this.groupBox5.Controls.Add(this.cmbSTCode);
            this.groupBox5.Controls.Add(this.txtUnitGroupCode);
            this.groupBox5.Controls.Add(this.txtTaxRate);
            this.groupBox5.Controls.Add(this.btnFresh);
            this.groupBox5.Controls.Add(this.chbIsUpdateU8);
            this.groupBox5.Controls.Add(this.cmbUnit);
            this.groupBox5.Controls.Add(this.btnUpdate);
            this.groupBox5.Controls.Add(this.txtPoCode);
            this.groupBox5.Controls.Add(this.chbIsUse);
            this.groupBox5.Controls.Add(this.txtGoID);
            this.groupBox5.Controls.Add(this.txtGoName);
            this.groupBox5.Controls.Add(this.label66);
            this.groupBox5.Controls.Add(this.txtU8Code);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(527, 457);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "物资主要信息";
            // 
            // txtGoComName
            // 
            this.txtGoComName.Location = new System.Drawing.Point(108, 267);
            this.txtGoComName.Name = "txtGoComName";
            this.txtGoComName.Size = new System.Drawing.Size(368, 20);
            this.txtGoComName.TabIndex = 492;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(49, 270);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 491;
            this.label41.Text = "通用名：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(61, 297);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 13);
            this.label40.TabIndex = 490;
            this.label40.Text = "说明：";
            // 
            // txtGoFullName
            // 
            this.txtGoFullName.BackColor = System.Drawing.Color.LightGray;
            this.txtGoFullName.Location = new System.Drawing.Point(108, 294);
            this.txtGoFullName.Multiline = true;
            this.txtGoFullName.Name = "txtGoFullName";
            this.txtGoFullName.Size = new System.Drawing.Size(368, 43);
            this.txtGoFullName.TabIndex = 489;
            // 
            // cmbGoAttribute
            // 
            this.cmbGoAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoAttribute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbGoAttribute.FormattingEnabled = true;
            this.cmbGoAttribute.Location = new System.Drawing.Point(108, 212);
            this.cmbGoAttribute.Name = "cmbGoAttribute";
            this.cmbGoAttribute.Size = new System.Drawing.Size(120, 21);
            this.cmbGoAttribute.TabIndex = 470;
            // 
            // c1BarCode1
            // 
            this.c1BarCode1.Location = new System.Drawing.Point(108, 399);
            this.c1BarCode1.Name = "c1BarCode1";
            this.c1BarCode1.Size = new System.Drawing.Size(285, 42);
            this.c1BarCode1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.c1BarCode1.TabIndex = 131;
            this.c1BarCode1.Text = "c1BarCode1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 488;
            this.label2.Text = "存货属性*：";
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
            this.cmbClassABC.Location = new System.Drawing.Point(296, 210);
            this.cmbClassABC.Name = "cmbClassABC";
            this.cmbClassABC.Size = new System.Drawing.Size(59, 21);
            this.cmbClassABC.TabIndex = 471;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(231, 215);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 487;
            this.label3.Text = "ABC分类：";
            // 
            // txtGoGuestCode
            // 
            this.txtGoGuestCode.Location = new System.Drawing.Point(108, 127);
            this.txtGoGuestCode.Name = "txtGoGuestCode";
            this.txtGoGuestCode.Size = new System.Drawing.Size(248, 20);
            this.txtGoGuestCode.TabIndex = 464;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(37, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 486;
            this.label22.Text = "原条形码：";
            // 
            // txtGoHelpCode
            // 
            this.txtGoHelpCode.Location = new System.Drawing.Point(281, 52);
            this.txtGoHelpCode.Name = "txtGoHelpCode";
            this.txtGoHelpCode.Size = new System.Drawing.Size(75, 20);
            this.txtGoHelpCode.TabIndex = 460;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(231, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 485;
            this.label21.Text = "助记码：";
            // 
            // txtDrawID
            // 
            this.txtDrawID.Location = new System.Drawing.Point(108, 102);
            this.txtDrawID.Name = "txtDrawID";
            this.txtDrawID.Size = new System.Drawing.Size(248, 20);
            this.txtDrawID.TabIndex = 463;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(37, 105);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 484;
            this.label20.Text = "图纸编号：";
            // 
            // txtGoBarCode
            // 
            this.txtGoBarCode.Location = new System.Drawing.Point(108, 77);
            this.txtGoBarCode.Name = "txtGoBarCode";
            this.txtGoBarCode.Size = new System.Drawing.Size(247, 20);
            this.txtGoBarCode.TabIndex = 462;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(37, 131);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 483;
            this.label19.Text = "客户编码：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(388, 190);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 482;
            this.label18.Text = "税率：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(239, 189);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 467;
            this.label17.Text = "单位组：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 240);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 481;
            this.label16.Text = "货位：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 480;
            this.label6.Text = " 默认仓库*：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 345);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 469;
            this.label14.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(108, 344);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(369, 43);
            this.txtRemark.TabIndex = 474;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(37, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 466;
            this.label13.Text = "物资代码：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(37, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 461;
            this.label11.Text = "物资编码：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 457;
            this.label7.Text = "计量单位*：";
            // 
            // c1QRCode1
            // 
            this.c1QRCode1.Location = new System.Drawing.Point(366, 34);
            this.c1QRCode1.Name = "c1QRCode1";
            this.c1QRCode1.Size = new System.Drawing.Size(110, 105);
            this.c1QRCode1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.c1QRCode1.TabIndex = 130;
            this.c1QRCode1.Text = "233444";
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.BackColor = System.Drawing.Color.LightGray;
            this.txtUnitCode.Location = new System.Drawing.Point(197, 186);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.ReadOnly = true;
            this.txtUnitCode.Size = new System.Drawing.Size(31, 20);
            this.txtUnitCode.TabIndex = 129;
            // 
            // cmbSTCode
            // 
            this.cmbSTCode.BackColor = System.Drawing.Color.YellowGreen;
            this.cmbSTCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSTCode.FormattingEnabled = true;
            this.cmbSTCode.Location = new System.Drawing.Point(108, 238);
            this.cmbSTCode.Name = "cmbSTCode";
            this.cmbSTCode.Size = new System.Drawing.Size(121, 21);
            this.cmbSTCode.TabIndex = 124;
            // 
            // txtUnitGroupCode
            // 
            this.txtUnitGroupCode.BackColor = System.Drawing.Color.White;
            this.txtUnitGroupCode.Location = new System.Drawing.Point(295, 183);
            this.txtUnitGroupCode.Name = "txtUnitGroupCode";
            this.txtUnitGroupCode.ReadOnly = true;
            this.txtUnitGroupCode.Size = new System.Drawing.Size(60, 20);
            this.txtUnitGroupCode.TabIndex = 122;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTaxRate.Location = new System.Drawing.Point(437, 186);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(39, 20);
            this.txtTaxRate.TabIndex = 121;
            this.txtTaxRate.Text = "17.00";
            // 
            // btnFresh
            // 
            this.btnFresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnFresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFresh.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnFresh.Location = new System.Drawing.Point(418, 397);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(55, 23);
            this.btnFresh.TabIndex = 111;
            this.btnFresh.Text = "刷新";
            this.btnFresh.UseVisualStyleBackColor = false;
            // 
            // chbIsUpdateU8
            // 
            this.chbIsUpdateU8.AutoSize = true;
            this.chbIsUpdateU8.Enabled = false;
            this.chbIsUpdateU8.ForeColor = System.Drawing.Color.Red;
            this.chbIsUpdateU8.Location = new System.Drawing.Point(382, 240);
            this.chbIsUpdateU8.Name = "chbIsUpdateU8";
            this.chbIsUpdateU8.Size = new System.Drawing.Size(86, 17);
            this.chbIsUpdateU8.TabIndex = 109;
            this.chbIsUpdateU8.Text = "已更新用友";
            this.chbIsUpdateU8.UseVisualStyleBackColor = true;
            // 
            // cmbUnit
            // 
            this.cmbUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbUnit.Enabled = false;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(108, 184);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(83, 21);
            this.cmbUnit.TabIndex = 47;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnUpdate.Location = new System.Drawing.Point(418, 420);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(55, 23);
            this.btnUpdate.TabIndex = 51;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // txtPoCode
            // 
            this.txtPoCode.BackColor = System.Drawing.Color.YellowGreen;
            this.txtPoCode.Location = new System.Drawing.Point(295, 240);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.ReadOnly = true;
            this.txtPoCode.Size = new System.Drawing.Size(62, 20);
            this.txtPoCode.TabIndex = 48;
            // 
            // chbIsUse
            // 
            this.chbIsUse.AutoSize = true;
            this.chbIsUse.Enabled = false;
            this.chbIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbIsUse.Location = new System.Drawing.Point(382, 217);
            this.chbIsUse.Name = "chbIsUse";
            this.chbIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbIsUse.TabIndex = 46;
            this.chbIsUse.Text = "是否在用";
            this.chbIsUse.UseVisualStyleBackColor = true;
            // 
            // txtGoID
            // 
            this.txtGoID.BackColor = System.Drawing.Color.GreenYellow;
            this.txtGoID.Location = new System.Drawing.Point(108, 25);
            this.txtGoID.Name = "txtGoID";
            this.txtGoID.ReadOnly = true;
            this.txtGoID.Size = new System.Drawing.Size(247, 20);
            this.txtGoID.TabIndex = 18;
            // 
            // txtGoName
            // 
            this.txtGoName.BackColor = System.Drawing.SystemColors.Info;
            this.txtGoName.Location = new System.Drawing.Point(108, 155);
            this.txtGoName.Name = "txtGoName";
            this.txtGoName.ReadOnly = true;
            this.txtGoName.Size = new System.Drawing.Size(369, 20);
            this.txtGoName.TabIndex = 20;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(37, 159);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(67, 13);
            this.label66.TabIndex = 21;
            this.label66.Text = "物资描述：";
            // 
            // txtU8Code
            // 
            this.txtU8Code.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtU8Code.Location = new System.Drawing.Point(108, 52);
            this.txtU8Code.Name = "txtU8Code";
            this.txtU8Code.ReadOnly = true;
            this.txtU8Code.Size = new System.Drawing.Size(120, 20);
            this.txtU8Code.TabIndex = 23;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Controls.Add(this.txtUpdateDate);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.txtRecordDate);
            this.groupBox8.Controls.Add(this.label55);
            this.groupBox8.Controls.Add(this.label54);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.label53);
            this.groupBox8.Controls.Add(this.textBox10);
            this.groupBox8.Controls.Add(this.textBox6);
            this.groupBox8.Controls.Add(this.txtRecordMan);
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.txtUpdateMan);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox8.Location = new System.Drawing.Point(0, 457);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(527, 83);
            this.groupBox8.TabIndex = 503;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "审核信息";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.Control;
            this.textBox9.Location = new System.Drawing.Point(176, 23);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(77, 20);
            this.textBox9.TabIndex = 498;
            // 
            // txtUpdateDate
            // 
            this.txtUpdateDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtUpdateDate.Location = new System.Drawing.Point(426, 43);
            this.txtUpdateDate.Name = "txtUpdateDate";
            this.txtUpdateDate.ReadOnly = true;
            this.txtUpdateDate.Size = new System.Drawing.Size(77, 20);
            this.txtUpdateDate.TabIndex = 117;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.Control;
            this.textBox8.Location = new System.Drawing.Point(64, 47);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(50, 20);
            this.textBox8.TabIndex = 493;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecordDate.Location = new System.Drawing.Point(426, 18);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.ReadOnly = true;
            this.txtRecordDate.Size = new System.Drawing.Size(77, 20);
            this.txtRecordDate.TabIndex = 113;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(117, 28);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(58, 13);
            this.label55.TabIndex = 500;
            this.label55.Text = "审核时间:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(17, 50);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(46, 13);
            this.label54.TabIndex = 495;
            this.label54.Text = "申请人:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(17, 26);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(46, 13);
            this.label56.TabIndex = 499;
            this.label56.Text = "审核人:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(117, 50);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(58, 13);
            this.label53.TabIndex = 496;
            this.label53.Text = "申请时间:";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.SystemColors.Control;
            this.textBox10.Location = new System.Drawing.Point(64, 23);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(50, 20);
            this.textBox10.TabIndex = 497;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Control;
            this.textBox6.Location = new System.Drawing.Point(176, 46);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(77, 20);
            this.textBox6.TabIndex = 494;
            // 
            // txtRecordMan
            // 
            this.txtRecordMan.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecordMan.Location = new System.Drawing.Point(310, 21);
            this.txtRecordMan.Name = "txtRecordMan";
            this.txtRecordMan.ReadOnly = true;
            this.txtRecordMan.Size = new System.Drawing.Size(45, 20);
            this.txtRecordMan.TabIndex = 112;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(264, 26);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(46, 13);
            this.label61.TabIndex = 114;
            this.label61.Text = "提交人:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(362, 23);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(58, 13);
            this.label60.TabIndex = 115;
            this.label60.Text = "提交时间:";
            // 
            // txtUpdateMan
            // 
            this.txtUpdateMan.BackColor = System.Drawing.SystemColors.Control;
            this.txtUpdateMan.Location = new System.Drawing.Point(310, 44);
            this.txtUpdateMan.Name = "txtUpdateMan";
            this.txtUpdateMan.ReadOnly = true;
            this.txtUpdateMan.Size = new System.Drawing.Size(45, 20);
            this.txtUpdateMan.TabIndex = 116;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(264, 48);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(46, 13);
            this.label59.TabIndex = 118;
            this.label59.Text = "更新人:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(362, 46);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(58, 13);
            this.label58.TabIndex = 119;
            this.label58.Text = "更新时间:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(477, 540);
            this.tabControl1.TabIndex = 51;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(469, 514);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "物资编码信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.cmbSpecs11);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lab11);
            this.groupBox1.Controls.Add(this.txtNo0);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbPartName);
            this.groupBox1.Controls.Add(this.cmbSubClassName);
            this.groupBox1.Controls.Add(this.txtNo14);
            this.groupBox1.Controls.Add(this.txtNo13);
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
            this.groupBox1.Size = new System.Drawing.Size(463, 508);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资辅助信息";
            // 
            // cmbSpecs11
            // 
            this.cmbSpecs11.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbSpecs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSpecs11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs11.FormattingEnabled = true;
            this.cmbSpecs11.Location = new System.Drawing.Point(27, 364);
            this.cmbSpecs11.Name = "cmbSpecs11";
            this.cmbSpecs11.Size = new System.Drawing.Size(407, 21);
            this.cmbSpecs11.TabIndex = 474;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.LightGray;
            this.textBox1.Location = new System.Drawing.Point(397, 340);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(37, 20);
            this.textBox1.TabIndex = 472;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.ForeColor = System.Drawing.Color.Black;
            this.lab11.Location = new System.Drawing.Point(24, 343);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(91, 13);
            this.lab11.TabIndex = 473;
            this.lab11.Text = "复合规格属性：";
            // 
            // txtNo0
            // 
            this.txtNo0.BackColor = System.Drawing.SystemColors.Info;
            this.txtNo0.Location = new System.Drawing.Point(219, 340);
            this.txtNo0.Name = "txtNo0";
            this.txtNo0.Size = new System.Drawing.Size(50, 20);
            this.txtNo0.TabIndex = 471;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(146, 343);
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
            this.cmbPartName.Location = new System.Drawing.Point(149, 52);
            this.cmbPartName.Name = "cmbPartName";
            this.cmbPartName.Size = new System.Drawing.Size(242, 21);
            this.cmbPartName.TabIndex = 469;
            this.cmbPartName.ValueMember = "C_QuerySQL";
            // 
            // cmbSubClassName
            // 
            this.cmbSubClassName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubClassName.FormattingEnabled = true;
            this.cmbSubClassName.Location = new System.Drawing.Point(149, 24);
            this.cmbSubClassName.Name = "cmbSubClassName";
            this.cmbSubClassName.Size = new System.Drawing.Size(242, 21);
            this.cmbSubClassName.TabIndex = 468;
            // 
            // txtNo14
            // 
            this.txtNo14.BackColor = System.Drawing.Color.LightGray;
            this.txtNo14.Location = new System.Drawing.Point(384, 437);
            this.txtNo14.Name = "txtNo14";
            this.txtNo14.ReadOnly = true;
            this.txtNo14.Size = new System.Drawing.Size(50, 20);
            this.txtNo14.TabIndex = 461;
            // 
            // txtNo13
            // 
            this.txtNo13.BackColor = System.Drawing.Color.LightGray;
            this.txtNo13.Location = new System.Drawing.Point(384, 390);
            this.txtNo13.Name = "txtNo13";
            this.txtNo13.ReadOnly = true;
            this.txtNo13.Size = new System.Drawing.Size(50, 20);
            this.txtNo13.TabIndex = 460;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(27, 391);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 13);
            this.label37.TabIndex = 459;
            this.label37.Text = "规格型号：";
            // 
            // txtPartSpecs
            // 
            this.txtPartSpecs.BackColor = System.Drawing.Color.LightGray;
            this.txtPartSpecs.Location = new System.Drawing.Point(26, 411);
            this.txtPartSpecs.Multiline = true;
            this.txtPartSpecs.Name = "txtPartSpecs";
            this.txtPartSpecs.ReadOnly = true;
            this.txtPartSpecs.Size = new System.Drawing.Size(408, 21);
            this.txtPartSpecs.TabIndex = 458;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(27, 439);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 457;
            this.label38.Text = "物资描述：";
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.BackColor = System.Drawing.Color.LightGray;
            this.txtPartDesc.Location = new System.Drawing.Point(26, 459);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.ReadOnly = true;
            this.txtPartDesc.Size = new System.Drawing.Size(408, 46);
            this.txtPartDesc.TabIndex = 456;
            // 
            // cmbSpecs10
            // 
            this.cmbSpecs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs10.FormattingEnabled = true;
            this.cmbSpecs10.Location = new System.Drawing.Point(149, 313);
            this.cmbSpecs10.Name = "cmbSpecs10";
            this.cmbSpecs10.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs10.TabIndex = 453;
            // 
            // cmbSpecs09
            // 
            this.cmbSpecs09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs09.FormattingEnabled = true;
            this.cmbSpecs09.Location = new System.Drawing.Point(149, 287);
            this.cmbSpecs09.Name = "cmbSpecs09";
            this.cmbSpecs09.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs09.TabIndex = 452;
            // 
            // cmbSpecs08
            // 
            this.cmbSpecs08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs08.FormattingEnabled = true;
            this.cmbSpecs08.Location = new System.Drawing.Point(149, 261);
            this.cmbSpecs08.Name = "cmbSpecs08";
            this.cmbSpecs08.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs08.TabIndex = 451;
            // 
            // cmbSpecs07
            // 
            this.cmbSpecs07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs07.FormattingEnabled = true;
            this.cmbSpecs07.Location = new System.Drawing.Point(149, 235);
            this.cmbSpecs07.Name = "cmbSpecs07";
            this.cmbSpecs07.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs07.TabIndex = 450;
            // 
            // cmbSpecs06
            // 
            this.cmbSpecs06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs06.FormattingEnabled = true;
            this.cmbSpecs06.Location = new System.Drawing.Point(149, 209);
            this.cmbSpecs06.Name = "cmbSpecs06";
            this.cmbSpecs06.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs06.TabIndex = 449;
            // 
            // cmbSpecs05
            // 
            this.cmbSpecs05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs05.FormattingEnabled = true;
            this.cmbSpecs05.Location = new System.Drawing.Point(149, 183);
            this.cmbSpecs05.Name = "cmbSpecs05";
            this.cmbSpecs05.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs05.TabIndex = 448;
            // 
            // cmbSpecs04
            // 
            this.cmbSpecs04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs04.FormattingEnabled = true;
            this.cmbSpecs04.Location = new System.Drawing.Point(149, 157);
            this.cmbSpecs04.Name = "cmbSpecs04";
            this.cmbSpecs04.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs04.TabIndex = 447;
            // 
            // cmbSpecs03
            // 
            this.cmbSpecs03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs03.FormattingEnabled = true;
            this.cmbSpecs03.Location = new System.Drawing.Point(149, 131);
            this.cmbSpecs03.Name = "cmbSpecs03";
            this.cmbSpecs03.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs03.TabIndex = 446;
            // 
            // cmbSpecs02
            // 
            this.cmbSpecs02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs02.FormattingEnabled = true;
            this.cmbSpecs02.Location = new System.Drawing.Point(149, 105);
            this.cmbSpecs02.Name = "cmbSpecs02";
            this.cmbSpecs02.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs02.TabIndex = 445;
            // 
            // cmbSpecs01
            // 
            this.cmbSpecs01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpecs01.FormattingEnabled = true;
            this.cmbSpecs01.Location = new System.Drawing.Point(149, 79);
            this.cmbSpecs01.Name = "cmbSpecs01";
            this.cmbSpecs01.Size = new System.Drawing.Size(242, 21);
            this.cmbSpecs01.TabIndex = 444;
            // 
            // txtNo12
            // 
            this.txtNo12.BackColor = System.Drawing.Color.LightGray;
            this.txtNo12.Location = new System.Drawing.Point(397, 314);
            this.txtNo12.Name = "txtNo12";
            this.txtNo12.ReadOnly = true;
            this.txtNo12.Size = new System.Drawing.Size(37, 20);
            this.txtNo12.TabIndex = 443;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Location = new System.Drawing.Point(23, 312);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(55, 13);
            this.lab10.TabIndex = 442;
            this.lab10.Text = "规格10：";
            // 
            // txtNo11
            // 
            this.txtNo11.BackColor = System.Drawing.Color.LightGray;
            this.txtNo11.Location = new System.Drawing.Point(397, 288);
            this.txtNo11.Name = "txtNo11";
            this.txtNo11.ReadOnly = true;
            this.txtNo11.Size = new System.Drawing.Size(37, 20);
            this.txtNo11.TabIndex = 441;
            // 
            // lab09
            // 
            this.lab09.AutoSize = true;
            this.lab09.Location = new System.Drawing.Point(23, 286);
            this.lab09.Name = "lab09";
            this.lab09.Size = new System.Drawing.Size(55, 13);
            this.lab09.TabIndex = 440;
            this.lab09.Text = "规格09：";
            // 
            // txtNo10
            // 
            this.txtNo10.BackColor = System.Drawing.Color.LightGray;
            this.txtNo10.Location = new System.Drawing.Point(397, 262);
            this.txtNo10.Name = "txtNo10";
            this.txtNo10.ReadOnly = true;
            this.txtNo10.Size = new System.Drawing.Size(37, 20);
            this.txtNo10.TabIndex = 439;
            // 
            // lab08
            // 
            this.lab08.AutoSize = true;
            this.lab08.Location = new System.Drawing.Point(24, 260);
            this.lab08.Name = "lab08";
            this.lab08.Size = new System.Drawing.Size(55, 13);
            this.lab08.TabIndex = 438;
            this.lab08.Text = "规格08：";
            // 
            // txtNo9
            // 
            this.txtNo9.BackColor = System.Drawing.Color.LightGray;
            this.txtNo9.Location = new System.Drawing.Point(397, 236);
            this.txtNo9.Name = "txtNo9";
            this.txtNo9.ReadOnly = true;
            this.txtNo9.Size = new System.Drawing.Size(37, 20);
            this.txtNo9.TabIndex = 437;
            // 
            // lab07
            // 
            this.lab07.AutoSize = true;
            this.lab07.Location = new System.Drawing.Point(24, 234);
            this.lab07.Name = "lab07";
            this.lab07.Size = new System.Drawing.Size(55, 13);
            this.lab07.TabIndex = 436;
            this.lab07.Text = "规格07：";
            // 
            // txtNo8
            // 
            this.txtNo8.BackColor = System.Drawing.Color.LightGray;
            this.txtNo8.Location = new System.Drawing.Point(397, 210);
            this.txtNo8.Name = "txtNo8";
            this.txtNo8.ReadOnly = true;
            this.txtNo8.Size = new System.Drawing.Size(37, 20);
            this.txtNo8.TabIndex = 435;
            // 
            // lab06
            // 
            this.lab06.AutoSize = true;
            this.lab06.Location = new System.Drawing.Point(24, 208);
            this.lab06.Name = "lab06";
            this.lab06.Size = new System.Drawing.Size(55, 13);
            this.lab06.TabIndex = 434;
            this.lab06.Text = "规格06：";
            // 
            // txtNo7
            // 
            this.txtNo7.BackColor = System.Drawing.Color.LightGray;
            this.txtNo7.Location = new System.Drawing.Point(397, 184);
            this.txtNo7.Name = "txtNo7";
            this.txtNo7.ReadOnly = true;
            this.txtNo7.Size = new System.Drawing.Size(37, 20);
            this.txtNo7.TabIndex = 433;
            // 
            // lab05
            // 
            this.lab05.AutoSize = true;
            this.lab05.Location = new System.Drawing.Point(24, 182);
            this.lab05.Name = "lab05";
            this.lab05.Size = new System.Drawing.Size(55, 13);
            this.lab05.TabIndex = 432;
            this.lab05.Text = "规格05：";
            // 
            // txtNo6
            // 
            this.txtNo6.BackColor = System.Drawing.Color.LightGray;
            this.txtNo6.Location = new System.Drawing.Point(397, 158);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.ReadOnly = true;
            this.txtNo6.Size = new System.Drawing.Size(37, 20);
            this.txtNo6.TabIndex = 431;
            // 
            // lab04
            // 
            this.lab04.AutoSize = true;
            this.lab04.Location = new System.Drawing.Point(24, 156);
            this.lab04.Name = "lab04";
            this.lab04.Size = new System.Drawing.Size(55, 13);
            this.lab04.TabIndex = 430;
            this.lab04.Text = "规格04：";
            // 
            // txtNo5
            // 
            this.txtNo5.BackColor = System.Drawing.Color.LightGray;
            this.txtNo5.Location = new System.Drawing.Point(397, 130);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.ReadOnly = true;
            this.txtNo5.Size = new System.Drawing.Size(37, 20);
            this.txtNo5.TabIndex = 429;
            // 
            // lab03
            // 
            this.lab03.AutoSize = true;
            this.lab03.Location = new System.Drawing.Point(24, 130);
            this.lab03.Name = "lab03";
            this.lab03.Size = new System.Drawing.Size(55, 13);
            this.lab03.TabIndex = 428;
            this.lab03.Text = "规格03：";
            // 
            // txtNo4
            // 
            this.txtNo4.BackColor = System.Drawing.Color.LightGray;
            this.txtNo4.Location = new System.Drawing.Point(397, 103);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.ReadOnly = true;
            this.txtNo4.Size = new System.Drawing.Size(37, 20);
            this.txtNo4.TabIndex = 424;
            // 
            // txtNo3
            // 
            this.txtNo3.BackColor = System.Drawing.Color.LightGray;
            this.txtNo3.Location = new System.Drawing.Point(397, 77);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.ReadOnly = true;
            this.txtNo3.Size = new System.Drawing.Size(37, 20);
            this.txtNo3.TabIndex = 423;
            // 
            // txtNo2
            // 
            this.txtNo2.BackColor = System.Drawing.Color.LightGray;
            this.txtNo2.Location = new System.Drawing.Point(397, 50);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.ReadOnly = true;
            this.txtNo2.Size = new System.Drawing.Size(37, 20);
            this.txtNo2.TabIndex = 422;
            // 
            // txtNo1
            // 
            this.txtNo1.BackColor = System.Drawing.Color.LightGray;
            this.txtNo1.Location = new System.Drawing.Point(397, 24);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.ReadOnly = true;
            this.txtNo1.Size = new System.Drawing.Size(37, 20);
            this.txtNo1.TabIndex = 421;
            // 
            // lab02
            // 
            this.lab02.AutoSize = true;
            this.lab02.Location = new System.Drawing.Point(24, 104);
            this.lab02.Name = "lab02";
            this.lab02.Size = new System.Drawing.Size(55, 13);
            this.lab02.TabIndex = 420;
            this.lab02.Text = "规格02：";
            // 
            // lab01
            // 
            this.lab01.AutoSize = true;
            this.lab01.Location = new System.Drawing.Point(24, 78);
            this.lab01.Name = "lab01";
            this.lab01.Size = new System.Drawing.Size(55, 13);
            this.lab01.TabIndex = 419;
            this.lab01.Text = "规格01：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(24, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 418;
            this.label42.Text = "物资名称*：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(24, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 417;
            this.label43.Text = "选择分类*：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(469, 514);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "辅助信息";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Location = new System.Drawing.Point(3, 181);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(449, 138);
            this.groupBox3.TabIndex = 489;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "库存信息";
            // 
            // txtSaleAccID
            // 
            this.txtSaleAccID.Location = new System.Drawing.Point(360, 73);
            this.txtSaleAccID.Name = "txtSaleAccID";
            this.txtSaleAccID.Size = new System.Drawing.Size(53, 20);
            this.txtSaleAccID.TabIndex = 12;
            // 
            // txtCostAccID
            // 
            this.txtCostAccID.Location = new System.Drawing.Point(360, 47);
            this.txtCostAccID.Name = "txtCostAccID";
            this.txtCostAccID.Size = new System.Drawing.Size(53, 20);
            this.txtCostAccID.TabIndex = 11;
            // 
            // txtStockAccID
            // 
            this.txtStockAccID.Location = new System.Drawing.Point(360, 22);
            this.txtStockAccID.Name = "txtStockAccID";
            this.txtStockAccID.Size = new System.Drawing.Size(53, 20);
            this.txtStockAccID.TabIndex = 10;
            // 
            // txtPriceCost
            // 
            this.txtPriceCost.Location = new System.Drawing.Point(213, 22);
            this.txtPriceCost.Name = "txtPriceCost";
            this.txtPriceCost.Size = new System.Drawing.Size(53, 20);
            this.txtPriceCost.TabIndex = 6;
            this.txtPriceCost.Text = "0";
            this.txtPriceCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceCostHight
            // 
            this.txtPriceCostHight.Location = new System.Drawing.Point(213, 47);
            this.txtPriceCostHight.Name = "txtPriceCostHight";
            this.txtPriceCostHight.Size = new System.Drawing.Size(53, 20);
            this.txtPriceCostHight.TabIndex = 7;
            this.txtPriceCostHight.Text = "0";
            this.txtPriceCostHight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSale
            // 
            this.txtPriceSale.Location = new System.Drawing.Point(213, 73);
            this.txtPriceSale.Name = "txtPriceSale";
            this.txtPriceSale.Size = new System.Drawing.Size(53, 20);
            this.txtPriceSale.TabIndex = 8;
            this.txtPriceSale.Text = "0";
            this.txtPriceSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPriceSaleLow
            // 
            this.txtPriceSaleLow.Location = new System.Drawing.Point(213, 99);
            this.txtPriceSaleLow.Name = "txtPriceSaleLow";
            this.txtPriceSaleLow.Size = new System.Drawing.Size(53, 20);
            this.txtPriceSaleLow.TabIndex = 9;
            this.txtPriceSaleLow.Text = "0";
            this.txtPriceSaleLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYHigh
            // 
            this.txtQTYHigh.Location = new System.Drawing.Point(92, 100);
            this.txtQTYHigh.Name = "txtQTYHigh";
            this.txtQTYHigh.Size = new System.Drawing.Size(53, 20);
            this.txtQTYHigh.TabIndex = 3;
            this.txtQTYHigh.Text = "999999";
            this.txtQTYHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYLow
            // 
            this.txtQTYLow.Location = new System.Drawing.Point(92, 74);
            this.txtQTYLow.Name = "txtQTYLow";
            this.txtQTYLow.Size = new System.Drawing.Size(53, 20);
            this.txtQTYLow.TabIndex = 2;
            this.txtQTYLow.Text = "0";
            this.txtQTYLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(92, 21);
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.Size = new System.Drawing.Size(53, 20);
            this.txtQTY.TabIndex = 4;
            this.txtQTY.Text = "0";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQTYSafe
            // 
            this.txtQTYSafe.Location = new System.Drawing.Point(92, 48);
            this.txtQTYSafe.Name = "txtQTYSafe";
            this.txtQTYSafe.Size = new System.Drawing.Size(53, 20);
            this.txtQTYSafe.TabIndex = 1;
            this.txtQTYSafe.Text = "1";
            this.txtQTYSafe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(31, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 448;
            this.label24.Text = "安全库存：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(151, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 449;
            this.label12.Text = "参考成本：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(152, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 450;
            this.label15.Text = "最高成本：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(31, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 457;
            this.label23.Text = "最低库存：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(31, 101);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 458;
            this.label34.Text = "最高库存：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(152, 76);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 13);
            this.label35.TabIndex = 459;
            this.label35.Text = "售价单价：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(272, 77);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(91, 13);
            this.label39.TabIndex = 464;
            this.label39.Text = "销售科目代码：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(152, 102);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 13);
            this.label36.TabIndex = 460;
            this.label36.Text = "最低售价：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(30, 25);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(67, 13);
            this.label50.TabIndex = 463;
            this.label50.Text = "当前库存：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(273, 25);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(91, 13);
            this.label51.TabIndex = 461;
            this.label51.Text = "存货科目代码：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(273, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(91, 13);
            this.label52.TabIndex = 462;
            this.label52.Text = "成本科目代码：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtDefine5);
            this.groupBox7.Controls.Add(this.txtDefine4);
            this.groupBox7.Controls.Add(this.txtDefine3);
            this.groupBox7.Controls.Add(this.txtDefine2);
            this.groupBox7.Controls.Add(this.lab35);
            this.groupBox7.Controls.Add(this.lab34);
            this.groupBox7.Controls.Add(this.lab33);
            this.groupBox7.Controls.Add(this.lab32);
            this.groupBox7.Controls.Add(this.txtDefine1);
            this.groupBox7.Controls.Add(this.lab31);
            this.groupBox7.Location = new System.Drawing.Point(6, 325);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(446, 158);
            this.groupBox7.TabIndex = 490;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "自定义信息";
            // 
            // txtDefine5
            // 
            this.txtDefine5.Location = new System.Drawing.Point(125, 131);
            this.txtDefine5.Name = "txtDefine5";
            this.txtDefine5.Size = new System.Drawing.Size(269, 20);
            this.txtDefine5.TabIndex = 497;
            // 
            // txtDefine4
            // 
            this.txtDefine4.Location = new System.Drawing.Point(125, 104);
            this.txtDefine4.Name = "txtDefine4";
            this.txtDefine4.Size = new System.Drawing.Size(269, 20);
            this.txtDefine4.TabIndex = 496;
            // 
            // txtDefine3
            // 
            this.txtDefine3.Location = new System.Drawing.Point(125, 76);
            this.txtDefine3.Name = "txtDefine3";
            this.txtDefine3.Size = new System.Drawing.Size(269, 20);
            this.txtDefine3.TabIndex = 495;
            // 
            // txtDefine2
            // 
            this.txtDefine2.Location = new System.Drawing.Point(125, 50);
            this.txtDefine2.Name = "txtDefine2";
            this.txtDefine2.Size = new System.Drawing.Size(269, 20);
            this.txtDefine2.TabIndex = 494;
            // 
            // lab35
            // 
            this.lab35.AutoSize = true;
            this.lab35.Location = new System.Drawing.Point(30, 134);
            this.lab35.Name = "lab35";
            this.lab35.Size = new System.Drawing.Size(85, 13);
            this.lab35.TabIndex = 493;
            this.lab35.Text = "自定义字段5：";
            // 
            // lab34
            // 
            this.lab34.AutoSize = true;
            this.lab34.Location = new System.Drawing.Point(30, 107);
            this.lab34.Name = "lab34";
            this.lab34.Size = new System.Drawing.Size(85, 13);
            this.lab34.TabIndex = 492;
            this.lab34.Text = "自定义字段4：";
            // 
            // lab33
            // 
            this.lab33.AutoSize = true;
            this.lab33.Location = new System.Drawing.Point(30, 79);
            this.lab33.Name = "lab33";
            this.lab33.Size = new System.Drawing.Size(85, 13);
            this.lab33.TabIndex = 491;
            this.lab33.Text = "自定义字段3：";
            // 
            // lab32
            // 
            this.lab32.AutoSize = true;
            this.lab32.Location = new System.Drawing.Point(30, 52);
            this.lab32.Name = "lab32";
            this.lab32.Size = new System.Drawing.Size(85, 13);
            this.lab32.TabIndex = 490;
            this.lab32.Text = "自定义字段2：";
            // 
            // txtDefine1
            // 
            this.txtDefine1.Location = new System.Drawing.Point(125, 24);
            this.txtDefine1.Name = "txtDefine1";
            this.txtDefine1.Size = new System.Drawing.Size(269, 20);
            this.txtDefine1.TabIndex = 489;
            // 
            // lab31
            // 
            this.lab31.AutoSize = true;
            this.lab31.Location = new System.Drawing.Point(30, 27);
            this.lab31.Name = "lab31";
            this.lab31.Size = new System.Drawing.Size(85, 13);
            this.lab31.TabIndex = 488;
            this.lab31.Text = "自定义字段1：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbIsVirtual);
            this.groupBox2.Controls.Add(this.chbIsROSH);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.chbIsSubcontract);
            this.groupBox2.Controls.Add(this.checkBox2);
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
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 172);
            this.groupBox2.TabIndex = 488;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "物资属性";
            // 
            // chbIsVirtual
            // 
            this.chbIsVirtual.AutoSize = true;
            this.chbIsVirtual.Location = new System.Drawing.Point(282, 96);
            this.chbIsVirtual.Name = "chbIsVirtual";
            this.chbIsVirtual.Size = new System.Drawing.Size(62, 17);
            this.chbIsVirtual.TabIndex = 486;
            this.chbIsVirtual.Text = "虚拟件";
            this.chbIsVirtual.UseVisualStyleBackColor = true;
            // 
            // chbIsROSH
            // 
            this.chbIsROSH.AutoSize = true;
            this.chbIsROSH.Location = new System.Drawing.Point(282, 115);
            this.chbIsROSH.Name = "chbIsROSH";
            this.chbIsROSH.Size = new System.Drawing.Size(81, 17);
            this.chbIsROSH.TabIndex = 485;
            this.chbIsROSH.Text = "ROSH物料";
            this.chbIsROSH.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(36, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(62, 17);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "原材料";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // chbIsSubcontract
            // 
            this.chbIsSubcontract.AutoSize = true;
            this.chbIsSubcontract.Location = new System.Drawing.Point(115, 74);
            this.chbIsSubcontract.Name = "chbIsSubcontract";
            this.chbIsSubcontract.Size = new System.Drawing.Size(50, 17);
            this.chbIsSubcontract.TabIndex = 484;
            this.chbIsSubcontract.Text = "委外";
            this.chbIsSubcontract.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(282, 137);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(50, 17);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "在用";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // chbIsSelf
            // 
            this.chbIsSelf.AutoSize = true;
            this.chbIsSelf.Location = new System.Drawing.Point(115, 53);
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
            this.chbIsMaterial.Location = new System.Drawing.Point(36, 53);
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
            this.chbIsPurchase.Location = new System.Drawing.Point(115, 32);
            this.chbIsPurchase.Name = "chbIsPurchase";
            this.chbIsPurchase.Size = new System.Drawing.Size(50, 17);
            this.chbIsPurchase.TabIndex = 482;
            this.chbIsPurchase.Text = "采购";
            this.chbIsPurchase.UseVisualStyleBackColor = true;
            // 
            // chbIsSparePart
            // 
            this.chbIsSparePart.AutoSize = true;
            this.chbIsSparePart.Location = new System.Drawing.Point(36, 74);
            this.chbIsSparePart.Name = "chbIsSparePart";
            this.chbIsSparePart.Size = new System.Drawing.Size(50, 17);
            this.chbIsSparePart.TabIndex = 15;
            this.chbIsSparePart.Text = "备件";
            this.chbIsSparePart.UseVisualStyleBackColor = true;
            // 
            // chbIsExpSale
            // 
            this.chbIsExpSale.AutoSize = true;
            this.chbIsExpSale.Location = new System.Drawing.Point(115, 115);
            this.chbIsExpSale.Name = "chbIsExpSale";
            this.chbIsExpSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsExpSale.TabIndex = 481;
            this.chbIsExpSale.Text = "外售";
            this.chbIsExpSale.UseVisualStyleBackColor = true;
            // 
            // chbIsSale
            // 
            this.chbIsSale.AutoSize = true;
            this.chbIsSale.Location = new System.Drawing.Point(115, 94);
            this.chbIsSale.Name = "chbIsSale";
            this.chbIsSale.Size = new System.Drawing.Size(50, 17);
            this.chbIsSale.TabIndex = 16;
            this.chbIsSale.Text = "销售";
            this.chbIsSale.UseVisualStyleBackColor = true;
            // 
            // chbIsModel
            // 
            this.chbIsModel.AutoSize = true;
            this.chbIsModel.Location = new System.Drawing.Point(282, 74);
            this.chbIsModel.Name = "chbIsModel";
            this.chbIsModel.Size = new System.Drawing.Size(62, 17);
            this.chbIsModel.TabIndex = 480;
            this.chbIsModel.Text = "模型件";
            this.chbIsModel.UseVisualStyleBackColor = true;
            // 
            // chbIsBOMParent
            // 
            this.chbIsBOMParent.AutoSize = true;
            this.chbIsBOMParent.Location = new System.Drawing.Point(194, 74);
            this.chbIsBOMParent.Name = "chbIsBOMParent";
            this.chbIsBOMParent.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMParent.TabIndex = 18;
            this.chbIsBOMParent.Text = "BOM母件";
            this.chbIsBOMParent.UseVisualStyleBackColor = true;
            // 
            // chbIsCheckItem
            // 
            this.chbIsCheckItem.AutoSize = true;
            this.chbIsCheckItem.Location = new System.Drawing.Point(282, 53);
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
            this.chbIsBOMChild.Location = new System.Drawing.Point(194, 94);
            this.chbIsBOMChild.Name = "chbIsBOMChild";
            this.chbIsBOMChild.Size = new System.Drawing.Size(74, 17);
            this.chbIsBOMChild.TabIndex = 19;
            this.chbIsBOMChild.Text = "BOM子件";
            this.chbIsBOMChild.UseVisualStyleBackColor = true;
            // 
            // chbIsKeyMater
            // 
            this.chbIsKeyMater.AutoSize = true;
            this.chbIsKeyMater.Location = new System.Drawing.Point(282, 32);
            this.chbIsKeyMater.Name = "chbIsKeyMater";
            this.chbIsKeyMater.Size = new System.Drawing.Size(74, 17);
            this.chbIsKeyMater.TabIndex = 478;
            this.chbIsKeyMater.Text = "关键物料";
            this.chbIsKeyMater.UseVisualStyleBackColor = true;
            // 
            // chbIsAsset
            // 
            this.chbIsAsset.AutoSize = true;
            this.chbIsAsset.Location = new System.Drawing.Point(36, 94);
            this.chbIsAsset.Name = "chbIsAsset";
            this.chbIsAsset.Size = new System.Drawing.Size(50, 17);
            this.chbIsAsset.TabIndex = 471;
            this.chbIsAsset.Text = "资产";
            this.chbIsAsset.UseVisualStyleBackColor = true;
            // 
            // chbIsROP
            // 
            this.chbIsROP.AutoSize = true;
            this.chbIsROP.Location = new System.Drawing.Point(194, 53);
            this.chbIsROP.Name = "chbIsROP";
            this.chbIsROP.Size = new System.Drawing.Size(49, 17);
            this.chbIsROP.TabIndex = 477;
            this.chbIsROP.Text = "ROP";
            this.chbIsROP.UseVisualStyleBackColor = true;
            // 
            // chbIsService
            // 
            this.chbIsService.AutoSize = true;
            this.chbIsService.Location = new System.Drawing.Point(36, 115);
            this.chbIsService.Name = "chbIsService";
            this.chbIsService.Size = new System.Drawing.Size(50, 17);
            this.chbIsService.TabIndex = 472;
            this.chbIsService.Text = "服务";
            this.chbIsService.UseVisualStyleBackColor = true;
            // 
            // chbIsMPS
            // 
            this.chbIsMPS.AutoSize = true;
            this.chbIsMPS.Location = new System.Drawing.Point(194, 32);
            this.chbIsMPS.Name = "chbIsMPS";
            this.chbIsMPS.Size = new System.Drawing.Size(49, 17);
            this.chbIsMPS.TabIndex = 476;
            this.chbIsMPS.Text = "MPS";
            this.chbIsMPS.UseVisualStyleBackColor = true;
            // 
            // chbIsComsume
            // 
            this.chbIsComsume.AutoSize = true;
            this.chbIsComsume.Location = new System.Drawing.Point(36, 137);
            this.chbIsComsume.Name = "chbIsComsume";
            this.chbIsComsume.Size = new System.Drawing.Size(50, 17);
            this.chbIsComsume.TabIndex = 473;
            this.chbIsComsume.Text = "耗用";
            this.chbIsComsume.UseVisualStyleBackColor = true;
            // 
            // chbIsATO
            // 
            this.chbIsATO.AutoSize = true;
            this.chbIsATO.Location = new System.Drawing.Point(194, 137);
            this.chbIsATO.Name = "chbIsATO";
            this.chbIsATO.Size = new System.Drawing.Size(48, 17);
            this.chbIsATO.TabIndex = 475;
            this.chbIsATO.Text = "ATO";
            this.chbIsATO.UseVisualStyleBackColor = true;
            // 
            // chbIsPTO
            // 
            this.chbIsPTO.AutoSize = true;
            this.chbIsPTO.Location = new System.Drawing.Point(194, 115);
            this.chbIsPTO.Name = "chbIsPTO";
            this.chbIsPTO.Size = new System.Drawing.Size(48, 17);
            this.chbIsPTO.TabIndex = 474;
            this.chbIsPTO.Text = "PTO";
            this.chbIsPTO.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(469, 514);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "物资关联信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.textBox2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.textBox4);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.textBox5);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtU8PartStore);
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
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(463, 303);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "相关的U8信息";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(104, 135);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(333, 20);
            this.textBox2.TabIndex = 490;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(27, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 494;
            this.label4.Text = "原条形码：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(362, 56);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(75, 20);
            this.textBox3.TabIndex = 487;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(312, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 493;
            this.label5.Text = "助记码：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(105, 110);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(333, 20);
            this.textBox4.TabIndex = 489;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(27, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 492;
            this.label8.Text = "图纸编号：";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(105, 84);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(332, 20);
            this.textBox5.TabIndex = 488;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(27, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 491;
            this.label9.Text = "客户编码：";
            // 
            // txtU8PartStore
            // 
            this.txtU8PartStore.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtU8PartStore.Location = new System.Drawing.Point(368, 245);
            this.txtU8PartStore.Name = "txtU8PartStore";
            this.txtU8PartStore.ReadOnly = true;
            this.txtU8PartStore.Size = new System.Drawing.Size(69, 20);
            this.txtU8PartStore.TabIndex = 23;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(183, 248);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 54;
            this.label31.Text = "仓库：";
            // 
            // txtU8STCode
            // 
            this.txtU8STCode.BackColor = System.Drawing.Color.YellowGreen;
            this.txtU8STCode.Location = new System.Drawing.Point(230, 245);
            this.txtU8STCode.Name = "txtU8STCode";
            this.txtU8STCode.ReadOnly = true;
            this.txtU8STCode.Size = new System.Drawing.Size(56, 20);
            this.txtU8STCode.TabIndex = 55;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(27, 314);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(390, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "注:现存量为空表示无现存量.可能因未入库或U8未启用库存管理功能所致.";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(31, 285);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 53;
            this.label28.Text = "停用日期：";
            // 
            // txtU8EDate
            // 
            this.txtU8EDate.BackColor = System.Drawing.Color.White;
            this.txtU8EDate.Location = new System.Drawing.Point(104, 282);
            this.txtU8EDate.Name = "txtU8EDate";
            this.txtU8EDate.ReadOnly = true;
            this.txtU8EDate.Size = new System.Drawing.Size(182, 20);
            this.txtU8EDate.TabIndex = 52;
            // 
            // txtU8UnitName
            // 
            this.txtU8UnitName.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.txtU8UnitName.Location = new System.Drawing.Point(104, 247);
            this.txtU8UnitName.Name = "txtU8UnitName";
            this.txtU8UnitName.ReadOnly = true;
            this.txtU8UnitName.Size = new System.Drawing.Size(64, 20);
            this.txtU8UnitName.TabIndex = 51;
            // 
            // txtU8PartAddCode
            // 
            this.txtU8PartAddCode.BackColor = System.Drawing.Color.White;
            this.txtU8PartAddCode.Location = new System.Drawing.Point(103, 56);
            this.txtU8PartAddCode.Name = "txtU8PartAddCode";
            this.txtU8PartAddCode.ReadOnly = true;
            this.txtU8PartAddCode.Size = new System.Drawing.Size(145, 20);
            this.txtU8PartAddCode.TabIndex = 49;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(19, 57);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "U8存货代码：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(18, 193);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 48;
            this.label26.Text = "U8规格型号：";
            // 
            // txtU8PartSpecs
            // 
            this.txtU8PartSpecs.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartSpecs.Location = new System.Drawing.Point(105, 189);
            this.txtU8PartSpecs.Multiline = true;
            this.txtU8PartSpecs.Name = "txtU8PartSpecs";
            this.txtU8PartSpecs.ReadOnly = true;
            this.txtU8PartSpecs.Size = new System.Drawing.Size(335, 45);
            this.txtU8PartSpecs.TabIndex = 47;
            // 
            // txtU8PartCode
            // 
            this.txtU8PartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtU8PartCode.Location = new System.Drawing.Point(103, 30);
            this.txtU8PartCode.Name = "txtU8PartCode";
            this.txtU8PartCode.ReadOnly = true;
            this.txtU8PartCode.Size = new System.Drawing.Size(334, 20);
            this.txtU8PartCode.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(20, 254);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(81, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "U8计量单位：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(20, 33);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "U8存货编码：";
            // 
            // txtU8PartName
            // 
            this.txtU8PartName.BackColor = System.Drawing.SystemColors.Info;
            this.txtU8PartName.Location = new System.Drawing.Point(103, 160);
            this.txtU8PartName.Name = "txtU8PartName";
            this.txtU8PartName.ReadOnly = true;
            this.txtU8PartName.Size = new System.Drawing.Size(336, 20);
            this.txtU8PartName.TabIndex = 20;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(20, 163);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(81, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "U8存货名称：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(307, 250);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "现存量：";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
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
            this.groupBox6.Location = new System.Drawing.Point(3, 306);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(463, 205);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "相关的其他系统信息";
            // 
            // chbEAMIsUse
            // 
            this.chbEAMIsUse.AutoSize = true;
            this.chbEAMIsUse.ForeColor = System.Drawing.Color.Black;
            this.chbEAMIsUse.Location = new System.Drawing.Point(104, 133);
            this.chbEAMIsUse.Name = "chbEAMIsUse";
            this.chbEAMIsUse.Size = new System.Drawing.Size(74, 17);
            this.chbEAMIsUse.TabIndex = 46;
            this.chbEAMIsUse.Text = "是否在用";
            this.chbEAMIsUse.UseVisualStyleBackColor = true;
            // 
            // txtEAMPartCode
            // 
            this.txtEAMPartCode.BackColor = System.Drawing.Color.GreenYellow;
            this.txtEAMPartCode.Location = new System.Drawing.Point(103, 31);
            this.txtEAMPartCode.Name = "txtEAMPartCode";
            this.txtEAMPartCode.ReadOnly = true;
            this.txtEAMPartCode.Size = new System.Drawing.Size(334, 20);
            this.txtEAMPartCode.TabIndex = 18;
            // 
            // cmbEAMUnit
            // 
            this.cmbEAMUnit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.cmbEAMUnit.Enabled = false;
            this.cmbEAMUnit.FormattingEnabled = true;
            this.cmbEAMUnit.Location = new System.Drawing.Point(103, 95);
            this.cmbEAMUnit.Name = "cmbEAMUnit";
            this.cmbEAMUnit.Size = new System.Drawing.Size(103, 21);
            this.cmbEAMUnit.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(25, 98);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 13;
            this.label46.Text = "物资单位*：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(33, 68);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(67, 13);
            this.label47.TabIndex = 21;
            this.label47.Text = "物资描述：";
            // 
            // txtEAMPartDesc
            // 
            this.txtEAMPartDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtEAMPartDesc.Location = new System.Drawing.Point(104, 63);
            this.txtEAMPartDesc.Name = "txtEAMPartDesc";
            this.txtEAMPartDesc.ReadOnly = true;
            this.txtEAMPartDesc.Size = new System.Drawing.Size(334, 20);
            this.txtEAMPartDesc.TabIndex = 20;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(40, 34);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 19;
            this.label48.Text = "物资编码：";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(305, 94);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 13);
            this.label49.TabIndex = 22;
            this.label49.Text = "现存量：";
            // 
            // txtEAMPartStore
            // 
            this.txtEAMPartStore.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtEAMPartStore.Location = new System.Drawing.Point(366, 91);
            this.txtEAMPartStore.Name = "txtEAMPartStore";
            this.txtEAMPartStore.ReadOnly = true;
            this.txtEAMPartStore.Size = new System.Drawing.Size(72, 20);
            this.txtEAMPartStore.TabIndex = 23;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(469, 514);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "物资照片";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = IMS.Properties.Resources.nopicListdemo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(463, 400);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 454;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPIC1);
            this.panel1.Controls.Add(this.btnViewPIC2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPIC2);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.txtPIC3);
            this.panel1.Controls.Add(this.btnViewPIC1);
            this.panel1.Controls.Add(this.btnViewPIC3);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 108);
            this.panel1.TabIndex = 467;
            // 
            // txtPIC1
            // 
            this.txtPIC1.Location = new System.Drawing.Point(140, 17);
            this.txtPIC1.Name = "txtPIC1";
            this.txtPIC1.Size = new System.Drawing.Size(169, 20);
            this.txtPIC1.TabIndex = 457;
            // 
            // btnViewPIC2
            // 
            this.btnViewPIC2.Location = new System.Drawing.Point(315, 42);
            this.btnViewPIC2.Name = "btnViewPIC2";
            this.btnViewPIC2.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC2.TabIndex = 466;
            this.btnViewPIC2.Text = "查看";
            this.btnViewPIC2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(94, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 455;
            this.label1.Text = "照片3:";
            // 
            // txtPIC2
            // 
            this.txtPIC2.Location = new System.Drawing.Point(140, 45);
            this.txtPIC2.Name = "txtPIC2";
            this.txtPIC2.Size = new System.Drawing.Size(169, 20);
            this.txtPIC2.TabIndex = 464;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(94, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 456;
            this.label33.Text = "照片1:";
            // 
            // txtPIC3
            // 
            this.txtPIC3.Location = new System.Drawing.Point(140, 73);
            this.txtPIC3.Name = "txtPIC3";
            this.txtPIC3.Size = new System.Drawing.Size(169, 20);
            this.txtPIC3.TabIndex = 458;
            // 
            // btnViewPIC1
            // 
            this.btnViewPIC1.Location = new System.Drawing.Point(315, 15);
            this.btnViewPIC1.Name = "btnViewPIC1";
            this.btnViewPIC1.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC1.TabIndex = 461;
            this.btnViewPIC1.Text = "查看";
            this.btnViewPIC1.UseVisualStyleBackColor = true;
            // 
            // btnViewPIC3
            // 
            this.btnViewPIC3.Location = new System.Drawing.Point(315, 70);
            this.btnViewPIC3.Name = "btnViewPIC3";
            this.btnViewPIC3.Size = new System.Drawing.Size(47, 23);
            this.btnViewPIC3.TabIndex = 462;
            this.btnViewPIC3.Text = "查看";
            this.btnViewPIC3.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(94, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 463;
            this.label32.Text = "照片2:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox7);
            this.groupBox9.Controls.Add(this.textBox11);
            this.groupBox9.Controls.Add(this.textBox12);
            this.groupBox9.Controls.Add(this.textBox13);
            this.groupBox9.Controls.Add(this.label57);
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.label63);
            this.groupBox9.Controls.Add(this.label64);
            this.groupBox9.Controls.Add(this.textBox14);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Location = new System.Drawing.Point(6, 325);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(446, 158);
            this.groupBox9.TabIndex = 490;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "自定义信息";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(125, 131);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(269, 20);
            this.textBox7.TabIndex = 497;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(125, 104);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(269, 20);
            this.textBox11.TabIndex = 496;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(125, 76);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(269, 20);
            this.textBox12.TabIndex = 495;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(125, 50);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(269, 20);
            this.textBox13.TabIndex = 494;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(30, 134);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(85, 13);
            this.label57.TabIndex = 493;
            this.label57.Text = "自定义字段5：";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(30, 107);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(85, 13);
            this.label62.TabIndex = 492;
            this.label62.Text = "自定义字段4：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(30, 79);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(85, 13);
            this.label63.TabIndex = 491;
            this.label63.Text = "自定义字段3：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(30, 52);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(85, 13);
            this.label64.TabIndex = 490;
            this.label64.Text = "自定义字段2：";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(125, 24);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(269, 20);
            this.textBox14.TabIndex = 489;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(30, 27);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(85, 13);
            this.label65.TabIndex = 488;
            this.label65.Text = "自定义字段1：";
            // 
            // frmMPCodeViewEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.Name = "frmMPCodeViewEN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "M102";
            this.Text = "M102 物资详细资料查询";
            this.Load += new System.EventHandler(this.frmMPCodeViewEN_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslRem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.ComboBox cmbSTCode;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Button btnFresh;
        private System.Windows.Forms.CheckBox chbIsUpdateU8;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.TextBox txtGoID;
        private System.Windows.Forms.TextBox txtGoName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSpecs11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lab11;
        private System.Windows.Forms.TextBox txtNo0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPartName;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.TextBox txtNo14;
        private System.Windows.Forms.TextBox txtNo13;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtPartDesc;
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
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage2;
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
        private System.Windows.Forms.TextBox txtU8PartCode;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtU8PartName;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtU8PartStore;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbEAMIsUse;
        private System.Windows.Forms.TextBox txtEAMPartCode;
        private System.Windows.Forms.ComboBox cmbEAMUnit;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtEAMPartDesc;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtEAMPartStore;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnViewPIC2;
        private System.Windows.Forms.TextBox txtPIC2;
        private System.Windows.Forms.TextBox txtPIC3;
        private System.Windows.Forms.TextBox txtPIC1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnViewPIC3;
        private System.Windows.Forms.Button btnViewPIC1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private C1.Win.C1BarCode.C1QRCode c1QRCode1;
        private C1.Win.C1BarCode.C1BarCode c1BarCode1;
        private System.Windows.Forms.ComboBox cmbGoAttribute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbClassABC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGoGuestCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGoHelpCode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDrawID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGoBarCode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtGoComName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtGoFullName;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chbIsVirtual;
        private System.Windows.Forms.CheckBox chbIsROSH;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox chbIsSubcontract;
        private System.Windows.Forms.CheckBox checkBox2;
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
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox7;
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
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox txtUpdateDate;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox txtRecordDate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox txtRecordMan;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtUpdateMan;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label65;
    }
}
