/*
 * Runs the SOLLETRO.Distributed WebServiceClient against a live site. WebSiteFixture runs start.sh
 * once for the test class with two free loopback ports and uses the text it prints as the URL.
 * When disposed, it runs the script with stop and the HTTP port. Each test builds a client on that
 * URL and calls actions by name. The tests check the returned DataSet, the caller identity the
 * client sends, the batch and asynchronous calls, and the SOAP faults for bad calls.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using SOLLETRO.Distributed;
using Xunit;

namespace Tests
{
    /// <summary>Hosts the site (nginx and mono-fastcgi-server4) on free loopback ports, and stops it.</summary>
    public class WebSiteFixture : IDisposable
    {
        /// <summary>
        /// The script is found by going four directories up from the test output directory, so the
        /// build layout must keep that depth.
        /// </summary>
        static readonly string Script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../SOLLETRO/site/start.sh"));
        readonly int httpPort = FreePort();
        public readonly string Url;

        /// <summary>
        /// Binding port 0 lets the system pick a free port. The listener is stopped at once so the
        /// script can bind that port.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string Run(string args)
        {
            // The script path is quoted so it may contain spaces. Standard output is redirected
            // because the printed text is the return value.
            var bash = Process.Start(new ProcessStartInfo("bash", "\"" + Script + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the
            // script.
            string output = bash.StandardOutput.ReadToEnd().Trim();
            bash.WaitForExit();
            return output;
        }

        public WebSiteFixture()
        {
            // Start gets the HTTP port and a second free port, and the script's trimmed output
            // becomes the site URL.
            Url = Run(httpPort + " " + FreePort());
        }

        public void Dispose()
        {
            // Stop is keyed by the HTTP port chosen at start.
            Run("stop " + httpPort);
        }
    }

    public class WebServiceTests : IClassFixture<WebSiteFixture>
    {
        readonly string url;

        public WebServiceTests(WebSiteFixture site)
        {
            url = site.Url;
        }

        /// <summary>
        /// Sends a fixed user name, roles and rules, and adds a zh-TW Accept-Language header to
        /// every request, so the Caller action can report them back.
        /// </summary>
        class ClientWithLanguage : WebServiceClient
        {
            public ClientWithLanguage(string url) : base(url, "ann", new[] { "Admin", "Sales" }, new[] { "Orders.Read", "Orders.Write" }) { }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest request = base.GetWebRequest(uri);
                request.Headers.Add("Accept-Language", "zh-TW,zh;q=0.9");
                return request;
            }
        }

        static DataRow Row(DataSet result)
        {
            return result.Tables[0].Rows[0];
        }

        [Fact]
        public void CallAction_ReturnsTheActionsTable()
        {
            var client = new WebServiceClient(url);
            // Names and values are parallel arrays, and Echo returns one row with a column per
            // name.
            DataRow row = Row(client.CallAction("", "Echo", "ExampleActions", new[] { "a", "b" }, new[] { "1", "2" }));
            Assert.Equal("1", row["a"]);
            Assert.Equal("2", row["b"]);
        }

        [Fact]
        public void CallersIdentityReachesTheAction()
        {
            var client = new ClientWithLanguage(url);
            // The rule check ignores case: orders.write is granted through Orders.Write, while
            // Orders.Delete is not.
            DataRow row = Row(client.CallAction("Examples", "Caller", null, new[] { "rule" }, new[] { "orders.write" }));
            Assert.Equal("ann", row["Name"]);
            Assert.Equal("Admin|Sales", row["Roles"]);
            Assert.Equal("Orders.Read|Orders.Write", row["Rules"]);
            Assert.Equal("True", row["Authorized"]);
            Assert.Equal("zh-TW", row["BrowserLanguage"]);
            Assert.Equal("True", row["RunAtWebService"]);
            row = Row(client.CallAction("Examples", "Caller", null, new[] { "rule" }, new[] { "Orders.Delete" }));
            Assert.Equal("False", row["Authorized"]);
            // A client with no identity is reported as Anonymous, and without the header the
            // language falls back to en-US.
            row = Row(new WebServiceClient(url).CallAction("", "Caller", null, new string[0], new string[0]));
            Assert.Equal("Anonymous", row["Name"]);
            Assert.Equal("en-US", row["BrowserLanguage"]);
        }

        [Fact]
        public void CallAction2_CallsOncePerParameterSet()
        {
            // CallAction2 takes one names array and one values array per call, and returns one
            // DataSet per set in the same order.
            DataSet[] results = new WebServiceClient(url).CallAction2("", "Echo", null,
                new[] { new[] { "n" }, new[] { "n", "m" } }, new[] { new[] { "1" }, new[] { "2", "3" } });
            Assert.Equal(2, results.Length);
            Assert.Equal("1", Row(results[0])["n"]);
            Assert.Equal("3", Row(results[1])["m"]);
        }

        [Fact]
        public void CallActionAsync_RaisesCompletedWithTheTable()
        {
            var client = new WebServiceClient(url);
            var done = new ManualResetEvent(false);
            CallActionCompletedEventArgs args = null;
            // The handler is attached before the call and signals the event. The test thread then
            // waits up to 60 seconds for completion.
            client.CallActionCompleted += (sender, e) => { args = e; done.Set(); };
            client.CallActionAsync("", "Echo", null, new[] { "async" }, new[] { "yes" });
            Assert.True(done.WaitOne(60000));
            Assert.Equal("yes", Row(args.Result)["async"]);
        }

        [Fact]
        public void UnknownActionsAndMismatchedParametersAreRefused()
        {
            var client = new WebServiceClient(url);
            var missing = Assert.Throws<SoapException>(() => client.CallAction("", "NoSuchAction", null, new string[0], new string[0]));
            Assert.Contains("NoSuchAction", missing.Message);
            // Name and value arrays of different lengths are refused with a SOAP fault, as is an
            // unknown action name.
            var mismatch = Assert.Throws<SoapException>(() => client.CallAction("", "Echo", null, new[] { "a", "b" }, new[] { "1" }));
            Assert.Contains("length is not Equals", mismatch.Message);
        }
    }
}
