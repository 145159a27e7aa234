// Stand-in for the Lasso server, used by the tests and the example; not the real server.
// Command line: LassoServer [--port N] [--key KEY] [--catalog PATH]
using System;
using System.Threading;

namespace NORDEVEX.Lasso.Stubs
{
    public static class Program
    {
        public const int DefaultPort = 8080;
        public const string DefaultKey = "LASSO-STUB-KEY";

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            string key = DefaultKey, catalog = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                bool ok = value != null;
                switch (args[i])
                {
                    case "--port": ok = ok && int.TryParse(value, out port) && port >= 0 && port < 65536; break;
                    case "--key": key = value; break;
                    case "--catalog": catalog = value; break;
                    default: ok = false; break;
                }
                if (!ok)
                {
                    Console.Error.WriteLine("usage: LassoServer [--port N] [--key KEY] [--catalog PATH]");
                    return 2;
                }
                i++;
            }

            var stop = new ManualResetEventSlim(false);
            using (var server = new StubServer(port, key, catalog))
            {
                server.Start();
                Console.WriteLine(server.Uri);
                Console.Out.Flush();

                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                // Enter stops an interactive server; closed or redirected stdin is never read.
                if (!Console.IsInputRedirected)
                    new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.Wait();
            }
            return 0;
        }
    }
}
