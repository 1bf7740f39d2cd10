/*
 * Runs one program process for every test class in the "server" collection. It also provides a
 * client factory with separate cookies per client, JSON decoding of successful answers, and direct
 * queries of the accounts database through the sqlite3 shell.
 */
namespace MediaStore.Web.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Threading;
    using System.Web.Script.Serialization;
    using Xunit;

    // Starts the program with the README's start command on free loopback ports and a fresh data folder, and
    // stops it at the end.
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process server;

        /// <summary>
        /// A random folder under the temp path; it is passed as DATA_DIR, so the program's
        /// databases live there, and Dispose deletes it.
        /// </summary>
        private readonly string dataDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ServerFixture()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test assembly's folder until one holds the start script. The TrimEnd
            // is needed because BaseDirectory ends in '/': "/repo/tests/bin/" becomes
            // "/repo/tests/bin", whose parent is "/repo/tests".
            while (!File.Exists(Path.Combine(root, "start")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }

            // FreePort is called twice, once for the HTTP port and once for the FastCGI port.
            var port = FreePort();
            this.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            var start = new ProcessStartInfo("bash", "start") { WorkingDirectory = root, UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            start.EnvironmentVariables["DATA_DIR"] = this.dataDirectory;
            this.server = Process.Start(start);

            using (var client = new HttpClient())
            {
                // Polls every 500 ms for up to five minutes, until the base address answers 200.
                // It throws if the process exits or time runs out. A refused connection surfaces
                // from .Result as an AggregateException and is retried.
                for (var deadline = DateTime.UtcNow.AddMinutes(5); ; Thread.Sleep(500))
                {
                    if (this.server.HasExited || DateTime.UtcNow > deadline)
                    {
                        throw new InvalidOperationException("The program did not start.");
                    }

                    try
                    {
                        if (client.GetAsync(this.BaseAddress).Result.StatusCode == HttpStatusCode.OK)
                        {
                            break;
                        }
                    }
                    catch (AggregateException)
                    {
                    }
                }
            }
        }

        public Uri BaseAddress { get; }

        public HttpClient NewClient()
        {
            // Each client has its own CookieContainer, so one test's sign-in never leaks into
            // another's.
            return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = this.BaseAddress };
        }

        public void Dispose()
        {
            // Sends SIGTERM to the bash process through the kill command, then waits up to 30
            // seconds before deleting the data folder.
            Process.Start("kill", "-TERM " + this.server.Id).WaitForExit();
            this.server.WaitForExit(30000);
            Directory.Delete(this.dataDirectory, true);
        }

        public static Dictionary<string, object> Json(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>What the sqlite3 shell prints for a query of the accounts database.</summary>
        public string QueryAccounts(string sql)
        {
            // The SQL goes inside double quotes as one shell argument, so it must use
            // single-quoted literals only.
            var start = new ProcessStartInfo("sqlite3", Path.Combine(this.dataDirectory, "Accounts.sqlite") + " \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var sqlite = Process.Start(start))
            {
                var output = sqlite.StandardOutput.ReadToEnd();
                sqlite.WaitForExit();
                // Trim drops the trailing newline; several rows would stay separated by newlines.
                return output.Trim();
            }
        }

        private static int FreePort()
        {
            // Port 0 makes the system choose an unused loopback port, which is read back and
            // released for the program to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// Classes marked [Collection("server")] share one ServerFixture, and xUnit does not run tests
    /// of one collection in parallel.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
