// Stand-in for the GST portal / GSP gateway, used for development and tests: the command-line start.
using System;
using System.Threading;

namespace GstPortal
{
    /// <summary>
    /// GstPortal.exe --port N --config DIR [--client ID:SECRET]... [--user NAME:PASSWORD]... [--taxpayer GSTIN:NAME]...
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string config = null;
            var clients = new System.Collections.Generic.List<string[]>();
            var users = new System.Collections.Generic.List<string[]>();
            var taxpayers = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                switch (args[i].ToLowerInvariant())
                {
                    case "--port": port = int.Parse(value); break;
                    case "--config": config = value; break;
                    case "--client": clients.Add(value.Split(new[] { ':' }, 2)); break;
                    case "--user": users.Add(value.Split(new[] { ':' }, 2)); break;
                    case "--taxpayer": taxpayers.Add(value.Split(new[] { ':' }, 2)); break;
                    default: Console.Error.WriteLine("Unknown option " + args[i]); return 2;
                }
            }
            if (port <= 0 || string.IsNullOrEmpty(config) || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("Usage: GstPortal.exe --port N --config DIR [--client ID:SECRET]... [--user NAME:PASSWORD]... [--taxpayer GSTIN:NAME]...");
                return 2;
            }
            var server = new PortalServer(port, config);
            foreach (var c in clients) server.AddClient(c[0], c.Length > 1 ? c[1] : "");
            foreach (var u in users) server.AddUser(u[0], u.Length > 1 ? u[1] : "");
            foreach (var t in taxpayers) server.AddTaxpayer(t[0], t.Length > 1 ? t[1] : "");
            server.Start();
            Console.WriteLine("GST portal stand-in listening on " + server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
