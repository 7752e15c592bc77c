namespace VelleTor
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkInterfaceVoice = new System.Windows.Forms.CheckBox();
            this.chkAutoStartReading = new System.Windows.Forms.CheckBox();
            this.lblReadingVolume = new System.Windows.Forms.Label();
            this.nudReadingVolume = new System.Windows.Forms.NumericUpDown();
            this.lblReadingSpeed = new System.Windows.Forms.Label();
            this.nudReadingSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblReadingVoice = new System.Windows.Forms.Label();
            this.cmbReadingVoice = new System.Windows.Forms.ComboBox();
            this.chkScannedImage = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadingVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadingSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInterfaceVoice
            // 
            this.chkInterfaceVoice.AutoSize = true;
            this.chkInterfaceVoice.Location = new System.Drawing.Point(16, 16);
            this.chkInterfaceVoice.Name = "chkInterfaceVoice";
            this.chkInterfaceVoice.Size = new System.Drawing.Size(400, 24);
            this.chkInterfaceVoice.TabIndex = 0;
            this.chkInterfaceVoice.Text = "Speak menus and buttons (interface voice)";
            this.chkInterfaceVoice.UseVisualStyleBackColor = true;
            // 
            // chkAutoStartReading
            // 
            this.chkAutoStartReading.AutoSize = true;
            this.chkAutoStartReading.Location = new System.Drawing.Point(16, 56);
            this.chkAutoStartReading.Name = "chkAutoStartReading";
            this.chkAutoStartReading.Size = new System.Drawing.Size(400, 24);
            this.chkAutoStartReading.TabIndex = 1;
            this.chkAutoStartReading.Text = "Start reading automatically";
            this.chkAutoStartReading.UseVisualStyleBackColor = true;
            // 
            // lblReadingVolume
            // 
            this.lblReadingVolume.AutoSize = true;
            this.lblReadingVolume.Location = new System.Drawing.Point(16, 100);
            this.lblReadingVolume.Name = "lblReadingVolume";
            this.lblReadingVolume.Size = new System.Drawing.Size(200, 20);
            this.lblReadingVolume.TabIndex = 2;
            this.lblReadingVolume.Text = "Reading volume (0 to 100)";
            // 
            // nudReadingVolume
            // 
            this.nudReadingVolume.Location = new System.Drawing.Point(250, 96);
            this.nudReadingVolume.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudReadingVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudReadingVolume.Name = "nudReadingVolume";
            this.nudReadingVolume.Size = new System.Drawing.Size(100, 26);
            this.nudReadingVolume.TabIndex = 3;
            // 
            // lblReadingSpeed
            // 
            this.lblReadingSpeed.AutoSize = true;
            this.lblReadingSpeed.Location = new System.Drawing.Point(16, 140);
            this.lblReadingSpeed.Name = "lblReadingSpeed";
            this.lblReadingSpeed.Size = new System.Drawing.Size(200, 20);
            this.lblReadingSpeed.TabIndex = 4;
            this.lblReadingSpeed.Text = "Reading speed (-10 to 10)";
            // 
            // nudReadingSpeed
            // 
            this.nudReadingSpeed.Location = new System.Drawing.Point(250, 136);
            this.nudReadingSpeed.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReadingSpeed.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudReadingSpeed.Name = "nudReadingSpeed";
            this.nudReadingSpeed.Size = new System.Drawing.Size(100, 26);
            this.nudReadingSpeed.TabIndex = 5;
            // 
            // lblReadingVoice
            // 
            this.lblReadingVoice.AutoSize = true;
            this.lblReadingVoice.Location = new System.Drawing.Point(16, 180);
            this.lblReadingVoice.Name = "lblReadingVoice";
            this.lblReadingVoice.Size = new System.Drawing.Size(200, 20);
            this.lblReadingVoice.TabIndex = 6;
            this.lblReadingVoice.Text = "Reading voice";
            // 
            // cmbReadingVoice
            // 
            this.cmbReadingVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadingVoice.FormattingEnabled = true;
            this.cmbReadingVoice.Location = new System.Drawing.Point(250, 176);
            this.cmbReadingVoice.Name = "cmbReadingVoice";
            this.cmbReadingVoice.Size = new System.Drawing.Size(250, 28);
            this.cmbReadingVoice.TabIndex = 7;
            // 
            // chkScannedImage
            // 
            this.chkScannedImage.AutoSize = true;
            this.chkScannedImage.Location = new System.Drawing.Point(16, 216);
            this.chkScannedImage.Name = "chkScannedImage";
            this.chkScannedImage.Size = new System.Drawing.Size(400, 24);
            this.chkScannedImage.TabIndex = 12;
            this.chkScannedImage.Text = "Show the scanned image beside the text";
            this.chkScannedImage.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(274, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 37);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(390, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 37);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(516, 316);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkScannedImage);
            this.Controls.Add(this.cmbReadingVoice);
            this.Controls.Add(this.lblReadingVoice);
            this.Controls.Add(this.nudReadingSpeed);
            this.Controls.Add(this.lblReadingSpeed);
            this.Controls.Add(this.nudReadingVolume);
            this.Controls.Add(this.lblReadingVolume);
            this.Controls.Add(this.chkAutoStartReading);
            this.Controls.Add(this.chkInterfaceVoice);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudReadingVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadingSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkInterfaceVoice;
        private System.Windows.Forms.CheckBox chkAutoStartReading;
        private System.Windows.Forms.Label lblReadingVolume;
        private System.Windows.Forms.NumericUpDown nudReadingVolume;
        private System.Windows.Forms.Label lblReadingSpeed;
        private System.Windows.Forms.NumericUpDown nudReadingSpeed;
        private System.Windows.Forms.Label lblReadingVoice;
        private System.Windows.Forms.ComboBox cmbReadingVoice;
        private System.Windows.Forms.CheckBox chkScannedImage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
