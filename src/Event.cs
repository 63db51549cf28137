/*
 * Holds one schedule event (number, type, hour, minute, millilitres) and converts it to and from a
 * flat one-line JSON record. toJSON writes fixed keys in a fixed order. fromJSON does no real JSON
 * parsing: it splits the text on commas and colons, so it reads only records whose values are
 * plain numbers.
 */
using System;
using System.Linq;

namespace PerfectDose
{
    public class EVENT
    {
        public uint event_number;
        public int type;
        public int hour;
        public int minute;
        public uint ml;

        public string toJSON()
        {
            // No spaces are written: event 3 with type 20 at 8:30 for 25 ml gives
            // {"e_num":3,"type":20,"H":8,"M":30,"ml":25}.
            string json = "";
            json += "{" +
                "\"e_num\":" + event_number.ToString() + "," +
                "\"type\":" + type.ToString() + "," +
                "\"H\":" + hour.ToString() + "," +
                "\"M\":" + minute.ToString() + "," +
                "\"ml\":" + ml.ToString() +
                "}";
            return json;
        }

        /// <summary>
        /// Returns 0 on success, -1 if a key is missing, else -2 to -6 naming the field whose parse
        /// threw; fields read before the failure stay assigned. Keys are matched with their quotes,
        /// so a MOTOR record ("m_type") is not taken for one.
        /// </summary>
        public int fromJSON(string s)
        {
            // A null s throws at the first Contains, and the catch then returns this -1.
            int res = -1;
            try
            {
                if (!s.Contains("\"e_num\"")) return -1;
                if (!s.Contains("\"type\"")) return -1;
                if (!s.Contains("\"H\"")) return -1;
                if (!s.Contains("\"M\"")) return -1;
                if (!s.Contains("\"ml\"")) return -1;
                // Turning the closing brace into a space lets the last value parse, because
                // Convert accepts surrounding whitespace: "25}\r" becomes "25 \r". The opening
                // brace stays in the first key's half, which is never parsed.
                string[] fields = s.Replace('}', ' ').Split(',');
                for (int i = 0; i < fields.Length; i++)
                {
                    string[] pair = fields[i].Split(':');
                    if (fields[i].Contains("\"e_num\""))
                    {
                        res = -2;
                        event_number = Convert.ToUInt32(pair[1]);
                    }
                    else if (fields[i].Contains("\"type\""))
                    {
                        res = -3;
                        type = Convert.ToInt32(pair[1]);
                    }
                    else if (fields[i].Contains("\"H\""))
                    {
                        res = -4;
                        hour = Convert.ToInt32(pair[1]);
                    }
                    else if (fields[i].Contains("\"M\""))
                    {
                        res = -5;
                        minute = Convert.ToInt32(pair[1]);
                    }
                    else if (fields[i].Contains("\"ml\""))
                    {
                        res = -6;
                        ml = Convert.ToUInt32(pair[1]);
                    }
                }

            }
            catch { return res; }
            return 0;
        }
    }
}
