using System;
using System.Windows.Forms;

namespace PerfectDose
{
    /// <summary>
    /// One row of the Schedule tab: at hour:minute, dose ml millilitres with a pump (1-based; 0 is
    /// no pump).
    /// </summary>
    public partial class event_control : UserControl
    {
        public event EventHandler MotorChanged;

        public event_control()
        {
            InitializeComponent();
        }

        public int getMotorNumber()
        {
            return (int)numericUpDownPump.Value;
        }

        public void setMotorName(string name)
        {
            labelPumpName.Text = name;
        }

        /// <summary>
        /// Shows the dose's run time, ml * rate / 100 seconds; blank while the rate is 0.
        /// </summary>
        public void setLiquid(uint secondsPer100ml)
        {
            if (secondsPer100ml == 0)
                labelRunTime.Text = "";
            else
                labelRunTime.Text = ((ulong)numericUpDownMl.Value * secondsPer100ml / 100).ToString() + " Secs";
        }

        public void loadFromEvent(EVENT e)
        {
            numericUpDownHour.Value = e.hour;
            numericUpDownMinute.Value = e.minute;
            numericUpDownPump.Value = e.type / 10;
            numericUpDownMl.Value = e.ml;
        }

        /// <summary>
        /// The row as an EVENT record (type is the pump times ten) ended by '\r'.
        /// </summary>
        public string toJSON(int eventNumber)
        {
            EVENT e = new EVENT();
            e.event_number = (uint)eventNumber;
            e.type = (int)numericUpDownPump.Value * 10;
            e.hour = (int)numericUpDownHour.Value;
            e.minute = (int)numericUpDownMinute.Value;
            e.ml = (uint)numericUpDownMl.Value;
            return e.toJSON() + "\r";
        }

        private void value_Changed(object sender, EventArgs e)
        {
            if (MotorChanged != null)
                MotorChanged(this, e);
        }
    }
}
