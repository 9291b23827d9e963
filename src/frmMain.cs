/*
 * Builds the maximized MDI main window, whose menu items each keep a form code in Tag and, when
 * clicked, pass that code with "Menu" to the one shared Operation instance. Command-line arguments
 * do the same once at startup: args[0] is the form code, and an optional args[1] is stored in
 * ProClass.CID before that call runs.
 */
using System;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS
{
    /// <summary>
    /// 系统主窗体：MDI容器，菜单按窗体编码打开各功能窗体
    /// </summary>
    public class frmMain : Form
    {
        Operation oper = new Operation();
        internal MenuStrip menuStrip1 = new MenuStrip();

        /// <param name="args">命令行参数：[窗体编码 [记录编号]]，显示后直接打开该窗体</param>
        public frmMain(string[] args)
        {
            ToolStripMenuItem menuMD = new ToolStripMenuItem("财务管理");
            menuMD.DropDownItems.Add(NewMenuItem("发票管理", "D302"));
            ToolStripMenuItem menuMM = new ToolStripMenuItem("物资管理");
            menuMM.DropDownItems.Add(NewMenuItem("新增物资编码", "M103"));
            menuMM.DropDownItems.Add(NewMenuItem("物资详细资料查询", "M102"));
            ToolStripMenuItem menuExit = new ToolStripMenuItem("退出");
            menuExit.Click += delegate { Close(); };
            menuStrip1.Items.AddRange(new ToolStripItem[] { menuMD, menuMM, menuExit });
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 900);
            WindowState = FormWindowState.Maximized;
            Text = "IMS 物资管理系统 - " + ProClass.UserName;
            if (args.Length > 0)
            {
                if (args.Length > 1)
                {
                    ProClass.CID = args[1];
                }
                // Shown fires only once, after the window first appears, so the startup form is
                // opened then rather than inside this constructor.
                Shown += delegate { oper.OpenForm(args[0], "Menu"); };
            }
        }

        //菜单项的Tag为窗体编码
        private ToolStripMenuItem NewMenuItem(string strText, string strFormCode)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(strText);
            item.Tag = strFormCode;
            item.Click += delegate { oper.OpenForm(strFormCode, "Menu"); };
            return item;
        }
    }
}
