namespace VelleTor
{
    partial class frmShowMessage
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
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblOcrLog = new System.Windows.Forms.Label();
            this.lstOcrLog = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(12, 12);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(560, 70);
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOcrLog
            // 
            this.lblOcrLog.Location = new System.Drawing.Point(12, 90);
            this.lblOcrLog.Name = "lblOcrLog";
            this.lblOcrLog.Size = new System.Drawing.Size(560, 20);
            this.lblOcrLog.Text = "Images not recognized:";
            this.lblOcrLog.Visible = false;
            // 
            // lstOcrLog
            // 
            this.lstOcrLog.HorizontalScrollbar = true;
            this.lstOcrLog.Location = new System.Drawing.Point(12, 113);
            this.lstOcrLog.Name = "lstOcrLog";
            this.lstOcrLog.Size = new System.Drawing.Size(560, 160);
            this.lstOcrLog.TabIndex = 1;
            this.lstOcrLog.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(242, 285);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 35);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmShowMessage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(584, 332);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstOcrLog);
            this.Controls.Add(this.lblOcrLog);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelleTor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblOcrLog;
        private System.Windows.Forms.ListBox lstOcrLog;
        private System.Windows.Forms.Button btnOK;
    }
}
