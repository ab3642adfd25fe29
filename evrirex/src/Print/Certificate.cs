/*
 * Prints payment and refund vouchers. PrintPay or PrintRefund first checks its own enable switch.
 * It then picks a template by the order's order_type field: weixin, alipay or unionpay, with any
 * other value or a missing field using the Other template. PrintCopies fills the template once
 * through Fill and sends the same text to Service.StartService once per copy.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using evrirex.Settings;

namespace evrirex.Print
{
    /// <summary>
    /// 付款、退款凭证：按支付渠道取模板，{字段名} 换成订单的字段，按份数打印
    /// </summary>
    public class Certificate
    {
        //模板中的 {name} 换成 fields[name]，没有的字段换成空
        public static string Fill(string mould, Dictionary<string, object> fields)
        {
            // Only word characters match inside braces, so "{order no}" stays literal text. A null
            // mould gives "". A placeholder whose field is missing or null becomes empty, e.g.
            // "No:{id}" with no id gives "No:".
            return Regex.Replace(mould ?? "", @"\{(\w+)\}", m =>
            {
                object v;
                return fields.TryGetValue(m.Groups[1].Value, out v) && v != null ? v.ToString() : "";
            });
        }

        private static void PrintCopies(string mould, Dictionary<string, object> fields, int copies)
        {
            // An empty or whitespace template is logged and skipped, so a channel with no template
            // prints no voucher at all.
            if (string.IsNullOrWhiteSpace(mould))
            {
                Logs.WriteLine(Logs.LogType.info, "未配置凭证模板，不打印");
                return;
            }
            string content = Fill(mould, fields);
            // A copy count of zero or less prints nothing. Each copy is a separate job through the
            // saved print mode.
            for (int i = 0; i < copies; i++)
                Service.StartService(content);
        }

        private static string Channel(Dictionary<string, object> fields)
        {
            object v;
            return fields.TryGetValue("order_type", out v) && v != null ? v.ToString() : "";
        }

        //付款凭证
        public static void PrintPay(Dictionary<string, object> fields)
        {
            if (!Local.Print_Pay_Certificate_Enabled)
                return;
            string mould;
            switch (Channel(fields))
            {
                case "weixin": mould = Local.Print_Mould_Pay_WX; break;
                case "alipay": mould = Local.Print_Mould_Pay_Ali; break;
                case "unionpay": mould = Local.Print_Mould_Pay_Union; break;
                default: mould = Local.Print_Mould_Pay_Other; break;
            }
            PrintCopies(mould, fields, Local.Print_Pay_Certificate_Copies);
        }

        //退款凭证
        public static void PrintRefund(Dictionary<string, object> fields)
        {
            if (!Local.Print_Refund_Certificate_Enabled)
                return;
            string mould;
            switch (Channel(fields))
            {
                case "weixin": mould = Local.Print_Mould_Refund_WX; break;
                case "alipay": mould = Local.Print_Mould_Refund_Ali; break;
                case "unionpay": mould = Local.Print_Mould_Refund_Union; break;
                default: mould = Local.Print_Mould_Refund_Other; break;
            }
            PrintCopies(mould, fields, Local.Print_Refund_Certificate_Copies);
        }
    }
}
