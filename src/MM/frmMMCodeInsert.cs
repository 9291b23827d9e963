/*
 * Drives the form that assigns new material codes and records them. btnCode_Click builds a code
 * from the prefix in txtNo0, the subclass segment in txtNo1 and three zero-padded counters. It
 * finds those counters by searching existing parts that share the subclass, the name and the first
 * two specs. btnSubmit_Click then packs every field into an OperationMM.cPart, inserts it and
 * refreshes both grids. Separate buttons copy the finished code into U8 inventory tables over SQL
 * Server, or into an EAM parts table over Oracle, and then mark the part through OperationMM. All
 * database work goes through the form-wide db, oper, operMM and commUse objects; submit refuses an
 * empty txtGoID, so a code must be generated first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MM
{
    public partial class frmMMCodeInsert : System.Windows.Forms.Form
    {
        #region  新增系统常用规格型号
        /// <summary>
        /// 新增系统常用规格型号
        /// </summary>
        private void ResetLabValue()
        {
            // The labels read indices 1 to 11 of the returned array, so it must hold at least 12
            // entries, and index 0 is never shown.
            string[] spec = operMM.GetDefSpecisDesc();//获取常用规格型号的描述
            lab01.Text = spec[1];
            lab02.Text = spec[2];
            lab03.Text = spec[3];
            lab04.Text = spec[4];
            lab05.Text = spec[5];
            lab06.Text = spec[6];
            lab07.Text = spec[7];
            lab08.Text = spec[8];
            lab09.Text = spec[9];
            lab10.Text = spec[10];
            lab11.Text = spec[11];
            ////////////重置规格型号颜色为灰色///////////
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
            ////////////重置规格型号可选或自填///////////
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
            ////////////重置规格型号数据集///////////
            if (cmbSpecs01.Items.Count > 0)
            {
                // Only boxes that currently hold items are unbound, which drops any list loaded
                // earlier so each spec box starts empty.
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
            //////////重置规格型号////////////////
            txtNo2.Text = "";
            // txtNo2 to txtNo15 are the numeric code segments that btnCode_Click fills and
            // btnSubmit_Click reads. The prefix txtNo0 and the subclass segment txtNo1 keep their
            // values.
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
        #endregion
        #region 选择或输入物资规格型号事件为空  
        /// <summary>
        /// These handlers have no body, so picking an entry only changes the box's Text, which
        /// btnCode_Click and btnSubmit_Click read directly.
        /// </summary>
        private void cmbSpecs01_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cmbSpecs02_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cmbSpecs03_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cmbSpecs04_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs05_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs06_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs07_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs08_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs09_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSpecs10_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region 规格型号文本替换
        /// <summary>
        /// Typed text is passed through txtReplaceWithSpaceString when the box loses focus.
        /// DropDownList boxes are skipped because their Text can only be one of their items.
        /// ResetLabValue sets every box to Simple, so after a reset this normalisation always runs.
        /// </summary>
        private void cmbSpecs01_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs01.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs01.Text = operMM.txtReplaceWithSpaceString(cmbSpecs01.Text);
            }
        }
        /// <summary>
        /// Same normalisation as cmbSpecs01_Leave, applied in turn to each of the remaining spec
        /// boxes.
        /// </summary>
        private void cmbSpecs02_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs02.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs02.Text = operMM.txtReplaceWithSpaceString(cmbSpecs02.Text);
            }
        }

        private void cmbSpecs03_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs03.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs03.Text = operMM.txtReplaceWithSpaceString(cmbSpecs03.Text);
            }
        }

        private void cmbSpecs04_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs04.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs04.Text = operMM.txtReplaceWithSpaceString(cmbSpecs04.Text);
            }
        }

        private void cmbSpecs05_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs05.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs05.Text = operMM.txtReplaceWithSpaceString(cmbSpecs05.Text);
            }
        }

        private void cmbSpecs06_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs06.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs06.Text = operMM.txtReplaceWithSpaceString(cmbSpecs06.Text);
            }
        }

        private void cmbSpecs07_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs07.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs07.Text = operMM.txtReplaceWithSpaceString(cmbSpecs07.Text);
            }
        }

        private void cmbSpecs08_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs08.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs08.Text = operMM.txtReplaceWithSpaceString(cmbSpecs08.Text);
            }
        }

        private void cmbSpecs09_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs09.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs09.Text = operMM.txtReplaceWithSpaceString(cmbSpecs09.Text);
            }
        }

        private void cmbSpecs10_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs10.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs10.Text = operMM.txtReplaceWithSpaceString(cmbSpecs10.Text);
            }
        }
        #endregion
        #endregion

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard matters because clearing the selection to -1 during load also raises this
            // event, and SelectedValue is then null. The unit code and its group code are kept in
            // text boxes that btnSubmit_Click and the U8 insert read later.
            if (cmbUnit.SelectedIndex >= 0)
            {
                txtUnitCode.Text = cmbUnit.SelectedValue.ToString();
                txtUnitGroupCode.Text = operMM.GetUnitGroupCode(cmbUnit.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote and turns null into an empty string, so the value can sit
            // inside a quoted literal. The same quoting rule serves both DataView RowFilter
            // expressions and the U8 SQL text. Example: O'Ring becomes O''Ring.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 生成物资编码
        private void btnCode_Click(object sender, EventArgs e)
        {
            // The name and the first two specs are normalised before any check, because they alone
            // decide the counters and must match stored rows exactly.
            cmbPartName.Text = operMM.txtReplaceString(cmbPartName.Text);
            cmbSpecs01.Text = operMM.txtReplaceWithSpaceString(cmbSpecs01.Text);
            cmbSpecs02.Text = operMM.txtReplaceWithSpaceString(cmbSpecs02.Text);
            if (cmbPartName.Text == "")
            {
                MessageBox.Show("必须输入备件名称!");
                return;
            }
            // The length limit is checked after normalisation, so it applies to the text that will
            // actually be stored.
            if (cmbPartName.Text.Length > 80)
            {
                MessageBox.Show("物资名称太长，不能多于80位字符，请修改备件规格型号后再试!");
                return;
            }
            // These are the counters for the three numeric segments: the part-name number, the
            // first-spec number and the second-spec number. They stay at 1 for the first item
            // found at each level.
            int LastPartNo=1;
            int LastS1 = 1;
            int LastS2 = 1;
            //看物资名称在该物资分类下是否存在
            DataView dv = operMM.GetDataSetBasePart_bySubClassDesc(txtNo1.Text).Tables[0].DefaultView;
            // The view holds the parts of the subclass in txtNo1. An empty view means the subclass
            // has no parts yet, so all counters stay at 1.
            if (dv.Count == 0)//如果没找到物资名称，就是从零开始 OK
            {
                LastPartNo = 1;
                LastS1 = 1;
                LastS2 = 1;
            }
            else
            {
                // Filters by the exact name. When nothing matches, the name is new. The part
                // number then comes from row 0 of the underlying table plus one; that row ignores
                // the filter, so it is the first row in the order the query returned. Both spec
                // counters restart at 1. Example: row 0 holds PartNo 7, so the new name gets 8.
                dv.RowFilter = "PartName='" + EscapeSqlLiteral(cmbPartName.Text) + "'";
                if (dv.Count == 0)//说明该类下的物资较多，但输入的物资名称不重复 OK
                {
                    LastPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString()) + 1;
                    LastS1 = 1;
                    LastS2 = 1;
                }
                else//说明找到物资名称了
                {
                    // The name exists, so only that name's rows are reloaded and filtered by the
                    // first spec. No match means a new first spec under an existing name. PartNo
                    // is then kept from row 0, and Specs1No is row 0's value plus one.
                    dv = operMM.GetDataSetPart_byPartName(txtNo1.Text, cmbPartName.Text).Tables[0].DefaultView;
                    dv.RowFilter = "Specs1='" + EscapeSqlLiteral(cmbSpecs01.Text) + "'";
                    if (dv.Count == 0)//需要添加规格型号 OK
                    {
                        LastPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                        LastS1 = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString()) + 1;
                        LastS2 = 1;
                    }
                    else
                    {
                        // The name and first spec both exist, so the rows for that pair are
                        // reloaded and filtered by the second spec. No match gives Specs2No as row
                        // 0's value plus one. A match means all three are already coded, and
                        // generation stops before any segment is written.
                        dv = operMM.GetDataSetPart_byS1(txtNo1.Text, cmbPartName.Text, cmbSpecs01.Text).Tables[0].DefaultView;
                        dv.RowFilter = "Specs2='" + EscapeSqlLiteral(cmbSpecs02.Text) + "'";
                        if (dv.Count == 0) //说明相似物资较多 OK
                        {                            
                            LastPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                            LastS1 = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString());
                            LastS2 = Convert.ToInt32(dv.Table.Rows[0]["Specs2No"].ToString()) + 1;
                        }
                        else//已找的物资编码重复
                        {
                            MessageBox.Show("此物资已存在,请勿重复编码!");
                            return;
                        }
                    }
                }
             }
             // PartNo and Specs1No are padded to three digits and Specs2No to two. Example:
             // counters 8, 1 and 1 give 008, 001 and 01; with prefix P and subclass 0102 the code
             // is P010200800101. A counter above 999 (or 99 for the last) simply prints more
             // digits.
             txtNo2.Text = string.Format("{0:000}", LastPartNo);
            txtNo3.Text = string.Format("{0:000}", LastS1);
            txtNo4.Text = string.Format("{0:00}", LastS2);
            //做完检查 OK
              txtGoID.Text =txtNo0.Text + txtNo1.Text + txtNo2.Text + txtNo3.Text + txtNo4.Text;
            //物资描述联系
            string partDesc = "";
            // Builds the spec text from the first two specs, joined by a full-width semicolon when
            // both are present. Example: M8 and 50mm give M8；50mm and a description of Bolt
            // M8；50mm. With no specs, the description is just the trimmed name.
            if (!string.IsNullOrEmpty(cmbSpecs01.Text))
            {
                partDesc = cmbSpecs01.Text.Trim();
            }
            if (!string.IsNullOrEmpty(cmbSpecs02.Text))
            {
                if (!string.IsNullOrEmpty(cmbSpecs01.Text))
                {
                    partDesc = (partDesc + "；" + cmbSpecs02.Text).Trim();
                }
                else
                {
                    partDesc = cmbSpecs02.Text.Trim();
                }
            }
            //物资规格型号联系
            txtPartSpecs.Text = partDesc;
            if (string.IsNullOrEmpty(partDesc))
            {
                txtPartDesc.Text = cmbPartName.Text.Trim();
            }
            else
            {
                txtPartDesc.Text = cmbPartName.Text.Trim() + " " + partDesc;
            }
        }
        #endregion


        #region  添加物资档案信息
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                #region 限免条件判断

                // The limit checks run first. An unregistered install stops once more than 500
                // parts exist. A registered install with a nonzero maximum gets a warning when the
                // count is above the maximum minus 200, and a stop at or past the maximum; a
                // maximum of 0 skips both. Example: with a maximum of 1000, 850 parts gives only
                // the warning, while 1000 parts gives the warning and then the stop.
                int nowMat = operMM.GetPartCount();
                int maxMat = operMM.GetAllowPartMaxCount();
                if (IMS.BaseClass.ProClass.RegInfo != "产品已注册" && nowMat > 500)
                {
                    MessageBox.Show("您的产品未注册,未注册版本只能填加500个编码,请联系示例软件购买正版软件！【www.vendor.example】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (maxMat != 0)
                {
                    if (IMS.BaseClass.ProClass.RegInfo == "产品已注册" && nowMat > maxMat - 200)
                    {
                        MessageBox.Show("您的产品版本只允许创建" + maxMat + "个编码,还可以新增200个编码，请提前联系示例软件更换授权许可！【www.vendor.example】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (IMS.BaseClass.ProClass.RegInfo == "产品已注册" && nowMat >= maxMat)
                    {
                        MessageBox.Show("您的产品版本只允许创建" + maxMat + "个编码,已达许可最大量，请及时联系示例软件更换授权许可！【www.vendor.example】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The subclass and the default warehouse must be selected, because their
                // SelectedValue is read with ToString below.
                if (this.cmbSubClassName.SelectedIndex == -1 || this.cmbSTID.SelectedIndex == -1)
                {
                    MessageBox.Show("你的物资分类或者默认仓库未选择,请修改后重新提交！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(txtGoID.Text))
                {
                    MessageBox.Show("你的物资编码为空,请生成新编码后再重新提交！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }       
                #endregion

                #region 物资信息输入

                // Maps the form into a cPart. The code segments come from txtNo2 to txtNo15 as
                // btnCode_Click left them. The one tax rate feeds all three tax fields, and
                // Position is set to an empty string.
                OperationMM.cPart GoodsInfo = new OperationMM.cPart();
                GoodsInfo.GoID = txtGoID.Text;
                GoodsInfo.GoName =txtPartDesc.Text;
                GoodsInfo.PartDescNo = txtNo15.Text;
                GoodsInfo.UnitGroupCode = txtUnitGroupCode.Text;
                GoodsInfo.UnitCode = txtUnitCode.Text;
                GoodsInfo.UnitName = cmbUnit.Text;
                GoodsInfo.SubClassCode = cmbSubClassName.SelectedValue.ToString();
                GoodsInfo.PartName = cmbPartName.Text;
                GoodsInfo.PartNo = txtNo2.Text;
                GoodsInfo.PartSpecs = txtPartSpecs.Text; 
                GoodsInfo.PartSpecsNo = txtNo14.Text;
                GoodsInfo.Specs1 =cmbSpecs01.Text;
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
                GoodsInfo.IsYCL = chbIsYCL.Checked;
                GoodsInfo.IsUse = chbIsUse.Checked;
                GoodsInfo.U8Code = txtU8Code.Text;
                GoodsInfo.StID = cmbSTID.SelectedValue.ToString();
                GoodsInfo.PoCode = txtPoCode.Text;
                GoodsInfo.Position = "";
                GoodsInfo.TaxRate = txtTaxRate.Text;
                GoodsInfo.ImpTaxRate =txtTaxRate.Text;
                GoodsInfo.ExpTaxRate =txtTaxRate.Text;
                GoodsInfo.Remark = txtRemark.Text;
                GoodsInfo.Pic1Path =txtPic1Path.Text;
                GoodsInfo.Pic2Path = txtPic2Path.Text;
                GoodsInfo.Pic3Path =txtPic3Path.Text;
                GoodsInfo.GoFullName = txtGoFullName.Text;
                GoodsInfo.GoComName = txtGoComName.Text;
                GoodsInfo.SpecsMix = cmbSpecs11.Text;
                GoodsInfo.SpecsMixNo = txtNo13.Text;
                GoodsInfo.GoHelpCode = txtGoHelpCode.Text;
                GoodsInfo.GoBarCode = txtGoBarCode.Text;
                GoodsInfo.DrawID = txtDrawID.Text;
                GoodsInfo.GoGuestCode = txtGoGuestCode.Text;
                // The attribute box needs a selection here; otherwise the ToString call throws and
                // control passes to the catch below.
                GoodsInfo.GoAttribute = cmbGoAttribute.SelectedValue.ToString();
                GoodsInfo.ClassABC = cmbClassABC.Text;
                GoodsInfo.IsMaterial = chbIsMaterial.Checked;
                GoodsInfo.IsSparePart = chbIsSparePart.Checked;
                GoodsInfo.IsAsset =chbIsAsset.Checked;
                GoodsInfo.IsService = chbIsService.Checked;
                GoodsInfo.IsComsume = chbIsComsume.Checked;
                GoodsInfo.IsSale = chbIsSale.Checked;
                GoodsInfo.IsExpSale =chbIsExpSale.Checked;
                GoodsInfo.IsPurchase =chbIsPurchase.Checked;
                GoodsInfo.IsSelf =chbIsSelf.Checked;
                GoodsInfo.IsSubcontract =chbIsSubcontract.Checked;
                GoodsInfo.IsMPS =chbIsMPS.Checked;
                GoodsInfo.IsROP =chbIsROP.Checked;
                GoodsInfo.IsBOMParent = chbIsBOMParent.Checked;
                GoodsInfo.IsBOMChild =chbIsBOMChild.Checked;
                GoodsInfo.IsPTO =chbIsPTO.Checked;
                GoodsInfo.IsATO =chbIsATO.Checked;
                GoodsInfo.IsKeyMater =chbIsKeyMater.Checked;
                GoodsInfo.IsCheckItem =chbIsCheckItem.Checked;
                GoodsInfo.IsModel =chbIsModel.Checked;
                GoodsInfo.IsVirtual =chbIsVirtual.Checked;
                GoodsInfo.IsROSH =chbIsROSH.Checked;
                // Quantities and prices are parsed with Convert.ToDecimal, so these boxes must
                // hold numbers; btnClear_Click resets them to numeric defaults. A parse failure
                // reaches the catch before InsertGoods runs, so nothing is inserted.
                GoodsInfo.QTY =Convert.ToDecimal(txtQTY.Text);
                GoodsInfo.QTYSafe =Convert.ToDecimal(txtQTYSafe.Text);
                GoodsInfo.QTYLow =Convert.ToDecimal(txtQTYLow.Text);
                GoodsInfo.QTYHigh =Convert.ToDecimal(txtQTYHigh.Text);
                GoodsInfo.PriceCost =Convert.ToDecimal(txtPriceCost.Text);
                GoodsInfo.PriceCostHight =Convert.ToDecimal(txtPriceCostHight.Text);
                GoodsInfo.PriceSale =Convert.ToDecimal(txtPriceSale.Text);
                GoodsInfo.PriceSaleLow =Convert.ToDecimal(txtPriceSaleLow.Text);
                GoodsInfo.StockAccID = txtStockAccID.Text;
                GoodsInfo.CostAccID =txtCostAccID.Text;
                GoodsInfo.SaleAccID =txtSaleAccID.Text;
                GoodsInfo.Define1 = txtDefine1.Text;
                GoodsInfo.Define2 = txtDefine2.Text;
                GoodsInfo.Define3 = txtDefine3.Text;
                GoodsInfo.Define4 = txtDefine4.Text;
                GoodsInfo.Define5 = txtDefine5.Text;
                // Request data is copied only when a requester is named, and txtRequestTime must
                // then parse as a date.
                if (!string.IsNullOrEmpty(txtRequester.Text))
                {
                    GoodsInfo.Requester = txtRequester.Text;
                    GoodsInfo.RequestTime = Convert.ToDateTime(txtRequestTime.Text); 
                }
                // The recorder is the logged-in user, and the record time is the local clock at
                // submit.
                GoodsInfo.Recorder = strUserName;
                GoodsInfo.RecordTime = System.DateTime.Now ;
                #endregion

                #region 物资信息入库
                // The insert runs before the log entry, the success message, the request-flag
                // update and the grid refresh. If the insert fails, all of those are skipped and
                // the catch message is shown instead.
                operMM.InsertGoods(GoodsInfo);
                if (IsWriteOperLog)
                {
                    // The log text combines strTBName, strPKName and the new code.
                    strLogRemark = "用户执行新增操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + txtGoID.Text + "】"; 
                    oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                }
                MessageBox.Show("物资编码添加成功！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 如果审批状态为1,则更新提交的审批状态为2
                if (operMM.UpdateReqPartsIsCheck(txtReqID.Text) == 0)
                {
                    // A return of 0 only posts a status-bar notice; the part stays inserted.
                    tsslNotice.Text = "提示:物资编码申请审核标志未自动更新！"; 
                }

                //添加就刷新DataGridView
                dgvInfo.DataSource = operMM.GetDataSetPart("PartName", cmbPartName.Text).Tables[0].DefaultView;
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView; //刷新申请表等档案录入

                this.tabControl1.SelectedIndex = 0;//插入成功后转到浏览页面
                #endregion
            }
            catch(Exception ex)
            {
                // Any exception from parsing, the insert or the follow-up calls ends here. The
                // message mentions duplicates but also shows the actual error text.
                MessageBox.Show("提交编码出错！请检查是否有重复编码！错误信息为" + ex.Message , "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }
        #endregion

        #region 添加物资档案信息Clear
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the entry area for a new part. Numeric fields get parseable defaults (0, safe
            // stock 1, upper stock 999999, ABC class C), so the decimal conversions in
            // btnSubmit_Click succeed. The subclass, unit, warehouse, prefix and subclass segment
            // keep their values.
            txtGoID.Text = "";
            txtPartDesc.Text = "";//需要关联
            cmbPartName.Text = "";
            txtPartSpecs.Text = "";//需要关联
            cmbSpecs01.Text = "";
            cmbSpecs02.Text = "";
            cmbSpecs03.Text = "";
            cmbSpecs04.Text = "";
            cmbSpecs05.Text = "";
            cmbSpecs06.Text = "";
            cmbSpecs07.Text = "";
            cmbSpecs08.Text = "";
            cmbSpecs09.Text = "";
            cmbSpecs10.Text = "";
            cmbSpecs11.Text = "";

            this.txtNo2.Text = "";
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
            txtU8Code.Text = "";
            txtPoCode.Text = "";
            txtRemark.Text = "";
            txtPic1Path.Text = "";
            txtPic2Path.Text = "";
            txtPic3Path.Text = "";
            pictureBox1.ImageLocation = "no.jpg";
            txtGoFullName.Text = "";
            txtGoComName.Text = "";
            txtGoHelpCode.Text = "";
            txtGoBarCode.Text = "";
            txtDrawID.Text = "";
            txtGoGuestCode.Text = ""; //再清除去其他项目
            cmbGoAttribute.Text = "";
            cmbClassABC.Text = "C";
            chbIsMaterial.Checked = false;
            chbIsSparePart.Checked = false;
            chbIsAsset.Checked = false;
            chbIsService.Checked = false;
            chbIsComsume.Checked = false;
            chbIsSale.Checked = false;
            chbIsExpSale.Checked = false;
            chbIsPurchase.Checked = false;
            chbIsSelf.Checked = false;
            chbIsSubcontract.Checked = false;
            chbIsMPS.Checked = false;
            chbIsROP.Checked = false;
            chbIsBOMParent.Checked = false;
            chbIsBOMChild.Checked = false;
            chbIsPTO.Checked = false;
            chbIsATO.Checked = false;
            chbIsKeyMater.Checked = false;
            chbIsCheckItem.Checked = false;
            chbIsModel.Checked = false;
            chbIsVirtual.Checked = false;
            chbIsROSH.Checked = false;
            txtQTY.Text = "0";
            txtQTYSafe.Text = "1";
            txtQTYLow.Text = "0";
            txtQTYHigh.Text = "999999";
            txtPriceCost.Text = "0";
            txtPriceCostHight.Text = "0";
            txtPriceSale.Text = "0";
            txtPriceSaleLow.Text = "0";
            txtStockAccID.Text = "";
            txtCostAccID.Text = "";
            txtSaleAccID.Text = "";
            txtDefine1.Text = "";
            txtDefine2.Text = "";
            txtDefine3.Text = "";
            txtDefine4.Text = "";
            txtDefine5.Text = "";
        }
        #endregion

        #region 插入U8系统记录

        private void btnInsertU8_Click(object sender, EventArgs e)
        {
            // Applies the same 500-part limit for unregistered installs as btnSubmit_Click, but
            // not the registered maximum.
            int nowMat = operMM.GetPartCount();
            if (IMS.BaseClass.ProClass.RegInfo != "产品已注册" && nowMat > 500)
            {
                MessageBox.Show("您的产品未注册，该功能受限，请联系示例软件购买正版软件！  【www.vendor.example】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlConnection conn = new SqlConnection(db.GetConMSSqlStr("SecurityU8"));
            string strInsert = "";
            string strInsertSub = "";
            string strInsertExt = "";
            string strInsertPart = "";
            List<string> sql = new List<string>();
            // The statements depend on the version string from oper.U8VerCheck. T6 gets one
            // Inventory insert, and U11 or U12 get four statements. Any other value leaves the
            // list empty.
            string U8Version = oper.U8VerCheck();
            if (U8Version == "T6") //U8T6的物资添加
            {
                // Values are concatenated as quoted literals escaped with EscapeSqlLiteral, and
                // the date is today's date in its default string form. The trailing constants set
                // bPurchase, bSelf and bComsume to 1 and the other flags to 0.
                strInsert = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode," +
                   "iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary)" +
                   " VALUES('" + EscapeSqlLiteral(txtGoID.Text) + "','" + EscapeSqlLiteral(cmbPartName.Text) + "','" + EscapeSqlLiteral(txtPartSpecs.Text) + "','" + EscapeSqlLiteral(txtUnitGroupCode.Text) +
                   "','" + EscapeSqlLiteral(txtUnitCode.Text) + "','" + EscapeSqlLiteral(txtU8Code.Text) + "','" + EscapeSqlLiteral(Convert.ToString(cmbSubClassName.SelectedValue)) +
                   "','" + EscapeSqlLiteral(txtTaxRate.Text) + "','" + System.DateTime.Today + "','" + EscapeSqlLiteral(Convert.ToString(cmbSTID.SelectedValue)) +
                   "',0,1,1,1,0,0,0)";
                sql.Add(strInsert);
            }
            else if (U8Version =="U11" || U8Version=="U12")
            {
                    // The new bas_part row takes one more than the current maximum PartId,
                    // computed inside the statement itself.
                    strInsert = "INSERT INTO bas_part(PartId,InvCode) SELECT MAX(PartId)+1 ,'" + EscapeSqlLiteral(txtGoID.Text) + "' FROM bas_part ";
                    strInsertSub = "INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType) " + 
                        " VALUES('" + EscapeSqlLiteral(txtGoID.Text) + "','1',0,'0','0');";                        
                    strInsertExt = "INSERT INTO Inventory_extradefine(cInvCode)  VALUES('" + EscapeSqlLiteral(txtGoID.Text) + "');";

                    // Uses the same columns as T6, plus the shop unit (the unit code again), the
                    // import tax rate (the same rate) and fixed values for the cost, export-sale,
                    // advance and excess columns.
                    strInsertPart = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode," +
                        "iTaxRate,dSDate,cDefWareHouse,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary," +
                        "cShopUnit,iImpTaxRate,bInTotalCost,bExpSale, iInvAdvance,fOutExcess,fInExcess)" +
                        " VALUES('" + EscapeSqlLiteral(txtGoID.Text) + "','" + EscapeSqlLiteral(cmbPartName.Text) + "','" + EscapeSqlLiteral(txtPartSpecs.Text) + "','" + EscapeSqlLiteral(txtUnitGroupCode.Text) +
                        "','" + EscapeSqlLiteral(txtUnitCode.Text) + "','" + EscapeSqlLiteral(txtU8Code.Text) + "','" + EscapeSqlLiteral(Convert.ToString(cmbSubClassName.SelectedValue)) +
                        "','" + EscapeSqlLiteral(txtTaxRate.Text) + "','" + System.DateTime.Today + "','" + EscapeSqlLiteral(Convert.ToString(cmbSTID.SelectedValue)) +
                        "',0,1,1,1,0,0,0,'"+
                        EscapeSqlLiteral(txtUnitCode.Text) + "','" + EscapeSqlLiteral(txtTaxRate.Text) +
                        "',1,0,0,2000,2000)";                                               
                    // The statements run in the order bas_part, Inventory_Sub,
                    // Inventory_extradefine, Inventory.
                    sql.Add(strInsert);
                    sql.Add(strInsertSub);
                    sql.Add(strInsertExt);                      
                    sql.Add(strInsertPart);
            }

            // ExecDataBySqls runs the list against the SecurityU8 connection and reports the
            // result as a bool. The part is marked through UpdatePartsFU8 only on success.
            if (db.ExecDataBySqls(sql, "SecurityU8"))//U8添加成功,做下列工作,否则只给提示
            {
                MessageBox.Show("成功生成U8记录,请在U8系统检查结果是否正确!", "软件提示");
                operMM.UpdatePartsFU8(txtGoID.Text);
                return;
            }
            else
            {
                MessageBox.Show("生成记录失败,请在U8系统手工添加记录", "软件提示");
            }
        }

        private void btnInsertEAM_Click(object sender, EventArgs e)
        {
            int nowMat = operMM.GetPartCount();
            if (IMS.BaseClass.ProClass.RegInfo != "产品已注册" && nowMat > 500)
            {
                MessageBox.Show("您的产品未注册，该功能受限，请联系示例软件购买正版软件！  【www.vendor.example】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OracleConnection conn = new OracleConnection(db.GetConnOracleStr("SecurityEAM"));
            string strInsert;
            // The five user values are bound as Oracle parameters (:ParCode and so on), while the
            // organisation, tracking and flag columns get constant literals.
            strInsert = "INSERT INTO R5PARTS (PAR_CODE, PAR_DESC,PAR_CLASS, PAR_UOM, " +
               "PAR_CATEGORY, PAR_PREFSUP,  PAR_ORG, PAR_CLASS_ORG,PAR_TRACKTYPE,PAR_TRACKRTYPE, " +
                "PAR_BUYER, PAR_NOTUSED, PAR_BYASSET, PAR_BYLOT," +
                "PAR_REPAIRABLE, PAR_INSPECT,PAR_INSMETHOD)" +
                " VALUES(:ParCode,:ParDesc,:ParClass,:ParUom," +
               ":ParCategory,'','15','15','TRPQ','TRPQ','*'," +
               "'-','-','-','-','-','')";
            OracleCommand cmdInsert = new OracleCommand(strInsert, conn);
            // The parameter names match the placeholders without the colon.
            cmdInsert.Parameters.AddWithValue("ParCode", txtGoID.Text);
            cmdInsert.Parameters.AddWithValue("ParDesc", txtPartDesc.Text);
            cmdInsert.Parameters.AddWithValue("ParClass", Convert.ToString(cmbSubClassName.SelectedValue));
            cmdInsert.Parameters.AddWithValue("ParUom", cmbUnit.Text);
            cmdInsert.Parameters.AddWithValue("ParCategory", Convert.ToString(cmbSubClassName.SelectedValue));
            try
            {
                conn.Open();
                int intRowsUpdated = cmdInsert.ExecuteNonQuery();
                // Only exactly one inserted row counts as success, and only then is the part
                // marked through UpdatePartsFEAM.
                if (intRowsUpdated == 1)
                {
                    MessageBox.Show("成功生成" + intRowsUpdated.ToString() + "条记录,请在EAM系统检查结果是否正确!");
                    operMM.UpdatePartsFEAM(txtGoID.Text);
                }
                else
                {
                    MessageBox.Show("生成记录失败,生成" + intRowsUpdated.ToString() + "条记录!");
                }

            }
            catch (OracleException ex)
            {
                MessageBox.Show("提交记录错误,请检查物资编码是否重复!错误代码为" + ex.Message);
            }
            finally
            {
                // The connection is closed and disposed on every path. An error other than
                // OracleException still passes through here but is not caught by this method.
                conn.Close();
                conn.Dispose();
                conn=null;
            }
        }
        #endregion

        #region 窗体变量及加载
        /// <summary>
        /// These helpers are shared by all handlers: db supplies connection strings and batch
        /// execution, operMM the material queries, oper the toolbar and log logic, and commUse the
        /// combo binding.
        /// </summary>
        DataBase db = new DataBase();   //创建数据库操作对象实例
        CommonUse commUse = new CommonUse();
        Operation oper = new Operation();
        OperationMM operMM = new OperationMM();//物资信息类
        /// <summary>
        /// Read from ProClass when the form is created. The group decides the toolbar state, and
        /// the name and organisation go into logs and the Recorder field.
        /// </summary>
        string strUserName = ProClass.UserName, //提取公共类中的登录用户名
                strUserGroupName = ProClass.UserGroupName, //提取公共类中的登录用户组
                     strUserORG = ProClass.UserORG;        //提取公共类中的登录用户机构
        /// <summary>
        /// Passed by ref to toolCancel and toolCorrect, so its value carries between those calls.
        /// </summary>
        string strEditRem = "";
        string strLogRemark = "";
        bool IsWriteOperLog = true;//true：启动操作记录写入；false：屏蔽操作记录写入
        /// <summary>
        /// These names only feed the log text and toolCheck; the insert itself goes through
        /// OperationMM.
        /// </summary>
        string strTBName = "tb_M_Goods";
        string strPKName = "GoID";
        int iClassLength = 0;//物资分类编码位数，取自编码规则

        public frmMMCodeInsert()
        {
            InitializeComponent();
        }
        //窗体加载
        private void frmMMCodeInsert_Load(object sender, EventArgs e)
        {
            try
            {
                //按用户组权限设置工具栏按钮，其可用状态带动本窗体的各功能按钮；
                //本窗体工具栏的编辑按钮隐藏，录入区groupBox1始终可录入，故工具栏操作只作用于列表区groupBox3
                oper.SetControlsInitStatus(toolStrip1, groupBox3, this, strUserGroupName);
                // There is a single search condition, and txtOK_Click searches by part name
                // regardless of it.
                cbxCondition.Items.Add("按物资名称查询");
                cbxCondition.SelectedIndex = 0;
                //绑定下拉框：物资分类、计量单位、默认仓库、物资属性、物资名称
                commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
                commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", "tb_M_Unit");
                commUse.BindComboBox(cmbSTID, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");
                commUse.BindComboBox(cmbGoAttribute, "ItemValue", "Item", "select Item,ItemValue from tb_S_Setting where ItemClass='物资属性'  order by ItemValue", "tb_S_Setting");
                commUse.BindComboBox(cmbPartName, "PartName", "PartName", "select distinct PartName from tb_M_Goods order by PartName", "tb_M_Goods");
                // Selections are cleared after binding so nothing is preselected. Clearing the
                // subclass also empties txtNo1 through cmbSubClassName_SelectedIndexChanged.
                cmbSubClassName.SelectedIndex = -1;
                cmbUnit.SelectedIndex = -1;
                cmbSTID.SelectedIndex = -1;
                cmbPartName.SelectedIndex = -1;
                // If any step of loading throws, one message is shown and the form stays open with
                // whatever was loaded so far.
                txtNo0.Text = operMM.GetDefPreFix();//得到默认前缀
                ResetLabValue();  //初始化规格型号标题
                DispCodeRule();   //彩色显示编码规则
                tsslReqCodeCount.Text = "编码申请:" + operMM.GetReqCodeCount();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开窗体出错，错误信息为" + ex.Message, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMMCodeInsert_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Save is enabled the user is asked first. Yes cancels the close so the data can
            // still be submitted; No lets the form close.
            if (this.toolSave.Enabled)
            {
                //需要保存时留在窗体内，由用户提交
                if (MessageBox.Show("当前窗体数据尚未保存，窗体退出前是否需要保存？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 工具栏功能
        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Each toolbar handler delegates to Operation, which switches the buttons on
            // toolStrip1 and the list area groupBox3 and reports in tsslStatus.
            oper.toolAdd(this, toolStrip1, groupBox3, tsslStatus);
        }

        private void toolAmend_Click(object sender, EventArgs e)
        {
            oper.toolAmend(this, toolStrip1, groupBox3, tsslStatus, null);//本窗体无审核标志框
        }

        private void toolCancel_Click(object sender, EventArgs e)
        {
            oper.toolCancel(this, toolStrip1, groupBox3, tsslStatus, strUserGroupName, ref strEditRem);
        }

        //删除即撤消选中的编码申请
        private void toolDelete_Click(object sender, EventArgs e)
        {
            btnCancelReq_Click(sender, e);
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            // The check works on the IsCheck column of strTBName, keyed by strPKName, with the
            // code currently in txtGoID.
            oper.toolCheck(this, toolStrip1, groupBox3, tsslStatus, strUserGroupName, strUserName, strUserORG,
                IsWriteOperLog, null, "IsCheck", dgvInfo, strTBName, strPKName, txtGoID.Text);
        }

        private void toolCorrect_Click(object sender, EventArgs e)
        {
            oper.toolCorrect(this, toolStrip1, groupBox3, tsslStatus, ref strEditRem, null);
        }

        private void toolreflush_Click(object sender, EventArgs e)
        {
            oper.toolreflush(this, toolStrip1, groupBox3, tsslStatus, strUserGroupName);
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the button.
            if (e.KeyData == Keys.Return)
            {
                txtOK_Click(sender, e);
            }
        }

        //按物资名称查询已有物资编码
        private void txtOK_Click(object sender, EventArgs e)
        {
            // The keyword is normalised with the same txtReplaceString used for names in
            // btnCode_Click, so it matches stored names.
            txtKeyWord.Text = operMM.txtReplaceString(txtKeyWord.Text);
            dgvInfo.DataSource = operMM.GetDataSetPart("PartName", txtKeyWord.Text).Tables[0].DefaultView;
            tabControl1.SelectedIndex = 0;
        }
        #endregion

        #region 分类树及分类名称下拉框
        /// <summary>
        /// 由物资分类表生成分类树，上级分类编码为ClassCode
        /// </summary>
        private void SetTreeView()
        {
            // Works in two passes. The first makes a node for every row, keyed by SubClassCode;
            // the second attaches each node to its parent, so parents may come after children in
            // the result. A ClassCode that is missing or equal to the row's own code makes the
            // node a root. Example: 01 with ClassCode 01 is a root, and 0102 with ClassCode 01
            // goes under it.
            DataTable dt = operMM.TreeFill().Tables[0];
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            trvFile.Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode t = new TreeNode(dr["SubClassName"].ToString());
                t.Name = dr["SubClassCode"].ToString();
                nodes[t.Name] = t;
            }
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode t = nodes[dr["SubClassCode"].ToString()];
                string strClassCode = dr["ClassCode"].ToString();
                //上级分类不存在或为自身时作为根节点
                if (nodes.ContainsKey(strClassCode) && strClassCode != t.Name)
                {
                    nodes[strClassCode].Nodes.Add(t);
                }
                else
                {
                    trvFile.Nodes.Add(t);
                }
            }
            trvFile.ExpandAll();
        }

        //单击分类节点：选中该分类并列出其物资
        private void trvFile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Setting SelectedValue to the node's code selects that subclass, which also fills
            // txtNo1 through cmbSubClassName_SelectedIndexChanged. The grid then lists that
            // subclass's parts.
            cmbSubClassName.SelectedValue = e.Node.Name;
            dgvInfo.DataSource = operMM.GetDataSetBasePart_bySubClassASC(e.Node.Name).Tables[0].DefaultView;
            tabControl1.SelectedIndex = 0;
        }

        private void trvFile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node for any mouse button, so AfterSelect also fires on right
            // clicks whenever the node changes.
            trvFile.SelectedNode = e.Node;
        }

        //分类编码进入编码的分类段
        private void cmbSubClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txtNo1 becomes empty when no subclass is selected, and btnSubmit_Click refuses to
            // submit in that state.
            txtNo1.Text = cmbSubClassName.SelectedIndex >= 0 ? cmbSubClassName.SelectedValue.ToString() : "";
        }

        private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
