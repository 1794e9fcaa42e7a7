// Stand-in for the UPS SNMP agent card: UpsAgent.exe <serial line, e.g. /tmp/ttyUPS1> <admin Log In password>

#region Using Directives

using System;
using System.IO;

#endregion

namespace UpsAgent
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: UpsAgent.exe <serial line> <admin password>");
                return;
            }

            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("UPS SNMP agent stand-in on " + args[0]);
                new Agent(line, args[1]).Run();
            }
        }
    }
}
