/*
 * Runs a Python radio script as a child process on a port found free, with its files in a new
 * temporary folder and, if given, a settings file passed as a further argument. The constructor
 * picks the port, creates the folder, finds the script by climbing parent directories and starts
 * it. It collects stdout lines asynchronously and blocks until a line beginning "radio listening"
 * appears. Connect points the program's connection settings at that port and waits for one device.
 * Dispose disconnects if Connect ran, stops the process and deletes the temporary tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using commraldafen;
using Raldafen.PPS.U3.BussinessLayer;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// stubs/radio/radio.py as a process on a free port, with its files in a temp folder and the
    /// settings given (else its own).
    /// </summary>
    public sealed class StandInRadio : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Written by the output-reader thread and read by WaitForLine, so both access it under a
        /// lock.
        /// </summary>
        private readonly List<string> lines = new List<string>();
        /// <summary>
        /// A GUID makes the folder unique to each instance.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "radio_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Connect so that Dispose disconnects devices only when they were connected.
        /// </summary>
        private bool connected;

        public StandInRadio(string settings = null)
        {
            // Binding port 0 lets the system choose a free port, which is released again so that
            // the script can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Folder = Path.Combine(root, "radio");
            Directory.CreateDirectory(Folder);

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "radio", "radio.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            // The paths are quoted so that spaces in them survive argument parsing.
            string arguments = string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(dir, "stubs", "radio", "radio.py"), Port, Folder);
            if (settings != null)
            {
                // Written into root rather than Folder, so the settings file is kept out of the
                // radio's own files.
                File.WriteAllText(Path.Combine(root, "radio.ini"), settings);
                arguments += " \"" + Path.Combine(root, "radio.ini") + "\"";
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // The handler is attached before BeginOutputReadLine, and a null Data, which marks the
            // end of the stream, is skipped.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            if (!WaitForLine("radio listening")) throw new InvalidOperationException("the stand-in radio did not start");
        }

        public int Port { get; private set; }

        public string Folder { get; private set; }

        public string Local(string radioPath)
        {
            // TrimStart is needed because Path.Combine returns the second path unchanged when it
            // is rooted, as "/x" would be.
            return Path.Combine(Folder, radioPath.TrimStart('/'));
        }

        public bool WaitForLine(string start)
        {
            // 200 tries 50 ms apart give about ten seconds. Each try scans every line gathered so
            // far, so a line printed earlier still counts.
            for (int i = 0; i < 200; i++)
            {
                lock (lines)
                {
                    if (lines.Any(l => l.StartsWith(start))) return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// The program connected to the radio as Program.Main connects it (at the setting the
        /// Device Connection Setting page saves); Dispose disconnects it again.
        /// </summary>
        public void Connect()
        {
            // Drops any existing connection first; connected is set before the wait so Dispose
            // still disconnects if Connect fails.
            U3DeviceList.Instance.DisconnectDevices(false);
            connected = true;
            ConnectionStatus.Instance.ConnType = (int)View.Setting.PPSConnType.USB;
            ConnectionStatus.Instance.IP = "127.0.0.1";
            // The connection settings are set before InitializeNetDevices is called.
            ConnectionStatus.Instance.Port = Port;
            U3DeviceList.Instance.InitializeNetDevices();
            // Polls up to 400 times, 50 ms apart (about 20 seconds), until a device appears;
            // Assert.Single then requires exactly one.
            for (int i = 0; i < 400 && U3DeviceList.Instance.Devices.Count == 0; i++)
                Thread.Sleep(50);
            Assert.Single(U3DeviceList.Instance.Devices);
        }

        public void Stop()
        {
            // Kill is skipped when the process has already exited; WaitForExit makes sure it is
            // gone before Dispose deletes its folder.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            if (connected) U3DeviceList.Instance.DisconnectDevices(false);
            Stop();
            // Deleted recursively only after Stop, so the folder is no longer in use by the
            // script.
            Directory.Delete(root, true);
        }
    }
}
