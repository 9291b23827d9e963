/*
 * Checks start-up behaviour through Session. It covers login against the user table and the group
 * fields it sets in ProClass, and menu codes opening screens as children of the one main window.
 * It also covers toolbar rights per user group, a form code with no screen, and command-line
 * arguments.
 */
using System.Linq;
using System.Windows.Forms;
using IMS.BaseClass;
using Xunit;

namespace IMS.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginChecksThePasswordAgainstTbSUser()
        {
            Ui.Reset();
            // A wrong password must fail with exactly one message box.
            Assert.False(Session.Login("admin", "wrong"));
            Assert.Contains("用户名或密码错误", Assert.Single(Ui.Messages));

            // Logging in as one user and then another must rewrite the ProClass group fields each
            // time.
            Assert.True(Session.Login("user1", "123456"));
            Assert.Equal("普通用户", ProClass.UserGroupName);
            Assert.Equal("ORG1", ProClass.UserORG);
            Assert.True(Session.Login("admin", "123456"));
            Assert.Equal("系统管理员", ProClass.UserGroupName);
        }

        [Fact]
        public void MenuOpensTheScreensAsChildWindows()
        {
            // Each opened child is expected to carry its form code in Tag.
            Assert.Equal("D302", Session.Open<IMS.MD.frmDMReceipt>("D302").Tag);
            Assert.Equal("M103", Session.Open<IMS.MM.frmMMCodeInsert>("M103").Tag);
            Form frm = Session.Open<IMS.MM.frmMPCodeViewQY>("M102");
            // Start without arguments returns the kept main window, which must be the child's
            // MdiParent.
            Assert.Same(Session.Start(), frm.MdiParent);
        }

        [Fact]
        public void ToolbarFollowsTheRightsOfTheUsersGroup()
        {
            // As admin, Delete on D302 is enabled.
            Assert.True(Session.Ctl<ToolStripItem>(Session.Open<IMS.MD.frmDMReceipt>("D302"), "toolDelete").Enabled);
            try
            {
                // Logs in as another user without restarting the main window. Reopening D302 must
                // then give a toolbar that follows the new group's rights.
                Assert.True(Session.Login("user1", "123456"));
                Form frm = Session.Open<IMS.MD.frmDMReceipt>("D302");
                Assert.True(Session.Ctl<ToolStripItem>(frm, "toolAdd").Enabled);
                Assert.False(Session.Ctl<ToolStripItem>(frm, "toolDelete").Enabled);
                Assert.False(Session.Ctl<ToolStripItem>(frm, "toolCheck").Enabled);
                Assert.False(Session.Ctl<ToolStripItem>(frm, "toolSave").Enabled);
            }
            finally
            {
                // Logs back in as admin even after a failure, so later tests keep full rights.
                Session.Login("admin", "123456");
            }
        }

        [Fact]
        public void CodeWithoutScreenSaysSo()
        {
            Session.Start();
            Ui.Reset();
            // OpenForm is called directly with a code that has no screen. It must raise one
            // message naming the code and add no child.
            new Operation().OpenForm("D101", "Menu");
            Assert.Contains("D101", Assert.Single(Ui.Messages));
            Assert.DoesNotContain(Session.Start().MdiChildren, f => (string)f.Tag == "D101");
        }

        [Fact]
        public void CommandLineOpensTheScreenWithItsId()
        {
            // Restarts the main window with a form code and a material id. The id must reach
            // ProClass.CID and open that form as the only child. Closing it leaves the field
            // disposed, so the next Start builds a fresh window.
            frmMain frm = Session.Start("M102", "R010100100101");
            Assert.Equal("R010100100101", ProClass.CID);
            Assert.IsType<IMS.MM.frmMPCodeViewQY>(frm.MdiChildren.Single());
            frm.Close();
        }
    }
}
