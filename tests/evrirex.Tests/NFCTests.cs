/*
 * Covers the card-reader payment device: StartWithMd5 writes a device configuration whose module
 * download points at the local payment server, then reruns settings initialisation. The module
 * must be refused when its digest differs from module_md5 and loaded when it matches the server's
 * file. Once loaded, an amount typed into FormCashier must show up in the device log, and a cancel
 * file must bring a hidden FormPos back while the device shows the amount again. Closing the
 * cashier must log "pop".
 */
using System;
using System.IO;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.Settings;
using Newtonsoft.Json.Linq;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 支付宝四合一设备：模块从服务器替代品下载、加载，显示金额，顾客取消
    [Collection("UI")]
    public class NFCTests
    {
        private static readonly string Folder = FramWorkMethods.AssemblyDirectory;

        private static string DeviceLog()
        {
            string file = Path.Combine(Folder, "ALI_NFC.log");
            // Returns an empty string until the device writes its log, so the Contains checks keep
            // failing until the device has written that text.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        private static void StartWithMd5(string md5)
        {
            PayTests.StartServer();
            JObject data = new JObject
            {
                { "name", "POS01" }, { "app_id", "2021000000000001" }, { "app_version", "1.0" }, { "app_sign_key", "k" },
                { "sdk_version", "1.0" }, { "download", "" }, { "md5", "" },
                { "module_download", Center.Pay_Host + "/module/ALI_NFC.dll" }, { "module_md5", md5 },
            };
            // The device is enabled only while SetingInit.Init runs, then switched back off in the
            // profile.
            Gvar.WriteProfileString("ali_nfc_enable", "1");
            Gvar.WriteProfileString("ali_nfc_data", data.ToString());
            NFC.Initializing = false;
            SetingInit.Init();
            Gvar.WriteProfileString("ali_nfc_enable", "0");
        }

        [Fact]
        public void Device_LoadsShowsAmountAndCustomerCancelBringsFormPosBack()
        {
            // The download-and-load steps run only while the device is not yet initialised in this
            // process.
            if (!NFC.InitSuccess)
            {
                // 下载到的模块与 module_md5 不符：不加载
                File.Delete(Path.Combine(Folder, "ALI_NFC.dll"));
                // Only log text written after this point is searched, so an older mismatch line
                // cannot satisfy the check.
                int seen = LogText().Length;
                StartWithMd5("00000000000000000000000000000000");
                Assert.True(WaitFor(() => LogText().Substring(seen).Contains("nfc module md5 mismatch"), 12000));
                // After the mismatch, AliNFC must stay null.
                Assert.Null(NFC.AliNFC);

                File.Delete(Path.Combine(Folder, "ALI_NFC.dll"));
                // The digest of the server's own module file, so the downloaded copy matches and
                // loading goes ahead.
                StartWithMd5(Security.MD5Helper.GetMD5HashFromFile(PayServer.Server.ModuleFile));
                Assert.True(WaitFor(() => NFC.InitSuccess, 12000));
                Assert.Contains("init success,code:1000", LogText());
            }

            Gvar.WriteProfileString("formpos_visible", "1");
            using (FormPos pos = new FormPos())
            {
                pos.Show();
                using (FormCashier cashier = new FormCashier())
                {
                    cashier.Show();
                    cashier.Controls["tb_money"].Text = "12.50";
                    Assert.True(WaitFor(() => DeviceLog().Contains(" 12.50")));

                    Local.Amount = "12.50";
                    pos.Hide();
                    // Creating the cancel file acts as the customer cancelling on the device,
                    // which must make the hidden FormPos visible again.
                    File.WriteAllText(Path.Combine(Folder, "ALI_NFC.cancel"), "");
                    Assert.True(WaitFor(() => pos.Visible));
                    Assert.Contains("customer cancel 12.50", DeviceLog());
                    // After the cancel, the last log line must show the amount again.
                    Assert.True(WaitFor(() => DeviceLog().EndsWith("show 12.50" + Environment.NewLine)));
                    cashier.Close();
                    Assert.True(WaitFor(() => DeviceLog().Contains("pop")));
                }
            }
        }
    }
}
