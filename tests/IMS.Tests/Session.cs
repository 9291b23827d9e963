/*
 * Drives the application through its own UI for tests. Start logs in and keeps one main MDI window
 * in a static field. Open clicks the menu item whose Tag is a form code and returns the new child,
 * while Ctl, Click and Raise find controls by name and fire their handlers. Query and Scalar read
 * the database through the application's DataBase class, so screens can be compared with table
 * contents. Every UI step ends with Ui.Pump, so queued messages, including the timer that answers
 * message boxes, are handled before the caller asserts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.Tests
{
    /// <summary>
    /// 测试辅助：像用户一样登录并打开主窗体，从菜单打开功能窗体；直接查询数据库核对结果
    /// </summary>
    static class Session
    {
        /// <summary>
        /// The single main window shared by all tests; it is reused until it is disposed or a
        /// restart with arguments is requested.
        /// </summary>
        static frmMain frmMdi;

        public static bool Login(string strUserName, string strUserPwd)
        {
            // Shows the login form, fills it in and clicks OK as a user would. The DialogResult
            // after pumping tells whether the credentials were accepted; StartTests read the
            // ProClass user fields right after this returns.
            using (frmLogin frm = new frmLogin())
            {
                frm.Show();
                frm.txtUserName.Text = strUserName;
                frm.txtUserPwd.Text = strUserPwd;
                frm.btnOK.PerformClick();
                Ui.Pump();
                return frm.DialogResult == DialogResult.OK;
            }
        }

        public static frmMain Start(params string[] args)
        {
            if (frmMdi != null && !frmMdi.IsDisposed)
            {
                // Without arguments the existing window is returned, so consecutive tests share
                // one session.
                if (args.Length == 0)
                {
                    return frmMdi;
                }
                //程序只有一个主窗体：带命令行参数重新启动前先关闭原主窗体
                Ui.Reset(DialogResult.No, DialogResult.No, DialogResult.No);
                frmMdi.Close();
                Ui.Pump();
            }
            Ui.Reset();
            // The login result is not checked here. frmMain receives the arguments so a form code
            // and an id given at start-up can open a child, as CommandLineOpensTheScreenWithItsId
            // expects.
            Login("admin", "123456");
            frmMdi = new frmMain(args);
            frmMdi.Show();
            Ui.Pump();
            return frmMdi;
        }

        /// <summary>
        /// 从主窗体菜单打开窗体编码对应的窗体
        /// </summary>
        public static T Open<T>(string strFormCode) where T : Form
        {
            frmMain frm = Start();
            // Every open child is closed first, each with two No answers queued, so that
            // OfType<T>().Single() below can find only the newly opened form.
            foreach (Form child in frm.MdiChildren)
            {
                Ui.Reset(DialogResult.No, DialogResult.No);
                child.Close();
            }
            Ui.Reset();
            // Searches only the second-level menu items; First throws if no item has a Tag equal
            // to strFormCode.
            frm.menuStrip1.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                .First(m => (string)m.Tag == strFormCode).PerformClick();
            Ui.Pump();
            // Single throws if the click opened no form of type T, or more than one.
            return frm.MdiChildren.OfType<T>().Single();
        }

        public static DataTable Query(string strSql, params SqlParameter[] parms)
        {
            return new DataBase().GetDataTable(strSql, parms, "T");
        }

        public static object Scalar(string strSql, params SqlParameter[] parms)
        {
            DataTable dt = Query(strSql, parms);
            // Returns the first column of the first row, or null when no row comes back; a
            // database NULL arrives as DBNull, not null.
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        public static SqlParameter P(string strName, object value)
        {
            return new SqlParameter(strName, value);
        }

        /// <summary>
        /// 按名称取窗体上的控件或工具栏项
        /// </summary>
        public static T Ctl<T>(Form frm, string strName) where T : class
        {
            // Searches all nested controls. Toolbar buttons are not controls, so when nothing is
            // found the items of any toolStrip1 are searched by name, giving null if none matches.
            Control[] found = frm.Controls.Find(strName, true);
            if (found.Length > 0)
            {
                return found[0] as T;
            }
            return frm.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Select(t => t.Items[strName]).FirstOrDefault(i => i != null) as T;
        }

        public static void Click(Form frm, string strName)
        {
            object item = Ctl<object>(frm, strName);
            // Toolbar items use PerformClick. For controls the protected OnClick is invoked only
            // when the control is enabled, so a click on a disabled button does nothing, as for a
            // user.
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else if (((Control)item).Enabled)
            {
                Raise(item, "OnClick", EventArgs.Empty);
            }
            Ui.Pump();
        }

        /// <summary>
        /// 触发控件的事件，如同用户操作（调用控件受保护的 OnXxx 方法）
        /// </summary>
        public static void Raise(object ctl, string strOnMethod, EventArgs e)
        {
            // Finds the non-public instance method whose single parameter is exactly the runtime
            // type of e; for example, EventArgs.Empty matches OnClick(EventArgs).
            ctl.GetType().GetMethod(strOnMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(ctl, new object[] { e });
            Ui.Pump();
        }
    }
}
