/*
 * Shows one goods record, chosen elsewhere and passed in through ProClass.CID, in view-only form.
 * On load it first binds the lookup combo boxes and reads the code prefix. If the record ID is
 * present, it then colours the code-segment boxes from tb_M_CodeRule, fills the main and tab
 * fields from the base record, and fills the U8 group from a SqlDataReader. The refresh handler
 * repeats only the record and U8 reads. The edit handler opens another menu form. The photo
 * handlers load a path from one of three text boxes into the single shared picture box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace IMS.MM
{
    public partial class frmMPCodeViewEN : Form 
    {
        IMS.BaseClass.Operation oper = new IMS.BaseClass.Operation();//新建基础操作类对象
        IMS.BaseClass.OperationMM operMM = new IMS.BaseClass.OperationMM();//新建物料操作类对象
        IMS.BaseClass.DataBase db = new IMS.BaseClass.DataBase();//新建数据库操作类对象
        IMS.BaseClass.CommonUse commUse = new IMS.BaseClass.CommonUse();//新建共用函数类
        private string strUserName = IMS.BaseClass.ProClass.UserName;//当前登陆用户的用户名称
        private string strUserGroupName = IMS.BaseClass.ProClass.UserGroupName;//当前登陆用户的用户组名称
        private string strUserORG = IMS.BaseClass.ProClass.UserORG;//当前登陆用户的组织机构代码
        /// <summary>
        /// Read once when the form is constructed, so a later change to ProClass.CID does not
        /// affect an open form; every query below keys on this value.
        /// </summary>
        private string strCID = IMS.BaseClass.ProClass.CID;//窗体间传递值变量 传递ID 该ID是物资编码主表的主键
        private string strEditRem = "";//操作备注
        public frmMPCodeViewEN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding must run before DispGoodsInfo, because that method sets SelectedValue on cmbUnit
        /// and cmbSubClassName and needs their bound items to match against.
        /// </summary>
        private void frmMPCodeViewEN_Load(object sender, EventArgs e)
        {
            try
            {
                BindComboBox();//绑定下拉列表框的数据            
                // Shows the passed ID straight away; DispGoodsInfo later overwrites it with the
                // GoID column from the database.
                txtGoID.Text = strCID;
                txtNo0.Text = operMM.GetDefPreFix();//读取参数设置相关信息
                // With no ID, only the message is shown: the combos and prefix are already filled,
                // but no rule, record or U8 query runs.
                if (String.IsNullOrEmpty(strCID))
                {
                    MessageBox.Show("此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！","软件提示");                    
                }
                else
                {
                    DispCodeRule();
                    DispGoodsInfo();//显示物资编码详细信息
                    DispU8Info();//显示U8中间表的详细信息
                }
            }
            catch (Exception ex)
            {                
                // Any exception from binding, rule colouring or record loading ends here, and the
                // remaining steps are skipped. DispU8Info handles its own errors, so they never
                // reach this catch.
                MessageBox.Show("软件出错，错误信息为" + ex.Message, "软件提示");                
            }      
        }

        /// <summary>
        /// Copies up to 16 rule rows, ordered by FieldSortNo, into a 16-by-13 string array; the
        /// row's position, not its ID, decides which txtNo box it colours.
        /// </summary>
        private void DispCodeRule()
        {
            string[,] strDispRule = new string[16, 13];

            int intIndex = 0;
            // A 17th rule row would index past the array and throw, which the caller's catch
            // reports.
            DataSet ds = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Columns 0 to 12 follow the select list order, so column 3 is FieldIsCode and
                // column 4 is FieldCodeType, the two read below.
                strDispRule[intIndex, 0] = dr["ID"].ToString();
                strDispRule[intIndex, 1] = dr["FieldName"].ToString();
                strDispRule[intIndex, 2] = dr["FieldSortNo"].ToString();
                strDispRule[intIndex, 3] = dr["FieldIsCode"].ToString();
                strDispRule[intIndex, 4] = dr["FieldCodeType"].ToString();
                strDispRule[intIndex, 5] = dr["FieldCodeBits"].ToString();
                strDispRule[intIndex, 6] = dr["CodePostfix"].ToString();
                strDispRule[intIndex, 7] = dr["DescPostfix"].ToString();
                strDispRule[intIndex, 8] = dr["ShowDesc"].ToString();
                strDispRule[intIndex, 9] = dr["ShowDescWithFieldName"].ToString();
                strDispRule[intIndex, 10] = dr["ShowRemark"].ToString();
                strDispRule[intIndex, 11] = dr["ShowRemarkWithFieldName"].ToString();
                strDispRule[intIndex, 12] = dr["FieldSeqType"].ToString();               
                intIndex++;
            }

            String strTextBoxName = "";
            // Slots left empty because there were fewer than 16 rules stay null, fail the "True"
            // test and are skipped.
            for (intIndex = 0; intIndex < 16; intIndex++)
            {
                // FieldIsCode is compared with "True" because a boolean column's ToString gives
                // "True" or "False".
                if (strDispRule[intIndex, 3] == "True")
                {
                    // Row index i names box txtNoi inside groupBox1. For example, the third rule
                    // (index 2) with FieldIsCode True and FieldCodeType "2" turns txtNo2 Lime.
                    strTextBoxName = "txtNo" + intIndex.ToString();
                    if (strDispRule[intIndex, 4] == "1")
                    {                        
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.GreenYellow;
                    }
                    if (strDispRule[intIndex, 4] == "2")
                    {
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.Lime;
                    }
                    // A code type other than 0, 1 or 2 leaves the box in its designer colour.
                    if (strDispRule[intIndex, 4] == "0")
                    {             
                        ((TextBox)this.groupBox1.Controls[strTextBoxName]).BackColor = Color.LightGray;
                    }
                }
            }
        }


        /// <summary>
        /// Only the first row returned for strCID is used.
        /// </summary>
        private void DispGoodsInfo()
        {
            DataSet ds = operMM.GetDataSetBasePartCode(strCID);
            // When no row is found, the fields keep whatever they showed before; on refresh that
            // means the last loaded values remain.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！", "软件提示");                    
                return;
            }
            else
            {
                txtGoID.Text = ds.Tables[0].Rows[0]["GoID"].ToString();
                txtGoName.Text = ds.Tables[0].Rows[0]["GoName"].ToString();
                // The combo selects by code through its bound value member, while txtUnitCode
                // shows the raw code beside it.
                cmbUnit.SelectedValue = ds.Tables[0].Rows[0]["UnitCode"].ToString();
                txtUnitCode.Text = ds.Tables[0].Rows[0]["UnitCode"].ToString();
                cmbSubClassName.SelectedValue = ds.Tables[0].Rows[0]["SubClassCode"].ToString();
                // txtNo1 is set before cmbPartName.Text. cmbPartName_TextChanged filters by
                // txtNo1, so this order keeps the two in step if that handler runs on this change.
                txtNo1.Text = ds.Tables[0].Rows[0]["SubClassCode"].ToString();
                cmbPartName.Text = ds.Tables[0].Rows[0]["PartName"].ToString();
                txtNo2.Text = ds.Tables[0].Rows[0]["PartNo"].ToString();
                cmbSTCode.Text = ds.Tables[0].Rows[0]["StID"].ToString();
                txtPoCode.Text = ds.Tables[0].Rows[0]["PoCode"].ToString();

                // Each SpecsN value goes to cmbSpecsN and its SpecsNNo code to txtNo(N+2); for
                // example, Specs1No lands in txtNo3.
                cmbSpecs01.Text = ds.Tables[0].Rows[0]["Specs1"].ToString();
                txtNo3.Text = ds.Tables[0].Rows[0]["Specs1No"].ToString();
                cmbSpecs02.Text = ds.Tables[0].Rows[0]["Specs2"].ToString();
                txtNo4.Text = ds.Tables[0].Rows[0]["Specs2No"].ToString();
                cmbSpecs03.Text = ds.Tables[0].Rows[0]["Specs3"].ToString();
                txtNo5.Text = ds.Tables[0].Rows[0]["Specs3No"].ToString();
                cmbSpecs04.Text = ds.Tables[0].Rows[0]["Specs4"].ToString();
                txtNo6.Text = ds.Tables[0].Rows[0]["Specs4No"].ToString();
                cmbSpecs05.Text = ds.Tables[0].Rows[0]["Specs5"].ToString();
                txtNo7.Text = ds.Tables[0].Rows[0]["Specs5No"].ToString();
                cmbSpecs06.Text = ds.Tables[0].Rows[0]["Specs6"].ToString();
                txtNo8.Text = ds.Tables[0].Rows[0]["Specs6No"].ToString();
                cmbSpecs07.Text = ds.Tables[0].Rows[0]["Specs7"].ToString();
                txtNo9.Text = ds.Tables[0].Rows[0]["Specs7No"].ToString();
                cmbSpecs08.Text = ds.Tables[0].Rows[0]["Specs8"].ToString();
                txtNo10.Text = ds.Tables[0].Rows[0]["Specs8No"].ToString();
                cmbSpecs09.Text = ds.Tables[0].Rows[0]["Specs9"].ToString();
                txtNo11.Text = ds.Tables[0].Rows[0]["Specs9No"].ToString();
                cmbSpecs10.Text = ds.Tables[0].Rows[0]["Specs10"].ToString();
                txtNo12.Text = ds.Tables[0].Rows[0]["Specs10No"].ToString();
                txtPartSpecs.Text = ds.Tables[0].Rows[0]["PartSpecs"].ToString();
                txtNo13.Text = ds.Tables[0].Rows[0]["PartSpecsNo"].ToString();
                // The description box is filled from GoName, the same column shown in txtGoName.
                txtPartDesc.Text = ds.Tables[0].Rows[0]["GoName"].ToString();
                txtNo14.Text = ds.Tables[0].Rows[0]["PartDescNo"].ToString();

                txtU8Code.Text = ds.Tables[0].Rows[0]["U8Code"].ToString();
                txtRemark.Text = ds.Tables[0].Rows[0]["Remark"].ToString();

                txtPIC1.Text = ds.Tables[0].Rows[0]["Pic1Path"].ToString();
                txtPIC2.Text = ds.Tables[0].Rows[0]["Pic2Path"].ToString();
                txtPIC3.Text = ds.Tables[0].Rows[0]["Pic3Path"].ToString();                

                // Convert.ToBoolean throws on a DBNull, so a null flag in any of these three
                // columns aborts the rest of this method through the caller's catch.
                chbIsUse.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUse"]);
                chbIsMaterial.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsYCL"]);
                chbIsUpdateU8.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUpdateU8"]);

                txtTaxRate.Text = ds.Tables[0].Rows[0]["TaxRate"].ToString();
                txtUnitGroupCode.Text = ds.Tables[0].Rows[0]["UnitGroupCode"].ToString();


                // Recorder, editor and their times fill the audit group at the bottom of the left
                // panel.
                txtRecordMan.Text =ds.Tables[0].Rows[0]["Recorder"].ToString();
                txtRecordDate.Text = ds.Tables[0].Rows[0]["RecordTime"].ToString();

                txtUpdateMan.Text = ds.Tables[0].Rows[0]["Editer"].ToString();
                txtUpdateDate.Text = ds.Tables[0].Rows[0]["EditTime"].ToString();                
            }
        }


        /// <summary>
        /// Each call passes control, value member, display member, query and table name.
        /// DispGoodsInfo relies on these value members (StID, UnitCode, SubClassCode).
        /// </summary>
        private void BindComboBox()
        {
            //绑定仓库代码
            commUse.BindComboBox(this.cmbSTCode, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");
            //绑定计量单位
            commUse.BindComboBox(this.cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");
            //绑定物资分类名称
            commUse.BindComboBox(this.cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
        }

        /// <summary>
        /// Fills the U8 group from the first row only; if there are no rows, the fields stay
        /// unchanged.
        /// </summary>
        private void DispU8Info()
        {
            SqlDataReader sdr = null;
            try
            {
                sdr = operMM.GetDataReaderForU8(strCID);
                if (sdr.HasRows)
                {
                    sdr.Read();
                    // Columns are read by the Chinese aliases that GetDataReaderForU8's query
                    // returns, so renaming an alias there breaks these lookups.
                    this.txtU8PartCode.Text = sdr["存货编码"].ToString();
                    this.txtU8PartAddCode.Text = sdr["存货代码"].ToString();
                    this.txtU8PartName.Text = sdr["存货名称"].ToString();
                    this.txtU8PartSpecs.Text = sdr["规格型号"].ToString();
                    this.txtU8PartStore.Text = sdr["库存量"].ToString();
                    this.txtU8UnitName.Text = sdr["计量单位"].ToString();
                    this.txtU8EDate.Text = sdr["停用日期"].ToString();
                    this.txtU8STCode.Text = sdr["仓库编码"].ToString();                
                    
                }
            }
            catch (Exception ex)
            {
                // Errors go to the status strip instead of a message box, so a missing U8 link
                // does not stop load or refresh.
                this.tsslRem.Text = "当前状态：查询U8记录失败!错误代码为" + ex.Message;
            }
            finally
            {
                // The reader is closed on every path. The null check covers a failure inside
                // GetDataReaderForU8 before any reader was assigned.
                if (sdr != null) sdr.Close();
            }
        }
        /// <summary>
        /// Mirrors DispU8Info for the EAM record: it reads the first Oracle row by strCID and
        /// reports failures in the status strip.
        /// </summary>
        private void DispEAMInfo()
        {
            OracleDataReader odr = null;
            try
            {
                odr = operMM.GetDataReaderForEAM(strCID);
                if (odr.HasRows)
                {
                    odr.Read();
                    this.txtEAMPartCode.Text = odr["PAR_CODE"].ToString();
                    this.txtEAMPartDesc.Text = odr["PAR_DESC"].ToString();
                    this.txtEAMPartStore.Text = odr["BIS_QTY"].ToString();
                    this.cmbEAMUnit.Text = odr["PAR_UOM"].ToString();                    
                    // PAR_NOTUSED equal to "-" is treated as in use; any other value, including
                    // empty, clears the check box.
                    if (odr["PAR_NOTUSED"].ToString() == "-")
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
                this.tsslRem.Text = "当前状态：查询EAM记录失败!错误代码为" + ex.Message;
            }
            finally
            {
                if (odr != null) odr.Close();
            }
        }       

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Opens the form registered under menu code "M104" through the base operation class;
            // this view itself is tagged "M102".
            oper.OpenForm("M104", "Menu");
        }

        /// <summary>
        /// Re-reads the record and its U8 data only; code-rule colours, combo lists and the prefix
        /// keep their load-time state.
        /// </summary>
        private void btnFresh_Click(object sender, EventArgs e)
        {
            try
            {
                DispGoodsInfo();
                DispU8Info();
            }
            catch (Exception ex)
            {
                MessageBox.Show("软件出错，错误信息为" + ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// Returns the ten spec labels and combos to a neutral state before cmbPartName_TextChanged
        /// highlights the ones defined for the chosen part.
        /// </summary>
        private void ResetLabValue()
        {
            // Entries 1 to 10 are used and entry 0 is skipped, so it needs at least 11 items.
            string[] strLabDefInfo = operMM.GetDefSpecisDesc();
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

            // Grey marks a spec slot as unused by the current part; the TextChanged handler turns
            // used slots red.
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

            // DropDown makes each spec combo free-text editable, so a value can be shown even when
            // it is not in a list.
            cmbSpecs01.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs02.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs03.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs04.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs05.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs06.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs07.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs08.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs09.DropDownStyle = ComboBoxStyle.DropDown;
            cmbSpecs10.DropDownStyle = ComboBoxStyle.DropDown;

            // Each data source is cleared only when the combo holds items, which drops any list
            // left from a previous part.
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
        }

        private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only for a non-empty part name. It resets the spec labels, then renames and
        /// highlights the slots that tb_M_ItemName defines for this subclass and part.
        /// </summary>
        private void cmbPartName_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cmbPartName.Text))
            {
                ResetLabValue();
                // Single quotes are doubled in both values before they are placed inside the SQL
                // string literals.
                DataSet ds = db.GetDataSet("select ItemID,ItemSortNo,ItemName,ItemType from tb_M_ItemName where SubClassCode='" + this.txtNo1.Text.Replace("'", "''") + "' and PartName='" + cmbPartName.Text.Replace("'", "''") + "' order by ItemSortNo", "tb_S_Setting");
                string strNo;
                string strLabName;
                string strItemname;
                ComboBox cmb;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // ItemSortNo is formatted to two digits to build control names; for example, 3
                    // becomes "03", which selects lab03 and cmbSpecs03. Values 1 to 11 match
                    // controls in groupBox1.
                    strNo = Convert.ToInt32(dr["ItemSortNo"]).ToString("00");
                    strLabName = "lab" + strNo;
                    strItemname = dr["ItemName"].ToString();
                    ((Label)this.groupBox1.Controls[strLabName]).Text = strItemname;
                    ((Label)this.groupBox1.Controls[strLabName]).ForeColor = Color.Red;
                    strNo = "cmbSpecs" + strNo;
                    cmb = (ComboBox)this.groupBox1.Controls[strNo];
                    // Only enabling is done here; ResetLabValue does not disable combos, so they
                    // keep whatever Enabled state they had.
                    cmb.Enabled = true;
                }
            }
        }

        private void btnViewPIC1_Click(object sender, EventArgs e)
        {
            // All three photo buttons pass the same "MZPIC" argument and the same picture box, so
            // each view replaces the image shown before it.
            commUse.PicView(this.txtPIC1,"MZPIC",pictureBox1);
        }

        private void btnViewPIC2_Click(object sender, EventArgs e)
        {
            commUse.PicView(this.txtPIC2, "MZPIC", pictureBox1);
        }

        private void btnViewPIC3_Click(object sender, EventArgs e)
        {
            commUse.PicView(this.txtPIC3, "MZPIC", pictureBox1);
        }

        /// <summary>
        /// Any click on the tab control reloads photo 1, whichever tab was clicked, replacing a
        /// photo 2 or 3 already on display.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            commUse.PicView(this.txtPIC1, "MZPIC", pictureBox1);
        }


  
    }
}
