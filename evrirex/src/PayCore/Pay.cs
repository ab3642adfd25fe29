/*
 * Static entry points for card-scan payment, query and refund. Each logs its arguments, derives
 * any flag strings, delegates to MicroPay, Query or Refund, and returns that call's status and out
 * result unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace evrirex.PayCore
{
    internal class Pay
    {
        /// <summary>
        /// Exceptions thrown by MicroPay.Run before its try block, such as an unset shop id, pass
        /// straight through this method.
        /// </summary>
        public static PayStatus Micropay(string device,
            string auth_code,
            string order_no,
            string money,
            string goods_detail,
            string evrirex_order_no,
            string evrirex_status,
            string orderType,
            out object result)
        {
            //刷卡支付
            Logs.WriteLine(Logs.LogType.info, "Micropay参数:device:" + device + ",auth_code:" + auth_code + ",order_no:" + order_no + ",money:" + money + ",goods_detail:" + goods_detail + ",evrirex_order_no:" + evrirex_order_no + ",orderType:" + orderType);
            // The goods text goes in as detail while the goodsMsg slot gets an empty string, and
            // order_no becomes MicroPay's traceNo.
            PayStatus p = new MicroPay().Run(device, order_no, auth_code, money, "", orderType, goods_detail, evrirex_order_no, evrirex_status, out result);
            return p;
        }
        /// <summary>
        /// order_id is passed on as Query.Run's traceNo and cmf_order_id as its orderId.
        /// </summary>
        public static PayStatus Query(string device,
            string order_id,
            string cmf_order_id,
            string transaction_id,
            string evrirex_order_id,
            string evrirex_mate_num,
            string evrirex_mate_order,
            out object result)
        {
            Logs.WriteLine(Logs.LogType.info, "Query参数:device:" + device + ",order_id:" + order_id + ",cmf_order_id:" + cmf_order_id + ",transaction_id:" + transaction_id + ",evrirex_order_id:" + evrirex_order_id + ",evrirex_is_mate:" + evrirex_mate_num + ",evrirex_mate_order:" + evrirex_mate_order);
            // evrirex_is_mate becomes "1" only when both the mate number and the mate order are
            // non-empty; e.g. mate_num "2" with an empty mate_order still sends "0".
            string evrirex_is_mate = "0";
            if (!string.IsNullOrEmpty(evrirex_mate_num) && !string.IsNullOrEmpty(evrirex_mate_order))
            {
                evrirex_is_mate = "1";
            }
            // The evrirex status flag is derived from whether evrirex_order_id is empty: "1"
            // when an id is given, otherwise "0".
            PayStatus p = new Query().Run(device, order_id, cmf_order_id, transaction_id, evrirex_order_id,
                string.IsNullOrEmpty(evrirex_order_id) ? "0" : "1",
                evrirex_is_mate, evrirex_mate_num, evrirex_mate_order, out result);
            return p;
        }

        //退款
        public static PayStatus Refund(
            string device,
            string order_no,
            string money,
            string cmf_order_no,
            string evrirex_order_no,
            out object result)
        {
            // order_no travels on as Refund's traceNo and money as the refund amount.
            Logs.WriteLine(Logs.LogType.info, "Refund参数:device:" + device + ",order_no:" + order_no + ",money:" + money + ",cmf_order_no:" + cmf_order_no + ",evrirex_order_no:" + evrirex_order_no,
                order_no, money, cmf_order_no, evrirex_order_no);
            // cmf_order_no is passed as the orderId parameter of Refund.Run, and the status flag
            // is "1" only when evrirex_order_no is non-empty.
            return new Refund().Run(device, order_no, money, cmf_order_no, evrirex_order_no,
                string.IsNullOrEmpty(evrirex_order_no) ? "0" : "1", out result);
        }
    }
}
