namespace VelleTor
{
    partial class frmBrailleTranslator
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
            this.lblEmbosserName = new System.Windows.Forms.Label();
            this.txtEmbosserName = new System.Windows.Forms.TextBox();
            this.lblOutputPrinter = new System.Windows.Forms.Label();
            this.txtOutputPrinter = new System.Windows.Forms.TextBox();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.cmbPaperSize = new System.Windows.Forms.ComboBox();
            this.lblCharacters = new System.Windows.Forms.Label();
            this.numCharacters = new System.Windows.Forms.NumericUpDown();
            this.lblLines = new System.Windows.Forms.Label();
            this.numLines = new System.Windows.Forms.NumericUpDown();
            this.lblBindingMargin = new System.Windows.Forms.Label();
            this.numBindingMargin = new System.Windows.Forms.NumericUpDown();
            this.lblTopMargin = new System.Windows.Forms.Label();
            this.numTopMargin = new System.Windows.Forms.NumericUpDown();
            this.lblMultipleImpact = new System.Windows.Forms.Label();
            this.numMultipleImpact = new System.Windows.Forms.NumericUpDown();
            this.rdoSingleSided = new System.Windows.Forms.RadioButton();
            this.rdoDoubleSided = new System.Windows.Forms.RadioButton();
            this.chkZFolding = new System.Windows.Forms.CheckBox();
            this.txtBraille = new System.Windows.Forms.TextBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEmboss = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBindingMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMultipleImpact)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEmbosserName
            // 
            this.lblEmbosserName.AutoSize = true;
            this.lblEmbosserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmbosserName.Location = new System.Drawing.Point(12, 23);
            this.lblEmbosserName.Name = "lblEmbosserName";
            this.lblEmbosserName.Size = new System.Drawing.Size(150, 17);
            this.lblEmbosserName.TabIndex = 0;
            this.lblEmbosserName.Text = "Embosser name:";
            // 
            // txtEmbosserName
            // 
            this.txtEmbosserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmbosserName.Location = new System.Drawing.Point(175, 20);
            this.txtEmbosserName.Name = "txtEmbosserName";
            this.txtEmbosserName.Size = new System.Drawing.Size(170, 23);
            this.txtEmbosserName.TabIndex = 1;
            this.txtEmbosserName.Text = "Braille Embosser";
            // 
            // lblOutputPrinter
            // 
            this.lblOutputPrinter.AutoSize = true;
            this.lblOutputPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputPrinter.Location = new System.Drawing.Point(12, 57);
            this.lblOutputPrinter.Name = "lblOutputPrinter";
            this.lblOutputPrinter.Size = new System.Drawing.Size(150, 17);
            this.lblOutputPrinter.TabIndex = 2;
            this.lblOutputPrinter.Text = "Output printer:";
            // 
            // txtOutputPrinter
            // 
            this.txtOutputPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutputPrinter.Location = new System.Drawing.Point(175, 54);
            this.txtOutputPrinter.Name = "txtOutputPrinter";
            this.txtOutputPrinter.Size = new System.Drawing.Size(170, 23);
            this.txtOutputPrinter.TabIndex = 3;
            this.txtOutputPrinter.Text = "Embosser";
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperSize.Location = new System.Drawing.Point(12, 91);
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.Size = new System.Drawing.Size(150, 17);
            this.lblPaperSize.TabIndex = 4;
            this.lblPaperSize.Text = "Paper size:";
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FormattingEnabled = true;
            this.cmbPaperSize.Location = new System.Drawing.Point(175, 88);
            this.cmbPaperSize.Name = "cmbPaperSize";
            this.cmbPaperSize.Size = new System.Drawing.Size(170, 23);
            this.cmbPaperSize.TabIndex = 5;
            this.cmbPaperSize.Items.AddRange(new object[] {
            "11 x 11.5 in",
            "8.5 x 11 in",
            "A4",
            "A3"});
            // 
            // lblCharacters
            // 
            this.lblCharacters.AutoSize = true;
            this.lblCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharacters.Location = new System.Drawing.Point(12, 125);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Size = new System.Drawing.Size(150, 17);
            this.lblCharacters.TabIndex = 6;
            this.lblCharacters.Text = "Characters per line:";
            // 
            // numCharacters
            // 
            this.numCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numCharacters.Location = new System.Drawing.Point(175, 122);
            this.numCharacters.Name = "numCharacters";
            this.numCharacters.Size = new System.Drawing.Size(170, 23);
            this.numCharacters.TabIndex = 7;
            this.numCharacters.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCharacters.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numCharacters.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLines.Location = new System.Drawing.Point(12, 159);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(150, 17);
            this.lblLines.TabIndex = 8;
            this.lblLines.Text = "Lines per page:";
            // 
            // numLines
            // 
            this.numLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numLines.Location = new System.Drawing.Point(175, 156);
            this.numLines.Name = "numLines";
            this.numLines.Size = new System.Drawing.Size(170, 23);
            this.numLines.TabIndex = 9;
            this.numLines.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLines.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numLines.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblBindingMargin
            // 
            this.lblBindingMargin.AutoSize = true;
            this.lblBindingMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBindingMargin.Location = new System.Drawing.Point(12, 193);
            this.lblBindingMargin.Name = "lblBindingMargin";
            this.lblBindingMargin.Size = new System.Drawing.Size(150, 17);
            this.lblBindingMargin.TabIndex = 10;
            this.lblBindingMargin.Text = "Binding margin:";
            // 
            // numBindingMargin
            // 
            this.numBindingMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBindingMargin.Location = new System.Drawing.Point(175, 190);
            this.numBindingMargin.Name = "numBindingMargin";
            this.numBindingMargin.Size = new System.Drawing.Size(170, 23);
            this.numBindingMargin.TabIndex = 11;
            this.numBindingMargin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblTopMargin
            // 
            this.lblTopMargin.AutoSize = true;
            this.lblTopMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopMargin.Location = new System.Drawing.Point(12, 227);
            this.lblTopMargin.Name = "lblTopMargin";
            this.lblTopMargin.Size = new System.Drawing.Size(150, 17);
            this.lblTopMargin.TabIndex = 12;
            this.lblTopMargin.Text = "Top margin:";
            // 
            // numTopMargin
            // 
            this.numTopMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTopMargin.Location = new System.Drawing.Point(175, 224);
            this.numTopMargin.Name = "numTopMargin";
            this.numTopMargin.Size = new System.Drawing.Size(170, 23);
            this.numTopMargin.TabIndex = 13;
            this.numTopMargin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblMultipleImpact
            // 
            this.lblMultipleImpact.AutoSize = true;
            this.lblMultipleImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultipleImpact.Location = new System.Drawing.Point(12, 261);
            this.lblMultipleImpact.Name = "lblMultipleImpact";
            this.lblMultipleImpact.Size = new System.Drawing.Size(150, 17);
            this.lblMultipleImpact.TabIndex = 14;
            this.lblMultipleImpact.Text = "Multiple impact:";
            // 
            // numMultipleImpact
            // 
            this.numMultipleImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMultipleImpact.Location = new System.Drawing.Point(175, 258);
            this.numMultipleImpact.Name = "numMultipleImpact";
            this.numMultipleImpact.Size = new System.Drawing.Size(170, 23);
            this.numMultipleImpact.TabIndex = 15;
            this.numMultipleImpact.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMultipleImpact.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numMultipleImpact.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rdoSingleSided
            // 
            this.rdoSingleSided.AutoSize = true;
            this.rdoSingleSided.Checked = true;
            this.rdoSingleSided.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSingleSided.Location = new System.Drawing.Point(15, 292);
            this.rdoSingleSided.Name = "rdoSingleSided";
            this.rdoSingleSided.Size = new System.Drawing.Size(110, 21);
            this.rdoSingleSided.TabIndex = 16;
            this.rdoSingleSided.TabStop = true;
            this.rdoSingleSided.Text = "Single sided";
            this.rdoSingleSided.UseVisualStyleBackColor = true;
            // 
            // rdoDoubleSided
            // 
            this.rdoDoubleSided.AutoSize = true;
            this.rdoDoubleSided.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDoubleSided.Location = new System.Drawing.Point(175, 292);
            this.rdoDoubleSided.Name = "rdoDoubleSided";
            this.rdoDoubleSided.Size = new System.Drawing.Size(115, 21);
            this.rdoDoubleSided.TabIndex = 17;
            this.rdoDoubleSided.Text = "Double sided";
            this.rdoDoubleSided.UseVisualStyleBackColor = true;
            // 
            // chkZFolding
            // 
            this.chkZFolding.AutoSize = true;
            this.chkZFolding.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZFolding.Location = new System.Drawing.Point(15, 326);
            this.chkZFolding.Name = "chkZFolding";
            this.chkZFolding.Size = new System.Drawing.Size(95, 21);
            this.chkZFolding.TabIndex = 18;
            this.chkZFolding.Text = "Z-folding";
            this.chkZFolding.UseVisualStyleBackColor = true;
            // 
            // txtBraille
            // 
            this.txtBraille.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBraille.Location = new System.Drawing.Point(360, 20);
            this.txtBraille.Multiline = true;
            this.txtBraille.Name = "txtBraille";
            this.txtBraille.ReadOnly = true;
            this.txtBraille.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBraille.Size = new System.Drawing.Size(510, 420);
            this.txtBraille.TabIndex = 19;
            this.txtBraille.WordWrap = false;
            // 
            // btnTranslate
            // 
            this.btnTranslate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTranslate.Location = new System.Drawing.Point(360, 455);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(110, 40);
            this.btnTranslate.TabIndex = 20;
            this.btnTranslate.Text = "Translate";
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(493, 455);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEmboss
            // 
            this.btnEmboss.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmboss.Location = new System.Drawing.Point(626, 455);
            this.btnEmboss.Name = "btnEmboss";
            this.btnEmboss.Size = new System.Drawing.Size(110, 40);
            this.btnEmboss.TabIndex = 22;
            this.btnEmboss.Text = "Emboss";
            this.btnEmboss.UseVisualStyleBackColor = true;
            this.btnEmboss.Click += new System.EventHandler(this.btnEmboss_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(759, 455);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(12, 465);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 17);
            this.lblMsg.TabIndex = 24;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "brf";
            this.saveFileDialog1.Filter = "Braille files (*.brf)|*.brf";
            // 
            // frmBrailleTranslator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(884, 511);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEmboss);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.txtBraille);
            this.Controls.Add(this.chkZFolding);
            this.Controls.Add(this.rdoDoubleSided);
            this.Controls.Add(this.rdoSingleSided);
            this.Controls.Add(this.numMultipleImpact);
            this.Controls.Add(this.lblMultipleImpact);
            this.Controls.Add(this.numTopMargin);
            this.Controls.Add(this.lblTopMargin);
            this.Controls.Add(this.numBindingMargin);
            this.Controls.Add(this.lblBindingMargin);
            this.Controls.Add(this.numLines);
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.numCharacters);
            this.Controls.Add(this.lblCharacters);
            this.Controls.Add(this.cmbPaperSize);
            this.Controls.Add(this.lblPaperSize);
            this.Controls.Add(this.txtOutputPrinter);
            this.Controls.Add(this.lblOutputPrinter);
            this.Controls.Add(this.txtEmbosserName);
            this.Controls.Add(this.lblEmbosserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrailleTranslator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Translate to Braille";
            this.Load += new System.EventHandler(this.frmBrailleTranslator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBindingMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMultipleImpact)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblEmbosserName;
        private System.Windows.Forms.TextBox txtEmbosserName;
        private System.Windows.Forms.Label lblOutputPrinter;
        private System.Windows.Forms.TextBox txtOutputPrinter;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.ComboBox cmbPaperSize;
        private System.Windows.Forms.Label lblCharacters;
        private System.Windows.Forms.NumericUpDown numCharacters;
        private System.Windows.Forms.Label lblLines;
        private System.Windows.Forms.NumericUpDown numLines;
        private System.Windows.Forms.Label lblBindingMargin;
        private System.Windows.Forms.NumericUpDown numBindingMargin;
        private System.Windows.Forms.Label lblTopMargin;
        private System.Windows.Forms.NumericUpDown numTopMargin;
        private System.Windows.Forms.Label lblMultipleImpact;
        private System.Windows.Forms.NumericUpDown numMultipleImpact;
        private System.Windows.Forms.RadioButton rdoSingleSided;
        private System.Windows.Forms.RadioButton rdoDoubleSided;
        private System.Windows.Forms.CheckBox chkZFolding;
        private System.Windows.Forms.TextBox txtBraille;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEmboss;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
