/*
 * Encrypts and decrypts strings with DES, each method using one of three fixed keys, and builds a
 * shortened registration request code. Every encrypt method follows the same steps: it turns the
 * key and the text into UTF-16 bytes, writes the text through a CryptoStream into memory, flushes
 * the final padded block and returns Base64. Decrypt reverses only Encrypt, since both use
 * encryptKey. Password and registration-code output use other keys and are not read back here.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace IMS.BaseClass
{
    class EnDecrypt
    {
        //获取系统中默认的加密和解密的字符串
        private static string encryptKey = "KEY1";
        /// <summary>
        /// Each key is turned into bytes with UTF-16, two bytes per character, so a four-character
        /// key yields the eight bytes DES takes as both key and IV.
        /// </summary>
        private static string encryptKeyUserPwd = "KEY2";
        private static string encryptKeyRegCode = "KEY3";

        /// <summary>
        /// 连接串加密函数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Encrypt(string str)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] byKey = Encoding.Unicode.GetBytes(encryptKey);
            byte[] byEncrypt = Encoding.Unicode.GetBytes(str);

            MemoryStream ms = new MemoryStream();

            // The same byte array is passed as key and as IV, so the same input always gives the
            // same output.
            System.Security.Cryptography.CryptoStream cst = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(byKey, byKey), System.Security.Cryptography.CryptoStreamMode.Write);

            cst.Write(byEncrypt, 0, byEncrypt.Length);
            // FlushFinalBlock writes the last padded block. Without it the stream would lack the
            // final 8-byte block and Decrypt could not read the result back.
            cst.FlushFinalBlock();

            // DES output is a whole number of 8-byte blocks, and Base64 turns it into text. For
            // example, 16 bytes become 24 characters.
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 连接串解密函数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Decrypt(string str)
        {
            // Null or non-Base64 input is treated as an unencrypted connection string. A message
            // box is shown and an empty string is returned, so the caller gets no exception from
            // this check.
            if (IsBase64Formatted(str) == false)
            {
			    //是否为加密的连接串
			    MessageBox.Show("系统配置文件错误，数据库字符串未加密！", "软件提示");
                return "";
            }

            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            byte[] byKey = Encoding.Unicode.GetBytes(encryptKey);
            byte[] byDecrypt = Convert.FromBase64String(str);

            MemoryStream ms = new MemoryStream();

            System.Security.Cryptography.CryptoStream cst = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(byKey, byKey), System.Security.Cryptography.CryptoStreamMode.Write);

            cst.Write(byDecrypt, 0, byDecrypt.Length);
            cst.FlushFinalBlock();

            // The plaintext is decoded with UTF-16 to match the encoding Encrypt used before
            // encrypting.
            return Encoding.Unicode.GetString(ms.ToArray());
        }


        /// <summary>
        ///  判断所传串是否为BASE64字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsBase64Formatted(string input)
        {
            try
            {
                // The decoded bytes are thrown away. Only whether Convert throws matters, and any
                // exception, including the one for null, yields false.
                Convert.FromBase64String(input);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 对密码加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string EncryptUserPwd(string str)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // The steps match Encrypt, but with encryptKeyUserPwd, so Decrypt cannot read this
            // output back.
            byte[] byKey = Encoding.Unicode.GetBytes(encryptKeyUserPwd);
            byte[] byEncrypt = Encoding.Unicode.GetBytes(str);

            MemoryStream ms = new MemoryStream();

            System.Security.Cryptography.CryptoStream cst = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(byKey, byKey), System.Security.Cryptography.CryptoStreamMode.Write);

            cst.Write(byEncrypt, 0, byEncrypt.Length);
            cst.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 注册码加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string EncryptRegCode(string str)
        {
             System.Security.Cryptography.DESCryptoServiceProvider aes = new System.Security.Cryptography.DESCryptoServiceProvider();
            // ASCIIEncoding.Unicode is the static Encoding.Unicode inherited by ASCIIEncoding, so
            // this is still UTF-16, like the other methods.
            byte[] byKey = System.Text.ASCIIEncoding.Unicode.GetBytes(encryptKeyRegCode);
            byte[] byEncrypt = System.Text.ASCIIEncoding.Unicode.GetBytes(str);

            MemoryStream ms = new MemoryStream();

            System.Security.Cryptography.CryptoStream cst = new System.Security.Cryptography.CryptoStream(ms, aes.CreateEncryptor(byKey, byKey), System.Security.Cryptography.CryptoStreamMode.Write);

            cst.Write(byEncrypt, 0, byEncrypt.Length);
            cst.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }


        /// <summary>
        /// 获取实施注册申请码，产品版本[SPC],最大点数，公司名称，数据库服务器名，服务器CPUID
        /// </summary>
        /// <param name="ProductionVer"></param>
        /// <param name="MaxPoint"></param>
        /// <param name="strCompanyName"></param>
        /// <param name="strDBServerName"></param>
        /// <param name="strServerCPUID"></param>
        /// <returns></returns>
        public string GetReqCode(string ProductionVer, int MaxPoint, string strCompanyName, string strDBServerName, string strServerCPUID)
        {
            string strFinal;

            // The plaintext is the literal prefix, then MaxPoint in decimal, then the three
            // strings joined with no separator.
            strFinal = (EncryptRegCode("SPCEN" + MaxPoint + strCompanyName + strDBServerName + strServerCPUID));
            if (strFinal.Length > 50)
            {
                // A result over 50 characters keeps its first 30 and last 20 characters. For
                // example, a 64-character code keeps indexes 0–29 and 44–63, giving exactly 50.
                // Shorter results are returned whole.
                strFinal = strFinal.Substring(0, 30) + strFinal.Substring(strFinal.Length - 20, 20);
            }

            return strFinal;
        }
    }
}
