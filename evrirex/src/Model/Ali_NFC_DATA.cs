/*
 * Holds device parameters read by NFC.Init. module_download and module_md5 fetch and verify
 * ALI_NFC.dll; the other fields are passed to the module's Init.
 */
namespace evrirex.Model
{
    /// <summary>
    /// 支付宝四合一设备参数（ali_nfc_data）
    /// </summary>
    public class Ali_NFC_DATA
    {
        public string name { get; set; }
        public string app_id { get; set; }
        public string app_version { get; set; }
        public string app_sign_key { get; set; }
        public string sdk_version { get; set; }
        public string download { get; set; }
        public string md5 { get; set; }
        public string module_download { get; set; }
        public string module_md5 { get; set; }
    }
}
