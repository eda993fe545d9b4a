// Stand-in for the devices and servers the station talks to: four LL28 testers, the line PLC and the MES.
// Written from the project's callers. Run: mono Devices.exe [--testers ip,ip,ip,ip] [--leak l,l,l,l]
// [--plc /tmp/plc_slave] [--mes-port 8080]; stdin: "start N", "leak N value", "quit".
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Devices
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string[] ips = { "127.0.0.11", "127.0.0.12", "127.0.0.13", "127.0.0.14" };
            string[] leaks = { "5", "5", "5", "5" };
            string plcPath = "/tmp/plc_slave";
            bool plcGiven = false;
            int mesPort = 8080;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--testers": ips = args[i + 1].Split(','); break;
                    case "--leak": leaks = args[i + 1].Split(','); break;
                    case "--plc": plcPath = args[i + 1]; plcGiven = true; break;
                    case "--mes-port": mesPort = int.Parse(args[i + 1]); break;
                    default: Console.WriteLine("unknown argument " + args[i]); break;
                }
            }

            TesterServer[] testers = new TesterServer[ips.Length];
            for (int i = 0; i < ips.Length; i++)
            {
                testers[i] = new TesterServer(ips[i].Trim());
                if (i < leaks.Length)
                    testers[i].Leak = double.Parse(leaks[i], CultureInfo.InvariantCulture);
                testers[i].Start();
                Console.WriteLine("Tester " + (i + 1) + " on " + ips[i].Trim() + ":502, leak " + testers[i].Leak.ToString(CultureInfo.InvariantCulture));
            }

            PlcSlave plc = null;
            if (plcGiven || File.Exists(plcPath))
            {
                plc = new PlcSlave(plcPath);
                plc.Start();
                Console.WriteLine("PLC slave on " + plcPath);
            }
            else
                Console.WriteLine("PLC slave off (" + plcPath + " not found)");

            MesServer mes = new MesServer(mesPort);
            mes.Start();
            Console.WriteLine("MES on http://127.0.0.1:" + mesPort + "/");

            while (true)
            {
                string line = Console.ReadLine();
                if (line == null)
                {
                    // No stdin: run until killed.
                    Thread.Sleep(Timeout.Infinite);
                }
                string[] parts = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                if (parts[0] == "quit")
                    break;
                int n;
                if (parts.Length >= 2 && int.TryParse(parts[1], out n) && n >= 1 && n <= testers.Length)
                {
                    double value;
                    if (parts[0] == "start" && parts.Length == 2)
                    {
                        testers[n - 1].StartCycle();
                        continue;
                    }
                    if (parts[0] == "leak" && parts.Length == 3
                        && double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    {
                        testers[n - 1].Leak = value;
                        Console.WriteLine("Tester " + n + " leak " + value.ToString(CultureInfo.InvariantCulture));
                        continue;
                    }
                }
                Console.WriteLine("commands: start N | leak N value | quit");
            }

            foreach (TesterServer t in testers)
                t.Stop();
            if (plc != null)
                plc.Stop();
            mes.Stop();
        }
    }
}
