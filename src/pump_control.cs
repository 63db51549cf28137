/*
 * Shows and edits one pump's settings and converts them to and from MOTOR records. The owner calls
 * init to number the row, updateGUI to load a received record and toJSON to build one to send.
 * Edits refresh the units label and then raise SettingChanged. The ON/OFF button only raises
 * PumpToggle, while setMotorIndicator and setCount show what the owner hears back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PerfectDose
{
    /// <summary>
    /// One row of the Pumps tab: a pump's name, type (MOTOR.motor_type: 0 seconds, 1 pulses),
    /// calibration, manual ON/OFF, indicator and run count.
    /// </summary>
    public partial class pump_control : UserControl
    {
        private int pump_number;

        private string label_units_pulse = "Pulses per 100ml (milliliters)";

        private string label_units_sec = "Seconds per 100ml (milliliters)";

        private string label_units_pulse2 = "Pulses";

        private string label_units_sec2 = "Secs";

        public event EventHandler PumpToggle;

        public event EventHandler SettingChanged;

        public pump_control()
        {
            InitializeComponent();
            // Selecting Seconds sets the row's starting type; this fires setting_Changed before
            // any owner can have subscribed.
            comboBoxPumpType.SelectedIndex = 0;
        }

        public void init(int number)
        {
            pump_number = number;
            labelNumber.Text = number.ToString();
        }

        public int getNumber()
        {
            return pump_number;
        }

        public string getName()
        {
            return textBoxName.Text;
        }

        public uint getSecondsPer100ml()
        {
            // A pump counted in pulses has no seconds rate, so it returns 0, which event rows show
            // as a blank run time.
            if (comboBoxPumpType.SelectedIndex == 0)
                return (uint)numericUpDownCalibration.Value;
            return 0;
        }

        public void updateGUI(MOTOR m)
        {
            textBoxName.Text = m.motor_name;
            // A motor_type other than 0 or 1, or a calibration outside the box's range, throws
            // here; each value that changes also raises SettingChanged.
            comboBoxPumpType.SelectedIndex = m.motor_type;
            numericUpDownCalibration.Value = m.calibration;
        }

        /// <summary>
        /// The row as a MOTOR record ended by '\r', the line end the controller reads.
        /// </summary>
        public string toJSON()
        {
            MOTOR m = new MOTOR();
            m.motor_number = pump_number;
            m.motor_name = textBoxName.Text;
            m.motor_type = comboBoxPumpType.SelectedIndex;
            m.calibration = (uint)numericUpDownCalibration.Value;
            return m.toJSON() + "\r";
        }

        public void setMotorIndicator(bool on)
        {
            labelIndicator.BackColor = on ? Color.Green : Color.DarkGray;
        }

        public void setCount(long count)
        {
            // The unit follows the current type: a count of 1500 in Seconds shows "1500 Secs".
            labelCount.Text = count.ToString() + " " + (comboBoxPumpType.SelectedIndex == 0 ? label_units_sec2 : label_units_pulse2);
        }

        private void buttonOnOff_Click(object sender, EventArgs e)
        {
            if (PumpToggle != null)
                PumpToggle(this, e);
        }

        private void setting_Changed(object sender, EventArgs e)
        {
            labelUnits.Text = comboBoxPumpType.SelectedIndex == 0 ? label_units_sec : label_units_pulse;
            if (SettingChanged != null)
                SettingChanged(this, e);
        }
    }
}
