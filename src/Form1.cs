/*
 * Links a serial-connected pump controller to a Windows Forms window with pump and schedule
 * editors. Outgoing commands are written straight to the port from button handlers and a
 * one-second timer, while a 25 ms polling timer collects incoming characters into lines and hands
 * each line to SetText. SetText picks the reply type by its prefix (>T, >C, >N, >EVENT) and
 * otherwise tries to parse the line as motor or event JSON, updating the matching control. The
 * pump and event control arrays are filled in Form1_Load, so every other handler relies on that
 * having run. FLAG_FirstConnect sequences the automatic motor and event reads after a connect.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;

namespace PerfectDose
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Number of characters currently held in rxBuffer; a value of 1 at a terminator means the
        /// line was only that terminator.
        /// </summary>
        private int rxBuffCount = 0;

        /// <summary>
        /// Connect sequence state: 0 is idle, and a successful open sets 1, after which timer1_Tick
        /// advances it by one per second until it resets to 0 after 8.
        /// </summary>
        private int FLAG_FirstConnect = 0;

        private SerialPort thePort = new SerialPort();

        /// <summary>
        /// Accumulated text for the debug box, holding both received lines and echoed outgoing
        /// requests; SetText trims it.
        /// </summary>
        private string rxIncoming = "";

        private string commandIn = "";

        /// <summary>
        /// Schedule controls indexed by event number 0..19, matching the index passed to toJSON and
        /// the event_number in replies.
        /// </summary>
        private event_control[] GUIEventArray = new event_control[20];

        /// <summary>
        /// Pump controls indexed by hardware pump number minus one.
        /// </summary>
        private pump_control[] GUIPumpArray = new pump_control[8];

        private readonly object GUILOCK = new object();

        private string label_units_pulse = "Pulses per 100ml (milliliters)";

        private string label_units_sec = "Seconds per 100ml (milliliters)";

        private string label_units_pulse2 = "Pulses";

        private string label_units_sec2 = "Secs";

        /// <summary>
        /// Partial line being assembled by the serial poll, including its terminating character
        /// once seen.
        /// </summary>
        private string rxBuffer = "";

        public Form1()
        {
            InitializeComponent();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The event control reports a 1-based motor number; 0 or anything above 8 fails the range
        /// check and clears the shown name. For motor 3, index 2 supplies the name and
        /// seconds-per-100ml of pump_control3. Any change marks the schedule SAVE button green.
        /// </summary>
        private void event_modified(object sender, EventArgs e)
        {
            event_control c = (event_control) sender;

            int motorNumber = c.getMotorNumber();
            motorNumber--;
            if (motorNumber >= 0 && motorNumber < GUIPumpArray.Length)
            {
                c.setMotorName(GUIPumpArray[motorNumber].getName());
                c.setLiquid(GUIPumpArray[motorNumber].getSecondsPer100ml());
            }
            else
            {
                c.setMotorName("");
            }
            
            buttonSaveSchedule.BackColor = Color.LightGreen;
        }

        private void event_pumpToggle(object sender, EventArgs e)
        {
           
            // The number comes from init(a + 1) in Form1_Load, so pump_control3 sends "#T3\r".
            int number = ((pump_control)sender).getNumber();
            if(thePort.IsOpen)
            {
                thePort.Write("#T" + number.ToString() + "\r");
            }
        }

        private void event_pumpSettingChanged(object sender, EventArgs e)
        {
            buttonUpload.BackColor = Color.LightGreen;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Array slots follow the control numbers so an index here equals the event number used
            // on the wire.
            GUIEventArray[0] = event_control0;
            GUIEventArray[1] = event_control1;
            GUIEventArray[2] = event_control2;
            GUIEventArray[3] = event_control3;
            GUIEventArray[4] = event_control4;
            GUIEventArray[5] = event_control5;
            GUIEventArray[6] = event_control6;
            GUIEventArray[7] = event_control7;
            GUIEventArray[8] = event_control8;
            GUIEventArray[9] = event_control9;
            GUIEventArray[10] = event_control10;
            GUIEventArray[11] = event_control11;
            GUIEventArray[12] = event_control12;
            GUIEventArray[13] = event_control13;
            GUIEventArray[14] = event_control14;
            GUIEventArray[15] = event_control15;
            GUIEventArray[16] = event_control16;
            GUIEventArray[17] = event_control17;
            GUIEventArray[18] = event_control18;
            GUIEventArray[19] = event_control19;



            for (int a = 0; a < GUIEventArray.Length; a++)
            {
                GUIEventArray[a].MotorChanged += event_modified;
            }

            GUIPumpArray[0] = pump_control1;
            GUIPumpArray[1] = pump_control2;
            GUIPumpArray[2] = pump_control3;
            GUIPumpArray[3] = pump_control4;
            GUIPumpArray[4] = pump_control5;
            GUIPumpArray[5] = pump_control6;
            GUIPumpArray[6] = pump_control7;
            GUIPumpArray[7] = pump_control8;

            for(int a = 0; a < GUIPumpArray.Length; a++)
            {
                // Each pump is told its 1-based hardware number; replies and commands use that
                // numbering.
                GUIPumpArray[a].init(a + 1);
                GUIPumpArray[a].PumpToggle += event_pumpToggle;
                GUIPumpArray[a].SettingChanged += event_pumpSettingChanged;
            }

           
            string[] ports = SerialPort.GetPortNames();
            comboBoxSerialPort.DataSource = ports;

            // Fixed 19200 baud, 8 data bits, no parity, one stop bit; the port name is only
            // assigned when Connect is checked.
            thePort.BaudRate = 19200;
            thePort.DataBits = 8;
            thePort.Parity = Parity.None;
            thePort.StopBits = StopBits.One;
            thePort.ReadTimeout = 200;
            thePort.WriteTimeout = 500;

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        private delegate void textInCallback(string text);
        /// <summary>
        /// Runs on the UI thread because it is reached from a Windows Forms timer tick, so it
        /// updates controls directly. The text still ends with the '\r' or '\n' that closed the
        /// line.
        /// </summary>
        private void SetText(string text)
        {


            rxIncoming += text + "\n";

            commandIn = text;
           
            // Toggles the indicator once per received line; timer1_Tick forces it back to dark
            // gray every second.
            if(labelLED.BackColor == Color.Green)
            {
                labelLED.BackColor = Color.DarkGray;
            }
            else
            {
                labelLED.BackColor = Color.Green;
            }

            if (commandIn.Contains(">T"))
            {
                try
                {                
                    // Uses the first 'T' in the line: ">T31" gives pump 3 and state 1 (on); any
                    // parse failure is ignored by the empty catch.
                    int pumpNum = Convert.ToInt16(commandIn.Substring(commandIn.IndexOf('T') + 1, 1));
                    int onOff = Convert.ToInt16(commandIn.Substring(commandIn.IndexOf('T') + 2, 1));
                   
                    pumpNum--;
                    if (pumpNum >= 0 && pumpNum < GUIPumpArray.Length)
                    {
                        if (onOff == 1)
                        {
                            GUIPumpArray[pumpNum].setMotorIndicator(true);
                        }
                        else
                        {
                            GUIPumpArray[pumpNum].setMotorIndicator(false);
                        }
                    }
                }
                catch(Exception){}
            }
            else if (commandIn.Contains(">C"))
            {
               
                try
                {
                    int pumpNum = Convert.ToInt16(commandIn.Substring(commandIn.IndexOf('C') + 1, 1));
                    // Everything after the colon is the count, so ">C2:1500" sets pump_control2's
                    // count to 1500.
                    long value = Convert.ToInt32(commandIn.Substring(commandIn.IndexOf(':') + 1));
                 
                    pumpNum--;
                    if (pumpNum >= 0 && pumpNum < GUIPumpArray.Length)
                        GUIPumpArray[pumpNum].setCount(value);
                }
                catch (Exception) { }
            }
            else if (commandIn.Contains(">N"))
            {
                textBoxCurrentTime.Text = commandIn.Substring(commandIn.IndexOf(">N") + 2);
            }
            else if(commandIn.Contains(">EVENT"))
            {
                // The number is taken after the first 'T', which is the last letter of "EVENT", so
                // ">EVENT5" highlights event_control5 in pink until timerEventIndicater_Tick
                // clears it.
                int evNumber = Convert.ToInt16(commandIn.Substring(commandIn.IndexOf('T') + 1));
                if (evNumber >= GUIEventArray.Length)
                    return;
                

                GUIEventArray[evNumber].BackColor = Color.Pink;
                timerEventIndicater.Start();
            }
            else
            {

                MOTOR m = new MOTOR();

                // Both parsers are tried on the same line; fromJSON returning 0 is treated as
                // success, and only then is the matching SAVE button enabled.
                int rc = m.fromJSON(commandIn);
                if(rc == 0)
                {
                    readMotorToGUI(m);
                    buttonUpload.Enabled = true;
                }
 

                EVENT e = new EVENT();

                int rc2 = e.fromJSON(commandIn);
                if (rc2 == 0)
                {
                    processEventInfoIncoming(e);
                    buttonSaveSchedule.Enabled = true;
                }

            }

            // Keeps the debug log bounded: once past 5000 characters the oldest 2000 are dropped,
            // so 5010 characters become 3010.
            if (rxIncoming.Length > 5000)
            {
                lock (GUILOCK)
                {
                    rxIncoming = rxIncoming.Substring(2000);

                    textBoxSerialDebug.Clear();
                    textBoxSerialDebug.Text = rxIncoming;
                }
            }
            else
            {
                lock (GUILOCK)
                {
                    textBoxSerialDebug.Text = rxIncoming;
                }

            }

            // Moves the caret to the end so the newest line stays in view.
            if (textBoxSerialDebug.Visible)
            {
                textBoxSerialDebug.SelectionStart = textBoxSerialDebug.TextLength;
                textBoxSerialDebug.ScrollToCaret();
            }
           
        }

        private void processEventInfoIncoming(EVENT e)
        {
            // Only the upper bound of event_number is checked before indexing.
            if (e.event_number < GUIEventArray.Length)
                GUIEventArray[e.event_number].loadFromEvent(e);

            // The event type encodes the motor in its tens digit: type 23 gives motor 2, index 1,
            // and the name of pump_control2.
            int motorNum = e.type / 10;
            motorNum--;

            if(motorNum >= 0 && motorNum < GUIPumpArray.Length && e.event_number < GUIEventArray.Length)
            {
                GUIEventArray[e.event_number].setMotorName(GUIPumpArray[motorNum].getName());
            }
            

        }
        

        private void port_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {
           
        }

        private void getMotorInfo()
        {
            if (!thePort.IsOpen)
                return;

            string request_moter = "#M?\r";
            // Outgoing requests are echoed into the log, but they only show in the debug box at
            // the next SetText.
            rxIncoming += "OUT>  " + request_moter + "\n";
            thePort.Write(request_moter);
            thePort.BaseStream.Flush();

        }

        private void getEventInfo()
        {
            if (!thePort.IsOpen)
                return;

            string request_event = "#E?\r";
            rxIncoming += "OUT>  " + request_event + "\n";
            thePort.Write(request_event);
            thePort.BaseStream.Flush();

        }

        private void checkBoxConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Closing first lets a re-check reopen on a newly selected port name.
            if (thePort.IsOpen)
                thePort.Close();

            if(checkBoxConnect.Checked)
            {
                try
                {
                    thePort.PortName = comboBoxSerialPort.Text;
                    thePort.Open();
                    FLAG_FirstConnect = 1;

                }
                catch (Exception ex)
                {
                    // Unchecking re-raises this handler with Checked false, which just leaves the
                    // port closed.
                    checkBoxConnect.Checked = false;
                    MessageBox.Show(ex.Message, "Connect");
                    return;
                }
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thePort.IsOpen)
                thePort.Close();
        }

        private void readMotorToGUI(MOTOR m)
        {
            
            int motorID = m.motor_number;

            motorID--;//motors are stored array indicies 0 to n....but the hardware is 1 to n

            if (motorID >= GUIPumpArray.Length)
                return;
            if (motorID < 0)
                return;

            GUIPumpArray[motorID].updateGUI(m);
            
        }

        private void buttonUpload_Click(object sender, EventArgs e)
        {
            if (!thePort.IsOpen)
                return;


            // Each line is followed by a 100 ms sleep on the UI thread, so eight pumps block for
            // about 800 ms and no incoming data is polled meanwhile. Restarting timer1 afterwards
            // restarts its one-second interval.
            timer1.Stop();
            for (int a = 0; a < GUIPumpArray.Length; a++)
            {
                string out_line = GUIPumpArray[a].toJSON();
                rxIncoming += "OUT> " + out_line + "\n";
                thePort.Write(out_line);
                thePort.BaseStream.Flush();
                System.Threading.Thread.Sleep(100);
            }

            // Sent after all pump lines so the controller stores the complete set.
            string save_nonvol = "#SAVE\r";
           
            thePort.Write(save_nonvol);
            buttonUpload.BackColor = SystemColors.ControlLight;

            timer1.Start();

        }

        private void textBoxName1_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxPumpType1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            getMotorInfo();
            timer1.Start();
        }

        private void checkBoxMotorON1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

           
            
            labelLED.BackColor = Color.DarkGray;
           
           

            // Every second, while connected, requests counts (#C) and the controller time (#N?)
            // before stepping the connect sequence.
            if (thePort.IsOpen)
            {

              
                thePort.Write("#C\r");
                thePort.Write("#N?\r");


                // With FLAG_FirstConnect set to 1 on connect, the motor read goes out on the
                // second tick (state 2), the event read on the sixth (state 6), and on the eighth
                // tick the state returns to 0 and both SAVE buttons lose their highlight.
                if (FLAG_FirstConnect == 2)
                {
                    getMotorInfo();
                    FLAG_FirstConnect++;
                    return;
                }
                   

              

                if (FLAG_FirstConnect == 6)
                {
                    getEventInfo();
                    FLAG_FirstConnect++;
                    return;
                }
                    

                if (FLAG_FirstConnect > 7)
                {
                    FLAG_FirstConnect = 0;
                    buttonUpload.BackColor = SystemColors.ControlLight;
                    buttonSaveSchedule.BackColor = SystemColors.ControlLight;
                    
                    return;
                }
                


                // Advances only during a connect sequence; state 0 stays idle.
                if (FLAG_FirstConnect != 0)
                    FLAG_FirstConnect++;




            }
        }

        private void buttonSaveSchedule_Click(object sender, EventArgs e)
        {
            if (!thePort.IsOpen)
                return;

            timer1.Stop();
            // All 20 rows are sent with their index as event number; at 100 ms each the UI thread
            // is blocked for about 2 s.
            for(int a = 0; a < GUIEventArray.Length; a++)
            {
               
                string out_line = GUIEventArray[a].toJSON(a);
                rxIncoming += "OUT> " + out_line + "\n";
                thePort.Write(out_line);
                thePort.BaseStream.Flush();
                System.Threading.Thread.Sleep(100);

            
            }
            string save_nonvol = "#SAVE\r";

            thePort.Write(save_nonvol);

            timer1.Start();

            buttonSaveSchedule.BackColor = SystemColors.ControlLight;

        }

        private void buttonReadSchedule_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            getEventInfo();
            timer1.Start();
        }

        private void event_control1_Load(object sender, EventArgs e)
        {

        }

        private void timerEventIndicater_Tick(object sender, EventArgs e)
        {
            // One-shot: restores all event rows to the default color and stops itself, so each
            // >EVENT line gives a 3.5 s highlight.
            for (int a = 0; a < GUIEventArray.Length; a++)
            {
                GUIEventArray[a].BackColor = SystemColors.ControlLightLight;
            }

            timerEventIndicater.Stop();

        }

        /// <summary>
        /// Same line framing as timerSerialPoll_Tick.
        /// </summary>
        private void serialPoll_Tick(object sender, EventArgs e)
        {

           

            if (thePort.IsOpen)
            {

                while (thePort.BytesToRead > 0)
                {
                    char ch = (char)thePort.ReadChar();

                    rxBuffer += ch.ToString();
                    rxBuffCount++;

                   
                    if (ch == '\r' || ch == '\n')
                    {
                        if(rxBuffCount > 1)
                            SetText(rxBuffer);
                        rxBuffer = "";
                        rxBuffCount = 0;
                        return;
                    }

             

                }

            }
        }

        private void buttonCustomTime_Click(object sender, EventArgs e)
        {
            if (!thePort.IsOpen)
                return;
         
            int day = dateTimePicker1.Value.Day;
            int month = dateTimePicker1.Value.Month;
            int year = dateTimePicker1.Value.Year;
            int hour = dateTimePicker1.Value.Hour;
            int minute = dateTimePicker1.Value.Minute;
            int second = dateTimePicker1.Value.Second;
            int dow = (int)dateTimePicker1.Value.DayOfWeek;
            // DayOfWeek counts Sunday as 0, so the value sent runs 1 (Sunday) to 7 (Saturday).
            dow++;

            // Sends a two-digit year: 2024 becomes 24.
            if (year > 100)
                year = year % 2000;

            // For 5 March 2024 14:07:09, a Tuesday, this sends
            // {"ST":0,"year":24,"mo":3,"da":5,"H":14,"M":7,"S":9,"D":3} followed by '\r'.
            string mssg = "{\"ST\":0,\"year\":" + year.ToString() + ",\"mo\":" + month.ToString() + ",\"da\":" + day.ToString() + ",\"H\":" + hour.ToString() + ",\"M\":" + minute.ToString() + ",\"S\":" + second.ToString() + ",\"D\":" + dow.ToString() + "}\r";

            thePort.Write(mssg);

        }

        private void timerSerialPoll_Tick(object sender, EventArgs e)
        {


            if (thePort.IsOpen)
            {

                // Reads one character at a time and stops at the first line ending, so at most one
                // line is handled per 25 ms tick and the rest waits in the port buffer.
                while (thePort.BytesToRead > 0)
                {



                    char ch = (char)thePort.ReadChar();

                    rxBuffer += ch.ToString();
                    rxBuffCount++;

                  
                    if (ch == '\r' || ch == '\n')
                    {
                        // A terminator alone, such as the '\n' after a "\r\n" pair, leaves
                        // rxBuffCount at 1 and is dropped.
                        if (rxBuffCount > 1)
                            SetText(rxBuffer);
                        rxBuffer = "";
                        rxBuffCount = 0;
                        return;
                    }



                }

            }
        }

        private void buttonSetPCTtime_Click(object sender, EventArgs e)
        {
            // Only fills the picker; buttonCustomTime_Click sends the value to the controller.
            dateTimePicker1.Value = DateTime.Now;
        }
    }
}
