/*
 * Holds server addresses as settable static properties, kept only in memory. Activation-written
 * flags and keys are read from the local profile on every access. The two flags convert their
 * stored strings with Extension.ToBoolfrom01.
 */
namespace evrirex.Settings
{
    /// <summary>
    /// 商户中心配置：服务器地址与密钥
    /// </summary>
    public class Center
    {
        public static string Center_Host { get; set; }
        public static string Pay_Host { get; set; }
        public static string Query_Host { get; set; }

        //以下由激活时写入本地配置
        public static bool ALI_NFC_Enable
        {
            get { return Extension.ToBoolfrom01(Gvar.GetProfileString("ali_nfc_enable")); }
        }
        public static bool MIS_Disabled
        {
            get { return Extension.ToBoolfrom01(Gvar.GetProfileString("mis_disabled")); }
        }
        public static string Pay_Key
        {
            get { return Gvar.GetProfileString("pay_key"); }
        }
        public static string Center_Key
        {
            get { return Gvar.GetProfileString("center_key"); }
        }
    }
}
