namespace VelleTor
{
    partial class frmScannedImg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScannedImg));
            this.lblmsg = new System.Windows.Forms.Label();
            this.imglstScannedImg = new System.Windows.Forms.ImageList(this.components);
            this.lstvwScannedimg = new System.Windows.Forms.ListView();
            this.btnSelectall = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnMovedown = new System.Windows.Forms.Button();
            this.btnMoveup = new System.Windows.Forms.Button();
            this.btnRotate = new System.Windows.Forms.Button();
            this.pcBoxLoading = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnA4Rearrange = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pcBoxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // lblmsg
            // 
            this.lblmsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg.Location = new System.Drawing.Point(395, -4);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(178, 23);
            this.lblmsg.TabIndex = 1;
            this.lblmsg.Text = "Scanned Images";
            // 
            // imglstScannedImg
            // 
            this.imglstScannedImg.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imglstScannedImg.ImageSize = new System.Drawing.Size(125, 125);
            this.imglstScannedImg.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lstvwScannedimg
            // 
            this.lstvwScannedimg.HideSelection = false;
            this.lstvwScannedimg.Location = new System.Drawing.Point(12, 80);
            this.lstvwScannedimg.Name = "lstvwScannedimg";
            this.lstvwScannedimg.Size = new System.Drawing.Size(985, 339);
            this.lstvwScannedimg.TabIndex = 2;
            this.lstvwScannedimg.UseCompatibleStateImageBehavior = false;
            // 
            // btnSelectall
            // 
            this.btnSelectall.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnSelectall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectall.Location = new System.Drawing.Point(590, 12);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new System.Drawing.Size(85, 53);
            this.btnSelectall.TabIndex = 7;
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.Click += new System.EventHandler(this.btnSelectall_Click);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnUnselectall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnselectall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselectall.Location = new System.Drawing.Point(692, 12);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(96, 53);
            this.btnUnselectall.TabIndex = 8;
            this.btnUnselectall.Text = "Unelect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(800, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(96, 53);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::VelleTor.Properties.Resources.cancel;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(521, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 50);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::VelleTor.Properties.Resources.savegreen;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(367, 425);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 50);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMovedown
            // 
            this.btnMovedown.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnMovedown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMovedown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovedown.Location = new System.Drawing.Point(268, 12);
            this.btnMovedown.Name = "btnMovedown";
            this.btnMovedown.Size = new System.Drawing.Size(98, 53);
            this.btnMovedown.TabIndex = 5;
            this.btnMovedown.Text = "Move Down";
            this.btnMovedown.UseVisualStyleBackColor = true;
            this.btnMovedown.Click += new System.EventHandler(this.btnMovedown_Click);
            // 
            // btnMoveup
            // 
            this.btnMoveup.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnMoveup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoveup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveup.Location = new System.Drawing.Point(160, 12);
            this.btnMoveup.Name = "btnMoveup";
            this.btnMoveup.Size = new System.Drawing.Size(81, 53);
            this.btnMoveup.TabIndex = 4;
            this.btnMoveup.Text = "Move Up";
            this.btnMoveup.UseVisualStyleBackColor = true;
            this.btnMoveup.Click += new System.EventHandler(this.btnMoveup_Click);
            // 
            // btnRotate
            // 
            this.btnRotate.BackColor = System.Drawing.SystemColors.Control;
            this.btnRotate.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnRotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRotate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRotate.Location = new System.Drawing.Point(51, 12);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(75, 53);
            this.btnRotate.TabIndex = 3;
            this.btnRotate.Text = "Rotate";
            this.btnRotate.UseVisualStyleBackColor = false;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // pcBoxLoading
            // 
            this.pcBoxLoading.Image = global::VelleTor.Properties.Resources.Processing;
            this.pcBoxLoading.Location = new System.Drawing.Point(425, 20);
            this.pcBoxLoading.Name = "pcBoxLoading";
            this.pcBoxLoading.Size = new System.Drawing.Size(122, 57);
            this.pcBoxLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcBoxLoading.TabIndex = 12;
            this.pcBoxLoading.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(419, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "Loading Images";
            // 
            // btnA4Rearrange
            // 
            this.btnA4Rearrange.BackgroundImage = global::VelleTor.Properties.Resources.yellow;
            this.btnA4Rearrange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnA4Rearrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnA4Rearrange.Location = new System.Drawing.Point(901, 12);
            this.btnA4Rearrange.Name = "btnA4Rearrange";
            this.btnA4Rearrange.Size = new System.Drawing.Size(96, 53);
            this.btnA4Rearrange.TabIndex = 14;
            this.btnA4Rearrange.Text = "A4 Rearrange";
            this.btnA4Rearrange.UseVisualStyleBackColor = true;
            this.btnA4Rearrange.Click += new System.EventHandler(this.btnA4Rearrange_Click_1);
            // 
            // frmScannedImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 486);
            this.Controls.Add(this.btnA4Rearrange);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pcBoxLoading);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUnselectall);
            this.Controls.Add(this.btnSelectall);
            this.Controls.Add(this.btnMovedown);
            this.Controls.Add(this.btnMoveup);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.lstvwScannedimg);
            this.Controls.Add(this.lblmsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScannedImg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scanned Images";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScannedImg_FormClosing);
            this.Load += new System.EventHandler(this.frmScannedImg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcBoxLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.ImageList imglstScannedImg;
        private System.Windows.Forms.ListView lstvwScannedimg;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.Button btnMoveup;
        private System.Windows.Forms.Button btnMovedown;
        private System.Windows.Forms.Button btnSelectall;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pcBoxLoading;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnA4Rearrange;
    }
}
