// Stand-in for the Lasso server, used by the tests and the example; not the real server.
// Hosts the answers of Answers.cs over HTTP on 127.0.0.1 only.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace NORDEVEX.Lasso.Stubs
{
    /// <summary>
    /// The stand-in server. Tests host it in-process: new StubServer(0, key, null) picks a free
    /// loopback port and the shipped catalog; Start() listens; Uri is where to point an Engine.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        private readonly Answers answers;
        private readonly int requestedPort;
        private HttpListener listener;

        /// <param name="port">Loopback port; 0 picks a free one.</param>
        /// <param name="serviceAccessKey">The one key the server accepts.</param>
        /// <param name="catalogPath">Catalog file; null means catalog.xml next to the program.</param>
        public StubServer(int port, string serviceAccessKey, string catalogPath)
        {
            if (serviceAccessKey == null) throw new ArgumentNullException("serviceAccessKey");
            requestedPort = port;
            answers = new Answers(serviceAccessKey, catalogPath ?? DefaultCatalogPath);
        }

        public static string DefaultCatalogPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "catalog.xml"); }
        }

        public int Port { get; private set; }

        public Uri Uri { get { return new Uri("http://127.0.0.1:" + Port + "/"); } }

        public void Start()
        {
            if (listener != null) throw new InvalidOperationException("Already started.");
            for (int attempt = 0; ; attempt++)
            {
                int port = requestedPort != 0 ? requestedPort : FreePort();
                var l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    l.Start();
                }
                catch (HttpListenerException)
                {
                    l.Close();
                    if (requestedPort != 0 || attempt >= 10) throw;
                    continue;
                }
                listener = l;
                Port = port;
                break;
            }
            Task.Run(() => Loop(listener));
        }

        public void Dispose()
        {
            HttpListener l = listener;
            if (l == null) return;
            try { l.Stop(); l.Close(); } catch (Exception) { }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Loop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext context;
                try { context = await l.GetContextAsync().ConfigureAwait(false); }
                catch (Exception) { if (l.IsListening) continue; return; }
                _ = Task.Run(() => Serve(context));
            }
        }

        private async Task Serve(HttpListenerContext context)
        {
            int status;
            string body;
            try
            {
                if (context.Request.HttpMethod != "POST")
                {
                    status = 405;
                    body = Answers.Error("POST one <request> element.");
                }
                else
                {
                    string text;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        text = await reader.ReadToEndAsync().ConfigureAwait(false);
                    status = answers.Handle(text, out body);
                }
            }
            catch (Exception e)
            {
                status = 500;
                body = Answers.Error(e.Message);
            }

            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                HttpListenerResponse response = context.Response;
                response.StatusCode = status;
                response.ContentType = "text/xml; charset=utf-8";
                response.KeepAlive = false;
                response.ContentLength64 = bytes.Length;
                await response.OutputStream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
                response.Close();
            }
            catch (Exception)
            {
                // The client went away or the server stopped; nothing to answer.
            }
        }
    }
}
