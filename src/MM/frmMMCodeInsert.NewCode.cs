/*
 * Builds a goods code and its descriptive texts from the classification, part name and ten spec
 * inputs on the form, then checks the code for duplicates. The code-rule rows are loaded first
 * into a 16×13 string table. Its row index is shared by the txtNo boxes, the rule columns and the
 * segment numbers. Spec values are joined into a mixed-spec string, each spec row is validated
 * through label colour, box colour and combo style, and description and full-name text is
 * assembled from per-row flags. Each segment then gets its number from operMM.GetFinalNo, and the
 * flagged segments are concatenated into txtGoID.
 */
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
            // One catch covers the whole handler. Any exception ends the run with a message box
            // and leaves the text boxes filled up to that point. Examples are a null
            // SelectedValue, a missing control or more than 16 rule rows.
            try
            {

                // Rows are rule records in FieldSortNo order, and row r pairs with txtNo{r}.
                // Columns follow the select list: 0 ID, 1 FieldName, 3 FieldIsCode, 6 CodePostfix,
                // 7 DescPostfix, 8 to 11 the description and remark flags, 12 FieldSeqType. Rows
                // the query does not fill stay null, and null never equals "True", so every flag
                // test skips them.
                string[,] CodeRuleInfo = new string[16, 13];

                int n = 0;
                // Ordering by FieldSortNo makes array row r line up with segment r and box
                // txtNo{r}. Changing the order shifts every index used below.
                DataSet DS = db.GetDataSet("select ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType from tb_M_CodeRule order by FieldSortNo", "tb_M_CodeRule");
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    // Every column is stored as text. The flag columns are later compared with the
                    // literal "True", so they must convert to exactly that string.
                    CodeRuleInfo[n, 0] = DR["ID"].ToString();
                    CodeRuleInfo[n, 1] = DR["FieldName"].ToString();
                    CodeRuleInfo[n, 2] = DR["FieldSortNo"].ToString();
                    CodeRuleInfo[n, 3] = DR["FieldIsCode"].ToString();
                    CodeRuleInfo[n, 4] = DR["FieldCodeType"].ToString();
                    CodeRuleInfo[n, 5] = DR["FieldCodeBits"].ToString();
                    CodeRuleInfo[n, 6] = DR["CodePostfix"].ToString();
                    CodeRuleInfo[n, 7] = DR["DescPostfix"].ToString();
                    CodeRuleInfo[n, 8] = DR["ShowDesc"].ToString();
                    CodeRuleInfo[n, 9] = DR["ShowDescWithFieldName"].ToString();
                    CodeRuleInfo[n, 10] = DR["ShowRemark"].ToString();
                    CodeRuleInfo[n, 11] = DR["ShowRemarkWithFieldName"].ToString();
                    CodeRuleInfo[n, 12] = DR["FieldSeqType"].ToString();
                    // A 17th rule row would index past the 16-row array and throw into the catch.
                    // n is reused as the counter of the mixed-spec loop.
                    n = n + 1;
                }
                // The SelectedValue of cmbSubClassName is the first filter of every segment query
                // below.
                string SubClassCode = cmbSubClassName.SelectedValue.ToString();
                // The trimmed values are what the SQL filters compare and what the description
                // shows, so leading or trailing blanks reach neither.
                string strPartName = cmbPartName.Text.Trim();
                string strSpecs01 = cmbSpecs01.Text.Trim();
                string strSpecs02 = cmbSpecs02.Text.Trim();
                string strSpecs03 = cmbSpecs03.Text.Trim();
                string strSpecs04 = cmbSpecs04.Text.Trim();
                string strSpecs05 = cmbSpecs05.Text.Trim();
                string strSpecs06 = cmbSpecs06.Text.Trim();
                string strSpecs07 = cmbSpecs07.Text.Trim();
                string strSpecs08 = cmbSpecs08.Text.Trim();
                string strSpecs09 = cmbSpecs09.Text.Trim();
               
                string strSpecs10 = cmbSpecs10.Text.Trim();
                


                // Slot 0 holds the part name and slots 1 to 10 hold Specs01 to Specs10, so a slot
                // number equals the spec number.
                string[] specs = new string[11];
                specs[0] = strPartName;
                specs[1] = strSpecs01;
                specs[2] = strSpecs02;
                specs[3] = strSpecs03;
                specs[4] = strSpecs04;
                specs[5] = strSpecs05;
                specs[6] = strSpecs06;
                specs[7] = strSpecs07;
                specs[8] = strSpecs08;
                specs[9] = strSpecs09;
                specs[10] = strSpecs10;
              

                // j has two uses: it is the first specs slot to join, and j + 3 is the rule row
                // whose DescPostfix separates the joined values. For example, j = 4 joins Specs04
                // to Specs10 with the postfix in CodeRuleInfo[7, 7]. A j of 11 or more gives an
                // empty mix, and a j above 12 indexes past the array.
                int j = operMM.GetDefSpecisMixStartID();
                string MixSpliteString = CodeRuleInfo[j + 3, 7];
                string specisMix = "";
                // n still holds the row count from the loading loop and is reset to j here.
                for (n = j; n < 11; n++)
                {
                    // Empty slots are skipped, and the separator goes only between two non-empty
                    // values. With separator "*" and slots "A", "", "B" the result is "A*B", not
                    // "A**B".
                    if (!string.IsNullOrEmpty(specs[n]))
                    {
                        if (string.IsNullOrEmpty(specisMix))
                        {
                            specisMix = specisMix + specs[n];
                        }
                        else
                        {
                            specisMix = specisMix + MixSpliteString + specs[n];
                        }
                    }
                }
                // The joined text is shown in cmbSpecs11. Quote-escaped, it is the SpecsMix filter
                // for segment 13.
                cmbSpecs11.Text = specisMix;

                // sNoN keeps the number returned for segment N, and the same number is written to
                // txtNoN.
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
                string strItemSetValue = "";

                // strSpecs collects spec text for the description, and strSpecsPrefix holds the
                // DescPostfix of the first spec that entered it. strGoFullNameSpecs collects the
                // remark text for the full name.
                string strSpecs = "";
                string strSpecsPrefix = "";
                string strPartDesc = "";
                string strGoFullNameSpecs = "";
                string strDescPostfix = "", strFieldName = "", strCmbName = "",labName="",strTxtNo="", strDescFieldName = "";
                string strRemarkFieldName = "";
                // sSql1 to sSql4 are rebuilt for each segment before GetFinalNo is called.
                string sSql1 = null, sSql2, sSql3, sSql4;
                int i;
                // Step i covers label lab{i:00}, combo cmbSpecs{i:00}, code box txtNo{i+2} and
                // rule row i+2. So i = 1 reads lab01, cmbSpecs01, txtNo3 and CodeRuleInfo[3, *],
                // and i = 11 reaches lab11, cmbSpecs11 and txtNo13.
                for (i = 1; i <= 11; i++)
                {
                    // This row's DescPostfix is the separator placed before its value, in both the
                    // description and the full name.
                    strDescPostfix = CodeRuleInfo[i + 2, 7];
                    labName = "lab" + i.ToString("00");
                    // The field name is whatever the label currently shows. Error messages and
                    // "name:" prefixes therefore follow the label text, not the rule row's
                    // FieldName.
                    strFieldName = ((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).Text;


                    strCmbName = "cmbSpecs" + i.ToString("00");
                    // Controls[name] returns null for a name that is not a direct child of
                    // groupBox1, and the following property access then throws into the catch.
                    string strSpecsValue = ((System.Windows.Forms.ComboBox)this.groupBox1.Controls[strCmbName]).Text;

                    // Box names are not zero-padded, unlike lab and cmbSpecs names, so this name
                    // uses plain ToString.
                    String strTxtName = "txtNo" + (i + 2).ToString();
                    strTxtNo = ((System.Windows.Forms.TextBox)this.groupBox1.Controls[strTxtName]).Text;

                    // A red label marks a required spec. An empty value stops the whole run before
                    // any segment number is computed, and txtGoID is cleared so no earlier code
                    // stays on screen.
                    if (((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).ForeColor == System.Drawing.Color.Red
                        && string.IsNullOrEmpty(strSpecsValue))
                    {
                        MessageBox.Show("选择的物资规格字段不能为空！请选择后再提交申请！字段名为【" + strFieldName + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtGoID.Text = "";
                        return;
                    }
                    // Second requirement: a required spec whose code box is Lime and whose combo
                    // is free-text (Simple) needs a typed code in its txtNo box. The & operators
                    // evaluate every operand, so all three casts run on every step even when the
                    // label is not red.
                    if (((System.Windows.Forms.Label)this.groupBox1.Controls[labName]).ForeColor == System.Drawing.Color.Red
                        &  ((System.Windows.Forms.TextBox)this.groupBox1.Controls[strTxtName]).BackColor == System.Drawing.Color.Lime
                        &  ((System.Windows.Forms.ComboBox)this.groupBox1.Controls[strCmbName]).DropDownStyle == System.Windows.Forms.ComboBoxStyle.Simple
                        & string.IsNullOrEmpty(strTxtNo))
                    {
                        MessageBox.Show("手录的物资规格字段对应的编码必须录入！请补全后再提交申请！字段名为【" + strFieldName + "】", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtGoID.Text = "";
                        return;
                    }
                    // Column 8 decides whether the value enters the description at all. Column 9
                    // decides whether it is preceded by "field name:". Empty values never
                    // contribute.
                    if ((CodeRuleInfo[i + 2, 8] == "True") & (!string.IsNullOrEmpty(strSpecsValue)))
                    {
                        if (CodeRuleInfo[i + 2, 9] != "True")
                        {
                            strDescFieldName = "";
                        }
                        else
                        {
                            strDescFieldName = strFieldName + ":";
                        }
                        // The first contributing value is stored without its postfix. That postfix
                        // goes into strSpecsPrefix and is later placed between the part name and
                        // strSpecs. Example, with no field names and part name "Bolt": Specs01
                        // "10mm" with postfix "/" and Specs03 "Steel" with postfix "-" give
                        // strSpecs "10mm-Steel", prefix "/" and description "Bolt/10mm-Steel".
                        if (string.IsNullOrEmpty(strSpecs))
                        {
                            strSpecsPrefix = strDescPostfix;
                            strSpecs = strDescFieldName + strSpecsValue;
                        }
                        else
                        {
                            // Each later value is preceded by its own row's postfix.
                            strSpecs = strSpecs + strDescPostfix + strDescFieldName + strSpecsValue;
                        }
                    }
                    // The full name follows the same scheme using columns 10 and 11. The first
                    // remark value gets no postfix and none is stored, so the full name reuses the
                    // description's strSpecsPrefix.
                    if ((CodeRuleInfo[i + 2, 10] == "True") & (!string.IsNullOrEmpty(strSpecsValue)))
                    {

                        if (CodeRuleInfo[i + 2, 11] != "True")
                        {
                            strRemarkFieldName = "";
                        }
                        else
                        {
                            strRemarkFieldName = strFieldName + ":";
                        }
                        if (string.IsNullOrEmpty(strGoFullNameSpecs))
                        {
                            strGoFullNameSpecs = strRemarkFieldName + strSpecsValue;
                        }
                        else
                        {
                            strGoFullNameSpecs = strGoFullNameSpecs + strDescPostfix + strRemarkFieldName + strSpecsValue;
                        }

                    }
                }
                //商品名称
                strPartDesc = strPartName + strSpecsPrefix + strSpecs;
                //商品特征
                txtPartSpecs.Text = strSpecs;
                // txtPartSpecs and txtPartDesc are always overwritten, with empty spec text when
                // no spec qualified.
                txtPartDesc.Text = strPartDesc;
                // When no spec qualified for the remark, txtGoFullName keeps its previous text.
                if (!string.IsNullOrEmpty(strGoFullNameSpecs))
                {
                    // If no spec qualified for the description, strSpecsPrefix is empty and the
                    // remark text follows the part name directly.
                    txtGoFullName.Text = strPartName + strSpecsPrefix + strGoFullNameSpecs;
                }

                // Each value is quote-doubled once here so it can sit inside the '...' literals of
                // the segment queries. The unescaped values are still used for the on-screen text.
                string qSubClassCode = SubClassCode.Replace("'", "''");
                string qPartName = strPartName.Replace("'", "''");
                string qSpecs01 = strSpecs01.Replace("'", "''");
                string qSpecs02 = strSpecs02.Replace("'", "''");
                string qSpecs03 = strSpecs03.Replace("'", "''");
                string qSpecs04 = strSpecs04.Replace("'", "''");
                string qSpecs05 = strSpecs05.Replace("'", "''");
                string qSpecs06 = strSpecs06.Replace("'", "''");
                string qSpecs07 = strSpecs07.Replace("'", "''");
                string qSpecs08 = strSpecs08.Replace("'", "''");
                string qSpecs09 = strSpecs09.Replace("'", "''");
                string qSpecs10 = strSpecs10.Replace("'", "''");
                // qSpecs is matched against the stored PartSpecs and qPartDesc against the stored
                // GoName. The segment 14 and 15 queries therefore look for the exact text just
                // composed.
                string qSpecs = strSpecs.Replace("'", "''");
                string qPartDesc = strPartDesc.Replace("'", "''");
                string qSpecisMix = specisMix.Replace("'", "''");

                //编码
                if (cmbPartName.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    // A drop-down-list part name supplies its SelectedValue as the set value. With
                    // an empty list, or any other style, the code typed in txtNo2 is used instead.
                    // The txtNo boxes thus act as input here and are overwritten with the result
                    // right after.
                    if (cmbPartName.Items.Count > 0)
                        strItemSetValue = cmbPartName.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo2.Text;
                }
                else
                {
                    strItemSetValue = txtNo2.Text;
                }
                // Segment 2 (part name): sSql1 finds rows with this subclass and name, and sSql2
                // any row in the subclass, both newest GoID first. The third and fourth queries
                // repeat the first two.
                sSql1 = "select PartNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY GoID DESC";
                sSql2 = "select PartNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' ORDER BY GoID DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                // GetFinalNo receives the rule table, the segment row, the set value and the four
                // queries. Its return value replaces txtNo2 and later feeds the goods code.
                sNo2 = operMM.GetFinalNo(CodeRuleInfo, 2, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo2.Text = sNo2;
                if (cmbSpecs01.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    // Every spec segment makes the same choice between the selected value and the
                    // typed code, reading cmbSpecsNN and its paired txtNo{NN+2}.
                    if (cmbSpecs01.Items.Count > 0)
                        strItemSetValue = cmbSpecs01.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo3.Text;
                }
                else
                {
                    strItemSetValue = txtNo3.Text;
                }
                // Spec segment queries follow a fixed pattern. sSql1 matches subclass, name and
                // every spec up to this one; sSql2 does the same without this spec; both sort
                // newest GoID first. sSql3 matches subclass, name and only this spec; sSql4
                // matches subclass and name; both sort by this segment's number, descending.
                sSql1 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY GoID DESC";
                sSql3 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY Specs1No DESC";
                sSql4 = "select Specs1No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs1No DESC";
                sNo3 = operMM.GetFinalNo(CodeRuleInfo, 3, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo3.Text = sNo3;
                if (cmbSpecs02.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs02.Items.Count > 0)
                        strItemSetValue = cmbSpecs02.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo4.Text;
                }
                else
                {
                    strItemSetValue = txtNo4.Text;
                }
                // For Specs2, sSql1 adds Specs1 and Specs2, sSql2 stops at Specs1, and sSql3
                // checks Specs2 alone under the same name.
                sSql1 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs2='" + qSpecs02 + "' ORDER BY Specs2No DESC";
                sSql4 = "select Specs2No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs2No DESC";
                sNo4 = operMM.GetFinalNo(CodeRuleInfo, 4, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo4.Text = sNo4;
                if (cmbSpecs03.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs03.Items.Count > 0)
                        strItemSetValue = cmbSpecs03.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo5.Text;
                }
                else
                {
                    strItemSetValue = txtNo5.Text;
                }
                // For Specs3 the exact-match chain grows to Specs1–Specs3, while sSql3 and sSql4
                // still filter only on the current spec and the name.
                sSql1 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs3='" + qSpecs03 + "' ORDER BY Specs3No DESC";
                sSql4 = "select Specs3No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs3No DESC";
                sNo5 = operMM.GetFinalNo(CodeRuleInfo, 5, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo5.Text = sNo5;

                if (cmbSpecs04.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs04.Items.Count > 0)
                        strItemSetValue = cmbSpecs04.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo6.Text;
                }
                else
                {
                    strItemSetValue = txtNo6.Text;
                }
                // Segment 6 pairs cmbSpecs04 with Specs4No. Each further block adds one more spec
                // to the chains in sSql1 and sSql2.
                sSql1 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs4='" + qSpecs04 + "' ORDER BY Specs4No DESC";
                sSql4 = "select Specs4No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs4No DESC";
                sNo6 = operMM.GetFinalNo(CodeRuleInfo, 6, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo6.Text = sNo6;


                if (cmbSpecs05.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs05.Items.Count > 0)
                        strItemSetValue = cmbSpecs05.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo7.Text;
                }
                else
                {
                    strItemSetValue = txtNo7.Text;
                }
                sSql1 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "'  ORDER BY GoID DESC";
                sSql3 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs5='" + qSpecs05 + "' ORDER BY Specs5No DESC";
                sSql4 = "select Specs5No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs5No DESC";
                sNo7 = operMM.GetFinalNo(CodeRuleInfo, 7, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo7.Text = sNo7;




                if (cmbSpecs06.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs06.Items.Count > 0)
                        strItemSetValue = cmbSpecs06.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo8.Text;
                }
                else
                {
                    strItemSetValue = txtNo8.Text;
                }
                // Segment 8 reads cmbSpecs06 and txtNo8, and its chain now covers Specs1 to
                // Specs6.
                sSql1 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs6='" + qSpecs06 + "' ORDER BY Specs6No DESC";
                sSql4 = "select Specs6No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs6No DESC";
                sNo8 = operMM.GetFinalNo(CodeRuleInfo, 8, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo8.Text = sNo8;



                if (cmbSpecs07.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs07.Items.Count > 0)
                        strItemSetValue = cmbSpecs07.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo9.Text;
                }
                else
                {
                    strItemSetValue = txtNo9.Text;
                }
                sSql1 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs7='" + qSpecs07 + "' ORDER BY Specs7No DESC";
                sSql4 = "select Specs7No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs7No DESC";
                sNo9 = operMM.GetFinalNo(CodeRuleInfo, 9, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo9.Text = sNo9;

                if (cmbSpecs08.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs08.Items.Count > 0)
                        strItemSetValue = cmbSpecs08.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo10.Text;
                }
                else
                {
                    strItemSetValue = txtNo10.Text;
                }
                // Segment 10 reads cmbSpecs08 and txtNo10.
                sSql1 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs8='" + qSpecs08 + "' ORDER BY Specs8No DESC";
                sSql4 = "select Specs8No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs8No DESC";
                sNo10 = operMM.GetFinalNo(CodeRuleInfo, 10, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo10.Text = sNo10;


                if (cmbSpecs09.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs09.Items.Count > 0)
                        strItemSetValue = cmbSpecs09.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo11.Text;
                }
                else
                {
                    strItemSetValue = txtNo11.Text;
                }
                sSql1 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' ORDER BY GoID DESC";
                sSql3 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs9='" + qSpecs09 + "' ORDER BY Specs9No DESC";
                sSql4 = "select Specs9No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs9No DESC";
                sNo11 = operMM.GetFinalNo(CodeRuleInfo, 11, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo11.Text = sNo11;


                if (cmbSpecs10.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmbSpecs10.Items.Count > 0)
                        strItemSetValue = cmbSpecs10.SelectedValue.ToString();
                    else
                        strItemSetValue = txtNo12.Text;
                }
                else
                {
                    strItemSetValue = txtNo12.Text;
                }
                // Segment 12 is the last spec segment. sSql1 filters on all ten specs and sSql2 on
                // the first nine.
                sSql1 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "' and Specs10='" + qSpecs10 + "' ORDER BY GoID DESC";
                sSql2 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs1='" + qSpecs01 + "' and Specs2='" + qSpecs02 + "' and Specs3='" + qSpecs03 + "' and Specs4='" + qSpecs04 + "' and Specs5='" + qSpecs05 + "' and Specs6='" + qSpecs06 + "' and Specs7='" + qSpecs07 + "' and Specs8='" + qSpecs08 + "' and Specs9='" + qSpecs09 + "'   ORDER BY GoID DESC";
                sSql3 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and Specs10='" + qSpecs10 + "' ORDER BY Specs10No DESC";
                sSql4 = "select Specs10No from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY Specs10No DESC";
                // Nothing reassigns strItemSetValue after this segment, so segments 14 and 15
                // receive the set value chosen for Specs10 as well.
                sNo12 = operMM.GetFinalNo(CodeRuleInfo, 12, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo12.Text = sNo12;

                //商品特征
                sSql1 = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and PartSpecs='" + qSpecs + "' ORDER BY PartSpecsNo DESC";
                // Segment 14 (composed spec text): sSql1 matches subclass, name and the exact
                // PartSpecs, and this sSql2 matches subclass and name. Both sort by PartSpecsNo
                // descending and are repeated as the third and fourth query.
                sSql2 = "select PartSpecsNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY PartSpecsNo DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                sNo14 = operMM.GetFinalNo(CodeRuleInfo, 14, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo14.Text = sNo14;
                //商品名称
                sSql1 = "select PartDescNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and GoName='" + qPartDesc + "' ORDER BY PartDescNo DESC";
                // Segment 15 (description) filters by subclass and exact GoName, or by subclass
                // alone, sorted by PartDescNo descending. It does not filter on the part name.
                sSql2 = "select PartDescNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' ORDER BY PartDescNo DESC";
                sSql3 = sSql1;
                sSql4 = sSql2;
                sNo15 = operMM.GetFinalNo(CodeRuleInfo, 15, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo15.Text = sNo15;
                // Segment 13 is computed last because it depends on the mixed-spec string. Its set
                // value is the code currently in txtNo13.
                strItemSetValue = txtNo13.Text;
                sSql1 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and SpecsMix='" + qSpecisMix + "' ORDER BY SpecsMixNo DESC";
                sSql2 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY SpecsMixNo DESC";
                sSql3 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' and SpecsMix='" + qSpecisMix + "' ORDER BY SpecsMixNo DESC";
                sSql4 = "select SpecsMixNo from tb_M_Goods where SubClassCode='" + qSubClassCode + "' and PartName='" + qPartName + "' ORDER BY SpecsMixNo DESC";
                // The mixed-spec segment gets identical first and third queries, and identical
                // second and fourth.
                sNo13 = operMM.GetFinalNo(CodeRuleInfo, 13, strItemSetValue, sSql1, sSql2, sSql3, sSql4);
                txtNo13.Text = sNo13;

                //序列号
                String strBoxName = "", strGoID = "";
                // The goods code is rebuilt from all 16 rule rows in FieldSortNo order. Each row
                // flagged as a code field adds its CodePostfix and then the text of txtNo{row}.
                // Example: rows 0–3 flagged, postfixes "", "", "-", "" and boxes "R", "1010",
                // "001", "002" give "R1010-001002".
                for (i = 0; i < 16; i++)
                {
                    if (CodeRuleInfo[i, 3] == "True")
                    {
                        // Rows 0 and 1 read txtNo0 and txtNo1. This handler never writes those
                        // boxes, so they contribute whatever they already hold.
                        strBoxName = "txtNo" + i.ToString();
                        strGoID = strGoID + CodeRuleInfo[i, 6] + ((System.Windows.Forms.TextBox)this.groupBox1.Controls[strBoxName]).Text;
                    }
                }
                txtGoID.Text = strGoID;
                // A positive count from CheckUniquePartCode marks the code as a duplicate through
                // errorProvider1. The code stays in txtGoID either way, so the mark is the only
                // signal.
                if (operMM.CheckUniquePartCode(strGoID) > 0)
                {
                    errorProvider1.SetError(txtGoID, "此编码重码!");
                }
                else
                {
                    // Clearing the error text removes an earlier duplicate mark.
                    errorProvider1.SetError(txtGoID, "");
                }
            }
            catch (Exception exp)
            {
                // The exception message is appended to the prompt. Text boxes filled before the
                // failure keep their new values.
                MessageBox.Show("编码出错！请检查是否有重复编码！错误信息为" + exp.Message, "软件提示");
                return;
            }
        }
    }
}
