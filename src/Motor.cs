/*
 * Turns a motor's number, name, calibration and type into a flat JSON object string and reads them
 * back by plain string splitting, without a JSON library. fromJSON overwrites each field as it
 * finds it and reports through its return code which kind of field it was parsing when an error
 * stopped it.
 */
using System;
using System.Linq;

namespace PerfectDose
{
    public class MOTOR
    {
        public string motor_name;
        public uint calibration=0;
        public int motor_type;
        public int motor_number;

        public string toJSON()
        {
            string json = "";
            json += "{" +
                "\"m_num\":" + motor_number.ToString() + "," +
                "\"m_name\":\"" + motor_name + "\"," +
                "\"cal\":" + calibration.ToString() + "," +
                "\"m_type\":" + motor_type.ToString() +
                "}";
            return json;
        }
        
        /// <summary>
        /// Returns 0 on success, -1 when a key is absent, or on an exception the code of the last
        /// branch entered (-2 number, -3 type, -4 calibration, -5 name); fields parsed before the
        /// failure keep their new values.
        /// </summary>
        public int fromJSON(string s)
        {
            int res = -1;
            try
            {
                if (!s.Contains("m_num")) return -1;
                if (!s.Contains("m_name")) return -1;
                if (!s.Contains("cal")) return -1;
                if (!s.Contains("m_type")) return -1;
                // Dropping the closing brace and splitting on commas leaves one "key":value piece
                // per field.
                string[] fields = s.Replace('}', ' ').Split(',');
                for (int i = 0; i < fields.Length; i++)
                {
                    if (fields[i].Contains("m_num"))
                    {
                        res = -2;
                        string[] pair = fields[i].Split(':');
                        motor_number = Convert.ToInt16(pair[1]);
                    }
                    else if (fields[i].Contains("m_type"))
                    {
                        res = -3;
                        string[] pair = fields[i].Split(':');
                        motor_type = Convert.ToInt16(pair[1]);
                    }
                    else if (fields[i].Contains("\"cal\""))
                    {
                        res = -4;
                        string[] pair = fields[i].Split(':');
                        calibration = (uint)Convert.ToInt64(pair[1]);
                    }
                    else if (fields[i].Contains("m_name"))
                    {
                        res = -5;
                        string[] pair = fields[i].Split(':');
                        // For a piece ending in "M1", Substring(1) drops the opening quote and
                        // Replace strips the closing one, giving M1.
                        motor_name = pair[1].Substring(1).Replace("\"", "");
                    }
                }

            }
            catch { return res; }
            return 0;
        }
    }
}
