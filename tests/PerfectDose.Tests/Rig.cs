/*
 * Drives Form1 against a socat pseudo-terminal pair: the form opens one linked end as its serial
 * port, while the test holds the other end at 19200 baud and plays the controller. Pump runs the
 * form's message queue, appends whatever the controller end has read to received, and polls a
 * condition, so Expect and Connect block on the form's output without a second thread. Records
 * splits that text into brace records ending in '\r'.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace PerfectDose.Tests
{
    /// <summary>
    /// Form1 as Program starts it, joined by a socat pty pair to a serial port that the test
    /// plays the controller on.
    /// </summary>
    sealed class Rig : IDisposable
    {
        /// <summary>
        /// Incremented before use, so the first rig gets ttyS41 and each later rig a new number,
        /// even across threads.
        /// </summary>
        static int next = 40;
        public readonly Form1 form;
        public readonly string port;
        readonly string device_end;
        readonly Process socat;
        readonly SerialPort device = new SerialPort();
        public string received = "";

        public Rig()
        {
            int n = Interlocked.Increment(ref next);
            port = "/dev/ttyS" + n;
            device_end = Path.Combine(Path.GetTempPath(), "perfectdose-controller" + n);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + device_end) { UseShellExecute = false });
            // socat makes the links asynchronously, so both must exist before the controller end
            // is opened.
            Pump(() => File.Exists(port) && File.Exists(device_end), 5000);
            form = new Form1();
            form.Show();
            Pump(() => false, 300);
            device.PortName = device_end;
            device.BaudRate = 19200;
            device.Open();
        }

        public T Find<T>(string name, Control within = null) where T : Control
        {
            return (T)(within ?? form).Controls.Find(name, true)[0];
        }

        public void Tab(int index)
        {
            Find<TabControl>("tabControl1").SelectedIndex = index;
            Pump(() => false, 100);
        }

        /// <summary>Checks Connect on this pty and waits out the first-connect reads.</summary>
        public void Connect()
        {
            Tab(2);
            Find<ComboBox>("comboBoxSerialPort").SelectedItem = port;
            Find<CheckBox>("checkBoxConnect").Checked = true;
            // After the query arrives, another 2.5 s passes, and received is then cleared so later
            // Expect and Records calls see only traffic after connecting.
            Expect("#E?\r", 9000);
            Pump(() => false, 2500);
            received = "";
        }

        public void Send(string line)
        {
            device.Write(line + "\r\n");
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public bool Pump(Func<bool> done, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                // IsOpen matters because the constructor pumps before the controller end is
                // opened.
                if (device.IsOpen && device.BytesToRead > 0)
                    received += device.ReadExisting();
                if (done())
                    return true;
                Thread.Sleep(10);
            }
            // One last check after the deadline, so a condition met during the final sleep still
            // counts.
            return done();
        }

        /// <summary>Waits until the controller's end has received the text.</summary>
        public void Expect(string text, int ms = 3000)
        {
            if (!Pump(() => received.Contains(text), ms))
                throw new Exception("not received: " + text + "\nreceived: " + received);
        }

        /// <summary>The records received, each with its '\r'.</summary>
        public string[] Records()
        {
            // For "{a}\r{b}" only "{a}\r" matches, as the second record lacks its '\r'.
            return Regex.Matches(received, "\\{[^}]*\\}\r").Cast<Match>().Select(m => m.Value).ToArray();
        }

        public void Dispose()
        {
            form.Close();
            device.Close();
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(3000);
        }
    }
}
