namespace PerfectDose
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelLED = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonUpload = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxCurrentTime = new System.Windows.Forms.TextBox();
            this.buttonSaveSchedule = new System.Windows.Forms.Button();
            this.buttonReadSchedule = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCustomTime = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buttonSetPCTtime = new System.Windows.Forms.Button();
            this.checkBoxConnect = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSerialDebug = new System.Windows.Forms.TextBox();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerEventIndicater = new System.Windows.Forms.Timer(this.components);
            this.timerSerialPoll = new System.Windows.Forms.Timer(this.components);
            this.pump_control8 = new PerfectDose.pump_control();
            this.pump_control7 = new PerfectDose.pump_control();
            this.pump_control4 = new PerfectDose.pump_control();
            this.pump_control6 = new PerfectDose.pump_control();
            this.pump_control3 = new PerfectDose.pump_control();
            this.pump_control5 = new PerfectDose.pump_control();
            this.pump_control2 = new PerfectDose.pump_control();
            this.pump_control1 = new PerfectDose.pump_control();
            this.event_control19 = new PerfectDose.event_control();
            this.event_control14 = new PerfectDose.event_control();
            this.event_control18 = new PerfectDose.event_control();
            this.event_control9 = new PerfectDose.event_control();
            this.event_control17 = new PerfectDose.event_control();
            this.event_control13 = new PerfectDose.event_control();
            this.event_control16 = new PerfectDose.event_control();
            this.event_control8 = new PerfectDose.event_control();
            this.event_control15 = new PerfectDose.event_control();
            this.event_control12 = new PerfectDose.event_control();
            this.event_control7 = new PerfectDose.event_control();
            this.event_control11 = new PerfectDose.event_control();
            this.event_control6 = new PerfectDose.event_control();
            this.event_control10 = new PerfectDose.event_control();
            this.event_control5 = new PerfectDose.event_control();
            this.event_control4 = new PerfectDose.event_control();
            this.event_control3 = new PerfectDose.event_control();
            this.event_control2 = new PerfectDose.event_control();
            this.event_control1 = new PerfectDose.event_control();
            this.event_control0 = new PerfectDose.event_control();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1101, 634);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pump_control8);
            this.tabPage1.Controls.Add(this.pump_control7);
            this.tabPage1.Controls.Add(this.pump_control4);
            this.tabPage1.Controls.Add(this.pump_control6);
            this.tabPage1.Controls.Add(this.pump_control3);
            this.tabPage1.Controls.Add(this.pump_control5);
            this.tabPage1.Controls.Add(this.pump_control2);
            this.tabPage1.Controls.Add(this.pump_control1);
            this.tabPage1.Controls.Add(this.labelLED);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.buttonRead);
            this.tabPage1.Controls.Add(this.buttonUpload);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1093, 601);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pumps";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelLED
            // 
            this.labelLED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLED.Location = new System.Drawing.Point(1045, 12);
            this.labelLED.Name = "labelLED";
            this.labelLED.Size = new System.Drawing.Size(28, 25);
            this.labelLED.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(149, 25);
            this.label16.TabIndex = 10;
            this.label16.Text = "PUMP SETUP";
            // 
            // buttonRead
            // 
            this.buttonRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRead.Location = new System.Drawing.Point(954, 50);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(119, 70);
            this.buttonRead.TabIndex = 8;
            this.buttonRead.Text = "READ";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonUpload
            // 
            this.buttonUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpload.Location = new System.Drawing.Point(954, 126);
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Size = new System.Drawing.Size(119, 70);
            this.buttonUpload.TabIndex = 8;
            this.buttonUpload.Text = "SAVE";
            this.buttonUpload.UseVisualStyleBackColor = true;
            this.buttonUpload.Click += new System.EventHandler(this.buttonUpload_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.textBoxCurrentTime);
            this.tabPage2.Controls.Add(this.buttonSaveSchedule);
            this.tabPage2.Controls.Add(this.buttonReadSchedule);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1093, 601);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Schedule";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.event_control19);
            this.panel2.Controls.Add(this.event_control14);
            this.panel2.Controls.Add(this.event_control18);
            this.panel2.Controls.Add(this.event_control9);
            this.panel2.Controls.Add(this.event_control17);
            this.panel2.Controls.Add(this.event_control13);
            this.panel2.Controls.Add(this.event_control16);
            this.panel2.Controls.Add(this.event_control8);
            this.panel2.Controls.Add(this.event_control15);
            this.panel2.Controls.Add(this.event_control12);
            this.panel2.Controls.Add(this.event_control7);
            this.panel2.Controls.Add(this.event_control11);
            this.panel2.Controls.Add(this.event_control6);
            this.panel2.Controls.Add(this.event_control10);
            this.panel2.Controls.Add(this.event_control5);
            this.panel2.Controls.Add(this.event_control4);
            this.panel2.Controls.Add(this.event_control3);
            this.panel2.Controls.Add(this.event_control2);
            this.panel2.Controls.Add(this.event_control1);
            this.panel2.Controls.Add(this.event_control0);
            this.panel2.Location = new System.Drawing.Point(43, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(853, 519);
            this.panel2.TabIndex = 13;
            // 
            // textBoxCurrentTime
            // 
            this.textBoxCurrentTime.Location = new System.Drawing.Point(667, 10);
            this.textBoxCurrentTime.Name = "textBoxCurrentTime";
            this.textBoxCurrentTime.Size = new System.Drawing.Size(193, 26);
            this.textBoxCurrentTime.TabIndex = 11;
            // 
            // buttonSaveSchedule
            // 
            this.buttonSaveSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSchedule.Location = new System.Drawing.Point(948, 122);
            this.buttonSaveSchedule.Name = "buttonSaveSchedule";
            this.buttonSaveSchedule.Size = new System.Drawing.Size(113, 69);
            this.buttonSaveSchedule.TabIndex = 10;
            this.buttonSaveSchedule.Text = "SAVE";
            this.buttonSaveSchedule.UseVisualStyleBackColor = true;
            this.buttonSaveSchedule.Click += new System.EventHandler(this.buttonSaveSchedule_Click);
            // 
            // buttonReadSchedule
            // 
            this.buttonReadSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReadSchedule.Location = new System.Drawing.Point(948, 46);
            this.buttonReadSchedule.Name = "buttonReadSchedule";
            this.buttonReadSchedule.Size = new System.Drawing.Size(113, 70);
            this.buttonReadSchedule.TabIndex = 9;
            this.buttonReadSchedule.Text = "READ";
            this.buttonReadSchedule.UseVisualStyleBackColor = true;
            this.buttonReadSchedule.Click += new System.EventHandler(this.buttonReadSchedule_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 25);
            this.label8.TabIndex = 8;
            this.label8.Text = "SCHEDULE";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.checkBoxConnect);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.textBoxSerialDebug);
            this.tabPage3.Controls.Add(this.comboBoxSerialPort);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1093, 601);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Communication";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(658, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Clock Set";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonCustomTime);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.buttonSetPCTtime);
            this.panel1.Location = new System.Drawing.Point(662, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 125);
            this.panel1.TabIndex = 18;
            // 
            // buttonCustomTime
            // 
            this.buttonCustomTime.Location = new System.Drawing.Point(204, 72);
            this.buttonCustomTime.Name = "buttonCustomTime";
            this.buttonCustomTime.Size = new System.Drawing.Size(86, 28);
            this.buttonCustomTime.TabIndex = 15;
            this.buttonCustomTime.Text = "SET";
            this.buttonCustomTime.UseVisualStyleBackColor = true;
            this.buttonCustomTime.Click += new System.EventHandler(this.buttonCustomTime_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 20);
            this.label7.TabIndex = 17;
            this.label7.Text = "Custom Time";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "MM/dd/yyyy HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(10, 74);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(188, 26);
            this.dateTimePicker1.TabIndex = 14;
            // 
            // buttonSetPCTtime
            // 
            this.buttonSetPCTtime.Location = new System.Drawing.Point(10, 6);
            this.buttonSetPCTtime.Name = "buttonSetPCTtime";
            this.buttonSetPCTtime.Size = new System.Drawing.Size(174, 44);
            this.buttonSetPCTtime.TabIndex = 16;
            this.buttonSetPCTtime.Text = "PC Time Now";
            this.buttonSetPCTtime.UseVisualStyleBackColor = true;
            this.buttonSetPCTtime.Click += new System.EventHandler(this.buttonSetPCTtime_Click);
            // 
            // checkBoxConnect
            // 
            this.checkBoxConnect.AutoSize = true;
            this.checkBoxConnect.Location = new System.Drawing.Point(152, 84);
            this.checkBoxConnect.Name = "checkBoxConnect";
            this.checkBoxConnect.Size = new System.Drawing.Size(88, 24);
            this.checkBoxConnect.TabIndex = 13;
            this.checkBoxConnect.Text = "Connect";
            this.checkBoxConnect.UseVisualStyleBackColor = true;
            this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 20);
            this.label5.TabIndex = 12;
            this.label5.Text = "COM Port";
            // 
            // textBoxSerialDebug
            // 
            this.textBoxSerialDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSerialDebug.Location = new System.Drawing.Point(20, 259);
            this.textBoxSerialDebug.Multiline = true;
            this.textBoxSerialDebug.Name = "textBoxSerialDebug";
            this.textBoxSerialDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSerialDebug.Size = new System.Drawing.Size(999, 294);
            this.textBoxSerialDebug.TabIndex = 11;
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(20, 80);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(121, 28);
            this.comboBoxSerialPort.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 25);
            this.label4.TabIndex = 9;
            this.label4.Text = "COM PORT SETUP";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerEventIndicater
            // 
            this.timerEventIndicater.Interval = 3500;
            this.timerEventIndicater.Tick += new System.EventHandler(this.timerEventIndicater_Tick);
            // 
            // timerSerialPoll
            // 
            this.timerSerialPoll.Enabled = true;
            this.timerSerialPoll.Interval = 25;
            this.timerSerialPoll.Tick += new System.EventHandler(this.timerSerialPoll_Tick);
            // 
            // pump_control8
            // 
            this.pump_control8.AutoSize = true;
            this.pump_control8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control8.Location = new System.Drawing.Point(6, 511);
            this.pump_control8.Name = "pump_control8";
            this.pump_control8.Size = new System.Drawing.Size(927, 68);
            this.pump_control8.TabIndex = 12;
            // 
            // pump_control7
            // 
            this.pump_control7.AutoSize = true;
            this.pump_control7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control7.Location = new System.Drawing.Point(6, 443);
            this.pump_control7.Name = "pump_control7";
            this.pump_control7.Size = new System.Drawing.Size(927, 68);
            this.pump_control7.TabIndex = 12;
            // 
            // pump_control4
            // 
            this.pump_control4.AutoSize = true;
            this.pump_control4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control4.Location = new System.Drawing.Point(6, 239);
            this.pump_control4.Name = "pump_control4";
            this.pump_control4.Size = new System.Drawing.Size(927, 68);
            this.pump_control4.TabIndex = 12;
            // 
            // pump_control6
            // 
            this.pump_control6.AutoSize = true;
            this.pump_control6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control6.Location = new System.Drawing.Point(6, 375);
            this.pump_control6.Name = "pump_control6";
            this.pump_control6.Size = new System.Drawing.Size(927, 68);
            this.pump_control6.TabIndex = 12;
            // 
            // pump_control3
            // 
            this.pump_control3.AutoSize = true;
            this.pump_control3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control3.Location = new System.Drawing.Point(6, 171);
            this.pump_control3.Name = "pump_control3";
            this.pump_control3.Size = new System.Drawing.Size(927, 68);
            this.pump_control3.TabIndex = 12;
            // 
            // pump_control5
            // 
            this.pump_control5.AutoSize = true;
            this.pump_control5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control5.Location = new System.Drawing.Point(6, 307);
            this.pump_control5.Name = "pump_control5";
            this.pump_control5.Size = new System.Drawing.Size(927, 68);
            this.pump_control5.TabIndex = 12;
            // 
            // pump_control2
            // 
            this.pump_control2.AutoSize = true;
            this.pump_control2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control2.Location = new System.Drawing.Point(6, 103);
            this.pump_control2.Name = "pump_control2";
            this.pump_control2.Size = new System.Drawing.Size(927, 68);
            this.pump_control2.TabIndex = 12;
            // 
            // pump_control1
            // 
            this.pump_control1.AutoSize = true;
            this.pump_control1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pump_control1.Location = new System.Drawing.Point(6, 35);
            this.pump_control1.Name = "pump_control1";
            this.pump_control1.Size = new System.Drawing.Size(927, 68);
            this.pump_control1.TabIndex = 12;
            // 
            // event_control19
            // 
            this.event_control19.AutoSize = true;
            this.event_control19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control19.Location = new System.Drawing.Point(0, 1618);
            this.event_control19.Name = "event_control19";
            this.event_control19.Size = new System.Drawing.Size(815, 77);
            this.event_control19.TabIndex = 14;
            // 
            // event_control14
            // 
            this.event_control14.AutoSize = true;
            this.event_control14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control14.Location = new System.Drawing.Point(0, 1193);
            this.event_control14.Name = "event_control14";
            this.event_control14.Size = new System.Drawing.Size(815, 77);
            this.event_control14.TabIndex = 14;
            // 
            // event_control18
            // 
            this.event_control18.AutoSize = true;
            this.event_control18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control18.Location = new System.Drawing.Point(0, 1533);
            this.event_control18.Name = "event_control18";
            this.event_control18.Size = new System.Drawing.Size(815, 77);
            this.event_control18.TabIndex = 15;
            // 
            // event_control9
            // 
            this.event_control9.AutoSize = true;
            this.event_control9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control9.Location = new System.Drawing.Point(0, 768);
            this.event_control9.Name = "event_control9";
            this.event_control9.Size = new System.Drawing.Size(815, 77);
            this.event_control9.TabIndex = 13;
            // 
            // event_control17
            // 
            this.event_control17.AutoSize = true;
            this.event_control17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control17.Location = new System.Drawing.Point(0, 1448);
            this.event_control17.Name = "event_control17";
            this.event_control17.Size = new System.Drawing.Size(815, 77);
            this.event_control17.TabIndex = 16;
            // 
            // event_control13
            // 
            this.event_control13.AutoSize = true;
            this.event_control13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control13.Location = new System.Drawing.Point(0, 1108);
            this.event_control13.Name = "event_control13";
            this.event_control13.Size = new System.Drawing.Size(815, 77);
            this.event_control13.TabIndex = 15;
            // 
            // event_control16
            // 
            this.event_control16.AutoSize = true;
            this.event_control16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control16.Location = new System.Drawing.Point(0, 1363);
            this.event_control16.Name = "event_control16";
            this.event_control16.Size = new System.Drawing.Size(815, 77);
            this.event_control16.TabIndex = 17;
            // 
            // event_control8
            // 
            this.event_control8.AutoSize = true;
            this.event_control8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control8.Location = new System.Drawing.Point(0, 683);
            this.event_control8.Name = "event_control8";
            this.event_control8.Size = new System.Drawing.Size(815, 77);
            this.event_control8.TabIndex = 14;
            // 
            // event_control15
            // 
            this.event_control15.AutoSize = true;
            this.event_control15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control15.Location = new System.Drawing.Point(0, 1278);
            this.event_control15.Name = "event_control15";
            this.event_control15.Size = new System.Drawing.Size(815, 77);
            this.event_control15.TabIndex = 18;
            // 
            // event_control12
            // 
            this.event_control12.AutoSize = true;
            this.event_control12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control12.Location = new System.Drawing.Point(0, 1023);
            this.event_control12.Name = "event_control12";
            this.event_control12.Size = new System.Drawing.Size(815, 77);
            this.event_control12.TabIndex = 16;
            // 
            // event_control7
            // 
            this.event_control7.AutoSize = true;
            this.event_control7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control7.Location = new System.Drawing.Point(0, 598);
            this.event_control7.Name = "event_control7";
            this.event_control7.Size = new System.Drawing.Size(815, 77);
            this.event_control7.TabIndex = 15;
            // 
            // event_control11
            // 
            this.event_control11.AutoSize = true;
            this.event_control11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control11.Location = new System.Drawing.Point(0, 938);
            this.event_control11.Name = "event_control11";
            this.event_control11.Size = new System.Drawing.Size(815, 77);
            this.event_control11.TabIndex = 17;
            // 
            // event_control6
            // 
            this.event_control6.AutoSize = true;
            this.event_control6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control6.Location = new System.Drawing.Point(0, 513);
            this.event_control6.Name = "event_control6";
            this.event_control6.Size = new System.Drawing.Size(815, 77);
            this.event_control6.TabIndex = 16;
            // 
            // event_control10
            // 
            this.event_control10.AutoSize = true;
            this.event_control10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control10.Location = new System.Drawing.Point(0, 853);
            this.event_control10.Name = "event_control10";
            this.event_control10.Size = new System.Drawing.Size(815, 77);
            this.event_control10.TabIndex = 18;
            // 
            // event_control5
            // 
            this.event_control5.AutoSize = true;
            this.event_control5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control5.Location = new System.Drawing.Point(0, 428);
            this.event_control5.Name = "event_control5";
            this.event_control5.Size = new System.Drawing.Size(815, 77);
            this.event_control5.TabIndex = 17;
            // 
            // event_control4
            // 
            this.event_control4.AutoSize = true;
            this.event_control4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control4.Location = new System.Drawing.Point(0, 343);
            this.event_control4.Name = "event_control4";
            this.event_control4.Size = new System.Drawing.Size(815, 77);
            this.event_control4.TabIndex = 12;
            // 
            // event_control3
            // 
            this.event_control3.AutoSize = true;
            this.event_control3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control3.Location = new System.Drawing.Point(0, 258);
            this.event_control3.Name = "event_control3";
            this.event_control3.Size = new System.Drawing.Size(815, 77);
            this.event_control3.TabIndex = 12;
            // 
            // event_control2
            // 
            this.event_control2.AutoSize = true;
            this.event_control2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control2.Location = new System.Drawing.Point(0, 173);
            this.event_control2.Name = "event_control2";
            this.event_control2.Size = new System.Drawing.Size(815, 77);
            this.event_control2.TabIndex = 12;
            // 
            // event_control1
            // 
            this.event_control1.AutoSize = true;
            this.event_control1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control1.Location = new System.Drawing.Point(0, 88);
            this.event_control1.Name = "event_control1";
            this.event_control1.Size = new System.Drawing.Size(815, 77);
            this.event_control1.TabIndex = 12;
            // 
            // event_control0
            // 
            this.event_control0.AutoSize = true;
            this.event_control0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.event_control0.Location = new System.Drawing.Point(0, 3);
            this.event_control0.Name = "event_control0";
            this.event_control0.Size = new System.Drawing.Size(815, 77);
            this.event_control0.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1135, 659);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Perfect Dose 1.2      www.dosing-vendor.example";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonUpload;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSerialDebug;
        private System.Windows.Forms.CheckBox checkBoxConnect;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Label labelLED;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonSaveSchedule;
        private System.Windows.Forms.Button buttonReadSchedule;
        private event_control event_control4;
        private event_control event_control3;
        private event_control event_control2;
        private event_control event_control1;
        private event_control event_control0;
        private System.Windows.Forms.Timer timerEventIndicater;
        private event_control event_control19;
        private event_control event_control14;
        private event_control event_control18;
        private event_control event_control9;
        private event_control event_control17;
        private event_control event_control13;
        private event_control event_control16;
        private event_control event_control8;
        private event_control event_control15;
        private event_control event_control12;
        private event_control event_control7;
        private event_control event_control11;
        private event_control event_control6;
        private event_control event_control10;
        private event_control event_control5;
        private System.Windows.Forms.TextBox textBoxCurrentTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer timerSerialPoll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCustomTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button buttonSetPCTtime;
        private System.Windows.Forms.Panel panel2;
        private pump_control pump_control8;
        private pump_control pump_control7;
        private pump_control pump_control4;
        private pump_control pump_control6;
        private pump_control pump_control3;
        private pump_control pump_control5;
        private pump_control pump_control2;
        private pump_control pump_control1;
    }
}
