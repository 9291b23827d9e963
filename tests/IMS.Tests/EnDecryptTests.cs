/*
 * Checks EnDecrypt three ways: an encrypted connection string decrypts back to the original, plain
 * text is refused with an empty result after exactly one message through Ui, and request codes are
 * capped at 50 characters.
 */
using IMS.BaseClass;
using Xunit;

namespace IMS.Tests
{
    public class EnDecryptTests
    {
        [Fact]
        public void ConnectionStringRoundTrips()
        {
            EnDecrypt enDecrypt = new EnDecrypt();
            string strConn = "Data Source=127.0.0.1,14330;Initial Catalog=IMS;User ID=sa;Password=ims";
            string strEncrypted = enDecrypt.Encrypt(strConn);
            // The ciphertext must differ from the input, or the round trip below would prove
            // nothing.
            Assert.NotEqual(strConn, strEncrypted);
            Assert.Equal(strConn, enDecrypt.Decrypt(strEncrypted));
        }

        [Fact]
        public void DecryptRefusesPlainTextAfterItsMessage()
        {
            // Clears the recorded messages so Assert.Single sees only what Decrypt shows.
            Ui.Reset();
            // Unencrypted text gives "", and Assert.Single fails if more than one message was
            // shown.
            Assert.Equal("", new EnDecrypt().Decrypt("Data Source=127.0.0.1;Initial Catalog=IMS"));
            Assert.Contains("数据库字符串未加密", Assert.Single(Ui.Messages));
        }

        [Fact]
        public void ReqCodeIsNeverLongerThanFifty()
        {
            // A count of 500 and long names push the code to the 50-character cap exactly.
            string strCode = new EnDecrypt().GetReqCode("SPC", 500, "某某物资有限公司某某分公司", "DBSERVER01", "BFEBFBFF000906EA");
            Assert.Equal(50, strCode.Length);
            // Short inputs may give a shorter code, but never one longer than 50.
            Assert.True(new EnDecrypt().GetReqCode("SPC", 1, "A", "B", "C").Length <= 50);
        }
    }
}
