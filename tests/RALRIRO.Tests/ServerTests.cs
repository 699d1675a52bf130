/*
 * Runs the file_server.sh script under bash on a loopback port. The tests check that the form
 * sends its config and gear files to, and fetches them from, a server folder named by its server
 * ID. Each test instance gets its own temporary root folder and free port. xUnit builds a new
 * instance per test and calls Dispose after it, which kills the script process and deletes the
 * root. Tests that need a live server call StartServer before Start, and Start points sServerUrl
 * at that port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RALRIRO.Tests
{
    /// <summary>
    /// The server ID and swapping files with the stand-in file server.
    /// </summary>
    public class ServerTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "rcgs-server-" + Guid.NewGuid().ToString("N"));
        readonly int port = FreePort();
        Process server;

        /// <summary>
        /// Binds to port 0 so the system assigns a free port, reads that port, and releases it for
        /// the script.
        /// </summary>
        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        void StartServer()
        {
            // Port and root are passed as arguments, with the paths quoted so spaces keep each
            // path as one argument.
            ProcessStartInfo info = new ProcessStartInfo("bash", "\"" + Harness.Root + "/stubs/file_server.sh\" " + port + " \"" + root + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            server = Process.Start(info);
            // Standard error is read asynchronously into an empty handler, so the script's error
            // output is drained without being shown.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            // Polls up to 100 times, 50 ms apart (about 5 s), until a connection succeeds. If none
            // does, it returns without error.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
        }

        Harness Start()
        {
            Harness h = new Harness();
            h.Start();
            h.Set("sServerUrl", "ftp://127.0.0.1:" + port + "/");
            return h;
        }

        public void Dispose()
        {
            if (server != null && !server.HasExited)
                server.Kill();
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        [Fact]
        public void SendFilesPutsTheLocalFilesInTheUsersFolder()
        {
            StartServer();
            using (Harness h = Start())
            {
                // The server keeps each user's files under root/ServerID.
                string folder = Path.Combine(root, h.Form.ServerID());
                Assert.True(h.Form.SendFilesToServer());
                Assert.True(File.Exists(Path.Combine(folder, "default.cxo")));
                Assert.True(File.Exists(Path.Combine(folder, "default.gxs")));
                h.Form.SaveConfigAs(h.ConfigFolder + "second.cxo");
                Assert.True(h.Form.SendFilesToServer());
                Assert.True(File.Exists(Path.Combine(folder, "second.cxo")));
            }
        }

        [Fact]
        public void GetFilesBringsTheServersFilesIntoTheLocalFolders()
        {
            StartServer();
            using (Harness h = Start())
            {
                string folder = Path.Combine(root, h.Form.ServerID());
                Directory.CreateDirectory(folder);
                File.Copy(h.GearFolder + "default.gxs", Path.Combine(folder, "wing.gxs"));
                File.Copy(h.ConfigFolder + "default.cxo", Path.Combine(folder, "club.cxo"));
                // Send stays disabled until a fetch has succeeded.
                Assert.False(h.Get<ToolStripMenuItem>("sendFilesToolStripMenuItem").Enabled);
                Assert.True(h.Form.GetFilesFromServer());
                Assert.Contains("wing.gxs", h.Get<ComboBox>("comboBox1").Items.Cast<object>());
                Assert.True(File.Exists(h.ConfigFolder + "club.cxo"));
                Assert.True(h.Get<ToolStripMenuItem>("sendFilesToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void AnUnreachableServerIsReportedAndSendStaysDisabled()
        {
            // There is no StartServer call here, so nothing listens on the port. The fetch returns
            // false with one message box, and Send stays disabled.
            using (Harness h = Start())
            {
                bool got = true;
                h.Run(() => got = h.Form.GetFilesFromServer());
                Assert.False(got);
                Assert.Equal(1, h.MessageBoxes);
                Assert.False(h.Get<ToolStripMenuItem>("sendFilesToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void ServerIdIsStableAndGoesToTheClipboard()
        {
            using (Harness h = Start())
            {
                string id = h.Form.ServerID();
                // The ID is 40 uppercase hex characters and is the same on each call.
                Assert.Matches("^[0-9A-F]{40}$", id);
                Assert.Equal(id, h.Form.ServerID());
                h.Click("copyMyServerIDToClipboardToolStripMenuItem_Click");
                Assert.Equal(id, Clipboard.GetText());
            }
        }
    }
}
