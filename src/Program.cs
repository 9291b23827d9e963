using System;
using System.Windows.Forms;

namespace IMS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。命令行可选参数：[窗体编码 [记录编号]]，登录后直接打开该窗体
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmLogin frm = new frmLogin())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frmMain(args));
        }
    }
}
