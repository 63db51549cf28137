namespace PerfectDose
{
    partial class event_control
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHour = new System.Windows.Forms.Label();
            this.numericUpDownHour = new System.Windows.Forms.NumericUpDown();
            this.labelMinute = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new System.Windows.Forms.NumericUpDown();
            this.labelPump = new System.Windows.Forms.Label();
            this.numericUpDownPump = new System.Windows.Forms.NumericUpDown();
            this.labelPumpName = new System.Windows.Forms.Label();
            this.labelMl = new System.Windows.Forms.Label();
            this.numericUpDownMl = new System.Windows.Forms.NumericUpDown();
            this.labelRunTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHour
            // 
            this.labelHour.AutoSize = true;
            this.labelHour.Location = new System.Drawing.Point(3, 5);
            this.labelHour.Name = "labelHour";
            this.labelHour.Size = new System.Drawing.Size(44, 20);
            this.labelHour.TabIndex = 0;
            this.labelHour.Text = "Hour";
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.Location = new System.Drawing.Point(7, 32);
            this.numericUpDownHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.Size = new System.Drawing.Size(60, 26);
            this.numericUpDownHour.TabIndex = 1;
            this.numericUpDownHour.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Location = new System.Drawing.Point(80, 5);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(57, 20);
            this.labelMinute.TabIndex = 2;
            this.labelMinute.Text = "Minute";
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.Location = new System.Drawing.Point(84, 32);
            this.numericUpDownMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.Size = new System.Drawing.Size(60, 26);
            this.numericUpDownMinute.TabIndex = 3;
            this.numericUpDownMinute.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // labelPump
            // 
            this.labelPump.AutoSize = true;
            this.labelPump.Location = new System.Drawing.Point(160, 5);
            this.labelPump.Name = "labelPump";
            this.labelPump.Size = new System.Drawing.Size(48, 20);
            this.labelPump.TabIndex = 4;
            this.labelPump.Text = "Pump";
            // 
            // numericUpDownPump
            // 
            this.numericUpDownPump.Location = new System.Drawing.Point(164, 32);
            this.numericUpDownPump.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownPump.Name = "numericUpDownPump";
            this.numericUpDownPump.Size = new System.Drawing.Size(60, 26);
            this.numericUpDownPump.TabIndex = 5;
            this.numericUpDownPump.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // labelPumpName
            // 
            this.labelPumpName.Location = new System.Drawing.Point(232, 34);
            this.labelPumpName.Name = "labelPumpName";
            this.labelPumpName.Size = new System.Drawing.Size(220, 25);
            this.labelPumpName.TabIndex = 6;
            // 
            // labelMl
            // 
            this.labelMl.AutoSize = true;
            this.labelMl.Location = new System.Drawing.Point(460, 5);
            this.labelMl.Name = "labelMl";
            this.labelMl.Size = new System.Drawing.Size(24, 20);
            this.labelMl.TabIndex = 7;
            this.labelMl.Text = "ml";
            // 
            // numericUpDownMl
            // 
            this.numericUpDownMl.Location = new System.Drawing.Point(464, 32);
            this.numericUpDownMl.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMl.Name = "numericUpDownMl";
            this.numericUpDownMl.Size = new System.Drawing.Size(90, 26);
            this.numericUpDownMl.TabIndex = 8;
            this.numericUpDownMl.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // labelRunTime
            // 
            this.labelRunTime.Location = new System.Drawing.Point(570, 34);
            this.labelRunTime.Name = "labelRunTime";
            this.labelRunTime.Size = new System.Drawing.Size(200, 25);
            this.labelRunTime.TabIndex = 9;
            // 
            // event_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.labelHour);
            this.Controls.Add(this.numericUpDownHour);
            this.Controls.Add(this.labelMinute);
            this.Controls.Add(this.numericUpDownMinute);
            this.Controls.Add(this.labelPump);
            this.Controls.Add(this.numericUpDownPump);
            this.Controls.Add(this.labelPumpName);
            this.Controls.Add(this.labelMl);
            this.Controls.Add(this.numericUpDownMl);
            this.Controls.Add(this.labelRunTime);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "event_control";
            this.Size = new System.Drawing.Size(815, 77);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHour;
        private System.Windows.Forms.NumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label labelMinute;
        private System.Windows.Forms.NumericUpDown numericUpDownMinute;
        private System.Windows.Forms.Label labelPump;
        private System.Windows.Forms.NumericUpDown numericUpDownPump;
        private System.Windows.Forms.Label labelPumpName;
        private System.Windows.Forms.Label labelMl;
        private System.Windows.Forms.NumericUpDown numericUpDownMl;
        private System.Windows.Forms.Label labelRunTime;
    }
}
