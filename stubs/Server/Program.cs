// Stands in for the company's server: the console program that starts it.
using System;
using System.Threading;

namespace StubServer
{
    /// <summary>
    /// 启动替身服务器：参数一为WCF端口（默认8733），参数二为Web端口（默认8734），参数三为种子文件
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            int webPort = args.Length > 1 ? int.Parse(args[1]) : 8734;
            string seedPath = args.Length > 2 ? args[2] : null;
            Server.Start(port, webPort, seedPath);
            Console.WriteLine("ready");
            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                stopped.Set();
            };
            stopped.WaitOne();
            Server.Stop();
        }
    }
}
