/*
 * Tests for the material detail screen opened from menu code M102. Each test sets ProClass.CID,
 * clears the recorded message boxes and opens the form through Session. It then reads controls by
 * name and compares them with the database or with fixed expected values. All tests use the one
 * seeded goods row strGoID and the single main window kept by Session.
 * RefreshPicturesAndEditButton changes that row and restores it in a finally block, so the other
 * tests still see the seeded values.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// M102 物资详细资料查询：由 ProClass.CID 给出物资，从菜单打开 frmMPCodeViewQY
    /// </summary>
    public class MPCodeViewTests
    {
        /// <summary>
        /// Material code of a seeded goods row; the colours, warehouse and EAM values asserted
        /// below hold only for this row.
        /// </summary>
        const string strGoID = "R010100100101";

        /// <summary>
        /// The tests expect the opened form to show the material named by ProClass.CID, so it is
        /// set before the menu click. Ui.Reset clears earlier messages so the assertions see only
        /// boxes raised by this opening.
        /// </summary>
        frmMPCodeViewQY Open(string strCID)
        {
            ProClass.CID = strCID;
            Ui.Reset();
            return Session.Open<frmMPCodeViewQY>("M102");
        }

        [Fact]
        public void ShowsTheMaterialWithRuleColoursU8RecordAndCodes()
        {
            frmMPCodeViewQY frm = Open(strGoID);
            // A valid code must open without any message box.
            Assert.Empty(Ui.Messages);
            Assert.Equal(strGoID, Session.Ctl<TextBox>(frm, "txtGoID").Text);
            Assert.Equal(Session.Scalar("select GoName from tb_M_Goods where GoID=@GoID", Session.P("@GoID", strGoID)), Session.Ctl<TextBox>(frm, "txtGoName").Text);
            Assert.Equal("001", Session.Ctl<TextBox>(frm, "txtNo2").Text);
            // For this material the three code segment boxes are expected to carry fixed colours:
            // LightGray, Lime, then GreenYellow.
            Assert.Equal(Color.LightGray, Session.Ctl<TextBox>(frm, "txtNo0").BackColor);
            Assert.Equal(Color.Lime, Session.Ctl<TextBox>(frm, "txtNo1").BackColor);
            Assert.Equal(Color.GreenYellow, Session.Ctl<TextBox>(frm, "txtNo2").BackColor);
            // The U8 part code must equal the material code; for the U8 stock only non-emptiness
            // is checked, not its value.
            Assert.Equal(strGoID, Session.Ctl<TextBox>(frm, "txtU8PartCode").Text);
            Assert.NotEqual("", Session.Ctl<TextBox>(frm, "txtU8PartStore").Text);
            // The barcode and QR code controls are read as PictureBox; each must carry the code in
            // Text and must have an Image.
            PictureBox barCode = Session.Ctl<PictureBox>(frm, "c1BarCode_GoID");
            PictureBox qrCode = Session.Ctl<PictureBox>(frm, "c1QRCode_GoID");
            Assert.Equal(strGoID, barCode.Text);
            Assert.NotNull(barCode.Image);
            Assert.Equal(strGoID, qrCode.Text);
            Assert.NotNull(qrCode.Image);
            //仓库与EAM中的记录
            Assert.Equal("原材料库", Session.Ctl<ComboBox>(frm, "cmbSTID").Text);
            Assert.Equal(strGoID, Session.Ctl<TextBox>(frm, "txtEAMPartCode").Text);
            Assert.Equal("圆钢 Φ20/Q235", Session.Ctl<TextBox>(frm, "txtEAMPartDesc").Text);
            // Parsed as decimal so the check does not depend on how many decimal places the box
            // shows, e.g. 1200.5 or 1200.50.
            Assert.Equal(1200.5m, decimal.Parse(Session.Ctl<TextBox>(frm, "txtEAMPartStore").Text));
            Assert.Equal("千克", Session.Ctl<ComboBox>(frm, "cmbEAMUnit").Text);
            Assert.True(Session.Ctl<CheckBox>(frm, "chbEAMIsUse").Checked);

            //备件库的物资，EAM中没有记录
            frm = Open("R020100100101");
            // Reopening replaces the earlier child, because Session.Open closes every MDI child
            // first. A spare-parts material with no EAM record must leave the EAM code box empty.
            Assert.Equal("备件库", Session.Ctl<ComboBox>(frm, "cmbSTID").Text);
            Assert.Equal("", Session.Ctl<TextBox>(frm, "txtEAMPartCode").Text);
        }

        [Fact]
        public void WithoutIdOrWithAnUnknownIdTheFormSaysSo()
        {
            // An empty CID and a code with no goods row must each raise their own message.
            // Contains is used rather than Single, so other boxes shown while opening do not fail
            // the check.
            Open("");
            Assert.Contains("此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！", Ui.Messages);
            Open("R999999999999");
            Assert.Contains("此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！", Ui.Messages);
        }

        [Fact]
        public void RefreshPicturesAndEditButton()
        {
            frmMPCodeViewQY frm = Open(strGoID);
            string strName = Session.Scalar("select GoName from tb_M_Goods where GoID=@GoID", Session.P("@GoID", strGoID)).ToString();
            // Changes the name, the picture-2 path and the attribute after the form has loaded, so
            // the checks below pass only if btnFresh reloads from the database.
            Session.Query("update tb_M_Goods set GoName=@GoName,Pic2Path=@Pic,GoAttribute='02' where GoID=@GoID", Session.P("@GoName", strName + "(改)"), Session.P("@Pic", strGoID + "_2.png"), Session.P("@GoID", strGoID));
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                // The bitmap is saved under Ftp.Root/MZPIC with the same name stored in Pic2Path.
                // Its 40×30 size later proves that this file is the one shown by btnViewPIC2.
                bmp.Save(Path.Combine(Ftp.Root, "MZPIC", strGoID + "_2.png"), ImageFormat.Png);
            }
            try
            {
                Session.Click(frm, "btnFresh");
                Assert.Equal(strName + "(改)", Session.Ctl<TextBox>(frm, "txtGoName").Text);
                // After refresh, attribute 02 is expected to display as 自制件.
                Assert.Equal("自制件", Session.Ctl<ComboBox>(frm, "cmbGoAttribute").Text);
                Session.Click(frm, "btnViewPIC2");
                Assert.Equal(new Size(40, 30), Session.Ctl<PictureBox>(frm, "pictureBox1").Image.Size);

                //标志列为空时刷新给出提示，不中断程序
                Session.Query("update tb_M_Goods set IsUpdateU8=NULL where GoID=@GoID", Session.P("@GoID", strGoID));
                // Messages is cleared again so Assert.Single sees only the box from this refresh.
                // A NULL IsUpdateU8 must yield exactly one error box instead of an exception
                // escaping the click.
                Ui.Reset();
                Session.Click(frm, "btnFresh");
                Assert.StartsWith("软件出错，错误信息为", Assert.Single(Ui.Messages));
            }
            finally
            {
                // Runs even when an assertion fails, putting back the original name, an empty
                // picture path, attribute 01 and IsUpdateU8 = 1.
                Session.Query("update tb_M_Goods set GoName=@GoName,Pic2Path='',GoAttribute='01',IsUpdateU8=1 where GoID=@GoID", Session.P("@GoName", strName), Session.P("@GoID", strGoID));
            }
            Ui.Reset();
            // Clicking btnUpdate is expected to show exactly one message that contains the form
            // code M104.
            Session.Click(frm, "btnUpdate");
            Assert.Contains("M104", Assert.Single(Ui.Messages));
        }
    }
}
