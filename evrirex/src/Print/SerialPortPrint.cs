/*
 * Lists the machine's serial ports sorted by name and sends raw bytes to one of them, opening and
 * closing the port for every print.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace evrirex.Print
{
    /// <summary>
    /// 串口打印机
    /// </summary>
    public class SerialPortPrint
    {
        //本机串口（每次一个新列表）
        public List<string> GetPrintName()
        {
            return SerialPort.GetPortNames().OrderBy(n => n).ToList();
        }

        public void Print(string port, int baudRate, byte[] data)
        {
            using (SerialPort sp = new SerialPort(port, baudRate))
            {
                // A write blocked for more than three seconds throws, and Service.Print logs that
                // as a failed print.
                sp.WriteTimeout = 3000;
                sp.Open();
                sp.Write(data, 0, data.Length);
            }
        }
    }
}
