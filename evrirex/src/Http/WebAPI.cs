/*
 * Builds request bodies for a remote licensing and payment service and hands each one, with a host
 * from Settings.Center, to the matching ApiBase call. Licensing calls send a JSON object signed by
 * CreateSign(string) with Center_Key. Payment calls send form-style query strings, and Pay and
 * Refund add an MD5 signature over a few sorted fields using Pay_Key. Pay, Query, Refund and the
 * search and duty calls turn any ApiBase code other than 1 into a small JSON error string, so
 * callers can always parse the result. UploadLog builds a multipart body whose boundary is kept in
 * a static field and passed along to ApiBase.UploadLog.
 */
using System.IO;
using Http;
using Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using evrirex;

namespace evrirex.Http
{
	public class WebAPI
	{
        /// <summary>
        /// Set by MultipartFormDataPost each time a body is built and read right after by
        /// UploadLog, so the body and the boundary handed to ApiBase match.
        /// </summary>
        private static string formDataBoundary;

        #region  参数签名
        /// <summary>
        /// Joins the entries in the sorted dictionary's key order as key=value&amp;, appends
        /// key=Pay_Key and returns the upper-case MD5. For example {money:1, orderId:A, shopId:S}
        /// is hashed as "money=1&amp;orderId=A&amp;shopId=S&amp;key=..." followed by the key.
        /// Values are not escaped here.
        /// </summary>
        private static string CreateSign(SortedDictionary<string, object> parms)
        {
            // With no payment key configured, signing throws instead of hashing the string without
            // a key.
            if (string.IsNullOrEmpty(Settings.Center.Pay_Key))
            {
                throw new ArgumentNullException(Settings.Center.Pay_Key);
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in parms)
            {
                sb.Append(item.Key + "=" + item.Value + "&");
            }
            sb.Append("key=" + Settings.Center.Pay_Key);
            return MD5Helper.GetMD5(sb.ToString()).ToUpper();

        }

        /// <summary>
        /// Parses the JSON text into a sorted dictionary, so fields are hashed in key order however
        /// the JSON was written. It then builds the same key=value&amp; string with key=Center_Key
        /// appended. Callers sign before adding "sign", so the signature never covers itself.
        /// </summary>
        private static string CreateSign(string parms)
        {
            SortedDictionary<string, object> p = Newtonsoft.Json.JsonConvert.DeserializeObject<SortedDictionary<string, object>>(parms);
            SortedDictionary<string, object> p2 = new SortedDictionary<string, object>(p);

            StringBuilder sb = new StringBuilder();
            foreach (var item in p2)
            {
                sb.Append(item.Key + "=" + item.Value + "&");
            }
            sb.Append("key=" + Settings.Center.Center_Key);
            return MD5Helper.GetMD5(sb.ToString()).ToUpper();
        }
        #endregion

        /// <summary>
        /// Sends {"active_code", "sign"} to Center_Host and returns ApiBase's code, with the
        /// response and the error text passed back through the out parameters.
        /// </summary>
        public static int GetSingleProducts(string activeCode, out string strReturn, out string errmsg)
        {
            JObject json = new JObject
            {
                { "active_code", activeCode }
            };
            string p4 = json.ToString();
            // The signature is computed over the JSON without "sign" and then added, so the server
            // can recompute it from the other fields.
            string p2 = WebAPI.CreateSign(p4);
            json["sign"] = p2;
            int code = ApiBase.GetSingleProducts(Settings.Center.Center_Host, json.ToString(), out strReturn, out errmsg);
            return code;
        }

        /// <summary>
        /// Unsigned call to Pay_Host that requests wav output. The text is percent-escaped so that
        /// spaces, &amp; and non-ASCII characters survive in the form-style body.
        /// </summary>
        public static int GetVoice(string text, out string sRet, out string errMsg)
        {
            int code = ApiBase.GetVoice(Settings.Center.Pay_Host, "text=" + Uri.EscapeDataString(text) + "&type=wav", out sRet, out errMsg);
            return code;
        }

        /// <summary>
        /// Same signing pattern as GetSingleProducts, with machine as the only signed field.
        /// </summary>
        public static int GetCdkeyByMachine(string machine, out string sRet, out string errMsg)
        {
            JObject json = new JObject
            {
                { "machine",  machine}
            };
            string p4 = json.ToString();
            string p2 = WebAPI.CreateSign(p4);
            json["sign"] = p2;
            int code = ApiBase.GetCdkeyByMachine(Settings.Center.Center_Host, json.ToString(), out sRet, out errMsg);
            return code;
        }

        public static int Auth(string CDKEY, string machine, string version, string type, out string sRet, out string errMsg)
        {
            JObject json = new JObject();
            json["active_code"] = CDKEY;
            json["machine"] = machine;
            json["version"] = version;
            // Only "1" selects activation; any other value, including null, is sent as auth.
            json["type"] = type == "1" ? "activation" : "auth";
            string p5 = json.ToString();
            string p2 = WebAPI.CreateSign(p5);
            json["sign"] = p2;
            int code = ApiBase.Auth(Settings.Center.Center_Host, json.ToString(), out sRet, out errMsg);
            return code;
        }

        /// <summary>
        /// Only money, orderId and shopId are signed; the other fields travel unsigned. Only
        /// goodsMsg and detail are escaped, so the other values must not contain &amp; or = or they
        /// would split the query string.
        /// </summary>
        public static string Pay(string shopId, string device, string traceNo, string money, string authCode, string goodsMsg, string detail, string evrirex_order_id, string evrirex_status, string orderType)
        {
            SortedDictionary<string, object> paramarr = new SortedDictionary<string, object>
            {
                { "money", money },
                { "orderId", traceNo },
                { "shopId", shopId }
            };

            string p4 = CreateSign(paramarr);
            // csource is fixed to api and ver to 2.0.
            string p = string.Format("shopId={0}&orderId={1}&money={2}&authCode={3}&goodsMsg={4}&device={5}&csource={6}&sign={7}&detail={8}&evrirex_order_id={9}&evrirex_status={10}&orderType={11}&ver={12}", new object[]
			{
				shopId,
				traceNo,
				money,
				authCode,
				Uri.EscapeDataString(goodsMsg),
				device,
                "api",
                p4,
				Uri.EscapeDataString(detail),
                evrirex_order_id,
                evrirex_status,
                orderType,
                "2.0"
			});
			string sRet;
			string errMsg;
            int code = ApiBase.Pay(Settings.Center.Pay_Host, p, out sRet, out errMsg);
			// ApiBase reports success with 1. Any other code becomes
			// {"return_code":"neterror","error_msg":...}, and JsonConvert.ToString quotes and
			// escapes the message so the result stays valid JSON.
			if (code != 1)
			{
				return string.Format("{{\"return_code\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
			}
			return sRet;
		}
        /// <summary>
        /// Unsigned order status query on Pay_Host, in which no value is escaped.
        /// </summary>
        public static string Query(string traceNo, string cmOrderId, string transaction_id, string shopId, string device,
            string evrirex_order_id, string evrirex_status, string evrirex_is_mate, string evrirex_mate_num, string evrirex_mate_order)
        {
            // Placeholders are not in array order: device is the seventh element, so it is {6},
            // while evrirex_order_id and evrirex_status are {4} and {5}.
            string p = string.Format("orderId={0}&cmOrderId={1}&transaction_id={2}&shopId={3}&device={6}&evrirex_order_id={4}&evrirex_status={5}&evrirex_is_mate={7}&evrirex_mate_num={8}&evrirex_mate_order={9}", new object[]
			{
				traceNo,
				cmOrderId,
				transaction_id,
				shopId,
                evrirex_order_id,
				evrirex_status,
				device,
                evrirex_is_mate,
                evrirex_mate_num,
                evrirex_mate_order
			});
			string sRet;
			string errMsg;
            int code = ApiBase.Query(Settings.Center.Pay_Host, p, out sRet, out errMsg);
			if (code != 1)
			{
				// The error key here is result_code, while Pay uses return_code and Refund uses
				// status, so each caller checks a different field.
				return string.Format("{{\"result_code\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
			}
			return sRet;
		}

		/// <summary>
		/// Signs money, orderid (lower case, holding cmf_order_id) and shopId. order_id is sent as
		/// shopOrderId outside the signature.
		/// </summary>
		public static string Refund(string shopId, string cmf_order_id, string order_id, string money, string device, string evrirex_order_id, string evrirex_status)
		{
			SortedDictionary<string, object> paramarr = new SortedDictionary<string, object>
			{
				{
					"money",
					money
				},
				{
					"orderid",
					cmf_order_id
				},
				{
					"shopId",
					shopId
				}
			};

			string p4 = CreateSign(paramarr);
            // device is the last array element, hence {7}.
            string p = string.Format("shopId={0}&orderid={1}&shopOrderId={2}&money={3}&sign={4}&device={7}&evrirex_order_id={5}&evrirex_status={6}",
            new object[] {
				shopId,
				cmf_order_id,
				order_id,
				money,
                p4,
                evrirex_order_id, evrirex_status,device
			});
			string sRet;
			string errMsg;
            int code = ApiBase.Refund(Settings.Center.Pay_Host, p, out sRet, out errMsg);
			if (code != 1)
			{
				return string.Format("{{\"status\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
			}
			return sRet;
		}

        /// <summary>
        /// Order list query on Query_Host. The assembled string is logged before it is sent, and
        /// owner is always owner.
        /// </summary>
        public static string SearchOrders(string shopId, string device, string dt_start, string dt_end, string orderStatus, string source, string pageIndex, string pageSize, string getType)
        {
            string p = string.Format("shopId={0}&deviceId={1}&start={2}&end={3}&orderStatus={4}&source={5}&pageIndex={6}&pageSize={7}&getType={8}&owner=owner",
                                                                                              new object[] {
                shopId,device,
				dt_start, dt_end,
                orderStatus,source,                
                pageIndex, pageSize,getType});
            Logs.WriteLine(Logs.LogType.info, "SearchOrders:{0}", p);
            string sRet;
            string errMsg;
            int code = ApiBase.SearchOrders(Settings.Center.Query_Host, p, out sRet, out errMsg);
            if (code != 1)
            {
                return string.Format("{{\"result_code\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
            }
            return sRet;
        }

        /// <summary>
        /// Joins the six values, unescaped and unsigned, into a duty creation request for
        /// Query_Host and logs it before sending.
        /// </summary>
        public static string Createmerchantduty(string shop_id,
            string device, string short_key, string cdkey, string start_time, string end_time)
        {
            string p = string.Format("shop_id={0}&device={1}&short_key={2}&cdkey={3}&start_time={4}&end_time={5}",
                                                                                              new object[] {
                shop_id,device,
				short_key,cdkey,
                start_time,end_time});
            Logs.WriteLine(Logs.LogType.info, "Createmerchantduty:{0}", p);
            string sRet;
            string errMsg;
            int code = ApiBase.Createmerchantduty(Settings.Center.Query_Host, p, out sRet, out errMsg);
            if (code != 1)
            {
                return string.Format("{{\"result_code\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
            }
            return sRet;
        }

        /// <summary>
        /// Same pattern as Createmerchantduty, with duty_id and is_last in place of the time range.
        /// </summary>
        public static string Searchmerchantduty(string shop_id, string device, string short_key, string cdkey, string duty_id,string is_last)
        {
            string p = string.Format("shop_id={0}&device={1}&short_key={2}&cdkey={3}&duty_id={4}&is_last={5}",
                                                                                                                              new object[] {
                shop_id,device,
				short_key,cdkey,duty_id,is_last});
            Logs.WriteLine(Logs.LogType.info, "Searchmerchantduty:{0}", p);
            string sRet;
            string errMsg;
            int code = ApiBase.Searchmerchantduty(Settings.Center.Query_Host, p, out sRet, out errMsg);
            if (code != 1)
            {
                return string.Format("{{\"result_code\":\"neterror\",\"error_msg\":{0}}}", JsonConvert.ToString(errMsg));
            }
            return sRet;
        }

        /// <summary>
        /// Uploads fileBuffer as multipart form data with bucket evrirex-plugin and path
        /// Logs/&lt;cdkey&gt;. formDataBoundary must be read after FromDataPost, because building
        /// the body is what sets it.
        /// </summary>
        public static int UploadLog(string cdkey,byte[] fileBuffer, string fileName, out string sRet, out string errMsg)
        {
            var body = FromDataPost(fileBuffer, fileName, "evrirex-plugin", $"Logs/{cdkey}", "http://evrirex.example");
            int code = ApiBase.UploadLog(body, out sRet, out errMsg, formDataBoundary);
            return code;
        }
        /// <summary>
        /// The file part is always labelled image/png whatever its bytes are; bucket, path and
        /// oss_endpoint become plain text fields.
        /// </summary>
        private static byte[] FromDataPost(byte[] fileBuffer,  string fileName, string bucket, string path,string oss_endpoint)
        {
            Dictionary<string, object> postParameters = new Dictionary<string, object>();
            postParameters.Add("file", new FileParameter(fileBuffer, fileName, "image/png"));
            postParameters.Add("bucket", bucket);
            postParameters.Add("path", path);
            postParameters.Add("oss_endpoint", oss_endpoint);
            return MultipartFormDataPost(postParameters);
        }
        /// <summary>
        /// Holds one file part. When the part is written, a null FileName falls back to the field
        /// name and a null ContentType to application/octet-stream.
        /// </summary>
        class FileParameter
        {
            public byte[] File { get; set; }
            public string FileName { get; set; }
            public string ContentType { get; set; }
            public FileParameter(byte[] file) : this(file, null) { }
            public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
            public FileParameter(byte[] file, string filename, string contenttype)
            {
                File = file;
                FileName = filename;
                ContentType = contenttype;
            }
        }
        /// <summary>
        /// Ten dashes followed by a new GUID in N format (32 hex digits) give a boundary that is
        /// very unlikely to appear inside the file bytes.
        /// </summary>
        private static byte[] MultipartFormDataPost(Dictionary<string,object> postParameters)
        {
            formDataBoundary = string.Format("----------{0:N}", Guid.NewGuid());
            return GetMultipartFormData(postParameters, formDataBoundary);
        }

        /// <summary>
        /// Writes each field as --boundary, a Content-Disposition header, a blank line and the
        /// value. A CRLF goes before every part but the first, and the footer also starts with
        /// CRLF, so each part's content ends just before the next delimiter line.
        /// </summary>
        private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
        {
            Stream formDataStream = new MemoryStream();
            bool needsCLRF = false;

            foreach (var param in postParameters)
            {
                // Add a CRLF between parameters.
                // Skip it on the first parameter, add it to subsequent parameters.
                if (needsCLRF)
                    formDataStream.Write(Encoding.UTF8.GetBytes("\r\n"), 0, Encoding.UTF8.GetByteCount("\r\n"));

                needsCLRF = true;

                // File parts get filename and Content-Type headers, and their bytes are copied
                // unchanged; text fields are formatted and encoded as UTF-8.
                if (param.Value is FileParameter)
                {
                    FileParameter fileToUpload = (FileParameter)param.Value;

                    // Add just the first part of this param, since we will write the file data directly to the Stream
                    string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n",
                        boundary,
                        param.Key,
                        fileToUpload.FileName ?? param.Key,
                        fileToUpload.ContentType ?? "application/octet-stream");

                    formDataStream.Write(Encoding.UTF8.GetBytes(header), 0, Encoding.UTF8.GetByteCount(header));

                    // Write the file data directly to the Stream, rather than serializing it to a string.
                    formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                }
                else
                {
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}",
                        boundary,
                        param.Key,
                        param.Value);
                    formDataStream.Write(Encoding.UTF8.GetBytes(postData), 0, Encoding.UTF8.GetByteCount(postData));
                }
            }

            // Add the end of the request.  Start with a newline
            string footer = "\r\n--" + boundary + "--\r\n";
            formDataStream.Write(Encoding.UTF8.GetBytes(footer), 0, Encoding.UTF8.GetByteCount(footer));

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }
    }
}
