using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace RALRIRO.Tests
{
    /// <summary>
    /// Runs the stand-in controller (stubs/controller_device.py) at a device path of its own.
    /// </summary>
    public class Device : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rcgs-device-" + Guid.NewGuid().ToString("N"));
        public readonly string State = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rcgs-state-" + Guid.NewGuid().ToString("N") + ".json");
        readonly string arguments;
        Process process;

        public Device(string arguments = "")
        {
            this.arguments = arguments;
            Start();
        }

        public void Start()
        {
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Harness.Root + "/stubs/controller_device.py\" \"" + Path + "\" --state \"" + State + "\" " + arguments);
            info.UseShellExecute = false;
            process = Process.Start(info);
            for (int i = 0; i < 100 && !File.Exists(Path); i++)
                Thread.Sleep(50);
        }

        /// <summary>
        /// Ends the stand-in as an unplugged controller goes: its device path disappears.
        /// </summary>
        public void Stop()
        {
            if (process == null || process.HasExited)
                return;
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }

        public void Dispose()
        {
            Stop();
            File.Delete(State);
        }
    }
}
