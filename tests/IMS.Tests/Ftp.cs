/*
 * Resolves where the test services write their files: the root comes from IMS_VAR, or /tmp/ims-run
 * when that is unset, and the FTP root and the mail directory sit beneath it.
 */
using System;
using System.IO;

namespace IMS.Tests
{
    /// <summary>
    /// 测试辅助：服务脚本启动的 FTP 服务器根目录与邮件文件（scripts/services.sh 的 IMS_VAR）
    /// </summary>
    static class Ftp
    {
        /// <summary>
        /// Static fields are initialised once per process, so the environment variable is read only
        /// once per test run.
        /// </summary>
        public static string Var = Environment.GetEnvironmentVariable("IMS_VAR") ?? "/tmp/ims-run";
        public static string Root = Path.Combine(Var, "ftp");
        public static string MailBox = Path.Combine(Var, "mail");   //aiosmtpd 的 Mailbox 写成 Maildir 目录
    }
}
