/*
 * Sends a card-scan payment to the payment service and turns its JSON reply into a PayStatus plus
 * an out result. Run checks that the merchant shop id is set, calls WebAPI.Pay, logs the raw
 * reply, then branches first on return_code and, for a success reply, on pay_status. Each branch
 * fills a fresh dictionary with the fields that status needs. Callers must therefore read result
 * according to the returned status: a dictionary, a message string for UNKNOWN, or the caught
 * Exception for EXCEPTION.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using evrirex.Settings;
using evrirex.Http;

namespace evrirex.PayCore
{
    internal class MicroPay
    {
        public PayStatus Run(string device, string traceNo, string authCode, string money, string goodsMsg, string orderType, string detail, string evrirex_order_id, string evrirex_status, out object result)
        {
            // Thrown before the request and outside the try block, so a missing shop id reaches
            // the caller as an exception rather than as PayStatus.EXCEPTION; exceptions from
            // WebAPI.Pay are likewise not caught here.
            if (string.IsNullOrEmpty(Merchant.Shop_Id))
            {
                throw (new ArgumentNullException("Shop_Id", "商户号未初始化"));
            }
            string strResult = WebAPI.Pay(Merchant.Shop_Id, device, traceNo, money, authCode, goodsMsg, detail, evrirex_order_id, evrirex_status, orderType);
            Logs.WriteLine(Logs.LogType.info, "MicroPay Result:{0}", strResult);
            try
            {
                
                // If the reply is not valid JSON the deserializer throws, and if it is JSON but
                // not an object the as-cast gives null; both cases end in the catch block as
                // EXCEPTION.
                JObject o = JsonConvert.DeserializeObject(strResult) as JObject;

                Dictionary<string, object> dic = new Dictionary<string, object>();
                // A missing return_code makes the indexer yield null and ToString throw, which
                // also lands in EXCEPTION; lower-casing makes the match case-insensitive, e.g.
                // "PAYING" counts as paying.
                string return_code = o["return_code"].ToString().ToLower();
                if (return_code == "paying")
                {
                    dic["trace_no"] = traceNo;
                    dic["order_id"] = o["orderId"];
                    // order_type is optional in a paying reply, so it is copied only when present;
                    // the success branch below copies it unconditionally.
                    if (o.ContainsKey("order_type"))
                    {
                        dic["order_type"] = o["order_type"];
                    }
                    result = dic;
                    return PayStatus.PAYING;
                }
                else if (return_code == "fail")
                {
                    dic["msg"] = o["pay_msg"];
                    result = dic;
                    return PayStatus.FAIL;
                }
                else if (return_code == "neterror")
                {
                    dic["trace_no"] = traceNo;
                    dic["money"] = money;
                    result = dic;
                    return PayStatus.NETERROR;
                }
                else if (return_code == "success")
                {
                    // A success return_code only means the request was answered; the payment
                    // outcome comes from pay_status, and a missing pay_status throws and returns
                    // EXCEPTION.
                    string pay_status = o["pay_status"].ToString().ToLower();
                    if (pay_status == "repay")
                    {
                        dic["trace_no"] = traceNo;
                        result = dic;
                        return PayStatus.REPAY;
                    }
                    else if (pay_status == "paying")
                    {
                        dic["trace_no"] = traceNo;
                        dic["order_id"] = o["orderId"];
                        dic["cmf_order_id"] = o["out_trade_no"];
                        result = dic;
                        return PayStatus.PAYING;
                    }
                    else if (pay_status == "fail")
                    {
                        dic["msg"] = o["pay_msg"];
                        result = dic;
                        return PayStatus.FAIL;
                    }
                    else if (pay_status == "success")
                    {
                        // Keys are renamed on the way out: out_trade_no becomes cmf_order_id,
                        // payable becomes total_amount and timeEnd becomes time_end.
                        dic["order_type"] = o["order_type"];
                        dic["transaction_id"] = o["transaction_id"];
                        dic["channel_trade_no"] = o["channel_trade_no"];
                        dic["cmf_order_id"] = o["out_trade_no"];
                        dic["evrirex_order_id"] = o["evrirex_order_id"];
                        dic["total_amount"] = o["payable"];
                        dic["paidout"] = o["paidout"];
                        dic["activity"] = o["activity"];
                        dic["time_end"] = o["timeEnd"];
                        result = dic;
                        return PayStatus.SUCCESS;
                    }
                    else
                    {
                        result = string.Format("未知的return_code：{0}", pay_status);
                        return PayStatus.UNKNOWN;
                    }
                }
                else
                {
                    result = string.Format("未知的return_code：{0}", return_code);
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
