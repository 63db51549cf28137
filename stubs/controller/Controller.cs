// A stand-in for the dosing-pump controller, which is a device and is not rebuilt here. It speaks
// the serial protocol as Form1 uses it, on standard input and output (joined to a pty by socat in
// stubs/run.sh): pump settings and schedule records, #SAVE to its memory file, run counts, the
// clock, manual toggles, and the schedule's events firing once in each minute.
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PerfectDose
{
    static class Controller
    {
        static readonly object state_lock = new object();
        static MOTOR[] motors = new MOTOR[8];
        static EVENT[] events = new EVENT[20];
        static long[] counts = new long[8];
        static bool[] running = new bool[8];
        static long[] stop_at = new long[8];
        static TimeSpan clock_offset = TimeSpan.Zero;
        static string minute_fired = "";
        static string memory_file;

        static void Main(string[] args)
        {
            memory_file = args.Length > 0 ? args[0] : "controller-memory.txt";
            for (int a = 0; a < 8; a++)
            {
                motors[a] = new MOTOR();
                motors[a].motor_number = a + 1;
                stop_at[a] = -1;
            }
            for (int a = 0; a < 20; a++)
            {
                events[a] = new EVENT();
                events[a].event_number = (uint)a;
            }
            if (File.Exists(memory_file))
                foreach (string line in File.ReadAllLines(memory_file))
                    handle(line);
            minute_fired = clock().ToString("yyyyMMddHHmm");

            Timer second = new Timer(tick, null, 1000, 1000);
            string buffer = "";
            int c;
            while ((c = Console.In.Read()) != -1)
            {
                if (c == '\r' || c == '\n')
                {
                    if (buffer.Length > 0)
                        lock (state_lock)
                            handle(buffer);
                    buffer = "";
                }
                else
                    buffer += (char)c;
            }
            second.Dispose();
        }

        static DateTime clock()
        {
            return DateTime.Now + clock_offset;
        }

        static void send(string line)
        {
            Console.Out.Write(line + "\r\n");
            Console.Out.Flush();
        }

        static void set_pump(int a, bool on)
        {
            running[a] = on;
            if (!on)
                stop_at[a] = -1;
            send(">T" + (a + 1) + (on ? "1" : "0"));
        }

        static void handle(string line)
        {
            if (line == "#M?")
                foreach (MOTOR m in motors)
                    send(m.toJSON());
            else if (line == "#E?")
                foreach (EVENT e in events)
                    send(e.toJSON());
            else if (line == "#SAVE")
            {
                string text = "";
                foreach (MOTOR m in motors)
                    text += m.toJSON() + "\n";
                foreach (EVENT e in events)
                    text += e.toJSON() + "\n";
                File.WriteAllText(memory_file, text);
            }
            else if (line == "#C")
                for (int a = 0; a < 8; a++)
                    send(">C" + (a + 1) + ":" + counts[a]);
            else if (line == "#N?")
                send(">N" + clock().ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            else if (line.StartsWith("#T"))
            {
                int pump;
                if (int.TryParse(line.Substring(2), out pump) && pump >= 1 && pump <= 8)
                    set_pump(pump - 1, !running[pump - 1]);
            }
            else if (line.Contains("\"ST\""))
            {
                try
                {
                    DateTime set = new DateTime(2000 + field(line, "year"), field(line, "mo"), field(line, "da"),
                        field(line, "H"), field(line, "M"), field(line, "S"));
                    clock_offset = set - DateTime.Now;
                }
                catch (Exception) { }
            }
            else
            {
                MOTOR m = new MOTOR();
                EVENT e = new EVENT();
                if (m.fromJSON(line) == 0 && m.motor_number >= 1 && m.motor_number <= 8)
                    motors[m.motor_number - 1] = m;
                else if (e.fromJSON(line) == 0 && e.event_number < 20)
                    events[e.event_number] = e;
            }
        }

        /// <summary>The value of one key of the clock record, read in MOTOR.fromJSON's manner.</summary>
        static int field(string record, string key)
        {
            foreach (string f in record.Replace('}', ' ').Split(','))
                if (f.Contains("\"" + key + "\""))
                    return Convert.ToInt32(f.Split(':')[1]);
            throw new FormatException(key);
        }

        /// <summary>
        /// Once a second: running pumps count one unit, a dose stops when its count is reached, and
        /// in each new minute the events due then start their pumps.
        /// </summary>
        static void tick(object unused)
        {
            lock (state_lock)
            {
                for (int a = 0; a < 8; a++)
                {
                    if (!running[a])
                        continue;
                    counts[a]++;
                    if (stop_at[a] >= 0 && counts[a] >= stop_at[a])
                        set_pump(a, false);
                }

                DateTime now = clock();
                string minute = now.ToString("yyyyMMddHHmm");
                if (minute == minute_fired)
                    return;
                minute_fired = minute;
                foreach (EVENT e in events)
                {
                    int a = e.type / 10 - 1;
                    if (e.hour != now.Hour || e.minute != now.Minute || a < 0 || a >= 8 || e.ml == 0)
                        continue;
                    send(">EVENT" + e.event_number);
                    set_pump(a, true);
                    stop_at[a] = counts[a] + (long)e.ml * motors[a].calibration / 100;
                }
            }
        }
    }
}
