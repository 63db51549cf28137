/*
 * Drives the main form through a Rig, which the tests use to find controls by name, switch tabs,
 * send lines as the controller would and wait for what the form writes. Each test opens its own
 * Rig in a using block, so it is disposed before the next test. Most tests first call Connect,
 * then check one exchange: the text the form sends, each command ended by '\r', and how rows,
 * labels and colours change when answers come back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerfectDose.Tests
{
    public class FormTests
    {
        [Fact]
        public void Start_ShowsEightNumberedPumpsAndTwentyScheduleRows()
        {
            using (Rig rig = new Rig())
            {
                // Row n must report n both from getNumber and in its number label, so pump rows
                // are numbered from 1 by their position.
                for (int n = 1; n <= 8; n++)
                {
                    pump_control row = rig.Find<pump_control>("pump_control" + n);
                    Assert.Equal(n, row.getNumber());
                    Assert.Equal(n.ToString(), rig.Find<Label>("labelNumber", row).Text);
                }
                Assert.Equal(20, rig.Find<Panel>("panel2").Controls.OfType<event_control>().Count());
            }
        }

        [Fact]
        public void Connect_PollsReadsSettingsAndScheduleThenCloses()
        {
            using (Rig rig = new Rig())
            {
                rig.Tab(2);
                rig.Find<ComboBox>("comboBoxSerialPort").SelectedItem = rig.port;
                CheckBox connect = rig.Find<CheckBox>("checkBoxConnect");
                connect.Checked = true;
                // Connecting sends the count request and then the clock request together, in that
                // order.
                rig.Expect("#C\r#N?\r");
                rig.Expect("#M?\r", 4000);
                // The settings request comes before the schedule request, which must not have been
                // sent yet at this point.
                Assert.DoesNotContain("#E?\r", rig.received);
                rig.Expect("#E?\r", 6000);

                connect.Checked = false;
                // A condition that is never true lets the full 300 ms pass, so anything already in
                // flight arrives before received is cleared and 1.5 s of silence is measured.
                rig.Pump(() => false, 300);
                rig.received = "";
                rig.Pump(() => false, 1500);
                Assert.Equal("", rig.received);
            }
        }

        [Fact]
        public void ReadPumps_FillsAnsweredRowsAndIgnoresPumpNine()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(0);
                rig.Find<Button>("buttonRead").PerformClick();
                rig.Expect("#M?\r");
                // Snapshot of every row before the replies, so rows left unanswered can be shown
                // unchanged afterwards.
                string[] before = Enumerable.Range(1, 8).Select(n => rig.Find<pump_control>("pump_control" + n).toJSON()).ToArray();
                rig.Send("{\"m_num\":2,\"m_name\":\"Alk\",\"cal\":1234,\"m_type\":1}");
                rig.Send("{\"m_num\":5,\"m_name\":\"Cal\",\"cal\":77,\"m_type\":0}");
                // No row has number 9; this record must be dropped without disturbing any row.
                rig.Send("{\"m_num\":9,\"m_name\":\"None\",\"cal\":5,\"m_type\":0}");
                // Sent last; the clock box showing it is taken as proof that the three records
                // before it were handled.
                rig.Send(">N done");
                rig.Pump(() => rig.Find<TextBox>("textBoxCurrentTime").Text.Contains("done"), 3000);

                pump_control two = rig.Find<pump_control>("pump_control2");
                Assert.Equal("{\"m_num\":2,\"m_name\":\"Alk\",\"cal\":1234,\"m_type\":1}\r", two.toJSON());
                // m_type 1 switches the row's units label to pulses.
                Assert.Equal("Pulses per 100ml (milliliters)", rig.Find<Label>("labelUnits", two).Text);
                Assert.Equal("{\"m_num\":5,\"m_name\":\"Cal\",\"cal\":77,\"m_type\":0}\r", rig.Find<pump_control>("pump_control5").toJSON());
                foreach (int n in new[] { 1, 3, 4, 6, 7, 8 })
                    Assert.Equal(before[n - 1], rig.Find<pump_control>("pump_control" + n).toJSON());
            }
        }

        [Fact]
        public void SavePumps_SendsEightRecordsWithTheEditThenSave()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(0);
                Button save = rig.Find<Button>("buttonUpload");
                pump_control four = rig.Find<pump_control>("pump_control4");
                rig.Find<TextBox>("textBoxName", four).Text = "Mag";
                rig.Find<ComboBox>("comboBoxPumpType", four).SelectedIndex = 1;
                rig.Find<NumericUpDown>("numericUpDownCalibration", four).Value = 300;
                // Editing a pump row turns the save button LightGreen, marking unsaved changes.
                Assert.Equal(Color.LightGreen, save.BackColor);

                save.PerformClick();
                rig.Expect("#SAVE\r");
                string[] records = rig.Records();
                Assert.Equal(8, records.Length);
                for (int n = 1; n <= 8; n++)
                    Assert.Contains("{\"m_num\":" + n + ",", records[n - 1]);
                // Only row 4 was edited, and its record carries the new name, type 1 and
                // calibration 300.
                Assert.Equal("{\"m_num\":4,\"m_name\":\"Mag\",\"cal\":300,\"m_type\":1}\r", records[3]);
                // #SAVE must follow the last of the eight records, then the button returns to its
                // plain colour.
                Assert.True(rig.received.IndexOf("#SAVE\r") > rig.received.IndexOf(records[7]));
                Assert.Equal(SystemColors.ControlLight, save.BackColor);
            }
        }

        [Fact]
        public void Toggle_SendsPumpNumberAndFollowsTheIndicator()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(0);
                pump_control three = rig.Find<pump_control>("pump_control3");
                rig.Find<Button>("buttonOnOff", three).PerformClick();
                // The ON/OFF button sends "#T" with the 1-based pump number and changes no colour
                // itself.
                rig.Expect("#T3\r");

                Label indicator = rig.Find<Label>("labelIndicator", three);
                // ">T31" means pump 3 on and ">T30" pump 3 off, the form the controller stub's
                // set_pump sends.
                rig.Send(">T31");
                Assert.True(rig.Pump(() => indicator.BackColor == Color.Green, 2000));
                rig.Send(">T30");
                Assert.True(rig.Pump(() => indicator.BackColor == Color.DarkGray, 2000));
            }
        }

        [Fact]
        public void CountsAndClock_ShowInTheirRows()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                Label count = rig.Find<Label>("labelCount", rig.Find<pump_control>("pump_control2"));
                TextBox clock = rig.Find<TextBox>("textBoxCurrentTime");
                // The count has no unit of its own; pump 2 is still of type Seconds, so the label
                // reads "1500 Secs".
                rig.Send(">C2:1500");
                rig.Send(">N12/13/2026 08:30:00");
                Assert.True(rig.Pump(() => clock.Text.Contains("12/13/2026 08:30:00"), 2000));
                // Checked only after the later clock line has shown, relying on lines being
                // handled in order.
                Assert.Equal("1500 Secs", count.Text);
            }
        }

        [Fact]
        public void ReadSchedule_FillsAnsweredRowsWithThePumpName()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                // Pump 2's settings are loaded first so that schedule rows using pump 2 can show
                // its name and run time.
                rig.Send("{\"m_num\":2,\"m_name\":\"Alk\",\"cal\":200,\"m_type\":0}");
                rig.Tab(1);
                rig.Find<Button>("buttonReadSchedule").PerformClick();
                rig.Expect("#E?\r");
                rig.Send("{\"e_num\":3,\"type\":20,\"H\":8,\"M\":30,\"ml\":25}");
                rig.Send("{\"e_num\":7,\"type\":50,\"H\":21,\"M\":5,\"ml\":1000}");
                event_control seven = rig.Find<event_control>("event_control7");
                // The wait is on the last record's row; type 50 gives pump 5.
                Assert.True(rig.Pump(() => seven.getMotorNumber() == 5, 3000));

                event_control three = rig.Find<event_control>("event_control3");
                Assert.Equal("{\"e_num\":3,\"type\":20,\"H\":8,\"M\":30,\"ml\":25}\r", three.toJSON(3));
                Assert.Equal("Alk", rig.Find<Label>("labelPumpName", three).Text);
                // Run time is 25 ml at 200 s per 100 ml: 25 * 200 / 100 = 50.
                Assert.Equal("50 Secs", rig.Find<Label>("labelRunTime", three).Text);
                Assert.Equal("{\"e_num\":7,\"type\":50,\"H\":21,\"M\":5,\"ml\":1000}\r", seven.toJSON(7));
            }
        }

        [Fact]
        public void SaveSchedule_FillsThePumpAndSendsTwentyRecordsThenSave()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(0);
                pump_control two = rig.Find<pump_control>("pump_control2");
                rig.Find<TextBox>("textBoxName", two).Text = "Alk";
                rig.Find<NumericUpDown>("numericUpDownCalibration", two).Value = 200;
                rig.Tab(1);
                Button save = rig.Find<Button>("buttonSaveSchedule");
                event_control four = rig.Find<event_control>("event_control4");
                // 50 ml at 200 s per 100 ml gives 100 Secs, shown once the pump is chosen.
                rig.Find<NumericUpDown>("numericUpDownMl", four).Value = 50;
                rig.Find<NumericUpDown>("numericUpDownPump", four).Value = 2;
                Assert.Equal("Alk", rig.Find<Label>("labelPumpName", four).Text);
                Assert.Equal("100 Secs", rig.Find<Label>("labelRunTime", four).Text);
                Assert.Equal(Color.LightGreen, save.BackColor);
                // Choosing pump 2 and then pump 0 must clear the name again, since 0 is no pump.
                rig.Find<NumericUpDown>("numericUpDownPump", rig.Find<event_control>("event_control9")).Value = 2;
                rig.Find<NumericUpDown>("numericUpDownPump", rig.Find<event_control>("event_control9")).Value = 0;
                Assert.Equal("", rig.Find<Label>("labelPumpName", rig.Find<event_control>("event_control9")).Text);

                save.PerformClick();
                rig.Expect("#SAVE\r");
                string[] records = rig.Records();
                Assert.Equal(20, records.Length);
                // Schedule records are numbered from 0 by row position, unlike pumps, which start
                // at 1.
                for (int n = 0; n < 20; n++)
                    Assert.StartsWith("{\"e_num\":" + n + ",", records[n]);
                // Type 20 is pump 2 times ten; the untouched hour and minute stay 0.
                Assert.Equal("{\"e_num\":4,\"type\":20,\"H\":0,\"M\":0,\"ml\":50}\r", records[4]);
                Assert.True(rig.received.IndexOf("#SAVE\r") > rig.received.IndexOf(records[19]));
                Assert.Equal(SystemColors.ControlLight, save.BackColor);
            }
        }

        [Fact]
        public void EventIndicator_ColoursTheRowPinkForAWhile()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(1);
                event_control five = rig.Find<event_control>("event_control5");
                rig.Send(">EVENT5");
                // Once seen pink, the row must stay pink for at least 2.5 s and be back to its
                // plain colour within a further 2 s.
                Assert.True(rig.Pump(() => five.BackColor == Color.Pink, 2000));
                Assert.False(rig.Pump(() => five.BackColor != Color.Pink, 2500));
                Assert.True(rig.Pump(() => five.BackColor == SystemColors.ControlLightLight, 2000));
            }
        }

        [Fact]
        public void ClockSet_SendsThePickersTime()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(2);
                DateTimePicker picker = rig.Find<DateTimePicker>("dateTimePicker1");
                rig.Find<Button>("buttonSetPCTtime").PerformClick();
                // This button only moves the picker to the PC's time, within 5 s; it sends nothing
                // the test checks.
                Assert.True(Math.Abs((picker.Value - DateTime.Now).TotalSeconds) < 5);

                picker.Value = new DateTime(2026, 12, 13, 8, 5, 9);
                rig.Find<Button>("buttonCustomTime").PerformClick();
                // The year goes as two digits, so 2026 gives 26.
                rig.Expect("{\"ST\":0,\"year\":26,\"mo\":12,\"da\":13,\"H\":8,\"M\":5,\"S\":9,\"D\":1}\r");
            }
        }

        [Fact]
        public void Log_ShowsReceivedLines()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Tab(2);
                TextBox log = rig.Find<TextBox>("textBoxSerialDebug");
                // Any received line is logged, even one that is neither a record nor a reply.
                rig.Send("hello from the controller");
                Assert.True(rig.Pump(() => log.Text.Contains("hello from the controller"), 2000));
            }
        }
    }
}
