/*
 * Plain data for one goods entry; the price is kept as a string and count as an int.
 */
namespace evrirex.Model
{
    /// <summary>
    /// 商品（goods.dat）
    /// </summary>
    public class Goods
    {
        public string goods_code { get; set; }
        public string goods_name { get; set; }
        public string goods_price { get; set; }
        public int count { get; set; }
    }
}
