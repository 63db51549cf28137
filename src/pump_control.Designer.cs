namespace PerfectDose
{
    partial class pump_control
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
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.comboBoxPumpType = new System.Windows.Forms.ComboBox();
            this.numericUpDownCalibration = new System.Windows.Forms.NumericUpDown();
            this.labelUnits = new System.Windows.Forms.Label();
            this.buttonOnOff = new System.Windows.Forms.Button();
            this.labelIndicator = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalibration)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new System.Drawing.Point(3, 20);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(24, 25);
            this.labelNumber.TabIndex = 0;
            this.labelNumber.Text = "0";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(36, 20);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(160, 26);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.TextChanged += new System.EventHandler(this.setting_Changed);
            // 
            // comboBoxPumpType
            // 
            this.comboBoxPumpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPumpType.FormattingEnabled = true;
            this.comboBoxPumpType.Items.AddRange(new object[] {
            "Seconds",
            "Pulses"});
            this.comboBoxPumpType.Location = new System.Drawing.Point(202, 19);
            this.comboBoxPumpType.Name = "comboBoxPumpType";
            this.comboBoxPumpType.Size = new System.Drawing.Size(100, 28);
            this.comboBoxPumpType.TabIndex = 2;
            this.comboBoxPumpType.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // numericUpDownCalibration
            // 
            this.numericUpDownCalibration.Location = new System.Drawing.Point(308, 20);
            this.numericUpDownCalibration.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDownCalibration.Name = "numericUpDownCalibration";
            this.numericUpDownCalibration.Size = new System.Drawing.Size(110, 26);
            this.numericUpDownCalibration.TabIndex = 3;
            this.numericUpDownCalibration.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(424, 23);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(240, 20);
            this.labelUnits.TabIndex = 4;
            this.labelUnits.Text = "Seconds per 100ml (milliliters)";
            // 
            // buttonOnOff
            // 
            this.buttonOnOff.Location = new System.Drawing.Point(680, 15);
            this.buttonOnOff.Name = "buttonOnOff";
            this.buttonOnOff.Size = new System.Drawing.Size(80, 38);
            this.buttonOnOff.TabIndex = 5;
            this.buttonOnOff.Text = "ON/OFF";
            this.buttonOnOff.UseVisualStyleBackColor = true;
            this.buttonOnOff.Click += new System.EventHandler(this.buttonOnOff_Click);
            // 
            // labelIndicator
            // 
            this.labelIndicator.BackColor = System.Drawing.Color.DarkGray;
            this.labelIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIndicator.Location = new System.Drawing.Point(768, 21);
            this.labelIndicator.Name = "labelIndicator";
            this.labelIndicator.Size = new System.Drawing.Size(25, 25);
            this.labelIndicator.TabIndex = 6;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(800, 23);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(58, 20);
            this.labelCount.TabIndex = 7;
            this.labelCount.Text = "0 Secs";
            // 
            // pump_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.comboBoxPumpType);
            this.Controls.Add(this.numericUpDownCalibration);
            this.Controls.Add(this.labelUnits);
            this.Controls.Add(this.buttonOnOff);
            this.Controls.Add(this.labelIndicator);
            this.Controls.Add(this.labelCount);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "pump_control";
            this.Size = new System.Drawing.Size(927, 68);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalibration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.ComboBox comboBoxPumpType;
        private System.Windows.Forms.NumericUpDown numericUpDownCalibration;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.Button buttonOnOff;
        private System.Windows.Forms.Label labelIndicator;
        private System.Windows.Forms.Label labelCount;
    }
}
