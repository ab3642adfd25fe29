/*
 * Asks the payment service for the state of an existing order and maps its JSON reply to a
 * PayStatus and an out result. Run requires the merchant shop id, calls WebAPI.Query, logs the raw
 * reply, then branches on result_code and, when that is success, on the numeric status string.
 * Failed, cancelled and timed-out orders come back as FAIL with a msg. A completed order comes
 * back as SUCCESS with its amounts, ids and refund fields, and one still being paid comes back as
 * PAYING.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using evrirex.Settings;
using evrirex.Http;

namespace evrirex.PayCore
{
    //查询支付
    internal class Query
    {
        public PayStatus Run(string device, string traceNo
            , string orderId, string transactionId, string evrirex_order_id, string evrirex_status, string evrirex_is_mate, string evrirex_mate_num, string evrirex_mate_order, out object result)
        {
            // Checked outside the try block, so a missing shop id, like any exception from
            // WebAPI.Query, propagates to the caller instead of becoming EXCEPTION.
            if (string.IsNullOrEmpty(Merchant.Shop_Id))
            {
                throw (new ArgumentNullException("Shop_Id", "商户号未初始化"));
            }
            string strResult = WebAPI.Query(traceNo, orderId, transactionId, Merchant.Shop_Id, device, evrirex_order_id, evrirex_status, evrirex_is_mate, evrirex_mate_num, evrirex_mate_order);
            Logs.WriteLine(Logs.LogType.info, "Query Result:{0}", strResult);

            try
            {
                JObject o = JsonConvert.DeserializeObject(strResult) as JObject;

                Dictionary<string, object> dic = new Dictionary<string, object>();
                // The top-level key here is result_code, not return_code as in MicroPay; a missing
                // key or a non-object reply throws inside the try and returns EXCEPTION.
                string result_code = o["result_code"].ToString().ToLower();
                if (result_code == "neterror")
                {
                    dic["msg"] = "支付时发生网络异常";
                    result = dic;
                    return PayStatus.NETERROR;
                }
                else if (result_code == "fail")
                {
                    dic["msg"] = o["result_msg"];
                    result = dic;
                    return PayStatus.FAIL;
                }
                else if (result_code == "success")
                {
                    // status is compared without lower-casing or trimming, so only exact strings
                    // match; e.g. "1" is success but " 1" falls to UNKNOWN.
                    string status = o["status"].ToString();
                    if (status == "0")
                    {
                        string err_msg = string.Empty;
                        if (o.ContainsKey("error_msg"))
                        {
                            err_msg = o["error_msg"].ToString();
                        }
                        // An absent, empty or whitespace-only error_msg is replaced by a fixed
                        // cancel-or-timeout message, so this FAIL result always carries a
                        // non-empty msg.
                        err_msg = string.IsNullOrWhiteSpace(err_msg) ? "用户取消支付或支付超时" : err_msg;

                        Logs.WriteLine(Logs.LogType.info, "Query status:0,{0}", err_msg);
                        dic["msg"] = err_msg;
                        result = dic;
                        return PayStatus.FAIL;
                    }
                    else if (status == "1")
                    {
                        // channel_trade_no is optional, so a missing key yields an empty string
                        // rather than a null entry.
                        string channelTradeNo = string.Empty;
                        if (o.ContainsKey("channel_trade_no"))
                        {
                            channelTradeNo = o["channel_trade_no"].ToString();
                        }
                        dic["time_end"] = o["timeEnd"];
                        dic["total_amount"] = o["payable"];
                        // paidout and money both come from the reply's money field, while
                        // total_amount comes from payable.
                        dic["paidout"] = o["money"];
                        dic["activity"] = o["activity"];
                        dic["evrirex_order_id"] = o["evrirex_order_id"];
                        dic["cmf_order_id"] = o["cmOrderId"];
                        dic["channel_trade_no"] = channelTradeNo;
                        dic["transaction_id"] = o["transaction_id"];
                        dic["order_type"] = o["order_type"];
                        dic["money"] = o["money"];
                        dic["order_id"] = o["orderId"];
                        dic["refund_status"] = o["refundStatus"];
                        dic["refund_money"] = o["refund_money"];
                        dic["refund_time"] = o["refund_time"];
                        result = dic;

                        return PayStatus.SUCCESS;
                    }
                    else if (status == "2")
                    {
                        Logs.WriteLine(Logs.LogType.info, "Query status:2,用户正在支付中");
                        dic["msg"] = "用户正在支付中";
                        result = dic;
                        return PayStatus.PAYING;
                    }
                    else if (status == "3")
                    {
                        Logs.WriteLine(Logs.LogType.info, "Query status:3,订单已撤销");
                        dic["msg"] = "订单已撤销";
                        result = dic;
                        return PayStatus.FAIL;
                    }
                    else
                    {
                        result = string.Format("未知的status：{0}", status);
                        return PayStatus.UNKNOWN;
                    }

                }
                else
                {
                    // An unrecognised result_code is logged at error level with the server's
                    // result_msg before returning UNKNOWN.
                    Logs.WriteLine(Logs.LogType.error, "Query Fail:{0}", o["result_msg"]);
                    result = string.Format("未知的return_code：{0}", result_code);
                    return PayStatus.UNKNOWN;
                }
            }
            catch (Exception e)
            {
                result = e;
                return PayStatus.EXCEPTION;
            }
        }
    }
}
