/*
 * Starts and stops serial-port services according to Settings.Local: a printer data transfer when
 * it is enabled, and a COM-port scanner bridge held in one static instance that is reused across
 * restarts.
 */
using Utilities;
namespace evrirex
{
    class Services
    {
        static MoneyRec.ComTransferKeyBoard comToKey;
        public static void StartSerialPortTransfer()
        {
            // When Serialport_Transfer is true, each call creates a new transfer object, starts it
            // and replaces the one in Print.Service._TransPrinter.
            bool offline = Settings.Local.Serialport_Transfer;
            Logs.WriteLine(Logs.LogType.info, "StartSerialPortTransfer:{0}", offline);
            if (offline)
            {
                Print.Service._TransPrinter = new Print.SerialPortTransferData();
                Print.Service._TransPrinter.Start();
            }
        }

        

        public static void StartComToKey()
        {
            if (Settings.Local.ScanCode_Mode == Settings.ScanCode_Mode.COM)
            {
                if (comToKey == null)
                {
                    comToKey = new MoneyRec.ComTransferKeyBoard(Settings.Local.ScanCode_COM_Port);
                }
                // Stopping first lets repeated calls restart the bridge. The port is fixed when
                // the instance is first created.
                comToKey.Stop();
                comToKey.Start();
            }
        }
        public static void StopComToKey()
        {
            if (comToKey != null)
            {
                comToKey.Stop();
            }
        }
    }
}
