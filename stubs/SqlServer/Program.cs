// 本程序代替 Microsoft SQL Server：它在 127.0.0.1 上讲 TDS 协议，让程序自己的 System.Data.SqlClient
// 能够连上来读写；数据放在 SQLite（Microsoft.Data.Sqlite）里，每次启动时由 T-SQL 脚本重新建库。
// 命令行：<端口> <库名>=<脚本.sql> ...
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            //varchar 参数按中文代码页(936)解码
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = int.Parse(args[0]);
            var scripts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < args.Length; i++)
            {
                int k = args[i].IndexOf('=');
                scripts[args[i].Substring(0, k)] = args[i].Substring(k + 1);
            }
            // The databases are rebuilt in memory from the scripts on every start, so, unlike SQL
            // Server, nothing written survives a restart.
            var engine = new Engine(scripts);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsConnection(client, engine).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
