namespace Plugin.Rayman_Origins
{
    partial class Configuration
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
            this.labelScreenOneResolutionWidth = new System.Windows.Forms.Label();
            this.textBoxScreenOneResolutionWidth = new System.Windows.Forms.TextBox();
            this.labelGameVersion = new System.Windows.Forms.Label();
            this.comboBoxGameVersion = new System.Windows.Forms.ComboBox();
            this.labelCorrectedX = new System.Windows.Forms.Label();
            this.numericUpDownCorrectedX = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrectedX)).BeginInit();
            this.SuspendLayout();
            // 
            // labelScreenOneResolutionWidth
            // 
            this.labelScreenOneResolutionWidth.AutoSize = true;
            this.labelScreenOneResolutionWidth.Location = new System.Drawing.Point(12, 15);
            this.labelScreenOneResolutionWidth.Name = "labelScreenOneResolutionWidth";
            this.labelScreenOneResolutionWidth.Size = new System.Drawing.Size(150, 13);
            this.labelScreenOneResolutionWidth.TabIndex = 0;
            this.labelScreenOneResolutionWidth.Text = "One Screen Resolution Width";
            // 
            // textBoxScreenOneResolutionWidth
            // 
            this.textBoxScreenOneResolutionWidth.Location = new System.Drawing.Point(180, 12);
            this.textBoxScreenOneResolutionWidth.Name = "textBoxScreenOneResolutionWidth";
            this.textBoxScreenOneResolutionWidth.Size = new System.Drawing.Size(100, 20);
            this.textBoxScreenOneResolutionWidth.TabIndex = 1;
            // 
            // labelGameVersion
            // 
            this.labelGameVersion.AutoSize = true;
            this.labelGameVersion.Location = new System.Drawing.Point(12, 41);
            this.labelGameVersion.Name = "labelGameVersion";
            this.labelGameVersion.Size = new System.Drawing.Size(73, 13);
            this.labelGameVersion.TabIndex = 2;
            this.labelGameVersion.Text = "Game Version";
            // 
            // comboBoxGameVersion
            // 
            this.comboBoxGameVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGameVersion.Items.AddRange(new object[] {
            "1.2",
            "1.3"});
            this.comboBoxGameVersion.Location = new System.Drawing.Point(180, 38);
            this.comboBoxGameVersion.Name = "comboBoxGameVersion";
            this.comboBoxGameVersion.Size = new System.Drawing.Size(100, 21);
            this.comboBoxGameVersion.TabIndex = 3;
            // 
            // labelCorrectedX
            // 
            this.labelCorrectedX.AutoSize = true;
            this.labelCorrectedX.Location = new System.Drawing.Point(12, 67);
            this.labelCorrectedX.Name = "labelCorrectedX";
            this.labelCorrectedX.Size = new System.Drawing.Size(62, 13);
            this.labelCorrectedX.TabIndex = 4;
            this.labelCorrectedX.Text = "Corrected X";
            // 
            // numericUpDownCorrectedX
            // 
            this.numericUpDownCorrectedX.Location = new System.Drawing.Point(180, 65);
            this.numericUpDownCorrectedX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCorrectedX.Name = "numericUpDownCorrectedX";
            this.numericUpDownCorrectedX.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownCorrectedX.TabIndex = 5;
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 97);
            this.Controls.Add(this.labelScreenOneResolutionWidth);
            this.Controls.Add(this.textBoxScreenOneResolutionWidth);
            this.Controls.Add(this.labelGameVersion);
            this.Controls.Add(this.comboBoxGameVersion);
            this.Controls.Add(this.labelCorrectedX);
            this.Controls.Add(this.numericUpDownCorrectedX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rayman Origins Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Configuration_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCorrectedX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelScreenOneResolutionWidth;
        private System.Windows.Forms.TextBox textBoxScreenOneResolutionWidth;
        private System.Windows.Forms.Label labelGameVersion;
        private System.Windows.Forms.ComboBox comboBoxGameVersion;
        private System.Windows.Forms.Label labelCorrectedX;
        private System.Windows.Forms.NumericUpDown numericUpDownCorrectedX;
    }
}
