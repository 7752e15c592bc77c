/*
 * Asks the user for a source folder and a destination folder, each filled through the shared
 * folder browser or typed into its text box. Start Processing checks that both boxes are filled,
 * copies them into sourceMaster and destinationMaster, and closes with OK, while the Close button
 * ends the dialog with Cancel. The SourceMaster and DestinationMaster properties return those
 * fields, which stay empty until Start Processing succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelleTor
{
    public class frmSelectMasterFolder : Form
    {
        public frmMain MyParentForm;
        private IContainer components;
        private Label label2;
        private Label label1;
        private FolderBrowserDialog folderBrowserDialog1;
        private TextBox txtSourceMaster;
        private TextBox txtDestinationMaster;
        private Button btnSourceMaster;
        private Button btnDestinationMaster;
        private Button btnStartProcess;
        private Button btnclose;
        private Label lblmsg;

        /// <summary>
        /// Written only by btnStartProcess_Click, so cancelling leaves both empty.
        /// </summary>
        public string sourceMaster = "";
        public string destinationMaster = "";
        public frmSelectMasterFolder()
        {
            InitializeComponent();
        }

        public String SourceMaster
        {
            get { return sourceMaster; }
        }

        public String DestinationMaster
        {
            get { return destinationMaster; }
        }        

        private void btnSourceMaster_Click(object sender, EventArgs e)
        {
            // The one dialog keeps its SelectedPath, so the next browse from either button opens
            // at the folder last picked.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSourceMaster.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnDestinationMaster_Click(object sender, EventArgs e)
        {
            
             if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDestinationMaster.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult Cancel, so the dialog reports Cancel whichever
            // way it closes here.
            Close();
        }

        private void btnStartProcess_Click(object sender, EventArgs e)
        {
            try
            {
                // Only emptiness is checked, so a path typed by hand or made only of spaces
                // passes. The source is checked first, so with both boxes empty only its message
                // shows.
                if(txtSourceMaster.Text == "")
                {
                    lblmsg.Text = "please select Source Master folder!";
                    // DialogResult stays None, which keeps the dialog open so the message can be read.
                    DialogResult = DialogResult.None;
                    return;
                }

                if (txtDestinationMaster.Text == "")
                {
                    lblmsg.Text = "please select Destination Master folder!";
                    DialogResult = DialogResult.None;
                    return;
                }
                sourceMaster = txtSourceMaster.Text;
                destinationMaster = txtDestinationMaster.Text;
                // DialogResult OK closes the dialog, so the caller can tell a confirmed choice from Close.
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                // The label reports the failure and DialogResult is left as it was.
                lblmsg.Text = "some error occured!";
            }
        }

        private void frmSelectMasterFolder_Load(object sender, EventArgs e)
        {
            // Gives Start Processing the focus so that pressing Enter triggers it.
            btnStartProcess.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Is it disposing?</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label2 = new Label();
            label1 = new Label();
            folderBrowserDialog1 = new FolderBrowserDialog();
            txtSourceMaster = new TextBox();
            txtDestinationMaster = new TextBox();
            btnSourceMaster = new Button();
            btnDestinationMaster = new Button();
            btnStartProcess = new Button();
            btnclose = new Button();
            lblmsg = new Label();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(104, 67);
            label2.Name = "label2";
            label2.Size = new Size(243, 20);
            label2.TabIndex = 27;
            label2.Text = "Select Source Master Folder:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(69, 108);
            label1.Name = "label1";
            label1.Size = new Size(278, 20);
            label1.TabIndex = 28;
            label1.Text = "Select Destination Master Folder:";
            // 
            // txtSourceMaster
            // 
            txtSourceMaster.Location = new Point(353, 69);
            txtSourceMaster.Name = "txtSourceMaster";
            txtSourceMaster.Size = new Size(177, 20);
            txtSourceMaster.TabIndex = 29;
            // 
            // txtDestinationMaster
            // 
            txtDestinationMaster.Location = new Point(353, 110);
            txtDestinationMaster.Name = "txtDestinationMaster";
            txtDestinationMaster.Size = new Size(177, 20);
            txtDestinationMaster.TabIndex = 30;
            txtDestinationMaster.Tag = "";
            // 
            // btnSourceMaster
            // 
            btnSourceMaster.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnSourceMaster.Location = new Point(552, 67);
            btnSourceMaster.Name = "btnSourceMaster";
            btnSourceMaster.Size = new Size(75, 29);
            btnSourceMaster.TabIndex = 31;
            btnSourceMaster.Text = "Select";
            btnSourceMaster.UseVisualStyleBackColor = true;
            btnSourceMaster.Click += btnSourceMaster_Click;
            // 
            // btnDestinationMaster
            // 
            btnDestinationMaster.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnDestinationMaster.Location = new Point(552, 108);
            btnDestinationMaster.Name = "btnDestinationMaster";
            btnDestinationMaster.Size = new Size(75, 27);
            btnDestinationMaster.TabIndex = 32;
            btnDestinationMaster.Text = "Select";
            btnDestinationMaster.UseVisualStyleBackColor = true;
            btnDestinationMaster.Click += btnDestinationMaster_Click;
            // 
            // btnStartProcess
            // 
            btnStartProcess.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnStartProcess.Location = new Point(275, 196);
            btnStartProcess.Name = "btnStartProcess";
            btnStartProcess.Size = new Size(174, 37);
            btnStartProcess.TabIndex = 33;
            btnStartProcess.Text = "Start Processing";
            btnStartProcess.UseVisualStyleBackColor = true;
            btnStartProcess.Click += btnStartProcess_Click;
            // 
            // btnclose
            // 
            btnclose.DialogResult = DialogResult.Cancel;
            btnclose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnclose.Location = new Point(455, 196);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(109, 37);
            btnclose.TabIndex = 34;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += btnclose_Click;
            // 
            // lblmsg
            // 
            lblmsg.AutoSize = true;
            lblmsg.ForeColor = Color.Red;
            lblmsg.Location = new Point(322, 163);
            lblmsg.Name = "lblmsg";
            lblmsg.Size = new Size(0, 13);
            lblmsg.TabIndex = 35;
            // 
            // frmSelectMasterFolder
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(791, 421);
            Controls.Add(lblmsg);
            Controls.Add(btnclose);
            Controls.Add(btnStartProcess);
            Controls.Add(btnDestinationMaster);
            Controls.Add(btnSourceMaster);
            Controls.Add(txtDestinationMaster);
            Controls.Add(txtSourceMaster);
            Controls.Add(label1);
            Controls.Add(label2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectMasterFolder";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select Master Folder";
            Load += frmSelectMasterFolder_Load;
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
