/*
 * Checks the serial-number part of the code rules in OperationMM against seeded goods rows.
 * GetiToStrNo pads a number to the rule's digit count. GetiNo chooses a sequence value from an own
 * query and a latest query. GetFinalNo reads rule columns to decide whether to return nothing, the
 * given text, or a padded sequence number. The three query constants return no row, the item's own
 * number '002', and the highest number for that part name, so every expected value can be traced
 * from them.
 */
using IMS.BaseClass;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// 编码规则的流水号：OperationMM.GetiToStrNo、GetiNo、GetFinalNo（查询取自初始数据中的圆钢）
    /// </summary>
    public class CodeRuleTests
    {
        readonly OperationMM operMM = new OperationMM();
        const string strNone = "select Specs1No from tb_M_Goods where GoID='R999'";
        const string strOwn = "select Specs1No from tb_M_Goods where GoID='R010100100201'";                        //'002'
        const string strLatest = "select Specs1No from tb_M_Goods where PartName='圆钢' ORDER BY Specs1No DESC";  //'002'

        [Fact]
        public void NumberIsPaddedToTheRuleBitsAndNeverCut()
        {
            for (int iBits = 1; iBits <= 10; iBits++)
            {
                // Each width gets width minus one zeros before the 7, so width 3 gives "007".
                Assert.Equal(new string('0', iBits - 1) + "7", operMM.GetiToStrNo(7, iBits.ToString()));
            }
            Assert.Equal("000007", operMM.GetiToStrNo(7, "6"));
            Assert.Equal("0000007", operMM.GetiToStrNo(7, "7"));
            // A number longer than the width comes back whole and is never cut to two digits.
            Assert.Equal("1234", operMM.GetiToStrNo(1234, "2"));
            Assert.Equal("", operMM.GetiToStrNo(7, "11"));
        }

        [Fact]
        public void SequenceKeepsTheOwnNumberOrFollowsTheLatestOrStartsAtOne()
        {
            Ui.Reset();
            // The own row '002' is kept as 2. Without it, the latest '002' is followed as 3. With
            // neither, the sequence starts at 1.
            Assert.Equal(2, operMM.GetiNo(strOwn, strLatest));
            Assert.Equal(3, operMM.GetiNo(strNone, strLatest));
            Assert.Equal(1, operMM.GetiNo(strNone, strNone));
            Assert.Empty(Ui.Messages);
            Assert.Equal(0, operMM.GetiNo("select PartName from tb_M_Goods where GoID='R010100100101'", strLatest));
            Assert.Contains("转换父级流水号出错！默认流水号为1，如已有编码数据，请勿随意变换规格！", Ui.Messages);
        }

        [Fact]
        public void FinalNoFollowsTheCodeTypeAndSequenceType()
        {
            string[,] arrRule = new string[16, 13];
            arrRule[3, 5] = "3";
            arrRule[3, 4] = "0";
            Assert.Equal("", operMM.GetFinalNo(arrRule, 3, "09", strOwn, strNone, strOwn, strNone));
            arrRule[3, 4] = "2";
            Assert.Equal("09", operMM.GetFinalNo(arrRule, 3, "09", strOwn, strNone, strOwn, strNone));
            arrRule[3, 4] = "1";
            arrRule[3, 12] = "0";   //按上级字段取流水：第一、二条查询
            // Index 12 at 0 passes the fourth and fifth arguments to the sequence. With no own row
            // and latest 2 the result is 3, padded to three digits by index 5.
            Assert.Equal("003", operMM.GetFinalNo(arrRule, 3, "09", strNone, strLatest, strOwn, strNone));
            arrRule[3, 12] = "1";   //按本字段取流水：第三、四条查询
            Assert.Equal("002", operMM.GetFinalNo(arrRule, 3, "09", strNone, strLatest, strOwn, strNone));
            arrRule[3, 4] = "5";
            Assert.Equal("", operMM.GetFinalNo(arrRule, 3, "09", strOwn, strLatest, strOwn, strLatest));
        }
    }
}
