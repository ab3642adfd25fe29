// Stand-in for the merchant's servers: start the server on 127.0.0.1.
// usage: mono PayServer.exe [port=8900] [data file=paydata.json]
using System;
using System.Threading;

namespace PayServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8900;
            string file = args.Length > 1 ? args[1] : "paydata.json";
            Server server = new Server(port, file);
            server.Start();
            Console.WriteLine("PayServer listening on http://127.0.0.1:{0}/ data {1}", port, file);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
