/*
 * Holds process-wide static values shared between forms: the logged-in user's name, group and
 * organization, a record ID passed from one form to the next, registration text, and filter values
 * that one form fills for another to read. Values stay until they are overwritten, so each reader
 * gets whatever was last stored.
 */
namespace IMS.BaseClass
{
    /// <summary>
    /// 系统公共变量：登录用户信息、注册信息及窗体间传递的过滤条件
    /// </summary>
    static class ProClass
    {
        public static string UserName = "";        //登录用户名
        public static string UserGroupName = "";   //登录用户所属权限组
        public static string UserORG = "";         //登录用户所属机构
        public static string CID = "";             //窗体间传递的记录编号
        public static string RegInfo = "";         //产品注册信息

        //窗体间传递的过滤条件
        public static bool IsUseFilter = false;
        /// <summary>
        /// These fields hold filter values one form sets for another to read. IsUseFilter sits
        /// beside them as a flag.
        /// </summary>
        public static string FilterCondition = "";
        public static string FilterKeyWord = "";
        public static string FilterGoodsName = "";
        public static string FilterPartName = "";
        public static string FilterPartSubClass = "";
        public static string FilterPartInfoTrans = "";
        public static string FilterPartSpec1 = "";
        public static string FilterPartSpec2 = "";
        public static string FilterPartSpec3 = "";
        public static string FilterPartSpec4 = "";
        public static string FilterPartSpec5 = "";
        public static string FilterPartSpec6 = "";
        public static string FilterPartSpec7 = "";
        public static string FilterPartSpec8 = "";
        public static string FilterPartSpec9 = "";
        public static string FilterPartSpec10 = "";
    }
}
