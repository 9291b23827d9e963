// ComponentOne 条码控件 C1BarCode、C1QRCode 的替身：
// 图片控件，设置 Text 后用 ZXing.Net（System.Drawing 的 BarcodeWriter）画出条码或二维码，Text 为空时不画。
using System;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace C1.Win.C1BarCode
{
    /// <summary>
    /// 条码类型。
    /// </summary>
    public enum CodeTypeEnum
    {
        /// <summary>
        /// This stub offers only Code128 and Ansi39x, whereas ComponentOne's CodeTypeEnum lists
        /// many more symbologies.
        /// </summary>
        Code128,
        Ansi39x
    }

    /// <summary>
    /// 条码控件，默认画 Code128 条码。
    /// </summary>
    public class C1BarCode : PictureBox
    {
        private CodeTypeEnum codeType = CodeTypeEnum.Code128;

        public CodeTypeEnum CodeType
        {
            get { return codeType; }
            set
            {
                codeType = value;
                CodeImage.Draw(this, codeType == CodeTypeEnum.Ansi39x ? BarcodeFormat.CODE_39 : BarcodeFormat.CODE_128);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                CodeImage.Draw(this, codeType == CodeTypeEnum.Ansi39x ? BarcodeFormat.CODE_39 : BarcodeFormat.CODE_128);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CodeImage.Draw(this, codeType == CodeTypeEnum.Ansi39x ? BarcodeFormat.CODE_39 : BarcodeFormat.CODE_128);
        }
    }

    /// <summary>
    /// 二维码控件。
    /// </summary>
    public class C1QRCode : PictureBox
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                CodeImage.Draw(this, BarcodeFormat.QR_CODE);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CodeImage.Draw(this, BarcodeFormat.QR_CODE);
        }
    }

    /// <summary>
    /// 按控件大小把 Text 画成图片。
    /// </summary>
    internal static class CodeImage
    {
        internal static void Draw(PictureBox picCode, BarcodeFormat format)
        {
            System.Drawing.Image imgOld = picCode.Image;
            picCode.Image = null;
            if (imgOld != null)
            {
                imgOld.Dispose();
            }
            if (string.IsNullOrEmpty(picCode.Text))
            {
                return;
            }
            EncodingOptions options = new EncodingOptions();
            options.Width = picCode.Width;
            options.Height = picCode.Height;
            if (format == BarcodeFormat.QR_CODE)
            {
                //中文编码等用 UTF-8
                options.Hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            }
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = format;
            writer.Options = options;
            try
            {
                //复制一份：ZXing 画出的位图分辨率为 0，Mono 的 libgdiplus 画不出来
                using (System.Drawing.Bitmap bmpCode = writer.Write(picCode.Text))
                {
                    picCode.Image = new System.Drawing.Bitmap(bmpCode);
                }
            }
            catch (ArgumentException)
            {
                //该条码类型不能表示的文字，不画
            }
        }
    }
}
