/*
 * Requests a refund from the payment service and translates its JSON reply into a PayStatus and an
 * out result. Run checks the shop id, calls WebAPI.Refund, logs the reply, and branches on the
 * lower-cased status field. Parse failures and missing fields are caught, logged and returned as
 * EXCEPTION, with the Exception itself as the result.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using evrirex.Settings;
using evrirex.Http;

namespace evrirex.PayCore
{
    internal class Refund
    {
        //退款
        public PayStatus Run(string device, 
            string traceNo, 
            string refundMoney, 
            string orderId, 
            string evrirex_order_id,
            string evrirex_status,
            out object result)
        {
            if (string.IsNullOrEmpty(Merchant.Shop_Id))
            {
                throw (new ArgumentNullException("Shop_Id", "商户号未初始化"));
            }
            // WebAPI.Refund takes orderId ahead of traceNo, the reverse of Run's own parameter
            // order.
            string strResult = WebAPI.Refund(Merchant.Shop_Id, orderId, traceNo, refundMoney, device,evrirex_order_id,evrirex_status);
            Logs.WriteLine(Logs.LogType.info, "Refund Result:{0}", strResult);
            try
            {
                JObject o = JsonConvert.DeserializeObject(strResult) as JObject;

                Dictionary<string, object> dic = new Dictionary<string, object>();
                string status = o["status"].ToString().ToLower();
                // Here status is a word, not a number as in Query, and neterror and fail read
                // their message from different keys: error_msg and msg.
                if (status == "neterror")
                {
                    //退款失败
                    Logs.WriteLine(Logs.LogType.info, "Refund neterror:{0}", o["error_msg"]);
                    // dic.Add cannot hit a duplicate key, since each branch adds distinct keys to
                    // a newly created dictionary.
                    dic.Add("msg", o["error_msg"]);
                    result = dic;
                    return PayStatus.NETERROR;
                }
                else if (status == "fail")
                {
                    Logs.WriteLine(Logs.LogType.info, "Refund Fail:{0}", o["msg"]);
                    dic.Add("msg", o["msg"]);
                    result = dic;
                    return PayStatus.FAIL;
                }
                else if (status == "processing")
                {
                    Logs.WriteLine(Logs.LogType.info, "退款成功!");
                    dic.Add("order_id", o["orderId"]);
                    dic.Add("cm_refund_order_id", o["cm_refund_order_id"]);
                    dic.Add("evrirex_order_id", o["evrirex_order_id"]);
                    dic.Add("order_type", o["order_type"]);
                    result = dic;
                    return PayStatus.SUCCESS;
                }
                else if (status == "success")
                {
                    //退款成功
                    Logs.WriteLine(Logs.LogType.info, "退款成功!");
                    dic.Add("order_id", o["orderId"]);
                    dic.Add("cm_refund_order_id", o["cm_refund_order_id"]);
                    dic.Add("evrirex_order_id", o["evrirex_order_id"]);
                    dic.Add("order_type", o["order_type"]);
                    dic.Add("money", o["money"]);
                    result = dic;
                    return PayStatus.SUCCESS;
                }
                else
                {
                    result = string.Format("未知的退款返回码:{0}", status);
                    return PayStatus.UNKNOWN;
                }
            }
            catch (Exception e)
            {
                Logs.WriteLine(Logs.LogType.info, "Refund Exception:{0}", e.Message);
                result = e;
                return PayStatus.EXCEPTION;
            }
        }
    }
}
