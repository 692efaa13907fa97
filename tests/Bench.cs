// Test bench: the device stand-in on a pty pair of the test's own (socat), and Form1 as Program
// creates it, shown under the test's X display and driven through its controls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IAPTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IAPTool.Tests
{
    public sealed class Bench : IDisposable
    {
        static int next;
        readonly List<Process> helpers = new List<Process>();
        readonly List<string> log = new List<string>();
        public readonly string PortName;
        readonly string deviceEnd;
        public Form1 Form;

        /// <summary>Links a new pty pair as a serial port and starts the device stand-in on it.</summary>
        public Bench()
        {
            string id = Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref next);
            PortName = "/dev/ttyUSBiap" + id;
            deviceEnd = Path.Combine(Path.GetTempPath(), "iapdev" + id);
            helpers.Add(Process.Start("socat", "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=" + deviceEnd));
            Assert.True(Until(() => File.Exists(PortName) && File.Exists(deviceEnd), 5000), "socat made no pty pair");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            var device = new Process();
            device.StartInfo = new ProcessStartInfo("mono", Path.Combine(root, "stubs", "bin", "Device.exe") + " " + deviceEnd)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            device.Start();
            device.BeginOutputReadLine();
            helpers.Add(device);
        }

        /// <summary>Form1 as Program creates it, shown, with the bench's port chosen.</summary>
        public Form1 Show()
        {
            Form = new Form1();
            Form.Show();
            Get<ComboBox>("cbxSerialPort").SelectedItem = PortName;
            return Form;
        }

        /// <summary>Shows the form and clicks 打开; the device's answer to AT*DBGPORT shows it is open.</summary>
        public Form1 Open()
        {
            Show();
            Get<Button>("buttonSerialControl").PerformClick();
            Assert.True(Until(() => Log("AT*DBGPORT=").Length > 0), "the device got no AT*DBGPORT");
            return Form;
        }

        /// <summary>
        /// Answers a dialog that the next step opens, as a user would: xdotool waits until a
        /// window that search finds shows, then does actions on it (%1 in them is that window).
        /// Mono garbles the WM_NAME that xdotool matches beyond ASCII, so search names ASCII.
        /// </summary>
        public Process Answer(string search, string actions)
        {
            var xdotool = Process.Start("xdotool", "search --sync --onlyvisible " + search + " " + actions);
            helpers.Add(xdotool);
            return xdotool;
        }

        /// <summary>Clicks the button of an open message box, as Answer does.</summary>
        public Process Click(string button)
        {
            return Answer("--name ^" + button + "$", "mousemove --window %1 5 5 click 1");
        }

        /// <summary>Types text into a control and presses Enter.</summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>The device's printed lines that start with prefix.</summary>
        public string[] Log(string prefix)
        {
            lock (log)
            {
                return log.Where(l => l.StartsWith(prefix)).ToArray();
            }
        }

        /// <summary>Pumps the message loop until cond holds; false when ms pass first.</summary>
        public static bool Until(Func<bool> cond, int ms = 3000)
        {
            var clock = Stopwatch.StartNew();
            while (!cond())
            {
                if (clock.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            helpers.Reverse();
            foreach (var p in helpers)
            {
                try { p.Kill(); } catch (InvalidOperationException) { }
                p.WaitForExit();
            }
            // Killed, socat leaves its links behind.
            File.Delete(PortName);
            File.Delete(deviceEnd);
        }
    }
}
