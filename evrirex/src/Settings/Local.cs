/*
 * Holds the terminal's settings as static properties backed by a key-value profile store, reached
 * through Gvar.GetProfileString and Gvar.WriteProfileString. Most properties keep a private static
 * cache field. Their getter returns that field, and their setter updates it and writes the new
 * value under a fixed key only when it differs from the cached one. A few getters read the store
 * on every call instead: autorun, touch mode, window position and visibility, invoice regex, hot
 * keys and callback key lists. The hot key, key list and print template setters write on every
 * assignment. Auto_Run also edits the Windows Run registry key, and KeySplitTime pushes its value
 * into Keyboard.KeyBoardClass; every field and property is static and shared across the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using evrirex.Print;
using evrirex.Sound;
using evrirex.MoneyRec;
using System.Drawing;
using Security;

namespace evrirex.Settings
{
    /// <summary>
    /// Settings holder in which each public property maps to one profile key. Enums are persisted
    /// as their integer value. Booleans are written through Extension.TointFromBool, and, where a
    /// getter reads the store, they come back through Extension.ToBoolfrom01.
    /// </summary>
    public class Local
    {
        /// <summary>
        /// Nothing is initialised here because every member is static. Creating an instance gives
        /// no separate copy of any setting, and the static field initialisers, such as the default
        /// window location and the cash-arrival mode, do not depend on this constructor being
        /// called.
        /// </summary>
        public Local()
        {
        }
        //四合一
        public static evrirex.Model.Ali_NFC_DATA Ali_NFC_Data;
        /// <summary>
        /// Shared goods array with no initialiser, so it stays null until some code assigns it.
        /// Nothing in this class writes it to the profile store.
        /// </summary>
        public static Model.Goods[] Goods;


        //显示光标是否启用
        public static bool Money_Window_Disabled { get; set; } = false;
        //发票末尾匹配正则
        private static string _invoice_end_regex;
        //开机自动运行
        private static bool _autorun;
        //触屏模式
        private static bool _touchmode;
        //浮动窗口启动初始位置
        protected internal static System.Drawing.Point _formStartLocation = new System.Drawing.Point(10, 10);
        //浮动窗口是否显示
        private static bool _formpos_visible;
        //现金到账模式
        private static MoneyRecMode _moneyrecmode = MoneyRecMode.WindowForm;
        //现金到账保护
        private static bool _pay_money_protect;
        //退款密码
        private static string _refund_password;
        //退款密码开关
        private static bool _refund_password_enabled;
        //自动收款
        private static bool _auto_get_money;
        //快速收款 true长按确认 false长按一次确认金额
        private static bool _quick_cashier;
        //是否输入退款密码
        public static bool refund_password_temp = true;
        //code_api url1|url2
        public static string _get_money_info;
        /// <summary>
        /// Holds the regex in the form that the SerailMoitorSRegex getter passes to
        /// DESHelper.Decrypt. It starts null and in this class is changed only through that
        /// property's setter.
        /// </summary>
        private static string _serailmoitors_regex;
        //LED 显示器串口超时
        private static int _ledserialporttimeout;



        //主屏显示器串口IN
        private static string _virtualserialport_in;
        //主屏显示器串口OUT
        private static string _virtualserialport_out;
        //主屏显示器串口OUT 波特率
        private static int _virtualserialport_out_baudrate;

        //支付成功后自动关闭
        private static bool _paysuccess_autoclose;
        //支付成功后自动关闭时间
        private static int _paysuccess_autoclose_time;


        //打印机名称
        private static string _print_name;
        //打印机端口
        private static int _print_port;

        //串口照相机
        //波特率
        private static int _com_baudrate;

        //串口转发
        private static bool _serialport_transfer;
        //转发波特率
        private static int _serialport_transfer_read_baudrate;
        //转发读取端口
        private static string _serialport_transfer_read_port;
        //DtrRts
        private static bool _serialport_transfer_dtrrts;
        //打印方式
        private static PrintMode _print_mode;
        //打印流水
        private static bool print_record_enabled;
        //打印流水信息
        private static bool _print_recorddetail_enabled;
        //打印付款凭证
        private static bool _print_pay_certificate_enabled;
        //打印退款凭证
        private static bool _print_refund_certificate_enabled;
        //付款凭证打印份数
        private static int _print_pay_certificate_copies;
        //退款凭证打印份数
        private static int _print_refund_certificate_copies;


        //开启代理
        private static bool _proxy_enabled;
        //代理ip
        private static string _proxy_ip;
        //代理端口
        private static int _proxy_port;
        //启用语音
        private static bool _voice_enabled;
        //终端通知方式
        private static VOICE_MODE _voice_mode;
        //语音速率
        private static int _voice_rate;
        //语音音量
        private static int _voice_volume;
        //语音名称
        private static string _voice_name;
        //启用回调
        private static bool _callback_enabled;
        //回调模式
        private static int _callback_type;
        //回调时间
        private static int _callback_time;
        //微信支付金额确认方式 1触屏  2发   3硬件
        private static int _callback_money_type_wx;
        //支付宝支付金额确认方式 1触屏  2发   3硬件
        private static int _callback_money_type_ali;
        //银行支付金额确认方式 1触屏  2发   3硬件
        private static int _callback_money_type_union;
        //微信支付金额确认开关
        private static bool _callback_money_wx_enabled;
        //支付宝支付金额确认开关
        private static bool _callback_money_ali_enabled;
        //银行支付金额确认开关
        private static bool _callback_money_union_enabled;
        //微信  触屏点击金额
        private static string _callback_touch_wx;
        //支付宝 触屏点击金额
        private static string _callback_touch_ali;
        //银行 触屏点击金额
        private static string _callback_touch_union;
        //微信触屏点击次数
        private static int _callback_money_count_wx;
        //支付宝触屏点击次数
        private static int _callback_money_count_ali;
        //银行触屏点击次数
        private static int _callback_money_count_union;
        //微信  确认金额字符串
        private static string _callback_money_wx;
        //支付宝 确认金额字符串
        private static string _callback_money_ali;
        //银行  确认金额字符串
        private static string _callback_money_union;


        //启用快捷键收款
        private static bool _hotkey_pay_enabled;
        //启用快捷键退款
        private static bool _hotkey_refund_enabled;
        //启用快捷键明细
        private static bool _hotkey_recorddetail_enabled;
        //启用快捷键流水
        private static bool _hotkey_record_enabled;


        //退款密码
        private static string _print_mould_retry;
        //本日流水
        private static string _print_mould_rocord;
        //微信退款
        private static string _print_mould_refund_wx;
        //支付宝退款
        private static string _print_mould_refund_ali;
        //银行退款
        private static string _print_mould_refund_union;
        //动态码退款
        private static string _print_mould_refund_other;
        //微信支付
        private static string _print_mould_pay_WX;
        //支付宝支付
        private static string _print_mould_pay_ali;
        //银行支付
        private static string _print_mould_pay_union;
        //动态码支付
        private static string _print_mould_pay_other;

        //扫码枪模式
        private static ScanCode_Mode _scancode_mode;
        //扫码枪读取时间差
        private static int _keysplittime;
        //读取时间差
        private static int _keysplittime_com;
        //扫码枪端口号
        private static string _scancode_com_port;

        //发票末尾匹配正则
        public static string Invoice_end_regex
        {
            // Reads the store on every call and never touches _invoice_end_regex. A value written
            // by some other path is therefore seen here at once.
            get { return Gvar.GetProfileString("invoice_end_regex"); }
            set
            {
                // The comparison is against the last value assigned through this setter, not
                // against the stored text. Because the getter does not refresh the cache,
                // assigning the value the store already holds still writes it again the first
                // time.
                if (_invoice_end_regex != value)
                {
                    _invoice_end_regex = value;
                    // ToString on a string returns the same text. When the value is null and the
                    // cache is not, this call throws before anything is written, after the cache
                    // has already been set to null.
                    Gvar.WriteProfileString("invoice_end_regex", value.ToString());
                }
            }
        }


        //订单类型
        public static string OrderType { get; set; }
        //开机自动运行
        public static bool Auto_Run
        {
            get
            {
                // The getter refreshes the cache from the store, so the setter's change check
                // compares against whatever was last read or successfully applied.
                string s = Gvar.GetProfileString("autorun");
                _autorun = Extension.ToBoolfrom01(s);
                return _autorun;
            }
            set
            {
                // Assigning the current state does nothing, so no registry access happens for a
                // repeated value.
                if (_autorun != value)
                {
                    // The store flag is written only after the registry step succeeds, so it
                    // never says autorun is on or off when the registry was not changed.
                    try
                    {
                        // CreateSubKey opens the per-machine Run key, creating it if absent, and
                        // needs write access to HKLM. Any failure here or below ends in the empty
                        // catch, so the cache and store stay unchanged. The path is wrapped in
                        // quotes so that Windows reads an executable path containing spaces as one
                        // command.
                        Microsoft.Win32.RegistryKey registry = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                        //0=不自动运行 1=自动运行
                        if (value)
                            registry.SetValue("Service", string.Format("\"{0}\"", System.Windows.Forms.Application.ExecutablePath));
                        else
                        {
                            object obj = registry.GetValue("Service");
                            // RegistryKey.DeleteValue with only a name throws ArgumentException
                            // when the value does not exist, so the presence check keeps the
                            // disable path from failing when autorun was never registered.
                            if (obj != null)
                            {
                                registry.DeleteValue("Service");
                            }

                        }
                        // Closing flushes and releases the handle before the cache and store are
                        // updated.
                        registry.Close();
                        // The cache changes only on the success path. After a registry failure,
                        // _autorun still differs from the requested value, and the next assignment
                        // retries the registry step instead of being skipped as unchanged.
                        _autorun = value;
                        Gvar.WriteProfileString("autorun", Extension.TointFromBool(value));
                    }
                    catch
                    { }
                }
            }

        }
        //触屏模式
        public static bool Touch_Mode
        {
            get
            {
                // Like Auto_Run, the getter re-reads the store and overwrites the cache each time.
                // The setter below therefore compares against the latest stored state rather than
                // a stale copy.
                string s = Gvar.GetProfileString("touch_mode");
                _touchmode = Extension.ToBoolfrom01(s);
                return _touchmode;
            }
            set
            {
                // Only the store is updated. Nothing here changes any screen or input behaviour
                // directly, so code that reacts to touch mode has to read this property again.
                if (_touchmode != value)
                {
                    _touchmode = value;
                    Gvar.WriteProfileString("touch_mode", Extension.TointFromBool(value));
                }
            }
        }

        //浮动窗口启动初始位置
        public static Point FormStartLocation
        {
            get
            {
                string str = Gvar.GetProfileString("startpoint");
                // A blank store entry keeps the current cache, which starts at (10, 10). So on a
                // fresh store the getter returns (10, 10), while a stored "120,45" is handed to
                // FramWorkMethods.GetPoint.
                Point point = string.IsNullOrWhiteSpace(str) ? _formStartLocation : FramWorkMethods.GetPoint(str);
                _formStartLocation = point;
                return point;
            }
            set
            {
                // The incoming point is first passed through FramWorkMethods.GetScreenPoint. Both
                // the change check and the saved text use that adjusted point, not the raw one the
                // caller supplied.
                value = FramWorkMethods.GetScreenPoint(value);
                // Field-by-field comparison of X and Y, the same test as Point inequality. An
                // unchanged position causes no write, but the cache is refreshed below either way.
                if (value.X != _formStartLocation.X || value.Y != _formStartLocation.Y)
                {
                    // Saved as "X,Y" with no spaces, for example Point(120, 45) becomes "120,45".
                    // This is the same text the getter later hands to GetPoint.
                    Gvar.WriteProfileString("startpoint", value.X.ToString() + "," + value.Y.ToString());
                }
                _formStartLocation = value;
            }
        }
        //浮动窗口是否显示
        public static bool FormPos_Visible
        {
            get
            {
                string s = Gvar.GetProfileString("formpos_visible");
                // A missing or blank entry means visible, so the floating window shows by default
                // until the setting is explicitly turned off.
                if (string.IsNullOrWhiteSpace(s))
                    _formpos_visible = true;
                else
                    _formpos_visible = Extension.ToBoolfrom01(s);

                return _formpos_visible;
            }
            set
            {
                // The getter refreshes _formpos_visible first, so this check compares against the
                // stored state as last read, not against a stale field.
                if (_formpos_visible != value)
                {
                    _formpos_visible = value;
                    Gvar.WriteProfileString("formpos_visible", Extension.TointFromBool(value));
                }
            }
        }

        //现金到账模式
        public static evrirex.MoneyRec.MoneyRecMode MoneyRecMode
        {
            // Returns only the cache, which starts at WindowForm. The store is not read here, so a
            // value written to "money_mode" by other code is not seen through this getter.
            get { return _moneyrecmode; }
            set
            {
                if (_moneyrecmode != value)
                {
                    _moneyrecmode = value;
                    // The enum is stored as its integer, for example a member with value 1 is
                    // written as "1". Reordering or renumbering MoneyRecMode members changes what
                    // existing stored numbers mean.
                    Gvar.WriteProfileString("money_mode", ((int)value).ToString());
                }
            }
        }
        //现金到账保护
        public static bool Pay_Money_Protect
        {
            // Like most properties below, the cache starts at the type default (false, 0 or null).
            // Assigning that default before any other value therefore writes nothing, because the
            // change check sees no difference.
            get { return _pay_money_protect; }
            set
            {
                if (_pay_money_protect != value)
                {
                    _pay_money_protect = value;
                    Gvar.WriteProfileString("pay_money_protect", Extension.TointFromBool(value));
                }
            }
        }
        //退款密码
        public static string Refund_Password
        {
            get { return _refund_password; }
            set
            {
                if (_refund_password != value)
                {
                    _refund_password = value;
                    // The password text is written to the store exactly as given. A null value
                    // when the cache is non-null throws at ToString after the cache has already
                    // been set to null.
                    Gvar.WriteProfileString("refund_password", value.ToString());
                }
            }
        }
        //退款密码
        public static bool Refund_Password_Enabled
        {
            get { return _refund_password_enabled; }
            set
            {
                if (_refund_password_enabled != value)
                {
                    _refund_password_enabled = value;
                    // Only the on/off flag is stored here. The password itself lives under the
                    // separate "refund_password" key.
                    Gvar.WriteProfileString("refund_password_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //自动收款
        public static bool Auto_Get_Money
        {
            get { return _auto_get_money; }
            set
            {
                if (_auto_get_money != value)
                {
                    _auto_get_money = value;
                    Gvar.WriteProfileString("auto_get_money", Extension.TointFromBool(value));
                }
            }
        }
        //快速收款 true长按确认 false长按一次确认金额
        public static bool Quick_Cashier
        {
            get { return _quick_cashier; }
            set
            {
                if (_quick_cashier != value)
                {
                    _quick_cashier = value;
                    // Stores the long-press mode flag. The meaning of true versus false is decided
                    // by the code that reads Quick_Cashier, not by this setter.
                    Gvar.WriteProfileString("quick_cashier", Extension.TointFromBool(value));
                }
            }
        }

        //金额  退款时用来储存退款金额
        public static string Amount { get; set; }

        //code_api url1|url2字符串
        public static string Get_Money_Info
        {
            // The backing field is public. Code that assigns _get_money_info directly changes what
            // this getter returns without writing "get_money_info" to the store.
            get { return _get_money_info; }
            set
            {
                if (_get_money_info != value)
                {
                    _get_money_info = value;
                    // The text is stored as given. Splitting it into separate URLs is left to
                    // whoever reads it.
                    Gvar.WriteProfileString("get_money_info", value);
                }
            }
        }

        //串口显示器
        public static string SerailMoitorSRegex
        {
            get
            {
                // The cached text is decrypted on every read, so the setter must be given the form
                // Decrypt expects, not the plain pattern.
                string str = DESHelper.Decrypt(_serailmoitors_regex);
                // When decryption yields nothing, the built-in pattern is used. Regex.Unescape
                // turns its doubled backslashes into single ones, giving
                // (?<amount>[\d]{1,}[.]*[\d]*). Against "TOTAL 36.80" this captures amount =
                // "36.80", and against "Pay 15" it captures "15".
                if (string.IsNullOrWhiteSpace(str))
                    return System.Text.RegularExpressions.Regex.Unescape(@"(?<amount>[\\d]{1,}[.]*[\\d]*)");
                else
                    return System.Text.RegularExpressions.Regex.Unescape(str);
            }
            set
            {
                // The value is cached and written unchanged, with no encryption applied here. The
                // getter's Decrypt step is the only transformation between what is stored and what
                // callers receive.
                if (_serailmoitors_regex != value)
                {
                    _serailmoitors_regex = value;
                    Gvar.WriteProfileString("serailmoitor_regex", value);
                }
            }
        }

        //LED 显示器串口超时
        public static int LedSerialPortTimeOut
        {
            get { return _ledserialporttimeout; }
            set
            {
                if (_ledserialporttimeout != value)
                {
                    _ledserialporttimeout = value;
                    // The store key is "serialport_timeout", not a name derived from the property.
                    // Readers of the raw store must use that key.
                    Gvar.WriteProfileString("serialport_timeout", value.ToString());
                }
            }
        }

        //主屏幕LED
        //虚拟串口IN
        public static string VirtualSerialPort_In
        {
            get { return _virtualserialport_in; }
            set
            {
                if (_virtualserialport_in != value)
                {
                    _virtualserialport_in = value;
                    // Input and output ports are separate keys. Changing one does not touch the
                    // other, and nothing checks that they differ.
                    Gvar.WriteProfileString("virtualserialport_in", value);
                }
            }
        }
        //虚拟串口OUT
        public static string VirtualSerialPort_Out
        {
            get { return _virtualserialport_out; }
            set
            {
                if (_virtualserialport_out != value)
                {
                    _virtualserialport_out = value;
                    Gvar.WriteProfileString("virtualserialport_out", value);
                }
            }
        }

        //虚拟串口波特率
        public static int VirtualSerialPort_Out_BaudRate
        {
            get { return _virtualserialport_out_baudrate; }
            set
            {
                if (_virtualserialport_out_baudrate != value)
                {
                    _virtualserialport_out_baudrate = value;
                    // Any integer is accepted as the baud rate. No check against standard serial
                    // speeds is made here.
                    Gvar.WriteProfileString("virtualserialport_out_baudrate", value.ToString());
                }
            }
        }

        //支付成功后自动关闭
        public static bool PaySuccess_AutoClose
        {
            get { return _paysuccess_autoclose; }
            set
            {
                if (_paysuccess_autoclose != value)
                {
                    _paysuccess_autoclose = value;
                    Gvar.WriteProfileString("paysuccess_autoclose", Extension.TointFromBool(value));
                }
            }
        }

        //支付成功后自动关闭时间
        public static int PaySuccess_AutoClose_Time
        {
            get { return _paysuccess_autoclose_time; }
            set
            {
                if (_paysuccess_autoclose_time != value)
                {
                    _paysuccess_autoclose_time = value;
                    // The close delay is stored as a plain integer with no range check. Zero or
                    // negative values pass through unchanged.
                    Gvar.WriteProfileString("paysuccess_autoclose_time", value.ToString());
                }
            }
        }


        //打印机名称
        public static string Print_Name
        {
            get { return _print_name; }
            set
            {
                if (_print_name != value)
                {
                    _print_name = value;
                    // The printer name is stored as given. A null value when the cache is non-null
                    // reaches WriteProfileString as null.
                    Gvar.WriteProfileString("print_name", value);
                }
            }
        }
        //打印机端口
        public static int Print_Port
        {
            get { return _print_port; }
            set
            {
                if (_print_port != value)
                {
                    _print_port = value;
                    Gvar.WriteProfileString("print_port", value.ToString());
                }
            }
        }

        //串口照相机
        //波特率
        public static int COM_Baudrate
        {
            get { return _com_baudrate; }
            set
            {
                if (_com_baudrate != value)
                {
                    _com_baudrate = value;
                    // Camera serial baud rate, stored as integer text under "com_baudrate".
                    Gvar.WriteProfileString("com_baudrate", value.ToString());
                }
            }
        }

        //串口转发
        public static bool Serialport_Transfer
        {
            get { return _serialport_transfer; }
            set
            {
                if (_serialport_transfer != value)
                {
                    _serialport_transfer = value;
                    // Forwarding on/off is stored separately from its port and baud rate. Turning
                    // it on does not check that those values are set.
                    Gvar.WriteProfileString("serialport_transfer", Extension.TointFromBool(value));
                }
            }
        }
        //转发波特率
        public static int Serialport_Transfer_Read_BaudRate
        {
            get { return _serialport_transfer_read_baudrate; }
            set
            {
                if (_serialport_transfer_read_baudrate != value)
                {
                    _serialport_transfer_read_baudrate = value;
                    // The key is spelled with a capital R ("baudRate"), unlike the neighbouring
                    // lower-case keys. Any code reading the raw store must match that spelling.
                    Gvar.WriteProfileString("serialport_transfer_read_baudRate", value.ToString());
                }
            }
        }
        //转发端口
        public static string Serialport_Transfer_Read_Port
        {
            get { return _serialport_transfer_read_port; }
            set
            {
                if (_serialport_transfer_read_port != value)
                {
                    _serialport_transfer_read_port = value;
                    Gvar.WriteProfileString("serialport_transfer_read_port", value);
                }
            }
        }

        //DtrRts
        public static bool Serialport_Transfer_DtrRts
        {
            get { return _serialport_transfer_dtrrts; }
            set
            {
                if (_serialport_transfer_dtrrts != value)
                {
                    _serialport_transfer_dtrrts = value;
                    Gvar.WriteProfileString("serialport_transfer_dtrrts", Extension.TointFromBool(value));
                }
            }
        }


        //打印方式
        public static PrintMode Print_Mode
        {
            get { return _print_mode; }
            set
            {
                if (_print_mode != value)
                {
                    _print_mode = value;
                    // PrintMode is stored as its integer value. Renumbering the enum changes the
                    // meaning of existing stored settings.
                    Gvar.WriteProfileString("print_mode", ((int)value).ToString());
                }
            }
        }

        //打印记录
        public static bool Print_record_Enabled
        {
            get { return print_record_enabled; }
            set
            {
                if (print_record_enabled != value)
                {
                    print_record_enabled = value;
                    // The backing field lacks the leading underscore used elsewhere, but it
                    // follows the same cache-then-write-on-change pattern.
                    Gvar.WriteProfileString("print_record_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //打印明细
        public static bool Print_recordDetail_Enabled
        {
            get { return _print_recorddetail_enabled; }
            set
            {
                if (_print_recorddetail_enabled != value)
                {
                    _print_recorddetail_enabled = value;
                    Gvar.WriteProfileString("print_recorddetail_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //打印付款凭证
        public static bool Print_Pay_Certificate_Enabled
        {
            get { return _print_pay_certificate_enabled; }
            set
            {
                if (_print_pay_certificate_enabled != value)
                {
                    _print_pay_certificate_enabled = value;
                    Gvar.WriteProfileString("print_pay_certificate_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //打印退款凭证
        public static bool Print_Refund_Certificate_Enabled
        {
            get { return _print_refund_certificate_enabled; }
            set
            {
                if (_print_refund_certificate_enabled != value)
                {
                    _print_refund_certificate_enabled = value;
                    Gvar.WriteProfileString("print_refund_certificate_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //付款凭证打印份数
        public static int Print_Pay_Certificate_Copies
        {
            get { return _print_pay_certificate_copies; }
            set
            {
                if (_print_pay_certificate_copies != value)
                {
                    _print_pay_certificate_copies = value;
                    // Copy counts are not range-checked. Zero or negative numbers are cached and
                    // stored exactly as given.
                    Gvar.WriteProfileString("print_pay_certificate_copies", value.ToString());
                }
            }
        }
        //退款凭证打印份数
        public static int Print_Refund_Certificate_Copies
        {
            get { return _print_refund_certificate_copies; }
            set
            {
                if (_print_refund_certificate_copies != value)
                {
                    _print_refund_certificate_copies = value;
                    Gvar.WriteProfileString("print_refund_certificate_copies", value.ToString());
                }
            }
        }

        //开启代理
        public static bool Proxy_Enabled
        {
            get { return _proxy_enabled; }
            set
            {
                if (_proxy_enabled != value)
                {
                    _proxy_enabled = value;
                    Gvar.WriteProfileString("proxy_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //代理ip
        public static string Proxy_IP
        {
            get { return _proxy_ip; }
            set
            {
                if (_proxy_ip != value)
                {
                    _proxy_ip = value;
                    Gvar.WriteProfileString("proxy_ip", value);
                }
            }
        }
        //代理端口
        public static int Proxy_Port
        {
            get { return _proxy_port; }
            set
            {
                if (_proxy_port != value)
                {
                    _proxy_port = value;
                    // Unlike the other integer settings, the int is passed to WriteProfileString
                    // directly rather than as ToString text.
                    Gvar.WriteProfileString("proxy_port", value);
                }
            }
        }

        //启用语音
        public static bool Voice_Enabled
        {
            get { return _voice_enabled; }
            set
            {
                if (_voice_enabled != value)
                {
                    _voice_enabled = value;
                    Gvar.WriteProfileString("voice_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //终端通知方式
        public static VOICE_MODE Voice_Mode
        {
            get { return _voice_mode; }
            set
            {
                if (_voice_mode != value)
                {
                    _voice_mode = value;
                    // The notification mode is stored as the integer value of VOICE_MODE.
                    Gvar.WriteProfileString("voice_mode", ((int)value).ToString());
                }
            }
        }
        //语音速率
        public static int Voice_Rate
        {
            get { return _voice_rate; }
            set
            {
                if (_voice_rate != value)
                {
                    _voice_rate = value;
                    // Rate and volume are stored without clamping. Any limit must be applied by
                    // the code that uses them for speech.
                    Gvar.WriteProfileString("voice_rate", value.ToString());
                }
            }
        }
        //语音音量
        public static int Voice_Volume
        {
            get { return _voice_volume; }
            set
            {
                if (_voice_volume != value)
                {
                    _voice_volume = value;
                    Gvar.WriteProfileString("voice_volume", value.ToString());
                }
            }
        }
        //语音名称
        public static string Voice_Name
        {
            get { return _voice_name; }
            set
            {
                if (_voice_name != value)
                {
                    _voice_name = value;
                    Gvar.WriteProfileString("voice_name", value);
                }
            }
        }

        //启用回调
        public static bool Callback_Enabled
        {
            get { return _callback_enabled; }
            set
            {
                if (_callback_enabled != value)
                {
                    _callback_enabled = value;
                    Gvar.WriteProfileString("callback_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //回调模式
        public static int Callback_Type
        {
            get { return _callback_type; }
            set
            {
                if (_callback_type != value)
                {
                    _callback_type = value;
                    // The callback mode is a bare integer. This class gives no meaning to its
                    // values.
                    Gvar.WriteProfileString("callback_type", value.ToString());
                }
            }
        }
        //回调时间
        public static int Callback_Time
        {
            get { return _callback_time; }
            set
            {
                if (_callback_time != value)
                {
                    _callback_time = value;
                    Gvar.WriteProfileString("callback_time", value.ToString());
                }
            }
        }

        //微信支付金额确认方式 1触屏 2发 3硬件
        public static int Callback_Money_Type_WX
        {
            get { return _callback_money_type_wx; }
            set
            {
                if (_callback_money_type_wx != value)
                {
                    _callback_money_type_wx = value;
                    // The comment lists 1, 2 and 3 as the confirmation methods, but the setter
                    // accepts and stores any integer.
                    Gvar.WriteProfileString("callback_money_type_wx", value.ToString());
                }
            }
        }
        //支付宝支付金额确认方式 1触屏 2发 3硬件
        public static int Callback_Money_Type_Ali
        {
            get { return _callback_money_type_ali; }
            set
            {
                if (_callback_money_type_ali != value)
                {
                    _callback_money_type_ali = value;
                    Gvar.WriteProfileString("callback_money_type_ali", value.ToString());
                }
            }
        }
        //银行支付金额确认方式 1触屏 2发 3硬件
        public static int Callback_Money_Type_Union
        {
            get { return _callback_money_type_union; }
            set
            {
                if (_callback_money_type_union != value)
                {
                    _callback_money_type_union = value;
                    Gvar.WriteProfileString("callback_money_type_union", value.ToString());
                }
            }
        }
        //微信 触屏 发  硬件 开关
        public static bool Callback_Money_WX_Enabled
        {
            get { return _callback_money_wx_enabled; }
            set
            {
                if (_callback_money_wx_enabled != value)
                {
                    _callback_money_wx_enabled = value;
                    // Each payment channel has its own enable flag, independent of the
                    // confirmation type and count stored under the sibling keys.
                    Gvar.WriteProfileString("callback_money_wx_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //支付宝触屏 发  硬件 开关
        public static bool Callback_Money_Ali_Enabled
        {
            get { return _callback_money_ali_enabled; }
            set
            {
                if (_callback_money_ali_enabled != value)
                {
                    _callback_money_ali_enabled = value;
                    Gvar.WriteProfileString("callback_money_ali_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //银行触屏 发  硬件 开关
        public static bool Callback_Money_Union_Enabled
        {
            get { return _callback_money_union_enabled; }
            set
            {
                if (_callback_money_union_enabled != value)
                {
                    _callback_money_union_enabled = value;
                    Gvar.WriteProfileString("callback_money_union_enabled", Extension.TointFromBool(value));
                }
            }
        }

        //微信支付触屏点击金额字符串 1|2|3|4..
        public static string CallBack_Touch_WX
        {
            get { return _callback_touch_wx; }
            set
            {
                if (_callback_touch_wx != value)
                {
                    _callback_touch_wx = value;
                    // The amounts string is stored whole. The "1|2|3" form in the comment is not
                    // parsed or validated here.
                    Gvar.WriteProfileString("callback_touch_wx", value);
                }
            }
        }
        //支付宝支付触屏点击金额字符串 1|2|3|4..
        public static string CallBack_Touch_Ali
        {
            get { return _callback_touch_ali; }
            set
            {
                if (_callback_touch_ali != value)
                {
                    _callback_touch_ali = value;
                    Gvar.WriteProfileString("callback_touch_ali", value);
                }
            }
        }
        //银行支付触屏点击金额字符串 1|2|3|4..
        public static string CallBack_Touch_Union
        {
            get { return _callback_touch_union; }
            set
            {
                if (_callback_touch_union != value)
                {
                    _callback_touch_union = value;
                    Gvar.WriteProfileString("callback_touch_union", value);
                }
            }
        }

        //微信支付触屏点击快捷键数组 1|2|3|4..
        public static List<Model.KeysModel> Callback_Keyboard_WX
        {
            // There is no cache. Each get re-reads the store and builds a new list, so changing
            // the returned list has no effect until it is assigned back through the setter.
            get { return Get_Callback_Keyboard("callback_keyboard_wx"); }
            set { Set_Callback_Keyboard("callback_keyboard_wx", value); }
        }
        //支付宝支付触屏点击快捷键数组 1|2|3|4..
        public static List<Model.KeysModel> Callback_Keyboard_Ali
        {
            get { return Get_Callback_Keyboard("callback_keyboard_ali"); }
            set { Set_Callback_Keyboard("callback_keyboard_ali", value); }
        }
        //银行支付触屏点击快捷键数组 1|2|3|4..
        public static List<Model.KeysModel> Callback_Keyboard_Union
        {
            get { return Get_Callback_Keyboard("callback_keyboard_union"); }
            set { Set_Callback_Keyboard("callback_keyboard_union", value); }
        }

        private static List<Model.KeysModel> Get_Callback_Keyboard(string name)
        {
            // Shared reader for the three key-list properties. A missing or whitespace-only entry
            // yields an empty list instead of null.
            string s = Gvar.GetProfileString(name);
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Entries are separated by the arrow character. A stored "A→B→C" splits into three
                // pieces, and an empty piece, such as the one between two adjacent arrows, is
                // still passed on.
                string[] strs = s.Split('→');
                List<Model.KeysModel> list = new List<Model.KeysModel>();
                for (int i = 0; i < strs.Length; i++)
                {
                    // Each piece becomes a key model through Extension.GetHotKeyBySQL, so the list
                    // keeps the stored order and has exactly one element per piece.
                    list.Add(Extension.GetHotKeyBySQL(strs[i]));
                }
                return list;
            }
            else
                return new List<Model.KeysModel>();
        }
        private static void Set_Callback_Keyboard(string name, List<Model.KeysModel> value)
        {
            // An empty list is stored as an empty value, so cleared keys are not typed any more.
            // A null list throws on Count.
            StringBuilder builder = new StringBuilder();
            // Each key's code from FramWorkMethods.GetHotKeyCode is followed by an arrow. Three
            // keys build "A→B→C→" before trimming.
            for (int i = 0; i < value.Count; i++)
            {
                builder.Append(FramWorkMethods.GetHotKeyCode(value[i]) + "→");
            }
            // TrimEnd drops the trailing arrow, giving "A→B→C". The write happens on every call
            // with no change check, and an empty list writes an empty string.
            Gvar.WriteProfileString(name, builder.ToString().TrimEnd('→'));
        }

        //微信支付金额确认次数
        public static int Callback_Money_Count_WX
        {
            get { return _callback_money_count_wx; }
            set
            {
                if (_callback_money_count_wx != value)
                {
                    _callback_money_count_wx = value;
                    // Confirmation counts are stored without a range check. A zero or negative
                    // count is saved as given.
                    Gvar.WriteProfileString("callback_money_count_wx", value.ToString());
                }
            }
        }
        //支付宝支付金额确认次数
        public static int Callback_Money_Count_Ali
        {
            get { return _callback_money_count_ali; }
            set
            {
                if (_callback_money_count_ali != value)
                {
                    _callback_money_count_ali = value;
                    Gvar.WriteProfileString("callback_money_count_ali", value.ToString());
                }
            }
        }
        //银行支付金额确认次数
        public static int Callback_Money_Count_Union
        {
            get { return _callback_money_count_union; }
            set
            {
                if (_callback_money_count_union != value)
                {
                    _callback_money_count_union = value;
                    Gvar.WriteProfileString("callback_money_count_union", value.ToString());
                }
            }
        }

        //微信支付金额确认串
        public static string Callback_Money_WX
        {
            get { return _callback_money_wx; }
            set
            {
                if (_callback_money_wx != value)
                {
                    _callback_money_wx = value;
                    // The confirmation string is cached and stored as given, with no parsing here.
                    Gvar.WriteProfileString("callback_money_wx", value);
                }
            }
        }
        //支付宝支付金额确认串
        public static string Callback_Money_Ali
        {
            get { return _callback_money_ali; }
            set
            {
                if (_callback_money_ali != value)
                {
                    _callback_money_ali = value;
                    Gvar.WriteProfileString("callback_money_ali", value);
                }
            }
        }
        //银行支付金额确认串
        public static string Callback_Money_Union
        {
            get { return _callback_money_union; }
            set
            {
                if (_callback_money_union != value)
                {
                    _callback_money_union = value;
                    Gvar.WriteProfileString("callback_money_union", value);
                }
            }
        }


        //启用快捷键收款
        public static bool HotKey_Pay_Enabled
        {
            get { return _hotkey_pay_enabled; }
            set
            {
                if (_hotkey_pay_enabled != value)
                {
                    _hotkey_pay_enabled = value;
                    // Only the enable flag is stored here. The key combination for the same action
                    // is kept under "hotKey_pay_keys".
                    Gvar.WriteProfileString("hotkey_pay_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //启用快捷键退款
        public static bool HotKey_Refund_Enabled
        {
            get { return _hotkey_refund_enabled; }
            set
            {
                if (_hotkey_refund_enabled != value)
                {
                    _hotkey_refund_enabled = value;
                    Gvar.WriteProfileString("hotkey_refund_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //启用快捷键明细
        public static bool HotKey_RecordDetail_Enabled
        {
            get { return _hotkey_recorddetail_enabled; }
            set
            {
                if (_hotkey_recorddetail_enabled != value)
                {
                    _hotkey_recorddetail_enabled = value;
                    Gvar.WriteProfileString("hotkey_recorddetail_enabled", Extension.TointFromBool(value));
                }
            }
        }
        //启用快捷键流水
        public static bool HotKey_Record_Enabled
        {
            get { return _hotkey_record_enabled; }
            set
            {
                if (_hotkey_record_enabled != value)
                {
                    _hotkey_record_enabled = value;
                    Gvar.WriteProfileString("hotkey_record_enabled", Extension.TointFromBool(value));
                }
            }
        }

        //手机快捷键
        public static Model.KeysModel HotKey_mobile_Keys
        {
            get
            {
                // Hot keys have no cache field. Every read goes to the store and converts the
                // stored code back through Extension.GetHotKeyBySQL.
                string str = Gvar.GetProfileString("hotKey_mobile_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                // Written on every assignment with no change check, using
                // FramWorkMethods.GetHotKeyCode, the same encoding the key-list setter uses for
                // each element.
                Gvar.WriteProfileString("hotKey_mobile_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }
        //银行快捷键
        public static Model.KeysModel HotKey_bank_Keys
        {
            get
            {
                string str = Gvar.GetProfileString("hotKey_bank_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                Gvar.WriteProfileString("hotKey_bank_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }
        //打开付款窗口快捷键
        public static Model.KeysModel HotKey_Pay_Keys
        {
            get
            {
                string str = Gvar.GetProfileString("hotKey_pay_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                // The key combination is stored independently of HotKey_Pay_Enabled. Setting a
                // combination does not turn the hot key on.
                Gvar.WriteProfileString("hotKey_pay_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }
        //打开退款窗口快捷键
        public static Model.KeysModel HotKey_Refund_Keys
        {
            get
            {
                string str = Gvar.GetProfileString("hotKey_refund_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                Gvar.WriteProfileString("hotKey_refund_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }
        //打开详情窗口快捷键
        public static Model.KeysModel HotKey_RecordDetail_Keys
        {
            get
            {
                string str = Gvar.GetProfileString("hotKey_recorddetail_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                Gvar.WriteProfileString("hotKey_recorddetail_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }
        //打开本日流水窗口快捷键
        public static Model.KeysModel HotKey_Record_Keys
        {
            get
            {
                string str = Gvar.GetProfileString("hotKey_record_keys");
                return Extension.GetHotKeyBySQL(str);
            }
            set
            {
                Gvar.WriteProfileString("hotKey_record_keys", FramWorkMethods.GetHotKeyCode(value));
            }
        }


        //退款密码
        public static string Print_Mould_Retry
        {
            get { return _print_mould_retry; }
            set
            {
                // Print templates are written before the cache is updated and without a change
                // check. If the write throws, the cached template keeps its old value.
                Gvar.WriteProfileString("print_retry", value);
                _print_mould_retry = value;
            }
        }
        //本日流水
        public static string Print_Mould_Rocord
        {
            get { return _print_mould_rocord; }
            set
            {
                // The property and key are both spelled "rocord", so any code reading the raw
                // store must use "print_rocord".
                Gvar.WriteProfileString("print_rocord", value);
                _print_mould_rocord = value;
            }
        }
        //微信退款
        public static string Print_Mould_Refund_WX
        {
            get { return _print_mould_refund_wx; }
            set
            {
                // Template keys for each channel use a prefix, such as "weixin_", "alipay_" or
                // "union_", followed by the action. The dynamic-code variants use the bare
                // "print_refund" and "print_pay".
                Gvar.WriteProfileString("weixin_print_refund", value);
                _print_mould_refund_wx = value;
            }
        }
        //支付宝退款
        public static string Print_Mould_Refund_Ali
        {
            get { return _print_mould_refund_ali; }
            set
            {
                Gvar.WriteProfileString("alipay_print_refund", value);
                _print_mould_refund_ali = value;
            }
        }
        //银行退款
        public static string Print_Mould_Refund_Union
        {
            get { return _print_mould_refund_union; }
            set
            {
                Gvar.WriteProfileString("union_print_refund", value);
                _print_mould_refund_union = value;
            }
        }
        //动态码退款
        public static string Print_Mould_Refund_Other
        {
            get { return _print_mould_refund_other; }
            set
            {
                // The bare key "print_refund" belongs to the dynamic-code template, not to a
                // general refund template.
                Gvar.WriteProfileString("print_refund", value);
                _print_mould_refund_other = value;
            }
        }
        //微信支付
        public static string Print_Mould_Pay_WX
        {
            get { return _print_mould_pay_WX; }
            set
            {
                Gvar.WriteProfileString("weixin_print_pay", value);
                _print_mould_pay_WX = value;
            }
        }
        //支付宝支付
        public static string Print_Mould_Pay_Ali
        {
            get { return _print_mould_pay_ali; }
            set
            {
                Gvar.WriteProfileString("alipay_print_pay", value);
                _print_mould_pay_ali = value;
            }
        }
        //银行支付
        public static string Print_Mould_Pay_Union
        {
            get { return _print_mould_pay_union; }
            set
            {
                Gvar.WriteProfileString("union_print_pay", value);
                _print_mould_pay_union = value;
            }
        }
        //动态码支付
        public static string Print_Mould_Pay_Other
        {
            get { return _print_mould_pay_other; }
            set
            {
                // The bare key "print_pay" holds the dynamic-code payment template, next to the
                // prefixed keys of the other channels.
                Gvar.WriteProfileString("print_pay", value);
                _print_mould_pay_other = value;
            }
        }

        //扫码枪模式
        public static ScanCode_Mode ScanCode_Mode
        {
            get { return _scancode_mode; }
            set
            {
                if (_scancode_mode != value)
                {
                    _scancode_mode = value;
                    // The scanner mode is stored as its integer enum value, like the other
                    // enum-typed settings.
                    Gvar.WriteProfileString("scancode_mode", ((int)value).ToString());
                }
            }
        }
        //扫码枪读取时间差
        public static int KeySplitTime
        {
            get { return _keysplittime; }
            set
            {
                if (_keysplittime != value)
                {
                    _keysplittime = value;
                    Gvar.WriteProfileString("keysplittime", value.ToString());
                    // Besides persisting, the new gap is pushed into Keyboard.KeyBoardClass, so
                    // the running keyboard handling uses it without re-reading the store. This
                    // happens only when the value actually changes.
                    Keyboard.KeyBoardClass.KeySplitTime = value;
                }
            }
        }
        //COM读取时间差
        public static int KeySplitTime_COM
        {
            get { return _keysplittime_com; }
            set
            {
                if (_keysplittime_com != value)
                {
                    _keysplittime_com = value;
                    // Unlike KeySplitTime, this value is only cached and stored. Nothing here
                    // pushes it to any running reader.
                    Gvar.WriteProfileString("keysplittime_com", value.ToString());
                }
            }
        }
        //扫码枪端口
        public static string ScanCode_COM_Port
        {
            get { return _scancode_com_port; }
            set
            {
                if (_scancode_com_port != value)
                {
                    _scancode_com_port = value;
                    // The scanner port name is stored as given, with no check that such a port
                    // exists.
                    Gvar.WriteProfileString("scancode_com_port", value);
                }
            }
        }



    }
}
