/*
 * Shared helpers for the data-entry forms. They bind query results to combo boxes, convert between
 * semicolon-separated strings and list box items, and clean numeric text for SQL. They also build
 * monthly bill numbers, move attachment files to and from an FTP server, and send reminder mail.
 * Database work goes through the DataBase instance held here, which opens and closes its own
 * connection on every call. The FTP methods all build their requests through FtpUri and
 * FtpRequest, so the server, user and password come from appSettings. An upload writes the
 * server-side file name into a text box, and the view, delete and picture methods later read that
 * same text box to find the file. FTP and mail failures are caught and shown in message boxes
 * instead of being thrown.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace IMS.BaseClass
{
    class CommonUse
    {
        /// <summary>
        /// DataBase keeps no open connection between calls, so one instance per CommonUse serves
        /// every method below.
        /// </summary>
        DataBase db = new DataBase();

        /// <summary>
        /// 将查询结果绑定到下拉框
        /// </summary>
        /// <param name="cmbName">下拉框</param>
        /// <param name="strValueColumn">值字段</param>
        /// <param name="strDisplayColumn">显示字段</param>
        /// <param name="strSql">查询语句</param>
        /// <param name="strTBName">数据表名称</param>
        public void BindComboBox(ComboBox cmbName, string strValueColumn, string strDisplayColumn, string strSql, string strTBName)
        {
            cmbName.ValueMember = strValueColumn;
            cmbName.DisplayMember = strDisplayColumn;
            // GetDataSet names the filled table strTBName, which is why the same name is used to
            // fetch it. Both member names must be columns in the query result.
            cmbName.DataSource = db.GetDataSet(strSql, strTBName).Tables[strTBName];
        }

        /// <summary>
        /// 将以分号分隔的字符串转为字符串数组
        /// </summary>
        public string[] ConvertStrToStrArray(string strValue)
        {
            // Empty parts are kept. For example, "a;b;" gives {"a","b",""} and "" gives a single
            // empty element. A null strValue throws.
            return strValue.Split(';');
        }

        /// <summary>
        /// 将以分号分隔的字符串转为列表框的项目
        /// </summary>
        public void ConvertStrToListBoxItem(string strValue, ListBox lbName)
        {
            lbName.Items.Clear();
            foreach (string strItem in ConvertStrToStrArray(strValue))
            {
                // This skips the empty element produced by the trailing semicolon that
                // ConvertListBoxItemToStr writes, so "a;b;" round-trips to exactly two items.
                if (!string.IsNullOrEmpty(strItem))
                {
                    lbName.Items.Add(strItem);
                }
            }
        }

        /// <summary>
        /// 将列表框的项目转为以分号分隔的字符串
        /// </summary>
        public string ConvertListBoxItemToStr(ListBox lbName)
        {
            string strValue = "";
            foreach (object item in lbName.Items)
            {
                // Every item gets a trailing semicolon, including the last one. Items a and b give
                // "a;b;", and an empty list gives "".
                strValue += item.ToString() + ";";
            }
            return strValue;
        }

        /// <summary>
        /// 将文本框的数值转为SQL语句中的数值，空值转为0，去掉千分位
        /// </summary>
        public string ConvertNullVaule(string strValue)
        {
            // For example, " 1,234.50 " becomes "1234.50", and a blank or all-space value becomes
            // "0". The result is not checked to be numeric, and a null input throws at Trim.
            strValue = strValue.Trim().Replace(",", "");
            return string.IsNullOrEmpty(strValue) ? "0" : strValue;
        }

        /// <summary>
        /// 获取数据库服务器的当前时间
        /// </summary>
        public DateTime GetDBTime()
        {
            // The time is read from the database server's clock, not the client's. The scalar
            // arrives as text and is parsed back with Convert.ToDateTime, which throws if the
            // result is empty.
            return Convert.ToDateTime(db.RunProcExecScalarToStr("select getdate()"));
        }

        /// <summary>
        /// 自动生成单据编号：前缀+月份+流水号，总长度为iLength，流水号在该月已有的最大编号上加1
        /// </summary>
        /// <param name="strORG">机构(备用)</param>
        /// <param name="strGoodsType">物资类型(备用)</param>
        /// <param name="strPrefix">编号前缀</param>
        /// <param name="strTBName">数据表名称</param>
        /// <param name="strPKName">编号字段</param>
        /// <param name="strMonthField">月份字段</param>
        /// <param name="strMonth">月份</param>
        /// <param name="iLength">编号总长度</param>
        /// <param name="strOther">备用</param>
        /// <returns></returns>
        public string AutoBillCode(string strORG, string strGoodsType, string strPrefix, string strTBName, string strPKName, string strMonthField, string strMonth, int iLength, string strOther)
        {
            // The head is the prefix followed by the month text. For example, prefix "AB" and
            // strMonth "123456" give head "AB123456", and with iLength 12 that leaves a 4-digit
            // serial.
            string strHead = strPrefix + strMonth;
            int iNoLength = iLength - strHead.Length;
            // If the head already fills iLength there is no room for a serial, so the bare head is
            // returned every time.
            if (iNoLength <= 0)
            {
                return strHead;
            }
            // Only the values are parameters. The table, key and month field names are joined into
            // the SQL text and must be real names. The LIKE pattern head + "%" together with the
            // exact-length test keeps only codes of this exact shape.
            SqlParameter[] parms = {
                                       db.MakeInParam("@Month",SqlDbType.NVarChar,50,strMonth),
                                       db.MakeInParam("@Head",SqlDbType.NVarChar,50,strHead + "%"),
                                       db.MakeInParam("@Length",SqlDbType.Int,4,iLength)
            };
            DataTable dt = db.GetDataTable("select " + strPKName + " from " + strTBName + " where " + strMonthField + "=@Month and " + strPKName + " like @Head and len(" + strPKName + ")=@Length", parms, strTBName);
            long iMaxNo = 0, iNo;
            foreach (DataRow dr in dt.Rows)
            {
                // Substring removes the head, and rows whose remainder is not a whole number are
                // ignored. For example, existing codes AB1234560007 and AB1234560012 give a
                // maximum of 12.
                if (long.TryParse(dr[0].ToString().Substring(strHead.Length), out iNo) && iNo > iMaxNo)
                {
                    iMaxNo = iNo;
                }
            }
            // Continuing the example, 12 + 1 padded to 4 digits gives "AB1234560013". With no
            // matching rows the result is "AB1234560001".
            return strHead + (iMaxNo + 1).ToString().PadLeft(iNoLength, '0');
        }

        #region FTP文件操作
        //FTP服务器设置
        private string FtpUri(string strFolder, string strFileName)
        {
            return "ftp://" + ConfigurationManager.AppSettings["FtpServer"] + "/" + strFolder + (string.IsNullOrEmpty(strFileName) ? "" : "/" + strFileName);
        }

        private FtpWebRequest FtpRequest(string strUri, string strMethod)
        {
            // A WebRequest can be sent only once, so every FTP operation builds a new request
            // here. Binary mode keeps file bytes unchanged, and passive mode has the client open
            // the data connection.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(strUri);
            request.Method = strMethod;
            request.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FtpUser"], ConfigurationManager.AppSettings["FtpPwd"]);
            request.UseBinary = true;
            request.UsePassive = true;
            return request;
        }

        /// <summary>
        /// 将本地文件上传到FTP服务器的指定目录，以编号命名，返回服务器上的文件名
        /// </summary>
        private string FtpUpload(string strLocalFile, string strFolder, string strID)
        {
            // The server file name is the ID plus the local file's extension, so uploads under the
            // same ID and extension go to the same server path. The whole file is read into memory
            // before it is sent.
            string strFileName = strID + Path.GetExtension(strLocalFile);
            FtpWebRequest request = FtpRequest(FtpUri(strFolder, strFileName), WebRequestMethods.Ftp.UploadFile);
            byte[] bytes = File.ReadAllBytes(strLocalFile);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            // GetResponse finishes the transfer and reports server errors as exceptions, which
            // FileFtp catches. Closing the response releases the connection.
            request.GetResponse().Close();
            return strFileName;
        }

        /// <summary>
        /// 选择本地文件上传到FTP服务器，并将文件名写入文本框
        /// </summary>
        public void FileFtp(TextBox txtName, string strFolder, string strID)
        {
            // The ID is checked first because it becomes the server file name.
            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("编号为空，请先生成编号再上传文件！", "软件提示");
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //同一编号有多个文件框(图片1-3)时，文件名再加上文件框名称中的序号
            string strNo = System.Text.RegularExpressions.Regex.Match(txtName.Name, "[0-9]+").Value;
            try
            {
                // The text box receives the server file name, not the local path. FileView,
                // FileDel and PicView later pass that name back to the server.
                txtName.Text = FtpUpload(ofd.FileName, strFolder, strNo == "" ? strID : strID + "_" + strNo);
                MessageBox.Show("文件上传成功！", "软件提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件上传失败：" + ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 从FTP服务器下载文件到本地临时目录，返回本地文件路径
        /// </summary>
        private string FtpDownload(string strFolder, string strFileName)
        {
            // The download is saved in the temp folder under the server file name, and File.Create
            // overwrites any earlier download with the same name.
            string strLocalFile = Path.Combine(Path.GetTempPath(), strFileName);
            // The three using blocks are disposed in reverse order: the file first, then the
            // response stream, then the response.
            using (WebResponse response = FtpRequest(FtpUri(strFolder, strFileName), WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream fs = File.Create(strLocalFile))
            {
                stream.CopyTo(fs);
            }
            return strLocalFile;
        }

        /// <summary>
        /// 下载文本框中的文件并用系统程序打开查看
        /// </summary>
        public void FileView(TextBox txtName, string strFolder)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show("没有可查看的文件！", "软件提示");
                return;
            }
            try
            {
                // FtpDownload returns a temp file that is left on disk after it is opened.
                string strLocalFile = FtpDownload(strFolder, txtName.Text);
                //Mono的Process.Start不能直接打开非可执行的文档，交给xdg-open用系统的查看程序打开
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The path is quoted so that names containing spaces reach xdg-open as one
                    // argument.
                    System.Diagnostics.Process.Start("xdg-open", "\"" + strLocalFile + "\"");
                }
                else
                {
                    // On other platforms the file path itself is started, which opens it with the
                    // program associated with its type.
                    System.Diagnostics.Process.Start(strLocalFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件查看失败：" + ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 删除FTP服务器上文本框中的文件，并清空文本框
        /// </summary>
        public void FileDel(TextBox txtName, string strFolder)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                return;
            }
            try
            {
                // The text box is cleared only after the server confirms the delete. If the delete
                // fails, the name stays so the user can retry.
                FtpRequest(FtpUri(strFolder, txtName.Text), WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
                txtName.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件删除失败：" + ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 下载文本框中的图片显示在图片框中
        /// </summary>
        public void PicView(TextBox txtName, string strFolder, PictureBox picBox)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                // An empty file name also clears any picture left over from an earlier record.
                picBox.Image = null;
                return;
            }
            try
            {
                using (FileStream fs = File.OpenRead(FtpDownload(strFolder, txtName.Text)))
                {
                    // GDI+ needs an image's source stream kept open for the image's lifetime.
                    // Copying into a new Bitmap detaches the image, so the file can be closed when
                    // the using block ends.
                    picBox.Image = new Bitmap(Image.FromStream(fs));
                }
            }
            catch (Exception ex)
            {
                picBox.Image = null;
                MessageBox.Show("图片读取失败：" + ex.Message, "软件提示");
            }
        }
        #endregion

        /// <summary>
        /// 发送邮件给系统设置中的编码审核人
        /// </summary>
        /// <param name="strSubject">邮件主题</param>
        /// <param name="strBody">邮件内容</param>
        public void Sendmail(string strSubject, string strBody)
        {
            try
            {
                // Server, port, sender and recipient all come from appSettings. A non-numeric port
                // throws inside the try and is reported as a failed send.
                SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["SmtpServer"], Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]));
                MailMessage msg = new MailMessage(ConfigurationManager.AppSettings["MailFrom"], ConfigurationManager.AppSettings["MailTo"], strSubject, strBody);
                // UTF-8 is set for both subject and body so that non-ASCII text reaches the
                // recipient intact.
                msg.SubjectEncoding = System.Text.Encoding.UTF8;
                msg.BodyEncoding = System.Text.Encoding.UTF8;
                client.Send(msg);
                MessageBox.Show("提醒邮件发送成功！", "软件提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show("提醒邮件发送失败：" + ex.Message, "软件提示");
            }
        }
    }
}
