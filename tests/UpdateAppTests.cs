/*
 * Tests the updater end to end. A loopback HTTP listener on a background thread answers each
 * request from an in-memory map of names to bytes. The updater runs in a separate application
 * domain whose folder is a temporary copy and whose config points at that listener. Each test
 * fills the map, calls through the Updater proxy and then checks the config.xml that the updater
 * keeps in that folder. xUnit builds a fresh instance for each test, so every test gets its own
 * port, folder and domain, which Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using CydaRo.UpdateApp;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The updater (CydaRo.UpdateApp) against a small HTTP server of its own: config.xml with schema and the files it lists.
    /// AppCommon runs in its own application domain whose folder is a temporary copy and whose config file names the server.
    /// </summary>
    public class UpdateAppTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> served = new Dictionary<string, byte[]>();
        private readonly string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        private readonly AppDomain domain;
        private readonly Updater updater;

        public UpdateAppTests()
        {
            // Port 0 asks the OS for a free loopback port, which is read and then released so that
            // HttpListener can claim it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();

            Directory.CreateDirectory(dir);
            // The new domain loads assemblies from its ApplicationBase, so these three must sit in
            // dir.
            foreach (Assembly a in new[] { typeof(UpdateAppTests).Assembly, typeof(AppCommon).Assembly, typeof(CydaRo.Utils.AppStatic).Assembly })
                File.Copy(a.Location, Path.Combine(dir, Path.GetFileName(a.Location)));
            string config = Path.Combine(dir, "updater.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"ServerUrl\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
            // The trailing separator marks the base as a folder, and ConfigurationFile makes the
            // ServerUrl setting this domain's app config.
            domain = AppDomain.CreateDomain("updater", null, new AppDomainSetup { ApplicationBase = dir + Path.DirectorySeparatorChar, ConfigurationFile = config });
            // Updater derives from MarshalByRefObject, so this is a proxy, and its calls run
            // inside the other domain, where AppCommon sees that config.
            updater = (Updater)domain.CreateInstanceAndUnwrap(typeof(Updater).Assembly.FullName, typeof(Updater).FullName);
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext in Serve throw, which ends that
            // thread.
            listener.Close();
            // The domain is unloaded before dir is deleted, releasing the assemblies it loaded
            // from there.
            AppDomain.Unload(domain);
            Directory.Delete(dir, true);
        }

        /// <summary>Calls the updater inside its domain.</summary>
        public class Updater : MarshalByRefObject
        {
            public string[] GetUpdateFiles() { return AppCommon.GetUpdateFiles(); }
            public void GetFile(string name) { AppCommon.GetFile(name); }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once the listener is closed or stopped, which also happens in
                // No_server_means_nothing_to_update.
                try { c = listener.GetContext(); }
                catch { return; }
                byte[] body;
                // The leading slash is dropped and escapes are decoded, so "/App.txt" becomes the
                // key "App.txt".
                string name = Uri.UnescapeDataString(c.Request.Url.AbsolutePath.TrimStart('/'));
                // An unknown name leaves body null, so the client gets a 404 with an empty body.
                c.Response.StatusCode = served.TryGetValue(name, out body) ? 200 : 404;
                if (body != null) c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        }

        /// <summary>Serves config.xml listing the files with their versions, written as the updater's DataSet with its schema.</summary>
        private void ServeConfig(params string[] nameVersion)
        {
            System.Data.DataSet ds = new System.Data.DataSet("UpdateData");
            System.Data.DataTable t = ds.Tables.Add("UpdateFile");
            t.Columns.Add("FileName");
            t.Columns.Add("FileVersion");
            // Arguments pair up as name then version, so ("App.txt", "2.0.1") adds one row, and an
            // odd count throws on the last pair.
            for (int i = 0; i < nameVersion.Length; i += 2) t.Rows.Add(nameVersion[i], nameVersion[i + 1]);
            MemoryStream ms = new MemoryStream();
            ds.WriteXml(ms, System.Data.XmlWriteMode.WriteSchema);
            served["config.xml"] = ms.ToArray();
        }

        private string LocalVersion(string fileName)
        {
            // Returns null when no row names the file, and SingleOrDefault throws if two rows do.
            return XDocument.Load(Path.Combine(dir, "config.xml")).Root.Elements("UpdateFile")
                .Where(e => (string)e.Element("FileName") == fileName).Select(e => (string)e.Element("FileVersion")).SingleOrDefault();
        }

        [Fact]
        public void Fetches_each_changed_file_records_its_version_then_finds_nothing()
        {
            string name = "App.txt";
            served[name] = Encoding.UTF8.GetBytes("new content");
            ServeConfig(name, "2.0.1");

            // With no version recorded locally yet, the served file is expected to be pending.
            Assert.Equal(new[] { name }, updater.GetUpdateFiles());
            updater.GetFile(name);

            Assert.Equal("new content", File.ReadAllText(Path.Combine(dir, name)));
            Assert.Equal("2.0.1", LocalVersion(name));
            // Once the local version matches the server's, nothing is expected to be pending.
            Assert.Empty(updater.GetUpdateFiles());

            // A new version on the server lists the file again.
            ServeConfig(name, "2.0.2");
            Assert.Equal(new[] { name }, updater.GetUpdateFiles());
        }

        [Fact]
        public void A_file_the_server_lacks_is_not_recorded_and_stays_pending()
        {
            string name = "Missing.dll";
            ServeConfig(name, "1.0");

            updater.GetUpdateFiles();
            updater.GetFile(name);

            Assert.Null(LocalVersion(name));
            Assert.Equal(new[] { name }, updater.GetUpdateFiles());
        }

        [Fact]
        public void No_server_means_nothing_to_update()
        {
            // After Stop, the updater is expected to return an empty list rather than throw.
            listener.Stop();
            Assert.Empty(updater.GetUpdateFiles());
        }
    }
}
