/*
 * Sends every server request as a single POST through Post, which never throws. It returns 1 with
 * the response body in sRet, or logs and returns -1 with the exception message in errMsg. The
 * public methods only choose a path under the given host and a content type: JSON for products,
 * cdkey and auth, URL-encoded forms for the pay and query paths, and multipart for the log upload.
 * The log upload goes to Center.Query_Host rather than a caller-given host. When
 * Local.Proxy_Enabled is set, every request goes through the saved proxy.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using evrirex;
using evrirex.Settings;

namespace Http
{
    /// <summary>
    /// 服务器接口：每个方法一次 POST，不抛异常；成功返回 1，sRet 为返回内容，否则 errMsg 为原因
    /// </summary>
    public static class ApiBase
    {
        /// <summary>
        /// Milliseconds, used both for getting the request stream and response and for each read or
        /// write on those streams.
        /// </summary>
        private const int Timeout = 30000;

        private static int Post(string url, byte[] body, string contentType, out string sRet, out string errMsg)
        {
            // Both outputs start empty, so a failed call leaves sRet empty and a successful one
            // leaves errMsg empty.
            sRet = string.Empty;
            errMsg = string.Empty;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = contentType;
                request.Timeout = Timeout;
                request.ReadWriteTimeout = Timeout;
                if (Local.Proxy_Enabled)
                    request.Proxy = new WebProxy(Local.Proxy_IP, Local.Proxy_Port);
                // The body must be written and its stream closed before GetResponse is called.
                using (Stream s = request.GetRequestStream())
                    s.Write(body, 0, body.Length);
                // A non-success HTTP status makes GetResponse throw WebException, so it ends in
                // the catch with -1 and the server's error body is not returned.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    sRet = reader.ReadToEnd();
                return 1;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Logs.WriteLine(Logs.LogType.error, "POST {0} 失败:{1}", url, ex.Message);
                return -1;
            }
        }

        private static int PostJson(string url, string json, out string sRet, out string errMsg)
        {
            return Post(url, Encoding.UTF8.GetBytes(json), "application/json", out sRet, out errMsg);
        }

        private static int PostForm(string url, string form, out string sRet, out string errMsg)
        {
            return Post(url, Encoding.UTF8.GetBytes(form), "application/x-www-form-urlencoded", out sRet, out errMsg);
        }

        public static int GetSingleProducts(string host, string json, out string sRet, out string errMsg)
        {
            return PostJson(host + "/api/products", json, out sRet, out errMsg);
        }

        public static int GetCdkeyByMachine(string host, string json, out string sRet, out string errMsg)
        {
            return PostJson(host + "/api/cdkey", json, out sRet, out errMsg);
        }

        public static int Auth(string host, string json, out string sRet, out string errMsg)
        {
            return PostJson(host + "/api/auth", json, out sRet, out errMsg);
        }

        public static int GetVoice(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/pay/voice", form, out sRet, out errMsg);
        }

        public static int Pay(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/pay/micropay", form, out sRet, out errMsg);
        }

        public static int Query(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/pay/query", form, out sRet, out errMsg);
        }

        public static int Refund(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/pay/refund", form, out sRet, out errMsg);
        }

        public static int SearchOrders(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/query/orders", form, out sRet, out errMsg);
        }

        public static int Createmerchantduty(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/query/duty/create", form, out sRet, out errMsg);
        }

        public static int Searchmerchantduty(string host, string form, out string sRet, out string errMsg)
        {
            return PostForm(host + "/query/duty/search", form, out sRet, out errMsg);
        }

        //日志上传到查询服务器
        public static int UploadLog(byte[] body, out string sRet, out string errMsg, string boundary)
        {
            // The boundary must be the same one the caller used to build body; this method only
            // puts it in the header.
            return Post(Center.Query_Host + "/upload/log", body, "multipart/form-data; boundary=" + boundary, out sRet, out errMsg);
        }
    }
}
