/*
 * Loads the program's settings into the static Local and Center holders at startup. Init first
 * loads the ALI NFC data and starts NFC initialisation on a new thread when that feature is on. It
 * then loads the goods list from goods.dat beside the executable. Finally it reads each profile
 * key through Gvar, converting it with the Extension helpers or an enum cast. Every field it names
 * is overwritten on each run, except Ali_NFC_Data and Goods, which are set only when their
 * conditions hold.
 */
using System.IO;
using System.Windows.Forms;
using evrirex.Model;
using Newtonsoft.Json;
using System.Threading;

namespace evrirex.Settings
{
    public class SetingInit
    {
        public static void Init()
        {
            // Center.ALI_NFC_Enable is read before any Center host is assigned below, so its value
            // comes from whatever set it before Init runs.
            if (Center.ALI_NFC_Enable)
            {
                string s = Gvar.GetProfileString("ali_nfc_data");
                Local.Ali_NFC_Data = JsonConvert.DeserializeObject<Ali_NFC_DATA>(s);
                // NFC.Init runs on a new thread that Init does not wait for; because such a thread
                // is a foreground thread by default, it keeps the process alive until NFC.Init
                // returns.
                if (!NFC.InitSuccess)
                    new Thread(() => { NFC.Init(); }).Start();
            }

            //初始化商品数据
            if (File.Exists(Application.StartupPath + "\\goods.dat"))
            {
                // The file is read whole into one string; a missing file skips this block and
                // leaves Local.Goods as it was.
                StreamReader sr = new StreamReader(Application.StartupPath + "\\goods.dat");
                string s = sr.ReadToEnd();
                sr.Close();
                // Content that is exactly "{}" or blank is treated as no goods, so the previous
                // Local.Goods value is kept instead of being deserialized.
                if (s != "{}" && !string.IsNullOrWhiteSpace(s))
                {
                    Local.Goods = JsonConvert.DeserializeObject<Goods[]>(s);
                }
            }

            //初始化商户配置
            Center.Center_Host = Gvar.GetProfileString("config_url");
            // The service hosts are taken as raw strings with no checking here.
            Center.Pay_Host = Gvar.GetProfileString("pay_url");
            Center.Query_Host = Gvar.GetProfileString("query_host");

            Local.Invoice_end_regex = Gvar.GetProfileString("invoice_end_regex");
            // On/off options go through Extension.ToBoolfrom01, and numeric ones through
            // Extension.ToInt with a second argument per key, e.g. 20 for serialport_timeout and
            // 9600 for com_baudrate.
            Local.Touch_Mode = Extension.ToBoolfrom01(Gvar.GetProfileString("touch_mode"));
            Local.SerailMoitorSRegex = Gvar.GetProfileString("serailmoitor_regex");
            // The integer is cast straight to the enum, and C# accepts any int there, so an
            // out-of-range money_mode such as 7 yields an enum value with no named member rather
            // than an error.
            Local.MoneyRecMode =
                (evrirex.MoneyRec.MoneyRecMode)(Extension.ToInt(Gvar.GetProfileString("money_mode"), 0));
            Local.Refund_Password = Gvar.GetProfileString("refund_password");
            Local.Refund_Password_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("refund_password_enabled"));
            Local.Pay_Money_Protect = Extension.ToBoolfrom01(Gvar.GetProfileString("pay_money_protect"));
            Local.Auto_Get_Money = Extension.ToBoolfrom01(Gvar.GetProfileString("auto_get_money"));
            Local.Quick_Cashier = Extension.ToBoolfrom01(Gvar.GetProfileString("quick_cashier"));
            Local.Get_Money_Info = Gvar.GetProfileString("get_money_info");
            // The property name differs from its key, serialport_timeout, so search by key when
            // tracing where a setting comes from.
            Local.LedSerialPortTimeOut = Extension.ToInt(Gvar.GetProfileString("serialport_timeout"), 20);

            Local.VirtualSerialPort_In = Gvar.GetProfileString("virtualserialport_in");
            Local.VirtualSerialPort_Out = Gvar.GetProfileString("virtualserialport_out");
            Local.VirtualSerialPort_Out_BaudRate =
                Extension.ToInt(Gvar.GetProfileString("virtualserialport_out_baudrate"), 2400);

            Local.PaySuccess_AutoClose =
                Extension.ToBoolfrom01(Gvar.GetProfileString("paysuccess_autoclose"));
            Local.PaySuccess_AutoClose_Time =
                Extension.ToInt(Gvar.GetProfileString("paysuccess_autoclose_time"), 5);
            Local.Print_Name = Gvar.GetProfileString("print_name");
            Local.Print_Port = Extension.ToInt(Gvar.GetProfileString("print_port"), 9100);
            Local.COM_Baudrate = Extension.ToInt(Gvar.GetProfileString("com_baudrate"), 9600);
            Local.Serialport_Transfer =
                Extension.ToBoolfrom01(Gvar.GetProfileString("serialport_transfer"));
            Local.Serialport_Transfer_Read_BaudRate =
                Extension.ToInt(Gvar.GetProfileString("serialport_transfer_read_baudRate"), 9600);
            Local.Serialport_Transfer_Read_Port =
                Gvar.GetProfileString("serialport_transfer_read_port");
            Local.Serialport_Transfer_DtrRts =
                Extension.ToBoolfrom01(Gvar.GetProfileString("serialport_transfer_dtrrts"));
            // print_mode is read with GetProfileInt rather than through ToInt, and the int is cast
            // to PrintMode in the same unchecked way; voice_mode and scancode_mode below follow
            // this pattern.
            Local.Print_Mode = (evrirex.Print.PrintMode)Gvar.GetProfileInt("print_mode", 0);
            Local.Print_record_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("print_record_enabled"));
            Local.Print_recordDetail_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("print_recorddetail_enabled"));
            Local.Print_Pay_Certificate_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("print_pay_certificate_enabled"));
            Local.Print_Refund_Certificate_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("print_refund_certificate_enabled"));
            Local.Print_Pay_Certificate_Copies =
                Extension.ToInt(Gvar.GetProfileString("print_pay_certificate_copies"), 1);
            Local.Print_Refund_Certificate_Copies =
                Extension.ToInt(Gvar.GetProfileString("print_refund_certificate_copies"), 1);
            Local.Voice_Enabled = Extension.ToBoolfrom01(Gvar.GetProfileString("voice_enabled"));
            Local.Voice_Mode = (Sound.VOICE_MODE)Gvar.GetProfileInt("voice_mode", 0);
            Local.Voice_Rate = Extension.ToInt(Gvar.GetProfileString("voice_rate"), 0);
            Local.Voice_Volume = Extension.ToInt(Gvar.GetProfileString("voice_volume"), 100);
            Local.Voice_Name = Gvar.GetProfileString("voice_name");
            Local.Callback_Enabled = Extension.ToBoolfrom01(Gvar.GetProfileString("callback_enabled"));
            Local.Callback_Type = Extension.ToInt(Gvar.GetProfileString("callback_type"), 0);
            Local.Callback_Time = Extension.ToInt(Gvar.GetProfileString("callback_time"), 100);
            Local.Callback_Money_Type_WX =
                Extension.ToInt(Gvar.GetProfileString("callback_money_type_wx"), 0);
            Local.Callback_Money_Type_Ali =
                Extension.ToInt(Gvar.GetProfileString("callback_money_type_ali"), 0);
            Local.Callback_Money_Type_Union =
                Extension.ToInt(Gvar.GetProfileString("callback_money_type_union"), 0);
            Local.Callback_Money_WX_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("callback_money_wx_enabled"));
            Local.Callback_Money_Ali_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("callback_money_ali_enabled"));
            Local.Callback_Money_Union_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("callback_money_union_enabled"));
            Local.Callback_Money_Count_WX =
                Extension.ToInt(Gvar.GetProfileString("callback_money_count_wx"), 0);
            Local.Callback_Money_Count_Ali =
                Extension.ToInt(Gvar.GetProfileString("callback_money_count_ali"), 0);
            Local.Callback_Money_Count_Union =
                Extension.ToInt(Gvar.GetProfileString("callback_money_count_union"), 0);
            // The per-channel callback texts for WX, Ali and Union are kept as raw strings, paired
            // with the enabled, type and count settings read just above.
            Local.Callback_Money_WX = Gvar.GetProfileString("callback_money_wx");
            Local.Callback_Money_Ali = Gvar.GetProfileString("callback_money_ali");
            Local.Callback_Money_Union = Gvar.GetProfileString("callback_money_union");
            Local.CallBack_Touch_WX = Gvar.GetProfileString("callback_touch_wx");
            Local.CallBack_Touch_Ali = Gvar.GetProfileString("callback_touch_ali");
            Local.CallBack_Touch_Union = Gvar.GetProfileString("callback_touch_union");
            Local.HotKey_Pay_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("hotkey_pay_enabled"));
            Local.HotKey_Refund_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("hotkey_refund_enabled"));
            Local.HotKey_RecordDetail_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("hotkey_recorddetail_enabled"));
            Local.HotKey_Record_Enabled =
                Extension.ToBoolfrom01(Gvar.GetProfileString("hotkey_record_enabled"));
            Local.ScanCode_Mode = (ScanCode_Mode)Gvar.GetProfileInt("scancode_mode", 0);
            // keysplittime and keysplittime_com are read separately, with 40 and 10 passed to
            // ToInt, next to the scan-code COM port name.
            Local.KeySplitTime = Extension.ToInt(Gvar.GetProfileString("keysplittime"), 40);
            Local.KeySplitTime_COM =
                Extension.ToInt(Gvar.GetProfileString("keysplittime_com"), 10);
            Local.ScanCode_COM_Port = Gvar.GetProfileString("scancode_com_port");
            Local.Proxy_Enabled = Extension.ToBoolfrom01(Gvar.GetProfileString("proxy_enabled"));
            Local.Proxy_IP = Gvar.GetProfileString("proxy_ip");
            Local.Proxy_Port = Extension.ToInt(Gvar.GetProfileString("proxy_port"), 808);
            // Print template strings follow: one each for retries and records, a pay and a refund
            // template per channel, and print_pay and print_refund for other channels.
            Local.Print_Mould_Retry = Gvar.GetProfileString("print_retry");
            Local.Print_Mould_Rocord = Gvar.GetProfileString("print_rocord");

            Local.Print_Mould_Refund_WX = Gvar.GetProfileString("weixin_print_refund");
            Local.Print_Mould_Pay_WX = Gvar.GetProfileString("weixin_print_pay");

            Local.Print_Mould_Refund_Ali = Gvar.GetProfileString("alipay_print_refund");
            Local.Print_Mould_Pay_Ali = Gvar.GetProfileString("alipay_print_pay");

            Local.Print_Mould_Refund_Union = Gvar.GetProfileString("union_print_refund");
            Local.Print_Mould_Pay_Union = Gvar.GetProfileString("union_print_pay");

            Local.Print_Mould_Pay_Other = Gvar.GetProfileString("print_pay");
            Local.Print_Mould_Refund_Other = Gvar.GetProfileString("print_refund");
        }
    }
}
