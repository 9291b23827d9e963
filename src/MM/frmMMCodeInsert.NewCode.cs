using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IMS.MM
{
    public partial class frmMMCodeInsert : Form
    {   /// <summary>
        /// 编码
        /// </summary>
        private void btnNewCode_Click(object sender, EventArgs e)
        {
            try
            {

                string[,] CodePostfix = new string[16, 13];

                int n = 0;
                DataSet DS = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    CodePostfix[n, 0] = DR["ID"].ToString();
                    CodePostfix[n, 1] = DR["FieldName"].ToString();
                    CodePostfix[n, 2] = DR["FieldSortNo"].ToString();
                    CodePostfix[n, 3] = DR["FieldIsCode"].ToString();
                    CodePostfix[n, 4] = DR["FieldCodeType"].ToString();
                    CodePostfix[n, 5] = DR["FieldCodeBits"].ToString();
                    CodePostfix[n, 6] = DR["CodePostfix"].ToString();
                    CodePostfix[n, 7] = DR["DescPostfix"].ToString();
                    CodePostfix[n, 8] = DR["ShowDesc"].ToString();
                    CodePostfix[n, 9] = DR["ShowDescWithFieldName"].ToString();
                    CodePostfix[n, 10] = DR["ShowRemark"].ToString();
                    CodePostfix[n, 11] = DR["ShowRemarkWithFieldName"].ToString();
                    CodePostfix[n, 12] = DR["FieldSeqType"].ToString();
                    n = n + 1;
                }
                string SubClassCode = cmbSubClassName.SelectedValue.ToString();
                string txtPartName = cmbPartName.Text.Trim();
                string txtSpecs01 = cmbSpecs01.Text.Trim();
                string txtSpecs02 = cmbSpecs02.Text.Trim();
                string txtSpecs03 = cmbSpecs03.Text.Trim();
                string txtSpecs04 = cmbSpecs04.Text.Trim();
                string txtSpecs05 = cmbSpecs05.Text.Trim();
                string txtSpecs06 = cmbSpecs06.Text.Trim();
                string txtSpecs07 = cmbSpecs07.Text.Trim();
                string txtSpecs08 = cmbSpecs08.Text.Trim();
                string txtSpecs09 = cmbSpecs09.Text.Trim();
               
                string txtSpecs10 = cmbSpecs10.Text.Trim();
                


                string[] specs = new string[11];
                specs[0] = txtPartName;
                specs[1] = txtSpecs01;
                specs[2] = txtSpecs02;
                specs[3] = txtSpecs03;
                specs[4] = txtSpecs04;
                specs[5] = txtSpecs05;
                specs[6] = txtSpecs06;
                specs[7] = txtSpecs07;
                specs[8] = txtSpecs08;
                specs[9] = txtSpecs09;
                specs[10] = txtSpecs10;
              

                int j = operMM.GetDefSpecisMixStartID();
                string MixSpliteString = CodePostfix[j + 3, 7].ToString();
                string specisMix = "";
                for (n = j; n < 11; n++)
                {
                    if (!string.IsNullOrEmpty(specs[n]))
                    {
                        if (string.IsNullOrEmpty(specisMix))
                        {
                            specisMix = specisMix + specs[n].ToString();
                        }
                        else
                        {
                            specisMix = specisMix + MixSpliteString + specs[n].ToString();
                        }
                    }
                }
                cmbSpecs11.Text = specisMix;

                string sNo2 = "";
                string sNo3 = "";
                string sNo4 = "";
                string sNo5 = "";
                string sNo6 = "";
                string sNo7 = "";
                string sNo8 = "";
                string sNo9 = "";
                string sNo10 = "";
                string sNo11 = "";
                string sNo12 = "";
                string sNo13 = "";
                string sNo14 = "";
                string sNo15 = "";
                string CodePostfix_cmbString = "";

                string txtSpecs = "";
                string txtSpecsPrefix = "";
                string txtPartDescText = "";
                string txtGoFullNameSpecs = "";
                string txtNoC01 = "", fldToShow = "", txtUseC01 = "",labName="",txtNo="", txtShowC01 = "";
                string txtNoC02 = "";
                string sSql1 = null, sSql2, sSql3, sSql4;
                int i;
                for (i = 1; i <= 11; i++)
                {
                    txtNoC01 = CodePostfix[i + 2, 7];
                    labName = "lab" + i.ToString("00");
                    fldToShow = ((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).Text;


                    txtUseC01 = "cmbSpecs" + i.ToString("00");
                    string appendStr = ((System.Windows.Forms.ComboBox)this.groupBox1.Controls[txtUseC01]).Text;

                    String appendNA = "txtNo" + (i + 2).ToString();
                    txtNo = ((System.Windows.Forms.TextBox)this.groupBox1.Controls[appendNA]).Text;

                    if (((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).ForeColor == System.Drawing.Color.Red
                        && string.IsNullOrEmpty(appendStr))
                    {
                        MessageBox.Show("选择的物资规格字段不能为空！请选择后再提交申请！字段名为【" + fldToShow + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtGoID.Text = "";
                        return;
                    }
                    if (((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).ForeColor == System.Drawing.Color.Red
                        &  ((System.Windows.Forms.TextBox)this.groupBox1.Controls[appendNA]).BackColor == System.Drawing.Color.Lime
                        &  ((System.Windows.Forms.ComboBox)this.groupBox1.Controls[txtUseC01]).DropDownStyle == System.Windows.Forms.ComboBoxStyle.Simple
                        & string.IsNullOrEmpty(txtNo))
                    {
                        MessageBox.Show("手录的物资规格字段对应的编码必须录入！请补全后再提交申请！字段名为【" + fldToShow + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtGoID.Text = "";
                        return;
                    }
                    if ((CodePostfix[i + 2, 8] == "True") & (!string.IsNullOrEmpty(appendStr)))
                    {
                        if (CodePostfix[i + 2, 9] != "True")
                        {
                            txtShowC01 = "";
                        }
                        else
                        {
                            txtShowC01 = fldToShow + ":";
                        }
                        if (string.IsNullOrEmpty(txtSpecs))
                        {
                            txtSpecsPrefix = txtNoC01;
                            txtSpecs = txtShowC01 + appendStr;
                        }
                        else
                        {
                            txtSpecs = txtSpecs + txtNoC01 + txtShowC01 + appendStr;
                        }
                    }
                    if ((CodePostfix[i + 2, 10] == "True") & (!string.IsNullOrEmpty(appendStr)))
                    {

                        if (CodePostfix[i + 2, 11] != "True")
                        {
                            txtNoC02 = "";
                        }
                        else
                        {
                            txtNoC02 = fldToShow + ":";
                        }
                        if (string.IsNullOrEmpty(txtGoFullNameSpecs))
                        {
                            txtGoFullNameSpecs = txtNoC02 + appendStr;
                        }
                        else
                        {
                            txtGoFullNameSpecs = txtGoFullNameSpecs + txtNoC01 + txtNoC02 + appendStr;
                        }

                    }
                }
                //商品名称
                txtPartDescText = txtPartName + txtSpecsPrefix + txtSpecs;
                //商品特征
                txtPartSpecs.Text = txtSpecs;
                txtPartDesc.Text = txtPartDescText;
                if (!string.IsNullOrEmpty(txtGoFullNameSpecs))
                {
                    txtGoFullName.Text = txtPartName + txtSpecsPrefix + txtGoFullNameSpecs;
                }

                string qSubClassCode = SubClassCode.Replace("'", "''");
                string qPartName = txtPartName.Replace("'", "''");
                string qSpecs01 = txtSpecs01.Replace("'", "''");
                string qSpecs02 = txtSpecs02.Replace("'", "''");
                string qSpecs03 = txtSpecs03.Replace("'", "''");
                string qSpecs04 = txtSpecs04.Replace("'", "''");
                string qSpecs05 = txtSpecs05.Replace("'", "''");
                string qSpecs06 = txtSpecs06.Replace("'", "''");
                string qSpecs07 = txtSpecs07.Replace("'", "''");
                string qSpecs08 = txtSpecs08.Replace("'", "''");
                string qSpecs09 = txtSpecs09.Replace("'", "''");
                string qSpecs10 = txtSpecs10.Replace("'", "''");
                string qSpecs = txtSpecs.Replace("'", "''");
                string qPartDesc = txtPartDescText.Replace("'", "''");
                string qSpecisMix = specisMix.Replace("'", "''");

                //编码
                if (cmbPartName.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbPartName.Items.Count > 0)
                        CodePostfix_cmbString = cmbPartName.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo2.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo2.Text;
                }
                sSql1 = "select PartNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY GoID DESC";
                sSql2 = "select PartNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' ORDER BY GoID DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                sNo2 = operMM.GetFinalNo(CodePostfix, 2, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo2.Text = sNo2;
                if (cmbSpecs01.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs01.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs01.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo3.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo3.Text;
                }
                sSql1 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY GoID DESC";
                sSql3 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY Specs1No DESC";
                sSql4 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs1No DESC";
                sNo3 = operMM.GetFinalNo(CodePostfix, 3, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo3.Text = sNo3;
                if (cmbSpecs02.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs02.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs02.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo4.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo4.Text;
                }
                sSql1 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs2='" + qSpecs02 + "' ORDER BY Specs2No DESC";
                sSql4 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs2No DESC";
                sNo4 = operMM.GetFinalNo(CodePostfix, 4, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo4.Text = sNo4;
                if (cmbSpecs03.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs03.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs03.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo5.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo5.Text;
                }
                sSql1 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs3='" + qSpecs03 + "' ORDER BY Specs3No DESC";
                sSql4 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs3No DESC";
                sNo5 = operMM.GetFinalNo(CodePostfix, 5, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo5.Text = sNo5;

                if (cmbSpecs04.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs04.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs04.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo6.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo6.Text;
                }
                sSql1 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs4='" + qSpecs04 + "' ORDER BY Specs4No DESC";
                sSql4 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs4No DESC";
                sNo6 = operMM.GetFinalNo(CodePostfix, 6, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo6.Text = sNo6;


                if (cmbSpecs05.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs05.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs05.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo7.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo7.Text;
                }
                sSql1 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs5='" + qSpecs05 + "' ORDER BY Specs5No DESC";
                sSql4 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs5No DESC";
                sNo7 = operMM.GetFinalNo(CodePostfix, 7, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo7.Text = sNo7;




                if (cmbSpecs06.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs06.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs06.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo8.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo8.Text;
                }
                sSql1 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs6='" + qSpecs06 + "' ORDER BY Specs6No DESC";
                sSql4 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs6No DESC";
                sNo8 = operMM.GetFinalNo(CodePostfix, 8, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo8.Text = sNo8;



                if (cmbSpecs07.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs07.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs07.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo9.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo9.Text;
                }
                sSql1 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs7='" + qSpecs07 + "' ORDER BY Specs7No DESC";
                sSql4 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs7No DESC";
                sNo9 = operMM.GetFinalNo(CodePostfix, 9, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo9.Text = sNo9;

                if (cmbSpecs08.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs08.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs08.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo10.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo10.Text;
                }
                sSql1 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs8='" + qSpecs08 + "' ORDER BY Specs8No DESC";
                sSql4 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs8No DESC";
                sNo10 = operMM.GetFinalNo(CodePostfix, 10, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo10.Text = sNo10;


                if (cmbSpecs09.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs09.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs09.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo11.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo11.Text;
                }
                sSql1 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs9='" + qSpecs09 + "' ORDER BY Specs9No DESC";
                sSql4 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs9No DESC";
                sNo11 = operMM.GetFinalNo(CodePostfix, 11, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo11.Text = sNo11;


                if (cmbSpecs10.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs10.Items.Count > 0)
                        CodePostfix_cmbString = cmbSpecs10.SelectedValue.ToString();
                    else
                        CodePostfix_cmbString = txtNo12.Text;
                }
                else
                {
                    CodePostfix_cmbString = txtNo12.Text;
                }
                sSql1 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "' and Specs10='" + qSpecs10 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "'   ORDER BY GoID DESC";
                sSql3 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs10='" + qSpecs10 + "' ORDER BY Specs10No DESC";
                sSql4 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs10No DESC";
                sNo12 = operMM.GetFinalNo(CodePostfix, 12, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo12.Text = sNo12;

                //商品特征
                sSql1 = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and PartSpecs='" + qSpecs + "' ORDER BY PartSpecsNo DESC";
                sSql2 = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY PartSpecsNo DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                sNo14 = operMM.GetFinalNo(CodePostfix, 14, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo14.Text = sNo14;
                //商品名称
                sSql1 = "select PartDescNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and GoName='" + qPartDesc + "' ORDER BY PartDescNo DESC";
                sSql2 = "select PartDescNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' ORDER BY PartDescNo DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                sNo15 = operMM.GetFinalNo(CodePostfix, 15, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo15.Text = sNo15;
                CodePostfix_cmbString = txtNo13.Text;
                sSql1 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and SpecsMix='" + qSpecisMix + "' ORDER BY SpecsMixNo DESC";
                sSql2 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY SpecsMixNo DESC";
                sSql3 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and SpecsMix='" + qSpecisMix + "' ORDER BY SpecsMixNo DESC";
                sSql4 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY SpecsMixNo DESC";
                sNo13 = operMM.GetFinalNo(CodePostfix, 13, CodePostfix_cmbString, sSql1, sSql2, sSql3, sSql4);
                txtNo13.Text = sNo13;

                //序列号
                String tmpFldEngName = "", tmpPostfix = "";
                for (i = 0; i < 16; i++)
                {
                    if (CodePostfix[i, 3] == "True")
                    {
                        tmpFldEngName = "txtNo" + i.ToString();
                        tmpPostfix = tmpPostfix + CodePostfix[i, 6] + ((System.Windows.Forms.TextBox)this.groupBox1.Controls[tmpFldEngName]).Text;
                    }
                }
                txtGoID.Text = tmpPostfix;
                if (operMM.CheckUniquePartCode(tmpPostfix) > 0)
                {
                    errorProvider1.SetError(txtGoID, "此编码重码!");
                }
                else
                {
                    errorProvider1.SetError(txtGoID, "");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("编码出错！请检查是否有重复编码！错误信息为" + exp.Message, "软件提示");
                return;
            }
        }
    }
}
