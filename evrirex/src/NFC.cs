/*
 * Loads ALI_NFC.dll by reflection and drives the NFC device through it. Init makes sure the module
 * file exists and its MD5 equals Ali_NFC_Data.module_md5, downloading it otherwise. It then loads
 * the module, wraps four static callbacks in the module's Abcp.AbcpInvoke.CallbackResponse
 * delegate type and calls ALI_NFC.NFC.Init with the saved parameters. Only the init-finish
 * callback sets InitSuccess, and until then every BPaaSCashier call just logs an error. ShowAmount
 * and PopAmount track whether an amount is on the device to choose between show, update and pop.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace evrirex
{
    internal class NFC
    {
        public static Assembly AliNFC { get; set; }
        public static bool InitSuccess { get; set; }

        /// <summary>
        /// Set by Init and cleared only in InitFinishCallBack; while true, further Init calls
        /// return at once.
        /// </summary>
        public static bool Initializing { get; set; }

        /// <summary>
        /// Static, so the same delegate instances created in Init are passed to the module on every
        /// later call.
        /// </summary>
        public static Delegate delegateInitProcess { get; set; }

        public static Delegate delegateInitFinish { get; set; }

        public static Delegate delegateBPaaSCashierProcess { get; set; }

        public static Delegate delegateBPaaSCashierFinish { get; set; }

        /// <summary>
        /// All four callbacks must be public and match the CallbackResponse signature, because Init
        /// finds them by name and binds them with CreateDelegate.
        /// </summary>
        public static void InitProcessCallBack(int code, string subCode, string subMsg, string result)
        {
            Logs.WriteLine(Logs.LogType.info, "init process,code:{0},subCode:{1},subMsg:{2},result:{3}", new object[] { code, subCode, subMsg, result });
        }

        public static void InitFinishCallBack(int code, string subCode, string subMsg, string result)
        {
            string state;
            // Both 0 and 1000 count as success.
            if (code == 0 || code == 1000)
            {
                // InitSuccess becomes true only after this 5-second sleep on the callback's
                // thread.
                Thread.Sleep(5000);
                InitSuccess = true;
                state = "success";
            }
            else
                state = "fail";

            Logs.WriteLine(Logs.LogType.info, "init {0},code:{1},subCode:{2},subMsg:{3},result:{4}", new object[] { state, code, subCode, subMsg, result });
            // Cleared on both outcomes, so a failed init can be retried.
            Initializing = false;
        }

        public static void BPaaSCashierProcessCallBack(int code, string subCode, string subMsg, string result)
        {
            Logs.WriteLine(Logs.LogType.info, "BPaaSCashier process,code:{0},subCode:{1},subMsg:{2},result:{3}", new object[] { code, subCode, subMsg, result });
        }

        public static void BPaaSCashierFinishCallBack(int code, string subCode, string subMsg, string result)
        {
            Logs.WriteLine(Logs.LogType.info, "BPaaSCashier finish,code:{0},subCode:{1},subMsg:{2},result:{3}", new object[] { code, subCode, subMsg, result });
            try
            {
                // Only code 1000 results are parsed. If result.code is "1001" and result.subCode
                // is "Q11044", the form's NeedShow flag is set and Local.Amount is shown again.
                if (code == 1000)
                {
                    JObject resJo = JsonConvert.DeserializeObject<JObject>(result);

                    // The cast throws if "result" is not a JSON object; the catch below ignores
                    // that along with any parse error.
                    if (resJo.ContainsKey("result") && ((JObject)resJo["result"]).ContainsKey("code") && ((JObject)resJo["result"]).ContainsKey("subCode"))
                    {
                        if (resJo["result"]["code"].ToString() == "1001" && resJo["result"]["subCode"].ToString() == "Q11044")
                        {
                            FormUI.FormPos.NeedShow = true;
                            Show(Settings.Local.Amount);
                        }

                    }
                }

            }
            catch { }
        }


        static bool DownLoadFile()
        {
            try
            {
                // The saved name is the last segment of the download URL. Init checks the fixed
                // name ALI_NFC.dll, so the URL must end in that name for the download to be the
                // file Init loads.
                string filename = Path.GetFileName(Settings.Local.Ali_NFC_Data.module_download);
                if (string.IsNullOrEmpty(filename))
                    return false;

                string savefile = Path.Combine(FramWorkMethods.AssemblyDirectory, filename);
                // Downloads only when the file is missing or its MD5 differs from module_md5.
                if (!File.Exists(savefile) || Security.MD5Helper.GetMD5HashFromFile(savefile) != Settings.Local.Ali_NFC_Data.module_md5)
                {
                    Logs.WriteLine(Logs.LogType.info, "nfc module downloading ...");
                    Http.HttpHelper http = new Http.HttpHelper();
                    Http.HttpItems item = new Http.HttpItems
                    {
                        URL = Settings.Local.Ali_NFC_Data.module_download,
                        Timeout = 1000,
                    };

                    if (Settings.Local.Proxy_Enabled)
                    {
                        // Convert.ToInt32 throws if Proxy_Port is not numeric; the catch below
                        // logs that and returns false.
                        item.ProxyIp = string.Format("{0}:{1}", Settings.Local.Proxy_IP, Convert.ToInt32(Settings.Local.Proxy_Port));
                    }
                    var res = http.GetHtmlByte(ref item);
                    if (res == null)
                    {
                        Logs.WriteLine(Logs.LogType.info, "nfc module download failed.{0}", item.ErrMsg);
                        return false;
                    }
                    File.WriteAllBytes(savefile, res);
                    Logs.WriteLine(Logs.LogType.info, "nfc module download completed.");
                }
                return true;
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.exception, "download nfc module ex:{0}\r\n{1}", ex.Message, ex.StackTrace);
                return false;
            }
        }
        public static void Init()
        {
            if (Initializing)
                return;
            if (InitSuccess)
                return;
            Initializing = true;
            string module_file = Path.Combine(FramWorkMethods.AssemblyDirectory, "ALI_NFC.dll");
            if (!File.Exists(module_file))
            {
                if (!DownLoadFile())
                    return;
            }

            // This also checks a file that was just downloaded above, so a mismatching download
            // triggers one more download.
            if (Security.MD5Helper.GetMD5HashFromFile(module_file) != Settings.Local.Ali_NFC_Data.module_md5)
            {
                if (!DownLoadFile())
                    return;
                //下载后再校验一次，MD5 不符的模块不加载
                if (Security.MD5Helper.GetMD5HashFromFile(module_file) != Settings.Local.Ali_NFC_Data.module_md5)
                {
                    Logs.WriteLine(Logs.LogType.error, "nfc module md5 mismatch, not loaded");
                    return;
                }
            }
            AliNFC = Assembly.LoadFrom(module_file);
            if (AliNFC == null)
            {
                evrirex.Logs.WriteLine(Logs.LogType.info, "loadFrom ALI_NFC.dll failed");
                return;
            }
            Type type = AliNFC.GetType("ALI_NFC.NFC");
            if (type == null)
            {
                evrirex.Logs.WriteLine(Logs.LogType.info, "get type ALI_NFC.NFC failed");
                return;
            }
            MethodInfo method = type.GetMethod("Init");
            if (method == null)
            {
                evrirex.Logs.WriteLine(Logs.LogType.info, "get method init failed");
                return;
            }

            string name = Settings.Local.Ali_NFC_Data.name;
            string app_id = Settings.Local.Ali_NFC_Data.app_id;
            string app_version = Settings.Local.Ali_NFC_Data.app_version;
            string app_sign_key = Settings.Local.Ali_NFC_Data.app_sign_key;
            string sdk_version = Settings.Local.Ali_NFC_Data.sdk_version;
            string download = Settings.Local.Ali_NFC_Data.download;
            string md5 = Settings.Local.Ali_NFC_Data.md5;
            string proxy_ip = string.Empty;
            uint proxy_port = 0;
            // With the proxy off, the module receives an empty IP and port 0.
            if (Settings.Local.Proxy_Enabled)
            {
                proxy_ip = Settings.Local.Proxy_IP;
                proxy_port = Convert.ToUInt32(Settings.Local.Proxy_Port);
            }


            Type type1 = AliNFC.GetType("Abcp.AbcpInvoke");
            if (type1 == null)
            {
                evrirex.Logs.WriteLine(Logs.LogType.info, "get type Abcp.AbcpInvoke failed");
                return;
            }
            // The four callbacks are bound to this nested delegate type; a signature mismatch
            // makes CreateDelegate throw.
            Type nested_type = type1.GetNestedType("CallbackResponse");
            if (nested_type == null)
            {
                evrirex.Logs.WriteLine(Logs.LogType.info, "get delegate  callbackResponse failed");
                return;
            }

            MethodInfo methodProcess = typeof(NFC).GetMethod("InitProcessCallBack");
            MethodInfo methodFinish = typeof(NFC).GetMethod("InitFinishCallBack");
            MethodInfo methodBPProcess = typeof(NFC).GetMethod("BPaaSCashierProcessCallBack");
            MethodInfo methodBPFinish = typeof(NFC).GetMethod("BPaaSCashierFinishCallBack");

            delegateInitProcess = Delegate.CreateDelegate(nested_type, methodProcess);
            delegateInitFinish = Delegate.CreateDelegate(nested_type, methodFinish);
            delegateBPaaSCashierProcess = Delegate.CreateDelegate(nested_type, methodBPProcess);
            delegateBPaaSCashierFinish = Delegate.CreateDelegate(nested_type, methodBPFinish);

            // The eleven arguments must match the parameter order of ALI_NFC.NFC.Init. Success is
            // reported later through delegateInitFinish, not by this call.
            method.Invoke(null, new object[] {
                name,app_id,app_version,app_sign_key,sdk_version,download,
                md5,proxy_ip,proxy_port,delegateInitProcess, delegateInitFinish });

        }

        /// <summary>
        /// True between a show and the next pop.
        /// </summary>
        private static bool showing;

        //显示金额：设备上没有金额时 show，有时 update
        public static void ShowAmount(string amount)
        {
            if (!InitSuccess)
                return;
            // The first call after a pop shows the amount; later calls update it in place.
            if (showing)
                Update(amount);
            else
                Show(amount);
            showing = true;
        }

        //收起设备上的金额
        public static void PopAmount()
        {
            if (!InitSuccess || !showing)
                return;
            // Cleared before Pop, so a repeated PopAmount does nothing.
            showing = false;
            Pop();
        }

        public static void Show(string amout)
        {
            BPaaSCashier("show", amout);
        }
        public static void Pop()
        {
            BPaaSCashier("pop");
        }

        public static void Update(string amout)
        {
            BPaaSCashier("update", amout);
        }

        /// <summary>
        /// Requires Init to have loaded AliNFC; unlike BPaaSCashier, it checks nothing first.
        /// </summary>
        public static void StopBPaaSCashier()
        {
            Type type = AliNFC.GetType("ALI_NFC.NFC");
            MethodInfo method = type.GetMethod("StopBPaaSCashier");
            method.Invoke(null, new object[] { });
        }

        /// <summary>
        /// The amount defaults to "0", which is what Pop sends.
        /// </summary>
        public static void BPaaSCashier(string operateType, string amout = "0")
        {
            if (!InitSuccess)
            {
                Logs.WriteLine(Logs.LogType.error, "abcp initialization failed, please initialize first");
                return;
            }
            Type type = AliNFC.GetType("ALI_NFC.NFC");
            MethodInfo method = type.GetMethod("BPaaSCashier");
            // Completion arrives in BPaaSCashierFinishCallBack, which may call Show again.
            method.Invoke(null, new object[] { operateType, amout, delegateBPaaSCashierProcess, delegateBPaaSCashierFinish });
        }
    }
}
