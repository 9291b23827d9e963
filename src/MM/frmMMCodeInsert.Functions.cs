/*
 * Runs the material-code request form: it checks input, submits new code requests, lists pending
 * requests and lets users cancel them, and fills the entry fields from search grids. A submit
 * first checks the product registration and the part count, then the required fields, then every
 * spec whose label is red. It then copies the controls into a cPart, hands it to
 * operMM.InsertReqGoods, and refreshes the request grid and the count. DispCodeRule reads the
 * tb_M_CodeRule rows, colours the txtNoN code boxes and turns coded spec labels black. Static
 * ProClass filter fields carry values to and from forms opened through oper.OpenForm. Handlers on
 * the toolbar buttons' Enabled state copy permissions onto the matching buttons in this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data;
using System.Management;   // 管理单元（WMI 中使用）

using IMS.BaseClass;
using System.Data.OracleClient;

namespace IMS.MM
{
	using System.Drawing;

	public partial class frmMMCodeInsert : Form
    {
        #region Functions
        // 功能函数

        private void btnFindSubClass_Click(object sender, EventArgs e)
        {            
            // Both find buttons pass their own combo box to the same operMM helper, so the
            // subclass list and the part-name list search the same way.
            operMM.FindCmbItem(cmbSubClassName);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            operMM.FindCmbItem(cmbPartName);
        }
        
        // 物资分类属性代码物资子类按键
        private void btn_AddSubClass_Click(object sender, EventArgs e)
        {
            // The notice is shown before form M202 opens, and it tells the user to reopen this
            // coding form before edited subclasses take effect here.
            MessageBox.Show("更新子类后需要重新进入编码窗体才能更新分类！", "软件提示");

            oper.OpenForm("M202", "Menu");
        }

        private void btn_NameAddNewTtem_Click(object sender, EventArgs e)
        {  // 新建物资档案
            // These static ProClass fields are the hand-off to form M402: a part-name filter keyed
            // on the typed name, plus the name and the subclass code from txtNo1. They stay set
            // until some code overwrites them.
            IMS.BaseClass.ProClass.IsUseFilter = true ;
            IMS.BaseClass.ProClass.FilterCondition = "按物资名称查询" ;
            IMS.BaseClass.ProClass.FilterKeyWord = cmbPartName.Text;

            IMS.BaseClass.ProClass.FilterPartName = cmbPartName.Text;
            IMS.BaseClass.ProClass.FilterPartSubClass = txtNo1.Text;
            oper.OpenForm("M402", "Menu");
             
        }

        private void frmMMCodeInsert_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, so the "Y" flag limits the
            // copy-back to one hand-off; resetting the flag to "N" at the end stops later
            // activations from overwriting what the user has typed since.
            if (IMS.BaseClass.ProClass.FilterPartInfoTrans == "Y")
            {
                // The subclass is matched by SelectedValue, which is the subclass code and not the
                // display text.
                this.cmbSubClassName.SelectedValue = IMS.BaseClass.ProClass.FilterPartSubClass;
                
                this.cmbPartName.Text = IMS.BaseClass.ProClass.FilterPartName;

                // Subclass and part name are always replaced, but a spec box is filled only while
                // it is empty, so specs the user already entered survive the hand-back.
                if (string.IsNullOrEmpty(this.cmbSpecs01.Text))
                     this.cmbSpecs01.Text = IMS.BaseClass.ProClass.FilterPartSpec1;
                if (string.IsNullOrEmpty(this.cmbSpecs02.Text))
                     this.cmbSpecs02.Text = IMS.BaseClass.ProClass.FilterPartSpec2;
                if (string.IsNullOrEmpty(this.cmbSpecs03.Text))
                     this.cmbSpecs03.Text = IMS.BaseClass.ProClass.FilterPartSpec3;
                if (string.IsNullOrEmpty(this.cmbSpecs04.Text))
                     this.cmbSpecs04.Text = IMS.BaseClass.ProClass.FilterPartSpec4;
                if (string.IsNullOrEmpty(this.cmbSpecs05.Text))
                     this.cmbSpecs05.Text = IMS.BaseClass.ProClass.FilterPartSpec5;
                if (string.IsNullOrEmpty(this.cmbSpecs06.Text))
                     this.cmbSpecs06.Text = IMS.BaseClass.ProClass.FilterPartSpec6;
                if (string.IsNullOrEmpty(this.cmbSpecs07.Text))
                     this.cmbSpecs07.Text = IMS.BaseClass.ProClass.FilterPartSpec7;
                if (string.IsNullOrEmpty(this.cmbSpecs08.Text))
                     this.cmbSpecs08.Text = IMS.BaseClass.ProClass.FilterPartSpec8;
                if (string.IsNullOrEmpty(this.cmbSpecs09.Text))
                     this.cmbSpecs09.Text = IMS.BaseClass.ProClass.FilterPartSpec9;
                if (string.IsNullOrEmpty(this.cmbSpecs10.Text))
                     this.cmbSpecs10.Text = IMS.BaseClass.ProClass.FilterPartSpec10;                    
                
                IMS.BaseClass.ProClass.FilterPartInfoTrans = "N";

            }
        }

        private void btnCodeReq_Click(object sender, EventArgs e)
        {
            try
            {
                // 版本未注册时限制可建立的物资编码数量
                int iPartCount = operMM.GetPartCount();
                // The part count is read before the insert, so an unregistered copy with exactly
                // 1000 parts can still add one more; at 1001 the request is refused.
                if (IMS.BaseClass.ProClass.RegInfo != "产品已注册" && iPartCount > 1000)
                {
                    MessageBox.Show("你的产品未注册,该功能受限!只能填加2000个编码，请联系管理员进行授权", "软件提示");
                    return;
                }

                // The part name is checked by its text and not by its index because the combo can
                // be editable and hold a name that is not in its list.
                if (cmbSubClassName.SelectedIndex == -1 || string.IsNullOrEmpty(cmbPartName.Text) || cmbUnit.SelectedIndex == -1)
                {
                    MessageBox.Show("你的物资子类/物资名称或计量单位不能为空,请修改后重新提交！");
                    return;
                }

                // 物资子类、物资名称、计量单位已经确保不能为空
                #region 检查物资规格设置是否补全
                int iLoop = 0;
                // Walks specs 1 to 10 and builds each control name with "00" padding: iLoop 3
                // gives lab03 and cmbSpecs03. A red label means the spec is required, and
                // submission stops on the first required spec that is blank.
                string sBoxName = "";
                string sValues = "";
                string sName = "";
                string sSpecs = "";
                iLoop = 1;
                while (iLoop < 11)
                {
                    sName = "lab" + iLoop.ToString("00");
                    // The controls are looked up by name directly in groupBox1. If a name is not
                    // found the cast yields null, and the exception from .Text ends up in the
                    // catch at the bottom.
                    sSpecs = ((Label)this.groupBox1.Controls[sName]).Text;
                    sBoxName = "cmbSpecs" + iLoop.ToString("00");
                    sValues = ((ComboBox)this.groupBox1.Controls[sBoxName]).Text;
                    if (((Label)this.groupBox1.Controls[sName]).ForeColor == Color.Red && string.IsNullOrEmpty(sValues))
                    {
                        MessageBox.Show("物资规格设定的字段不能为空！请补全后再提交申请！字段名为【" + sSpecs + "】", "软件提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clears the code box before returning so a code built from incomplete
                        // specs is not left on screen.
                        this.txtGoID.Text = "";
                        return;
                    }
                    iLoop = iLoop + 1;
                }
                #endregion

                // 填写物资编码内容
                BaseClass.OperationMM.cPart GoodsInfo = new BaseClass.OperationMM.cPart();
                // Each spec value is paired with its code-segment box, and the box number is two
                // above the spec number (Specs1 with txtNo3, Specs10 with txtNo12). This is the
                // same offset DispCodeRule uses to link txtNoN to labels.
                GoodsInfo.GoID = txtGoID.Text;
                GoodsInfo.GoName = txtPartDesc.Text;
                GoodsInfo.PartDescNo = txtNo15.Text;

                GoodsInfo.UnitGroupCode = txtUnitGroupCode.Text;
                GoodsInfo.UnitCode = txtUnitCode.Text;
                GoodsInfo.UnitName = cmbUnit.Text;
                // The required-field check above ensures the subclass has a selection, so
                // SelectedValue is set here. cmbSTID and cmbGoAttribute are not checked that way,
                // and a null SelectedValue there throws into the catch.
                GoodsInfo.SubClassCode = cmbSubClassName.SelectedValue.ToString();
                GoodsInfo.PartName = cmbPartName.Text;
                GoodsInfo.PartNo = txtNo2.Text;
                GoodsInfo.PartSpecs = txtPartSpecs.Text;
                GoodsInfo.PartSpecsNo = txtNo14.Text;

                GoodsInfo.Specs1 = cmbSpecs01.Text;
                GoodsInfo.Specs1No = txtNo3.Text;
                GoodsInfo.Specs2 = cmbSpecs02.Text;
                GoodsInfo.Specs2No = txtNo4.Text;
                GoodsInfo.Specs3 = cmbSpecs03.Text;
                GoodsInfo.Specs3No = txtNo5.Text;
                GoodsInfo.Specs4 = cmbSpecs04.Text;
                GoodsInfo.Specs4No = txtNo6.Text;
                GoodsInfo.Specs5 = cmbSpecs05.Text;
                GoodsInfo.Specs5No = txtNo7.Text;
                GoodsInfo.Specs6 = cmbSpecs06.Text;
                GoodsInfo.Specs6No = txtNo8.Text;
                GoodsInfo.Specs7 = cmbSpecs07.Text;
                GoodsInfo.Specs7No = txtNo9.Text;
                GoodsInfo.Specs8 = cmbSpecs08.Text;
                GoodsInfo.Specs8No = txtNo10.Text;
                GoodsInfo.Specs9 = cmbSpecs09.Text;
                GoodsInfo.Specs9No = txtNo11.Text;
                GoodsInfo.Specs10 = cmbSpecs10.Text;
                GoodsInfo.Specs10No = txtNo12.Text;
                // GoodsInfo.Position and AuditRem are always sent as empty strings from this form.
                GoodsInfo.U8Code = txtU8Code.Text;
                GoodsInfo.StID = cmbSTID.SelectedValue.ToString();
                GoodsInfo.PoCode = txtPoCode.Text;
                GoodsInfo.Position = "";

                // The single tax-rate box supplies the general, import and export rates alike.
                GoodsInfo.TaxRate = txtTaxRate.Text;
                GoodsInfo.ImpTaxRate = txtTaxRate.Text;
                GoodsInfo.ExpTaxRate = txtTaxRate.Text;                
                GoodsInfo.Remark = txtRemark.Text;

                GoodsInfo.Pic1Path = txtPic1Path.Text;                
                GoodsInfo.Pic2Path = txtPic2Path.Text;                
                GoodsInfo.Pic3Path = txtPic3Path.Text;
                
                
                GoodsInfo.GoFullName = txtGoFullName.Text;
                GoodsInfo.GoComName = txtGoComName.Text;                 
                GoodsInfo.SpecsMix = cmbSpecs11.Text;
                GoodsInfo.SpecsMixNo = txtNo13.Text;
                GoodsInfo.GoHelpCode = txtGoHelpCode.Text;
                GoodsInfo.GoBarCode = txtGoBarCode.Text;
                GoodsInfo.DrawID = txtDrawID.Text;
                GoodsInfo.GoGuestCode = txtGoGuestCode.Text;
                GoodsInfo.GoAttribute = cmbGoAttribute.SelectedValue.ToString();
                GoodsInfo.ClassABC = cmbClassABC.Text;

                GoodsInfo.IsMaterial = chbIsMaterial.Checked;
                GoodsInfo.IsSparePart = chbIsSparePart.Checked;
                GoodsInfo.IsAsset = chbIsAsset.Checked;
                GoodsInfo.IsService   = chbIsService.Checked;
                GoodsInfo.IsComsume = chbIsComsume.Checked;
                GoodsInfo.IsSale = chbIsSale.Checked;
                GoodsInfo.IsExpSale = chbIsExpSale.Checked;
                GoodsInfo.IsPurchase = chbIsPurchase.Checked;
                GoodsInfo.IsSelf = chbIsSelf.Checked;
                GoodsInfo.IsSubcontract = chbIsSubcontract.Checked;
                GoodsInfo.IsMPS   = chbIsMPS.Checked;
                GoodsInfo.IsROP  = chbIsROP.Checked;
                GoodsInfo.IsBOMParent = chbIsBOMParent.Checked;
                GoodsInfo.IsBOMChild = chbIsBOMChild.Checked;

                GoodsInfo.IsPTO    = chbIsPTO.Checked;
                GoodsInfo.IsATO   = chbIsATO.Checked;
                GoodsInfo.IsKeyMater = chbIsKeyMater.Checked;
                GoodsInfo.IsCheckItem = chbIsCheckItem.Checked;
                GoodsInfo.IsModel = chbIsModel.Checked;
                GoodsInfo.IsVirtual = chbIsVirtual.Checked ;
                GoodsInfo.IsROSH = chbIsROSH.Checked;
                
                // Convert.ToDecimal parses with the current culture and throws FormatException on
                // an empty or non-numeric box. These conversions run before InsertReqGoods, so
                // such an error means nothing is inserted.
                GoodsInfo.QTY = Convert.ToDecimal (txtQTY.Text);
                GoodsInfo.QTYSafe = Convert.ToDecimal (txtQTYSafe.Text);
                GoodsInfo.QTYLow = Convert.ToDecimal (txtQTYLow.Text);
                GoodsInfo.QTYHigh  = Convert.ToDecimal (txtQTYHigh.Text);
                GoodsInfo.PriceCost = Convert.ToDecimal(txtPriceCost.Text);
                GoodsInfo.PriceCostHight  = Convert.ToDecimal(txtPriceCostHight.Text);
                GoodsInfo.PriceSale = Convert.ToDecimal(txtPriceSale.Text);
                GoodsInfo.PriceSaleLow = Convert.ToDecimal(txtPriceSaleLow.Text);
                GoodsInfo.StockAccID = txtStockAccID.Text;
                GoodsInfo.CostAccID = txtCostAccID.Text;
                GoodsInfo.SaleAccID = txtSaleAccID.Text;                
                GoodsInfo.Define1 = txtDefine1.Text;
                GoodsInfo.Define2 = txtDefine2.Text;
                GoodsInfo.Define3 = txtDefine3.Text;
                GoodsInfo.Define4 = txtDefine4.Text;
                GoodsInfo.Define5 = txtDefine5.Text;
                GoodsInfo.AuditRem = "";                

                GoodsInfo.IsUse = chbIsUse.Checked;
                GoodsInfo.IsYCL = chbIsYCL.Checked;
                // The requester is stored as the logged-in user name. btnCancelReq later compares
                // txtRequester against this same strUserName to allow deletion.
                GoodsInfo.Requester = strUserName;
                GoodsInfo.RequestTime = DateTime.Now ;

                // The insert is the only write to the database in this handler, and it runs only
                // after every field has been gathered without error.
                operMM.InsertReqGoods(GoodsInfo);

                if (IsWriteOperLog)
                {
                    // The log entry names tb_M_ReqGoods with key ID but records the part
                    // description text, not the new row's ID. this.Tag must be set, since ToString
                    // is called on it.
                    strLogRemark = "用户执行新增操作-数据表【" + "tb_M_ReqGoods" + "】主键【" + "ID" + "】字段值【" + this.txtPartDesc.Text + "】";
                    oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG); ;                    
                }

                MessageBox.Show("物资编码申请成功！",
                    "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // The pending-request grid and the status-bar count are reloaded only after a
                // successful insert.
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;

                tsslReqCodeCount.Text = "编码申请:" + operMM.GetReqCodeCount();  
            }
            catch (Exception ex)
            {
                // Every exception in the handler ends here, including number-format errors and
                // missing controls, but the message always suggests a duplicate code.
                MessageBox.Show("提交物资编码申请出错！请检查是否有重复编码！错误信息为" + ex.Message,
                    "软件提示");
            }
            
        }

        private void dgvReqInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row, which has no data.
            if (e.RowIndex != -1)
            {
                // Cells are read by column position, so the indexes must follow the column order
                // of the dataset from GetDataSetReqPartInfo. Column 20 is skipped, and column 4
                // (part specs) is read after the specs. For a DBNull cell, ToString gives an empty
                // string.
                this.txtReqID.Text = this.dgvReqInfo[0, e.RowIndex].Value.ToString();
                // The subclass is again selected by its code through SelectedValue.
                this.cmbSubClassName.SelectedValue = this.dgvReqInfo[1, e.RowIndex].Value.ToString();
                this.cmbPartName.Text = this.dgvReqInfo[2, e.RowIndex].Value.ToString();
                this.cmbUnit.Text = this.dgvReqInfo[3, e.RowIndex].Value.ToString();
                this.cmbSpecs01.Text = this.dgvReqInfo[5, e.RowIndex].Value.ToString();
                this.cmbSpecs02.Text = this.dgvReqInfo[6, e.RowIndex].Value.ToString();
                this.cmbSpecs03.Text = this.dgvReqInfo[7, e.RowIndex].Value.ToString();
                this.cmbSpecs04.Text = this.dgvReqInfo[8, e.RowIndex].Value.ToString();
                this.cmbSpecs05.Text = this.dgvReqInfo[9, e.RowIndex].Value.ToString();
                this.cmbSpecs06.Text = this.dgvReqInfo[10, e.RowIndex].Value.ToString();
                this.cmbSpecs07.Text = this.dgvReqInfo[11, e.RowIndex].Value.ToString();
                this.cmbSpecs08.Text = this.dgvReqInfo[12, e.RowIndex].Value.ToString();
                this.cmbSpecs09.Text = this.dgvReqInfo[13, e.RowIndex].Value.ToString();
                this.cmbSpecs10.Text = this.dgvReqInfo[14, e.RowIndex].Value.ToString();
                this.txtPartSpecs.Text = this.dgvReqInfo[4, e.RowIndex].Value.ToString();
                this.txtU8Code.Text = this.dgvReqInfo[15, e.RowIndex].Value.ToString();

                this.txtRemark.Text = this.dgvReqInfo[16, e.RowIndex].Value.ToString();
                this.txtPic1Path.Text = this.dgvReqInfo[17, e.RowIndex].Value.ToString();
                this.txtPic2Path.Text = this.dgvReqInfo[18, e.RowIndex].Value.ToString();
                this.txtPic3Path.Text = this.dgvReqInfo[19, e.RowIndex].Value.ToString();
                
                this.txtTaxRate.Text = this.dgvReqInfo[21, e.RowIndex].Value.ToString();

                this.txtGoFullName.Text = this.dgvReqInfo[22, e.RowIndex].Value.ToString();
                this.txtGoComName.Text = this.dgvReqInfo[23, e.RowIndex].Value.ToString();
                this.cmbSpecs11.Text = this.dgvReqInfo[24, e.RowIndex].Value.ToString();
                this.txtNo13.Text = this.dgvReqInfo[25, e.RowIndex].Value.ToString();
                this.txtGoHelpCode.Text = this.dgvReqInfo[26, e.RowIndex].Value.ToString();
                this.txtGoBarCode.Text = this.dgvReqInfo[27, e.RowIndex].Value.ToString();
                this.txtDrawID.Text = this.dgvReqInfo[28, e.RowIndex].Value.ToString();
                this.txtGoGuestCode.Text = this.dgvReqInfo[29, e.RowIndex].Value.ToString();
                this.cmbGoAttribute.SelectedValue = this.dgvReqInfo[30, e.RowIndex].Value.ToString();
                this.cmbClassABC.Text = this.dgvReqInfo[31, e.RowIndex].Value.ToString();

                this.txtDefine1.Text = this.dgvReqInfo[32, e.RowIndex].Value.ToString();
                this.txtDefine2.Text = this.dgvReqInfo[33, e.RowIndex].Value.ToString();
                this.txtDefine3.Text = this.dgvReqInfo[34, e.RowIndex].Value.ToString();
                this.txtDefine4.Text = this.dgvReqInfo[35, e.RowIndex].Value.ToString();
                this.txtDefine5.Text = this.dgvReqInfo[36, e.RowIndex].Value.ToString();
                // Requester and request time fill read-only context boxes, and btnCancelReq uses
                // txtRequester in its permission check.
                this.txtRequester.Text = this.dgvReqInfo[37, e.RowIndex].Value.ToString();
                this.txtRequestTime.Text = this.dgvReqInfo[38, e.RowIndex].Value.ToString();
            }
            // The preview of picture 1 runs on every click, header clicks included, so the picture
            // box follows whatever path is now in txtPic1Path.
            commUse.PicView(this.txtPic1Path, "MZPIC", this.pictureBox1);
        }

        private void btnCancelReq_Click(object sender, EventArgs e)
        {
            // Tab index 1 is the pending-request tab, so cancelling is refused anywhere else,
            // which keeps users from deleting issued codes through this button.
            if (tabControl1.SelectedIndex != 1)
            {
                MessageBox.Show("本功能只能撤销已提交的物资编码申请，不能用于删除已经提交的物资编码！请切换到【待处理的物资编码申请】标签页再选中记录！",
                    "软件提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            if (MessageBox.Show("确实要删除此编码申请吗？只有创建者本人或审核人才能删除，删除后不可恢复！是否继续?",
                "软件提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletion is allowed to the user who made the request, or to anyone whose
                // btnSubmit is enabled. btnSubmit mirrors toolCheck.Enabled, so the check
                // permission also grants deletion.
                if (txtRequester.Text == strUserName || btnSubmit.Enabled == true)
                {
                    // The row to delete is identified by txtReqID, which is set when a row in
                    // dgvReqInfo is clicked.
                    operMM.DeleteReqParts(txtReqID.Text);
                    MessageBox.Show("成功删除本编码申请记录！", "软件提示");
                    // The DataSource is set to null before rebinding so the grid drops its old
                    // binding and rebuilds from the fresh dataset.
                    this.dgvReqInfo.DataSource = null;
                    dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
                }
                else
                {
                    MessageBox.Show("你无权删除本编码申请记录，只有创建者本人或审核人才能删除！", "软件提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 显示用户自定义分类编码规则内容
        /// </summary>
        private void DispCodeRule()
        {
            // The array holds 16 rules with 13 columns, in the same order as the select list. A
            // seventeenth row in tb_M_CodeRule would throw IndexOutOfRangeException when the loop
            // writes it.
            string[,] CodeRuleInfo = new string[16, 13];
            int i = 0;
            // The rows are ordered by FieldSortNo, so array row i is the i-th rule in sort order,
            // and it is later tied to the box txtNo{i}.
            DataSet MyDataSet = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo",
                "tb_M_CodeRule");
            foreach (DataRow MyDataRow in MyDataSet.Tables[0].Rows)
            {
                CodeRuleInfo[i, 0] = MyDataRow["ID"].ToString();
                CodeRuleInfo[i, 1] = MyDataRow["FieldName"].ToString();
                CodeRuleInfo[i, 2] = MyDataRow["FieldSortNo"].ToString();
                CodeRuleInfo[i, 3] = MyDataRow["FieldIsCode"].ToString();
                CodeRuleInfo[i, 4] = MyDataRow["FieldCodeType"].ToString();
                CodeRuleInfo[i, 5] = MyDataRow["FieldCodeBits"].ToString();
                CodeRuleInfo[i, 6] = MyDataRow["CodePostfix"].ToString();
                CodeRuleInfo[i, 7] = MyDataRow["DescPostfix"].ToString();
                CodeRuleInfo[i, 8] = MyDataRow["ShowDesc"].ToString();
                CodeRuleInfo[i, 9] = MyDataRow["ShowDescWithFieldName"].ToString();
                CodeRuleInfo[i, 10] = MyDataRow["ShowRemark"].ToString();
                CodeRuleInfo[i, 11] = MyDataRow["ShowRemarkWithFieldName"].ToString();
                CodeRuleInfo[i, 12] = MyDataRow["FieldSeqType"].ToString();                    
                i++;
            }

            #region "代码显示"
            // The class length comes from FieldCodeBits of the second rule in sort order.
            // Convert.ToInt16 gives 0 for a null entry, which happens when fewer than two rules
            // exist.
            iClassLength = Convert.ToInt16(CodeRuleInfo[1, 5]);

            string boxname = "";
            string label = "";

            i = 0;
            while (i < 16)
            {
                // A DataRow boolean converts to "True" or "False", so this string compare tests
                // FieldIsCode. Unfilled array rows are null and fail it.
                if (CodeRuleInfo[i, 3] == "True")
                {
                    // Unlike the labels, the box names have no padding: i runs from txtNo0 to
                    // txtNo15.
                    boxname = "txtNo" + i.ToString();

                    // 彩色显示编码标准设计界面选择的编码区域内容
                    if (CodeRuleInfo[i, 4] == "1")
                    {
                        ((TextBox)this.groupBox1.Controls[boxname]).BackColor = Color.GreenYellow ;
                    }

                    // FieldCodeType 1, 2 and 0 each get their own colour, and any other value
                    // leaves the box colour unchanged.
                    if (CodeRuleInfo[i, 4] == "2")
                    {
                        ((TextBox)this.groupBox1.Controls[boxname]).BackColor = Color.Lime ;
                    }

                    if (CodeRuleInfo[i, 4] == "0")
                    {
                        ((TextBox)this.groupBox1.Controls[boxname]).BackColor = Color.LightGray ;
                    }
                    // Only rules 3 to 12 have spec labels, and i-2 maps them onto lab01 to lab10
                    // (i = 3 gives lab01). Turning a coded spec's label black is what decides
                    // whether btnCodeReq treats it as a required red field.
                    if (i > 2 && i < 13)
                    {
                        label = "lab" + (i - 2).ToString("00");
                         ((Label)groupBox1.Controls[label]).ForeColor = Color.Black;

                    }
                    
                }                
                i++;
            }

            #endregion

        }        


        #endregion

        #region 物资属性选择下拉框及代码相关功能

        private void cmbPartName_Enter(object sender, EventArgs e)
        {
        }

        // 下拉列表回车触发更新位置并生成编码
        private void cmbPartName_KeyUp(object sender, KeyEventArgs e)
        {

            // Only the Enter key triggers the refresh. The labels are reset first so that the rule
            // colours from DispCodeRule are the last ones applied.
            if (e.KeyData == Keys.Enter)
            {
                ResetLabValue();  //初始化AB区Lab标题和合并长度内容
                DispCodeRule();
                // A name is searched for only when the combo is editable; in DropDownList mode the
                // user can only pick an existing item.
                if (cmbPartName.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    //物资名称应该去掉单引号
                    // Quotes are stripped before the name reaches the database search.
                    cmbPartName.Text = operMM.txtReplaceString(cmbPartName.Text);
                    // If the name is empty after stripping, no search runs and dgvInfo keeps its
                    // previous results.
                    if (!string.IsNullOrEmpty(cmbPartName.Text))
                    {
                        // Matching parts go into dgvInfo, and a double-click there copies a row
                        // back into the fields.
                        dgvInfo.DataSource = operMM.GetDataSetPart("PartName", cmbPartName.Text).Tables[0].DefaultView;
                    }
                }
            }

        }

        #endregion

        #region 增加修改的判断功能

        private void toolCheck_EnabledChanged(object sender, EventArgs e)
        {
            // The toolbar buttons carry the user's permissions. Each EnabledChanged handler copies
            // that state onto the matching form buttons, and btnSubmit's state is also used as the
            // approver test in btnCancelReq.
            btnSubmit.Enabled = toolCheck.Enabled;
        }

        private void toolAdd_EnabledChanged(object sender, EventArgs e)
        {
            btnCodeReq.Enabled = toolAdd.Enabled;
            btnNotice.Enabled = toolAdd.Enabled;
        }

        private void toolDelete_EnabledChanged(object sender, EventArgs e)
        {
            btnCancelReq.Enabled = toolDelete.Enabled;
        }

        private void toolCorrect_EnabledChanged(object sender, EventArgs e)
        {
            btnInsertU8.Enabled = toolCorrect.Enabled;
            btnInsertEAM.Enabled = toolCorrect.Enabled;
        }

        private void toolAmend_EnabledChanged(object sender, EventArgs e)
        {
            btn_AddSubClass.Enabled = toolAmend.Enabled;
            btn_NameAddNewTtem.Enabled = toolAmend.Enabled;
            
        }

        #endregion

        #region 基础代码录入功能

        /// <summary>
        /// 提醒管理员及时处理物资编码申请
        /// </summary>
        private void btnNotice_Click(object sender, EventArgs e)
        {
            // The count comes back as a string, so "0" is compared as text, and no mail is sent
            // when nothing is pending.
            string strCount = operMM.GetReqCodeCount();

            if (strCount != "0")
            {                
                // The mail body states the pending count, the sender from ProClass.UserName and
                // today's date in short format.
                this.commUse.Sendmail("物资编码申请提醒",
                    "编码系统中有" + strCount + "条新添加的物资编码申请记录等待您处理，请尽快处理，谢谢！" +
                    "本邮件不需要回复！发件人：" + ProClass.UserName + 
                    " ，申请日期：" + DateTime.Today.ToShortDateString());
            }
            else
            {
                MessageBox.Show("发送提醒失败，没有要申请的编码，请勿随意提醒邮件!", "软件提示");
            }
            
        }

        #endregion

        #region 物资信息图片新添改功能

        /// <summary>
        /// 添加图片1
        /// </summary>
        private void btnAddPIC1_Click(object sender, EventArgs e)
        {
           // Every picture slot uses the same "MZPIC" key, and the upload also passes the current
           // code from txtGoID along with the slot's path box.
           this.commUse.FileFtp(this.txtPic1Path, "MZPIC", this.txtGoID.Text); 
        }

        private void btnAddPIC2_Click(object sender, EventArgs e)
        {
            this.commUse.FileFtp(this.txtPic2Path, "MZPIC", this.txtGoID.Text);
        }

        private void btnAddPIC3_Click(object sender, EventArgs e)
        {
            this.commUse.FileFtp(this.txtPic3Path, "MZPIC", this.txtGoID.Text);   
        }

        private void btnDelPIC1_Click(object sender, EventArgs e)
        {
            // Deleting works on the path held in the slot's text box under the same "MZPIC" key.
            this.commUse.FileDel(this.txtPic1Path, "MZPIC");
        }

        private void btnDelPIC2_Click(object sender, EventArgs e)
        {
            this.commUse.FileDel(this.txtPic2Path, "MZPIC");
        }

        private void btnDelPIC3_Click(object sender, EventArgs e)
        {
            this.commUse.FileDel(this.txtPic3Path, "MZPIC");
        }

        private void btnViewPIC1_Click(object sender, EventArgs e)
        {
            // All three view buttons draw into the same pictureBox1, so only one picture shows at
            // a time.
            this.commUse.PicView(this.txtPic1Path, "MZPIC", this.pictureBox1); 
        }

        private void btnViewPIC2_Click(object sender, EventArgs e)
        {
            this.commUse.PicView(this.txtPic2Path, "MZPIC", this.pictureBox1); 
        }

        private void btnViewPIC3_Click(object sender, EventArgs e)
        {
            this.commUse.PicView(this.txtPic3Path, "MZPIC", this.pictureBox1);
        }

        #endregion

        #region 树形目录功能

        private void tsslHideTree_Click(object sender, EventArgs e)
        {
            // Collapsing Panel1 hides the tree but keeps its nodes, so showing it again does not
            // rebuild it.
            splitContainer1.Panel1Collapsed = true;  
        }

        private void tsslDispTree_Click(object sender, EventArgs e)
        {
            // The tree is built on the first display only; after that its existing nodes are
            // reused.
            if (trvFile.Nodes.Count == 0)
            {
                SetTreeView();
            }
            splitContainer1.Panel1Collapsed = false;
        }


        #endregion

        #region 规格字段快速录入
        private void txtNo3_DoubleClick(object sender, EventArgs e)
        {
            // On double-click, the trimmed spec text is copied into its code box only when the
            // combo is editable. The pairs follow the same two-apart offset: cmbSpecs01 with
            // txtNo3 through cmbSpecs10 with txtNo12.
            if (this.cmbSpecs01.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo3.Text = this.cmbSpecs01.Text.Trim();
            }
        }

        private void txtNo4_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs02.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo4.Text = this.cmbSpecs02.Text.Trim();
            }
        }

        private void txtNo5_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs03.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo5.Text = this.cmbSpecs03.Text.Trim();
            }
        }

        private void txtNo6_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs04.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo6.Text = this.cmbSpecs04.Text.Trim();
            }
        }

        private void txtNo7_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs05.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo7.Text = this.cmbSpecs05.Text.Trim();
            }
        }

        private void txtNo8_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs06.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo8.Text = this.cmbSpecs06.Text.Trim();
            }
        }

        private void txtNo9_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs07.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo9.Text = this.cmbSpecs07.Text.Trim();
            }
        }

        private void txtNo10_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs08.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo10.Text = this.cmbSpecs08.Text.Trim();
            }

        }

        private void txtNo11_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs09.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo11.Text = this.cmbSpecs09.Text.Trim();
            }
        }

        private void txtNo12_DoubleClick(object sender, EventArgs e)
        {
            if (this.cmbSpecs10.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.txtNo12.Text = this.cmbSpecs10.Text.Trim();
            }
        }

        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each time tab 1 is selected, the pending-request grid is queried again, so it shows
            // requests added by other users.
            if (tabControl1.SelectedIndex == 1)
            {
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
            }
        }

        // 快速编码模块显示
        private void dgvInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This grid is read by column name rather than by position, and only part identity,
            // specs, U8 code, remark and tax rate are copied. The code boxes and the other fields
            // keep their current values.
            if (e.RowIndex != -1)
            {
                this.cmbSubClassName.SelectedValue = this.dgvInfo["SubClassCode", e.RowIndex].Value.ToString();
                this.cmbPartName.Text = this.dgvInfo["PartName", e.RowIndex].Value.ToString();
                this.cmbUnit.Text = this.dgvInfo["UnitName", e.RowIndex].Value.ToString();
                this.cmbSpecs01.Text = this.dgvInfo["Specs1", e.RowIndex].Value.ToString();
                this.cmbSpecs02.Text = this.dgvInfo["Specs2", e.RowIndex].Value.ToString();
                this.cmbSpecs03.Text = this.dgvInfo["Specs3", e.RowIndex].Value.ToString();
                this.cmbSpecs04.Text = this.dgvInfo["Specs4", e.RowIndex].Value.ToString();
                this.cmbSpecs05.Text = this.dgvInfo["Specs5", e.RowIndex].Value.ToString();
                this.cmbSpecs06.Text = this.dgvInfo["Specs6", e.RowIndex].Value.ToString();
                this.cmbSpecs07.Text = this.dgvInfo["Specs7", e.RowIndex].Value.ToString();
                this.cmbSpecs08.Text = this.dgvInfo["Specs8", e.RowIndex].Value.ToString();
                this.cmbSpecs09.Text = this.dgvInfo["Specs9", e.RowIndex].Value.ToString();
                this.cmbSpecs10.Text = this.dgvInfo["Specs10", e.RowIndex].Value.ToString();
                this.txtPartSpecs.Text = this.dgvInfo["PartSpecs", e.RowIndex].Value.ToString();
                this.txtU8Code.Text = this.dgvInfo["U8Code", e.RowIndex].Value.ToString();
                this.txtRemark.Text = this.dgvInfo["Remark", e.RowIndex].Value.ToString();
                this.txtTaxRate.Text = this.dgvInfo["TaxRate", e.RowIndex].Value.ToString();
            }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox5_Enter_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal and not during
        /// finalization, while base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
