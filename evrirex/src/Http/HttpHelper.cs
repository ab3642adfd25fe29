/*
 * Performs plain GET requests described by an HttpItems object, which carries the URL, timeout and
 * optional proxy in and the error text out. Get still returns the response for HTTP error statuses
 * by taking it from the WebException, so GetHtmlByte and GetStatus can report the status line
 * themselves. Only failures with no response at all, such as timeouts, reach their catch blocks.
 */
using System;
using System.IO;
using System.Net;

namespace evrirex.Http
{
    /// <summary>
    /// HTTP 请求参数
    /// </summary>
    public class HttpItems
    {
        public string URL { get; set; }
        //毫秒
        public int Timeout { get; set; } = 100000;
        //代理 "ip:port"
        public string ProxyIp { get; set; }
        /// <summary>
        /// HttpHelper only ever sets this and never clears it; GetStatus keeps a message that is
        /// already there.
        /// </summary>
        public string ErrMsg { get; set; }
    }

    /// <summary>
    /// HTTP GET
    /// </summary>
    public class HttpHelper
    {
        private HttpWebResponse Get(HttpItems item)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
            request.Method = "GET";
            request.Timeout = item.Timeout;
            request.ReadWriteTimeout = item.Timeout;
            // The value is passed to WebProxy as a single "ip:port" address.
            if (!string.IsNullOrWhiteSpace(item.ProxyIp))
                request.Proxy = new WebProxy(item.ProxyIp);
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                item.ErrMsg = ex.Message;
                return (HttpWebResponse)ex.Response;
            }
        }

        //返回内容，失败返回 null 并设置 ErrMsg
        public byte[] GetHtmlByte(ref HttpItems item)
        {
            try
            {
                using (HttpWebResponse response = Get(item))
                {
                    // Only 200 counts as success. A 204 also returns null, with ErrMsg set to "204
                    // No Content".
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        item.ErrMsg = (int)response.StatusCode + " " + response.StatusDescription;
                        return null;
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The whole body is buffered in memory before it is returned.
                        response.GetResponseStream().CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                item.ErrMsg = ex.Message;
                return null;
            }
        }

        //返回 HTTP 状态码，失败返回 0 并设置 ErrMsg
        public int GetStatus(ref HttpItems item)
        {
            try
            {
                using (HttpWebResponse response = Get(item))
                {
                    // The exception text that Get already stored takes precedence over the status
                    // line.
                    if (response.StatusCode != HttpStatusCode.OK && string.IsNullOrEmpty(item.ErrMsg))
                        item.ErrMsg = (int)response.StatusCode + " " + response.StatusDescription;
                    // For example, a 404 returns 404; 0 is returned only when no response was
                    // obtained at all.
                    return (int)response.StatusCode;
                }
            }
            catch (Exception ex)
            {
                item.ErrMsg = ex.Message;
                return 0;
            }
        }
    }
}
