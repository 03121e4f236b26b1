// Starts the SQL Server stand-in (see TdsServer.cs) by itself:
//   mono SqlServerStandIn.exe PORT DATA_FOLDER
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe PORT DATA_FOLDER");
                Environment.Exit(2);
            }
            new TdsServer(int.Parse(args[0]), args[1]).Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + args[0] + ", data in " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
