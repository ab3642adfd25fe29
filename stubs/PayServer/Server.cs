// Stand-in for the merchant's config, pay and query servers (not reachable here): a small HTTP
// server on 127.0.0.1 that keeps its merchants and orders in its own JSON data file, checks the
// MD5 signs with the merchant's keys, validates payment codes and answers pay, query and refund
// from its orders. The licence calls always refuse.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayServer
{
    public class Merchant
    {
        public string shop_id;
        public string pay_key;
        public string center_key;
    }

    public class RefundRecord
    {
        public string cm_refund_order_id;
        public decimal money;
        public string time;
    }

    public class Order
    {
        public string shop_id;
        public string device;
        public string orderId;
        public string out_trade_no;
        public string transaction_id;
        public string channel_trade_no;
        public string evrirex_order_id;
        public string order_type;
        public decimal money;
        public string detail;
        //0 失败 1 成功 2 支付中 3 已撤销
        public int status;
        public int query_count;
        public string time_end;
        public string create_time;
        public decimal refund_money;
        public List<RefundRecord> refunds = new List<RefundRecord>();
    }

    //班结：时段内的收款、退款汇总
    public class Duty
    {
        public string duty_id;
        public string shop_id;
        public string device;
        public string start_time;
        public string end_time;
        public Dictionary<string, string> summary = new Dictionary<string, string>();
    }

    public class Data
    {
        public List<Merchant> merchants = new List<Merchant>();
        public List<Order> orders = new List<Order>();
        public List<Duty> duties = new List<Duty>();
    }

    public class Server
    {
        //超过此金额需要顾客输入密码：先返回支付中，第二次查询时成功
        public const decimal PasswordLimit = 1000m;

        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFile;
        private readonly object locker = new object();
        private Data data;
        private int seq;

        public int Port { get; private set; }

        public Server(int port, string dataFile)
        {
            Port = port;
            this.dataFile = dataFile;
            data = File.Exists(dataFile) ? JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile)) : new Data();
            if (data.merchants.Count == 0)
                data.merchants.Add(new Merchant { shop_id = "10001", pay_key = "PAYKEY10001", center_key = "CENTERKEY10001" });
            Save();
        }

        public Data Data { get { return data; } }

        public void Start()
        {
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", Port));
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Save()
        {
            File.WriteAllText(dataFile, JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        private void Handle(HttpListenerContext ctx)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            string text = Encoding.UTF8.GetString(body);
            string path = ctx.Request.Url.AbsolutePath;
            object answer;
            lock (locker)
            {
                try
                {
                    answer = path == "/upload/log" ? UploadLog(ctx.Request.ContentType, body) : Route(path, text);
                    Save();
                }
                catch (Exception ex)
                {
                    answer = new JObject { { "result_code", "fail" }, { "result_msg", ex.Message } };
                }
            }
            Console.WriteLine("{0:HH:mm:ss} {1} {2} -> {3}", DateTime.Now, path, text.Length > 300 ? text.Substring(0, 300) : text, answer);
            byte[] bytes = answer as byte[] ?? Encoding.UTF8.GetBytes(answer.ToString());
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.ContentType = answer is byte[] ? "application/octet-stream" : "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private object Route(string path, string text)
        {
            switch (path)
            {
                case "/pay/micropay": return MicroPay(ParseForm(text));
                case "/pay/query": return Query(ParseForm(text));
                case "/pay/refund": return Refund(ParseForm(text));
                case "/pay/voice": return Voice(ParseForm(text));
                case "/query/orders": return SearchOrders(ParseForm(text));
                case "/query/duty/create": return CreateDuty(ParseForm(text));
                case "/query/duty/search": return SearchDuty(ParseForm(text));
                case "/api/auth": return Refuse("激活码无效");
                case "/api/cdkey": return Refuse("本机未激活");
            }
            if (path == "/module/ALI_NFC.dll")
                return File.ReadAllBytes(ModuleFile);
            if (path.StartsWith("/voice/") && File.Exists(Path.Combine(VoiceFolder, Path.GetFileName(path))))
                return File.ReadAllBytes(Path.Combine(VoiceFolder, Path.GetFileName(path)));
            return new JObject { { "result_code", "fail" }, { "result_msg", "不支持的接口:" + path } };
        }

        //四合一设备 SDK 模块（module_download 指向 /module/ALI_NFC.dll，module_md5 为它的 MD5）
        public static string ModuleFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "module", "ALI_NFC.dll"); }
        }

        private string VoiceFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "voices"); }
        }

        private static DateTime Time(string s)
        {
            DateTime t;
            return DateTime.TryParseExact(s, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t) ? t : DateTime.MinValue;
        }

        private static bool InPeriod(string time, DateTime start, DateTime end)
        {
            DateTime t = Time(time);
            return t >= start && t < end;
        }

        //订单明细：时段、状态（1 成功 2 支付中 0 失败 refund 有退款，空为全部），分页
        private JObject SearchOrders(Dictionary<string, string> f)
        {
            DateTime start = Time(Get(f, "start")), end = Time(Get(f, "end"));
            string status = Get(f, "orderStatus");
            var list = data.orders.Where(o => o.shop_id == Get(f, "shopId") && (Get(f, "deviceId") == "" || o.device == Get(f, "deviceId"))
                && InPeriod(o.create_time, start, end)
                && (status == "" || (status == "refund" ? o.refund_money > 0 : o.status.ToString() == status)))
                .OrderByDescending(o => o.create_time).ToList();
            int pageIndex = Math.Max(1, int.TryParse(Get(f, "pageIndex"), out int pi) ? pi : 1);
            int pageSize = Math.Max(1, int.TryParse(Get(f, "pageSize"), out int ps) ? ps : 10);
            JArray orders = new JArray();
            foreach (Order o in list.Skip((pageIndex - 1) * pageSize).Take(pageSize))
                orders.Add(new JObject
                {
                    { "orderId", o.orderId }, { "out_trade_no", o.out_trade_no }, { "order_type", o.order_type },
                    { "money", Money(o.money) }, { "refund_money", Money(o.refund_money) }, { "status", o.status.ToString() },
                    { "create_time", o.create_time }, { "timeEnd", o.time_end ?? "" },
                });
            return new JObject { { "result_code", "success" }, { "total", list.Count }, { "orders", orders } };
        }

        //班结：从订单算出时段内各渠道的收款和退款
        private JObject CreateDuty(Dictionary<string, string> f)
        {
            DateTime start = Time(Get(f, "start_time")), end = Time(Get(f, "end_time"));
            if (end <= start)
                return Refuse("班结时段不正确");
            Duty duty = new Duty { duty_id = NewId("D"), shop_id = Get(f, "shop_id"), device = Get(f, "device"), start_time = Get(f, "start_time"), end_time = Get(f, "end_time") };
            var paid = data.orders.Where(o => o.shop_id == duty.shop_id && o.device == duty.device && o.status == 1 && InPeriod(o.time_end, start, end)).ToList();
            foreach (string channel in new[] { "weixin", "alipay", "unionpay" })
            {
                var c = paid.Where(o => o.order_type == channel).ToList();
                duty.summary[channel + "_count"] = c.Count.ToString();
                duty.summary[channel + "_money"] = Money(c.Sum(o => o.money));
            }
            var refunds = data.orders.Where(o => o.shop_id == duty.shop_id && o.device == duty.device).SelectMany(o => o.refunds).Where(r => InPeriod(r.time, start, end)).ToList();
            duty.summary["refund_count"] = refunds.Count.ToString();
            duty.summary["refund_money"] = Money(refunds.Sum(r => r.money));
            duty.summary["total_count"] = paid.Count.ToString();
            duty.summary["total_money"] = Money(paid.Sum(o => o.money));
            duty.summary["net_money"] = Money(paid.Sum(o => o.money) - refunds.Sum(r => r.money));
            data.duties.Add(duty);
            return new JObject { { "result_code", "success" }, { "duty_id", duty.duty_id } };
        }

        //查班结：duty_id 的，或 is_last=1 时本设备最近一次
        private JObject SearchDuty(Dictionary<string, string> f)
        {
            Duty duty = Get(f, "is_last") == "1"
                ? data.duties.LastOrDefault(d => d.shop_id == Get(f, "shop_id") && d.device == Get(f, "device"))
                : data.duties.FirstOrDefault(d => d.duty_id == Get(f, "duty_id"));
            if (duty == null)
                return Refuse("没有班结记录");
            JObject d = new JObject { { "duty_id", duty.duty_id }, { "start_time", duty.start_time }, { "end_time", duty.end_time } };
            foreach (var item in duty.summary)
                d[item.Key] = item.Value;
            return new JObject { { "result_code", "success" }, { "duty", d } };
        }

        //日志上传（multipart/form-data）：文件存到数据文件旁的 logs/<path>/ 下
        private JObject UploadLog(string contentType, byte[] body)
        {
            Match b = Regex.Match(contentType ?? "", "boundary=(.+)$");
            if (!b.Success)
                return Refuse("不是 multipart/form-data");
            string text = Encoding.GetEncoding(28591).GetString(body);
            string path = "", fileName = null;
            byte[] file = null;
            foreach (string part in text.Split(new[] { "--" + b.Groups[1].Value }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n");
                if (split < 0)
                    continue;
                string head = part.Substring(0, split);
                string content = part.Substring(split + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                Match name = Regex.Match(head, "name=\"([^\"]*)\"(; filename=\"([^\"]*)\")?");
                if (!name.Success)
                    continue;
                if (name.Groups[3].Success)
                {
                    fileName = Path.GetFileName(name.Groups[3].Value);
                    file = Encoding.GetEncoding(28591).GetBytes(content);
                }
                else if (name.Groups[1].Value == "path")
                    path = content;
            }
            if (file == null || string.IsNullOrEmpty(fileName))
                return Refuse("没有日志文件");
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "logs", Regex.Replace(path, @"[^\w/-]", "_").Trim('/'));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, fileName), file);
            return new JObject { { "result_code", "success" }, { "result_msg", "已保存 " + path + "/" + fileName + " " + file.Length + " 字节" } };
        }

        //网络语音：espeak-ng 合成 wav，回答它的地址
        private JObject Voice(Dictionary<string, string> f)
        {
            string text = Get(f, "text");
            if (text.Length == 0)
                return Refuse("没有要播报的文字");
            Directory.CreateDirectory(VoiceFolder);
            string name = MD5(text) + ".wav";
            var info = new System.Diagnostics.ProcessStartInfo("espeak-ng", string.Format("-v cmn -w \"{0}\" \"{1}\"", Path.Combine(VoiceFolder, name), text.Replace("\"", ""))) { UseShellExecute = false };
            using (var p = System.Diagnostics.Process.Start(info))
                p.WaitForExit();
            return new JObject { { "result_code", "success" }, { "url", string.Format("http://127.0.0.1:{0}/voice/{1}", Port, name) } };
        }

        private static JObject Refuse(string msg)
        {
            return new JObject { { "result_code", "fail" }, { "result_msg", msg } };
        }

        //application/x-www-form-urlencoded：键=值，以 & 分隔，值经 URL 编码
        public static Dictionary<string, string> ParseForm(string text)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string piece in text.Split('&'))
            {
                int eq = piece.IndexOf('=');
                if (eq > 0)
                    form[piece.Substring(0, eq)] = Uri.UnescapeDataString(piece.Substring(eq + 1).Replace('+', ' '));
            }
            return form;
        }

        private static string Get(Dictionary<string, string> form, string key)
        {
            string v;
            return form.TryGetValue(key, out v) ? v : "";
        }

        public static string MD5(string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("X2")));
        }

        //按键名排序的 k=v& 串加 key=密钥
        public static string Sign(SortedDictionary<string, string> p, string key)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in p)
                sb.Append(item.Key + "=" + item.Value + "&");
            sb.Append("key=" + key);
            return MD5(sb.ToString());
        }

        private Merchant FindMerchant(string shopId)
        {
            return data.merchants.FirstOrDefault(m => m.shop_id == shopId);
        }

        //18 位数字：10-15 微信，25-30 支付宝，62 银联
        public static string CodeType(string code)
        {
            if (!Regex.IsMatch(code ?? "", @"^\d{18}$"))
                return null;
            int prefix = int.Parse(code.Substring(0, 2));
            if (prefix >= 10 && prefix <= 15) return "weixin";
            if (prefix >= 25 && prefix <= 30) return "alipay";
            if (prefix == 62) return "unionpay";
            return null;
        }

        private static string Money(decimal m)
        {
            return m.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private string NewId(string prefix)
        {
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + (++seq).ToString("D4");
        }

        private JObject PayResult(Order o)
        {
            return new JObject
            {
                { "return_code", "success" }, { "pay_status", "success" },
                { "order_type", o.order_type }, { "transaction_id", o.transaction_id },
                { "channel_trade_no", o.channel_trade_no }, { "out_trade_no", o.out_trade_no },
                { "evrirex_order_id", o.evrirex_order_id }, { "payable", Money(o.money) },
                { "paidout", Money(o.money) }, { "activity", "0.00" }, { "timeEnd", o.time_end },
            };
        }

        private JObject MicroPay(Dictionary<string, string> f)
        {
            Merchant m = FindMerchant(Get(f, "shopId"));
            if (m == null)
                return new JObject { { "return_code", "fail" }, { "pay_msg", "商户不存在" } };
            var signed = new SortedDictionary<string, string> { { "money", Get(f, "money") }, { "orderId", Get(f, "orderId") }, { "shopId", Get(f, "shopId") } };
            if (Sign(signed, m.pay_key) != Get(f, "sign"))
                return new JObject { { "return_code", "fail" }, { "pay_msg", "签名错误" } };
            decimal money;
            if (!decimal.TryParse(Get(f, "money"), NumberStyles.Number, CultureInfo.InvariantCulture, out money) || money <= 0)
                return new JObject { { "return_code", "fail" }, { "pay_msg", "金额错误" } };
            string type = CodeType(Get(f, "authCode"));
            if (type == null)
                return new JObject { { "return_code", "fail" }, { "pay_msg", "付款码无效，请顾客刷新付款码后重新扫码" } };

            Order old = data.orders.FirstOrDefault(o => o.shop_id == m.shop_id && o.orderId == Get(f, "orderId"));
            if (old != null)
            {
                if (old.status == 2)
                    return new JObject { { "return_code", "success" }, { "pay_status", "paying" }, { "orderId", old.orderId }, { "out_trade_no", old.out_trade_no } };
                return new JObject { { "return_code", "success" }, { "pay_status", "repay" } };
            }
            Order order = new Order
            {
                shop_id = m.shop_id,
                device = Get(f, "device"),
                orderId = Get(f, "orderId"),
                out_trade_no = NewId("CM"),
                transaction_id = NewId("T"),
                channel_trade_no = NewId(type.Substring(0, 2).ToUpper()),
                evrirex_order_id = Get(f, "evrirex_order_id"),
                order_type = type,
                money = money,
                create_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                detail = Get(f, "detail"),
            };
            data.orders.Add(order);
            if (money > PasswordLimit)
            {
                order.status = 2;
                return new JObject { { "return_code", "success" }, { "pay_status", "paying" }, { "orderId", order.orderId }, { "out_trade_no", order.out_trade_no } };
            }
            order.status = 1;
            order.time_end = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return PayResult(order);
        }

        private Order FindOrder(string shopId, string orderId, string cmOrderId, string transactionId)
        {
            return data.orders.FirstOrDefault(o => o.shop_id == shopId &&
                ((orderId != "" && o.orderId == orderId) || (cmOrderId != "" && o.out_trade_no == cmOrderId) || (transactionId != "" && o.transaction_id == transactionId)));
        }

        private JObject Query(Dictionary<string, string> f)
        {
            Order o = FindOrder(Get(f, "shopId"), Get(f, "orderId"), Get(f, "cmOrderId"), Get(f, "transaction_id"));
            if (o == null)
                return new JObject { { "result_code", "fail" }, { "result_msg", "订单不存在" } };
            // A paying order turns successful on its second query here, whatever the payer does,
            // unlike a real payment channel, which settles an order only once the payer confirms
            // it.
            if (o.status == 2 && ++o.query_count >= 2)
            {
                //顾客已输入密码
                o.status = 1;
                o.time_end = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            JObject r = new JObject { { "result_code", "success" }, { "status", o.status.ToString() } };
            if (o.status == 1)
            {
                r["timeEnd"] = o.time_end;
                r["payable"] = Money(o.money);
                r["money"] = Money(o.money);
                r["activity"] = "0.00";
                r["evrirex_order_id"] = o.evrirex_order_id;
                r["cmOrderId"] = o.out_trade_no;
                r["channel_trade_no"] = o.channel_trade_no;
                r["transaction_id"] = o.transaction_id;
                r["order_type"] = o.order_type;
                r["orderId"] = o.orderId;
                r["refundStatus"] = o.refund_money > 0 ? "1" : "0";
                r["refund_money"] = Money(o.refund_money);
                r["refund_time"] = o.refunds.Count > 0 ? o.refunds.Last().time : "";
            }
            return r;
        }

        private JObject Refund(Dictionary<string, string> f)
        {
            Merchant m = FindMerchant(Get(f, "shopId"));
            if (m == null)
                return new JObject { { "status", "fail" }, { "msg", "商户不存在" } };
            var signed = new SortedDictionary<string, string> { { "money", Get(f, "money") }, { "orderid", Get(f, "orderid") }, { "shopId", Get(f, "shopId") } };
            if (Sign(signed, m.pay_key) != Get(f, "sign"))
                return new JObject { { "status", "fail" }, { "msg", "签名错误" } };
            Order o = FindOrder(m.shop_id, Get(f, "shopOrderId"), Get(f, "orderid"), "");
            if (o == null)
                return new JObject { { "status", "fail" }, { "msg", "订单不存在" } };
            if (o.status != 1)
                return new JObject { { "status", "fail" }, { "msg", "订单未支付成功，不能退款" } };
            decimal money;
            if (!decimal.TryParse(Get(f, "money"), NumberStyles.Number, CultureInfo.InvariantCulture, out money) || money <= 0)
                return new JObject { { "status", "fail" }, { "msg", "退款金额错误" } };
            if (o.refund_money + money > o.money)
                return new JObject { { "status", "fail" }, { "msg", "退款金额超出可退金额" + Money(o.money - o.refund_money) } };
            RefundRecord rec = new RefundRecord { cm_refund_order_id = NewId("RF"), money = money, time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            o.refunds.Add(rec);
            o.refund_money += money;
            return new JObject
            {
                { "status", "success" }, { "orderId", o.orderId }, { "cm_refund_order_id", rec.cm_refund_order_id },
                { "evrirex_order_id", o.evrirex_order_id }, { "order_type", o.order_type }, { "money", Money(money) },
            };
        }
    }
}
