/*
 * Reads the licensed machine code and shop id from the local profile on every access, with no
 * caching.
 */
namespace evrirex.Settings
{
    /// <summary>
    /// 商户信息（激活时写入本地配置）
    /// </summary>
    public class Merchant
    {
        //授权所属机器码
        public static string Machine
        {
            get { return Gvar.GetProfileString("machine"); }
        }
        public static string Shop_Id
        {
            get { return Gvar.GetProfileString("shop_id"); }
        }
    }
}
