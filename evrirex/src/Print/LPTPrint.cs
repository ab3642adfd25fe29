/*
 * Writes raw bytes to a parallel port by opening the port name as a file in append mode. The port
 * list is always LPT1 to LPT3.
 */
using System.Collections.Generic;
using System.IO;

namespace evrirex.Print
{
    /// <summary>
    /// 并口打印机：按端口名打开写入
    /// </summary>
    public class LPTPrint
    {
        public List<string> GetPrintName()
        {
            return new List<string> { "LPT1", "LPT2", "LPT3" };
        }

        public void Print(string port, byte[] data)
        {
            using (FileStream fs = new FileStream(port, FileMode.Append, FileAccess.Write))
                fs.Write(data, 0, data.Length);
        }
    }
}
