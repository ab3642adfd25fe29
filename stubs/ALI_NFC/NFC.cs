// Stand-in for ALI_NFC.dll, the SDK of the Alipay NFC 4-in-1 device (the device and its SDK cannot
// be had here). A plain device: Init and BPaaSCashier answer through the callbacks as the device
// would, on a thread of their own; what it is told is written to ALI_NFC.log beside this file. The
// customer's cancel on the device is a file named ALI_NFC.cancel put beside this file while an
// amount is shown: the device then answers code 1000 with result code 1001, subCode Q11044.
using System;
using System.IO;
using System.Threading;

namespace Abcp
{
    public class AbcpInvoke
    {
        public delegate void CallbackResponse(int code, string subCode, string subMsg, string result);
    }
}

namespace ALI_NFC
{
    public class NFC
    {
        private static readonly string Folder = Path.GetDirectoryName(typeof(NFC).Assembly.Location);
        private static bool ready;
        private static string shown;
        private static Abcp.AbcpInvoke.CallbackResponse cashierFinish;
        private static Timer cancelWatch;

        private static void Log(string format, params object[] args)
        {
            lock (Folder)
                File.AppendAllText(Path.Combine(Folder, "ALI_NFC.log"), string.Format("{0:HH:mm:ss.fff} ", DateTime.Now) + string.Format(format, args) + Environment.NewLine);
        }

        private static void Later(Action action)
        {
            new Thread(() => action()) { IsBackground = true }.Start();
        }

        public static void Init(string name, string app_id, string app_version, string app_sign_key, string sdk_version, string download, string md5,
            string proxy_ip, uint proxy_port, Abcp.AbcpInvoke.CallbackResponse process, Abcp.AbcpInvoke.CallbackResponse finish)
        {
            Log("init {0} app_id={1} app_version={2} sdk_version={3}", name, app_id, app_version, sdk_version);
            Later(() =>
            {
                process(0, "", "device connected", "{\"step\":\"connect\"}");
                ready = !string.IsNullOrEmpty(app_id);
                if (ready)
                    finish(1000, "", "success", "{\"result\":{\"code\":\"1000\"}}");
                else
                    finish(2001, "E_PARAM", "app_id is empty", "{}");
            });
        }

        //show / update 显示金额，pop 收起
        public static void BPaaSCashier(string operateType, string amount, Abcp.AbcpInvoke.CallbackResponse process, Abcp.AbcpInvoke.CallbackResponse finish)
        {
            Log("{0} {1}", operateType, amount);
            Later(() =>
            {
                if (!ready)
                {
                    finish(2002, "E_NOT_INIT", "not initialized", "{}");
                    return;
                }
                if (operateType == "pop")
                {
                    shown = null;
                    cashierFinish = null;
                }
                else
                {
                    shown = amount;
                    cashierFinish = finish;
                    if (cancelWatch == null)
                        cancelWatch = new Timer(_ => WatchCancel(), null, 200, 200);
                }
                process(0, "", operateType, "{\"amount\":\"" + amount + "\"}");
                finish(1000, "", "success", "{\"result\":{\"code\":\"1000\",\"subCode\":\"\",\"amount\":\"" + (shown ?? "") + "\"}}");
            });
        }

        public static void StopBPaaSCashier()
        {
            Log("stop");
            shown = null;
            cashierFinish = null;
        }

        //顾客在设备上取消
        private static void WatchCancel()
        {
            string file = Path.Combine(Folder, "ALI_NFC.cancel");
            if (!File.Exists(file))
                return;
            File.Delete(file);
            var finish = cashierFinish;
            if (shown == null || finish == null)
                return;
            Log("customer cancel {0}", shown);
            shown = null;
            finish(1000, "", "success", "{\"result\":{\"code\":\"1001\",\"subCode\":\"Q11044\",\"msg\":\"用户取消\"}}");
        }
    }
}
