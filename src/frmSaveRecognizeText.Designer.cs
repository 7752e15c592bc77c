namespace VelleTor
{
    partial class frmSaveRecognizeText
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
            this.grpSaveOf = new System.Windows.Forms.GroupBox();
            this.rdoCurrPage = new System.Windows.Forms.RadioButton();
            this.rdoAllPages = new System.Windows.Forms.RadioButton();
            this.grpSaveAs = new System.Windows.Forms.GroupBox();
            this.rdoClipboard = new System.Windows.Forms.RadioButton();
            this.rdoTextFile = new System.Windows.Forms.RadioButton();
            this.rdoWordFile = new System.Windows.Forms.RadioButton();
            this.rdoPdfFile = new System.Windows.Forms.RadioButton();
            this.rdoMP3File = new System.Windows.Forms.RadioButton();
            this.grpSaveIn = new System.Windows.Forms.GroupBox();
            this.rdoSingleFile = new System.Windows.Forms.RadioButton();
            this.rdoSeparateFile = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSaveOf.SuspendLayout();
            this.grpSaveAs.SuspendLayout();
            this.grpSaveIn.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSaveOf
            // 
            this.grpSaveOf.Controls.Add(this.rdoCurrPage);
            this.grpSaveOf.Controls.Add(this.rdoAllPages);
            this.grpSaveOf.Location = new System.Drawing.Point(12, 12);
            this.grpSaveOf.Name = "grpSaveOf";
            this.grpSaveOf.Size = new System.Drawing.Size(360, 110);
            this.grpSaveOf.TabIndex = 0;
            this.grpSaveOf.TabStop = false;
            this.grpSaveOf.Text = "Save text of";
            // 
            // rdoCurrPage
            // 
            this.rdoCurrPage.AutoSize = true;
            this.rdoCurrPage.Checked = true;
            this.rdoCurrPage.Location = new System.Drawing.Point(16, 30);
            this.rdoCurrPage.Name = "rdoCurrPage";
            this.rdoCurrPage.Size = new System.Drawing.Size(180, 24);
            this.rdoCurrPage.TabIndex = 0;
            this.rdoCurrPage.TabStop = true;
            this.rdoCurrPage.Text = "Current page";
            this.rdoCurrPage.UseVisualStyleBackColor = true;
            // 
            // rdoAllPages
            // 
            this.rdoAllPages.AutoSize = true;
            this.rdoAllPages.Location = new System.Drawing.Point(16, 62);
            this.rdoAllPages.Name = "rdoAllPages";
            this.rdoAllPages.Size = new System.Drawing.Size(180, 24);
            this.rdoAllPages.TabIndex = 1;
            this.rdoAllPages.Text = "All pages";
            this.rdoAllPages.UseVisualStyleBackColor = true;
            this.rdoAllPages.CheckedChanged += new System.EventHandler(this.rdoAllPages_CheckedChanged);
            // 
            // grpSaveAs
            // 
            this.grpSaveAs.Controls.Add(this.rdoClipboard);
            this.grpSaveAs.Controls.Add(this.rdoTextFile);
            this.grpSaveAs.Controls.Add(this.rdoWordFile);
            this.grpSaveAs.Controls.Add(this.rdoPdfFile);
            this.grpSaveAs.Controls.Add(this.rdoMP3File);
            this.grpSaveAs.Location = new System.Drawing.Point(12, 130);
            this.grpSaveAs.Name = "grpSaveAs";
            this.grpSaveAs.Size = new System.Drawing.Size(360, 200);
            this.grpSaveAs.TabIndex = 1;
            this.grpSaveAs.TabStop = false;
            this.grpSaveAs.Text = "Save as";
            // 
            // rdoClipboard
            // 
            this.rdoClipboard.AutoSize = true;
            this.rdoClipboard.Location = new System.Drawing.Point(16, 30);
            this.rdoClipboard.Name = "rdoClipboard";
            this.rdoClipboard.Size = new System.Drawing.Size(180, 24);
            this.rdoClipboard.TabIndex = 0;
            this.rdoClipboard.Text = "Clipboard";
            this.rdoClipboard.UseVisualStyleBackColor = true;
            // 
            // rdoTextFile
            // 
            this.rdoTextFile.AutoSize = true;
            this.rdoTextFile.Checked = true;
            this.rdoTextFile.Location = new System.Drawing.Point(16, 62);
            this.rdoTextFile.Name = "rdoTextFile";
            this.rdoTextFile.Size = new System.Drawing.Size(180, 24);
            this.rdoTextFile.TabIndex = 1;
            this.rdoTextFile.TabStop = true;
            this.rdoTextFile.Text = "Text file";
            this.rdoTextFile.UseVisualStyleBackColor = true;
            // 
            // rdoWordFile
            // 
            this.rdoWordFile.AutoSize = true;
            this.rdoWordFile.Location = new System.Drawing.Point(16, 94);
            this.rdoWordFile.Name = "rdoWordFile";
            this.rdoWordFile.Size = new System.Drawing.Size(180, 24);
            this.rdoWordFile.TabIndex = 2;
            this.rdoWordFile.Text = "Word (rtf) file";
            this.rdoWordFile.UseVisualStyleBackColor = true;
            // 
            // rdoPdfFile
            // 
            this.rdoPdfFile.AutoSize = true;
            this.rdoPdfFile.Location = new System.Drawing.Point(16, 126);
            this.rdoPdfFile.Name = "rdoPdfFile";
            this.rdoPdfFile.Size = new System.Drawing.Size(180, 24);
            this.rdoPdfFile.TabIndex = 3;
            this.rdoPdfFile.Text = "PDF file";
            this.rdoPdfFile.UseVisualStyleBackColor = true;
            // 
            // rdoMP3File
            // 
            this.rdoMP3File.AutoSize = true;
            this.rdoMP3File.Location = new System.Drawing.Point(16, 158);
            this.rdoMP3File.Name = "rdoMP3File";
            this.rdoMP3File.Size = new System.Drawing.Size(180, 24);
            this.rdoMP3File.TabIndex = 4;
            this.rdoMP3File.Text = "MP3 audio";
            this.rdoMP3File.UseVisualStyleBackColor = true;
            // 
            // grpSaveIn
            // 
            this.grpSaveIn.Controls.Add(this.rdoSingleFile);
            this.grpSaveIn.Controls.Add(this.rdoSeparateFile);
            this.grpSaveIn.Enabled = false;
            this.grpSaveIn.Location = new System.Drawing.Point(12, 338);
            this.grpSaveIn.Name = "grpSaveIn";
            this.grpSaveIn.Size = new System.Drawing.Size(360, 110);
            this.grpSaveIn.TabIndex = 2;
            this.grpSaveIn.TabStop = false;
            this.grpSaveIn.Text = "Save all pages in";
            // 
            // rdoSingleFile
            // 
            this.rdoSingleFile.AutoSize = true;
            this.rdoSingleFile.Checked = true;
            this.rdoSingleFile.Location = new System.Drawing.Point(16, 30);
            this.rdoSingleFile.Name = "rdoSingleFile";
            this.rdoSingleFile.Size = new System.Drawing.Size(180, 24);
            this.rdoSingleFile.TabIndex = 0;
            this.rdoSingleFile.TabStop = true;
            this.rdoSingleFile.Text = "One file";
            this.rdoSingleFile.UseVisualStyleBackColor = true;
            // 
            // rdoSeparateFile
            // 
            this.rdoSeparateFile.AutoSize = true;
            this.rdoSeparateFile.Location = new System.Drawing.Point(16, 62);
            this.rdoSeparateFile.Name = "rdoSeparateFile";
            this.rdoSeparateFile.Size = new System.Drawing.Size(180, 24);
            this.rdoSeparateFile.TabIndex = 1;
            this.rdoSeparateFile.Text = "A file per page";
            this.rdoSeparateFile.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(146, 462);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 37);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(262, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 37);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSaveRecognizeText
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 511);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpSaveIn);
            this.Controls.Add(this.grpSaveAs);
            this.Controls.Add(this.grpSaveOf);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveRecognizeText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save recognized text";
            this.grpSaveOf.ResumeLayout(false);
            this.grpSaveOf.PerformLayout();
            this.grpSaveAs.ResumeLayout(false);
            this.grpSaveAs.PerformLayout();
            this.grpSaveIn.ResumeLayout(false);
            this.grpSaveIn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSaveOf;
        private System.Windows.Forms.RadioButton rdoCurrPage;
        private System.Windows.Forms.RadioButton rdoAllPages;
        private System.Windows.Forms.GroupBox grpSaveAs;
        private System.Windows.Forms.RadioButton rdoClipboard;
        private System.Windows.Forms.RadioButton rdoTextFile;
        private System.Windows.Forms.RadioButton rdoWordFile;
        private System.Windows.Forms.RadioButton rdoPdfFile;
        private System.Windows.Forms.RadioButton rdoMP3File;
        private System.Windows.Forms.GroupBox grpSaveIn;
        private System.Windows.Forms.RadioButton rdoSingleFile;
        private System.Windows.Forms.RadioButton rdoSeparateFile;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
