namespace VelleTor
{
	partial class frmMain
	{
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this._twain = new Saraff.Twain.Twain32(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenDoctoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTextPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterfoldertoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ScanSingleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contScanStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ScanSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.setCameraScannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditpagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecognitionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RecogCurrPgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecogAllPgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveRecogTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveImagetoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveImagesasPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateToBrailleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maroonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightCoralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chocolateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lawnGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aquaMarineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightSeaGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cyanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeepSkyBlueStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViolettoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MagentatoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HotPinktoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PinktoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LightPinktoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CrimsontoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fatserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quieterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.ScanToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.recognizetoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.previousStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.nextToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.zoomintoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.zoomputtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.lstBoxPages = new System.Windows.Forms.ListBox();
            this.svFlDialog = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrRecogProcess = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerRecog = new System.ComponentModel.BackgroundWorker();
            this.lblRecognizing = new System.Windows.Forms.Label();
            this.progressBarRecognize = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbControlCam = new System.Windows.Forms.TabControl();
            this.tbPageLiveView = new System.Windows.Forms.TabPage();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            this.tabPageScannedImage = new System.Windows.Forms.TabPage();
            this.pctBoxScanned = new System.Windows.Forms.PictureBox();
            this.tabPageTextView = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRecognized = new System.Windows.Forms.Label();
            this.tabPageMagnification = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblHighlighted = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tmrSavingText = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tmrFetchingfiles = new System.Windows.Forms.Timer(this.components);
            this.tmrSavingTextSourceMaster = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerRecogSourceMaster = new System.ComponentModel.BackgroundWorker();
            this.tmrRecogProcessSourceMaster = new System.Windows.Forms.Timer(this.components);
            this.tmrCallWorkerSourceMaster = new System.Windows.Forms.Timer(this.components);
            this.lblOCRPages = new System.Windows.Forms.Label();
            this.tmrContinuePGCapt = new System.Windows.Forms.Timer(this.components);
            this.btnCancelRecog = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbControlCam.SuspendLayout();
            this.tbPageLiveView.SuspendLayout();
            this.tabPageScannedImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxScanned)).BeginInit();
            this.tabPageTextView.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageMagnification.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _twain
            // 
            this._twain.AppProductName = "Saraff.Twain, Version=1.0.0.0";
            this._twain.Parent = this;
            this._twain.AcquireCompleted += new System.EventHandler(this._twain_AcquireCompleted);
            this._twain.TwainStateChanged += new System.EventHandler<Saraff.Twain.Twain32.TwainStateEventArgs>(this._twain_TwainStateChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.RecognitionMenu,
            this.toolsMenu,
            this.windowsMenu,
            this.speechToolStripMenuItem,
            this.helpMenu,
            this.loginToolStripMenuItem3});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1244, 29);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.TabStop = true;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator3,
            this.OpenDoctoolStripMenuItem,
            this.toolStripSeparator1,
            this.OpenPDFToolStripMenuItem,
            this.openTextPDFToolStripMenuItem,
            this.masterfoldertoolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem,
            this.toolStripSeparator2});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(46, 25);
            this.fileMenu.Text = "&File";
            this.fileMenu.Click += new System.EventHandler(this.fileMenu_Click);
            this.fileMenu.MouseHover += new System.EventHandler(this.fileMenu_MouseHover);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            this.newToolStripMenuItem.MouseHover += new System.EventHandler(this.newToolStripMenuItem_MouseHover);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.openToolStripMenuItem.Text = "Open &image";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.openToolStripMenuItem.MouseHover += new System.EventHandler(this.openToolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(220, 6);
            // 
            // OpenDoctoolStripMenuItem
            // 
            this.OpenDoctoolStripMenuItem.Name = "OpenDoctoolStripMenuItem";
            this.OpenDoctoolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.OpenDoctoolStripMenuItem.Text = "Open Doc,Docx,Rtf";
            this.OpenDoctoolStripMenuItem.Click += new System.EventHandler(this.OpenDoctoolStripMenuItem_Click);
            this.OpenDoctoolStripMenuItem.MouseHover += new System.EventHandler(this.OpenDoctoolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(220, 6);
            // 
            // OpenPDFToolStripMenuItem
            // 
            this.OpenPDFToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.OpenPDFToolStripMenuItem.Name = "OpenPDFToolStripMenuItem";
            this.OpenPDFToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.OpenPDFToolStripMenuItem.Text = "Open Image PDF";
            this.OpenPDFToolStripMenuItem.Visible = false;
            this.OpenPDFToolStripMenuItem.Click += new System.EventHandler(this.OpenPDFToolStripMenuItem_Click);
            this.OpenPDFToolStripMenuItem.MouseHover += new System.EventHandler(this.OpenPDFToolStripMenuItem_MouseHover);
            // 
            // openTextPDFToolStripMenuItem
            // 
            this.openTextPDFToolStripMenuItem.Name = "openTextPDFToolStripMenuItem";
            this.openTextPDFToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.openTextPDFToolStripMenuItem.Text = "Open PDF";
            this.openTextPDFToolStripMenuItem.Click += new System.EventHandler(this.openTextPDFToolStripMenuItem_Click);
            this.openTextPDFToolStripMenuItem.MouseHover += new System.EventHandler(this.openTextPDFToolStripMenuItem_MouseHover);
            // 
            // masterfoldertoolStripMenuItem
            // 
            this.masterfoldertoolStripMenuItem.Name = "masterfoldertoolStripMenuItem";
            this.masterfoldertoolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.masterfoldertoolStripMenuItem.Text = "Recognize master folder";
            this.masterfoldertoolStripMenuItem.Click += new System.EventHandler(this.masterfoldertoolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(220, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(220, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.exitToolStripMenuItem.MouseHover += new System.EventHandler(this.exitToolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(220, 6);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ScanSingleToolStripMenuItem,
            this.contScanStripMenuItem,
            this.toolStripSeparator6,
            this.ScanSourceToolStripMenuItem,
            this.toolStripSeparator7,
            this.setCameraScannerToolStripMenuItem,
            this.EditpagesToolStripMenuItem});
            this.editMenu.Name = "editMenu";
            this.editMenu.Size = new System.Drawing.Size(55, 25);
            this.editMenu.Text = "&Scan";
            this.editMenu.Click += new System.EventHandler(this.editMenu_Click);
            this.editMenu.MouseHover += new System.EventHandler(this.editMenu_MouseHover);
            // 
            // ScanSingleToolStripMenuItem
            // 
            this.ScanSingleToolStripMenuItem.Enabled = false;
            this.ScanSingleToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.ScanSingleToolStripMenuItem.Name = "ScanSingleToolStripMenuItem";
            this.ScanSingleToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.ScanSingleToolStripMenuItem.Text = "Scan single page     Enter";
            this.ScanSingleToolStripMenuItem.Click += new System.EventHandler(this.ScanSingleToolStripMenuItem_Click);
            this.ScanSingleToolStripMenuItem.MouseHover += new System.EventHandler(this.ScanSingleToolStripMenuItem_MouseHover);
            // 
            // contScanStripMenuItem
            // 
            this.contScanStripMenuItem.Enabled = false;
            this.contScanStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.contScanStripMenuItem.Name = "contScanStripMenuItem";
            this.contScanStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.contScanStripMenuItem.Text = "Continuous Scan    Shift+Enter";
            this.contScanStripMenuItem.Click += new System.EventHandler(this.contScanStripMenuItem_Click);
            this.contScanStripMenuItem.MouseHover += new System.EventHandler(this.contScanStripMenuItem_MouseHover);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(289, 6);
            // 
            // ScanSourceToolStripMenuItem
            // 
            this.ScanSourceToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.ScanSourceToolStripMenuItem.Name = "ScanSourceToolStripMenuItem";
            this.ScanSourceToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.ScanSourceToolStripMenuItem.Text = "Set TWAIN Scanner Source";
            this.ScanSourceToolStripMenuItem.Click += new System.EventHandler(this.ScanSourceToolStripMenuItem_Click);
            this.ScanSourceToolStripMenuItem.MouseHover += new System.EventHandler(this.ScanSourceToolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(289, 6);
            // 
            // setCameraScannerToolStripMenuItem
            // 
            this.setCameraScannerToolStripMenuItem.Name = "setCameraScannerToolStripMenuItem";
            this.setCameraScannerToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.setCameraScannerToolStripMenuItem.Text = "Set Camera Scanner";
            this.setCameraScannerToolStripMenuItem.Click += new System.EventHandler(this.setCameraScannerToolStripMenuItem_Click);
            this.setCameraScannerToolStripMenuItem.MouseHover += new System.EventHandler(this.setCameraScannerToolStripMenuItem_MouseHover);
            // 
            // EditpagesToolStripMenuItem
            // 
            this.EditpagesToolStripMenuItem.Enabled = false;
            this.EditpagesToolStripMenuItem.Name = "EditpagesToolStripMenuItem";
            this.EditpagesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.EditpagesToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.EditpagesToolStripMenuItem.Text = "Edit Pages";
            this.EditpagesToolStripMenuItem.Click += new System.EventHandler(this.editPagesToolStripMenuItem_Click);
            this.EditpagesToolStripMenuItem.MouseHover += new System.EventHandler(this.EditpagesToolStripMenuItem_MouseHover);
            // 
            // RecognitionMenu
            // 
            this.RecognitionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RecogCurrPgToolStripMenuItem,
            this.RecogAllPgToolStripMenuItem});
            this.RecognitionMenu.Name = "RecognitionMenu";
            this.RecognitionMenu.Size = new System.Drawing.Size(105, 25);
            this.RecognitionMenu.Text = "Recognition";
            this.RecognitionMenu.Click += new System.EventHandler(this.RecognitionMenu_Click);
            this.RecognitionMenu.MouseHover += new System.EventHandler(this.viewMenu_MouseHover);
            // 
            // RecogCurrPgToolStripMenuItem
            // 
            this.RecogCurrPgToolStripMenuItem.Name = "RecogCurrPgToolStripMenuItem";
            this.RecogCurrPgToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.RecogCurrPgToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.RecogCurrPgToolStripMenuItem.Text = "Recognize current page ";
            this.RecogCurrPgToolStripMenuItem.Click += new System.EventHandler(this.RecogCurrPgToolStripMenuItem_Click);
            this.RecogCurrPgToolStripMenuItem.MouseHover += new System.EventHandler(this.RecogCurrPgToolStripMenuItem_MouseHover);
            // 
            // RecogAllPgToolStripMenuItem
            // 
            this.RecogAllPgToolStripMenuItem.Name = "RecogAllPgToolStripMenuItem";
            this.RecogAllPgToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.RecogAllPgToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.RecogAllPgToolStripMenuItem.Text = "Recognize all pages";
            this.RecogAllPgToolStripMenuItem.Click += new System.EventHandler(this.RecogAllPgToolStripMenuItem_Click);
            this.RecogAllPgToolStripMenuItem.MouseHover += new System.EventHandler(this.RecogAllPgToolStripMenuItem_MouseHover);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveRecogTextToolStripMenuItem,
            this.SaveImagetoolStripMenuItem2,
            this.saveImagesasPDFToolStripMenuItem,
            this.translateToBrailleToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(55, 25);
            this.toolsMenu.Text = "Save";
            this.toolsMenu.MouseHover += new System.EventHandler(this.toolsMenu_MouseHover);
            // 
            // SaveRecogTextToolStripMenuItem
            // 
            this.SaveRecogTextToolStripMenuItem.Name = "SaveRecogTextToolStripMenuItem";
            this.SaveRecogTextToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.SaveRecogTextToolStripMenuItem.Size = new System.Drawing.Size(263, 26);
            this.SaveRecogTextToolStripMenuItem.Text = "Save recognized text";
            this.SaveRecogTextToolStripMenuItem.Click += new System.EventHandler(this.SaveRecogTextToolStripMenuItem_Click);
            this.SaveRecogTextToolStripMenuItem.MouseHover += new System.EventHandler(this.SaveRecogTextToolStripMenuItem_MouseHover);
            // 
            // SaveImagetoolStripMenuItem2
            // 
            this.SaveImagetoolStripMenuItem2.Enabled = false;
            this.SaveImagetoolStripMenuItem2.Name = "SaveImagetoolStripMenuItem2";
            this.SaveImagetoolStripMenuItem2.Size = new System.Drawing.Size(263, 26);
            this.SaveImagetoolStripMenuItem2.Text = "Save images";
            this.SaveImagetoolStripMenuItem2.Click += new System.EventHandler(this.SaveImagetoolStripMenuItem2_Click);
            this.SaveImagetoolStripMenuItem2.MouseHover += new System.EventHandler(this.SaveImagetoolStripMenuItem2_MouseHover);
            // 
            // saveImagesasPDFToolStripMenuItem
            // 
            this.saveImagesasPDFToolStripMenuItem.Enabled = false;
            this.saveImagesasPDFToolStripMenuItem.Name = "saveImagesasPDFToolStripMenuItem";
            this.saveImagesasPDFToolStripMenuItem.Size = new System.Drawing.Size(263, 26);
            this.saveImagesasPDFToolStripMenuItem.Text = "Save images as PDF";
            this.saveImagesasPDFToolStripMenuItem.Click += new System.EventHandler(this.saveImagesasPDFToolStripMenuItem_Click);
            this.saveImagesasPDFToolStripMenuItem.MouseHover += new System.EventHandler(this.saveImagesasPDFToolStripMenuItem_MouseHover);
            // 
            // translateToBrailleToolStripMenuItem
            // 
            this.translateToBrailleToolStripMenuItem.Name = "translateToBrailleToolStripMenuItem";
            this.translateToBrailleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.translateToBrailleToolStripMenuItem.Size = new System.Drawing.Size(263, 26);
            this.translateToBrailleToolStripMenuItem.Text = "Translate to Braille";
            this.translateToBrailleToolStripMenuItem.Click += new System.EventHandler(this.translateToBrailleToolStripMenuItem_Click);
            this.translateToBrailleToolStripMenuItem.MouseHover += new System.EventHandler(this.translateToBrailleToolStripMenuItem_MouseHover);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.colorModeToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(56, 25);
            this.windowsMenu.Text = "View";
            this.windowsMenu.MouseHover += new System.EventHandler(this.windowsMenu_MouseHover);
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus)));
            this.zoomInToolStripMenuItem.ShowShortcutKeys = false;
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.zoomInToolStripMenuItem.Text = "Zoom in          Ctrl++";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            this.zoomInToolStripMenuItem.MouseHover += new System.EventHandler(this.zoomInToolStripMenuItem_MouseHover);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus)));
            this.zoomOutToolStripMenuItem.ShowShortcutKeys = false;
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.zoomOutToolStripMenuItem.Text = "Zoom out        Ctrl+-";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            this.zoomOutToolStripMenuItem.MouseHover += new System.EventHandler(this.zoomOutToolStripMenuItem_MouseHover);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.actualSizeToolStripMenuItem.Text = "Actual size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            this.actualSizeToolStripMenuItem.MouseHover += new System.EventHandler(this.actualSizeToolStripMenuItem_MouseHover);
            // 
            // colorModeToolStripMenuItem
            // 
            this.colorModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backColorToolStripMenuItem});
            this.colorModeToolStripMenuItem.Name = "colorModeToolStripMenuItem";
            this.colorModeToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.colorModeToolStripMenuItem.Text = "Color mode";
            this.colorModeToolStripMenuItem.MouseHover += new System.EventHandler(this.colorModeToolStripMenuItem_MouseHover);
            // 
            // backColorToolStripMenuItem
            // 
            this.backColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whiteToolStripMenuItem,
            this.redToolStripMenuItem,
            this.yellowToolStripMenuItem,
            this.greenToolStripMenuItem,
            this.blueToolStripMenuItem,
            this.orangeToolStripMenuItem,
            this.purpleToolStripMenuItem,
            this.maroonToolStripMenuItem,
            this.lightCoralToolStripMenuItem,
            this.chocolateToolStripMenuItem,
            this.goldToolStripMenuItem,
            this.yellowGreenToolStripMenuItem,
            this.lawnGreenToolStripMenuItem,
            this.aquaMarineToolStripMenuItem,
            this.lightSeaGreenToolStripMenuItem,
            this.cyanToolStripMenuItem,
            this.DeepSkyBlueStripMenuItem,
            this.ViolettoolStripMenuItem,
            this.MagentatoolStripMenuItem,
            this.HotPinktoolStripMenuItem1,
            this.PinktoolStripMenuItem1,
            this.LightPinktoolStripMenuItem,
            this.CrimsontoolStripMenuItem});
            this.backColorToolStripMenuItem.Name = "backColorToolStripMenuItem";
            this.backColorToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.backColorToolStripMenuItem.Text = "Back Color";
            this.backColorToolStripMenuItem.MouseHover += new System.EventHandler(this.backColorToolStripMenuItem_MouseHover);
            // 
            // whiteToolStripMenuItem
            // 
            this.whiteToolStripMenuItem.Name = "whiteToolStripMenuItem";
            this.whiteToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.whiteToolStripMenuItem.Text = "White";
            this.whiteToolStripMenuItem.Click += new System.EventHandler(this.whiteToolStripMenuItem_Click);
            this.whiteToolStripMenuItem.MouseHover += new System.EventHandler(this.whiteToolStripMenuItem_MouseHover);
            // 
            // redToolStripMenuItem
            // 
            this.redToolStripMenuItem.Name = "redToolStripMenuItem";
            this.redToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.redToolStripMenuItem.Text = "Red";
            this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
            this.redToolStripMenuItem.MouseHover += new System.EventHandler(this.redToolStripMenuItem_MouseHover);
            // 
            // yellowToolStripMenuItem
            // 
            this.yellowToolStripMenuItem.Name = "yellowToolStripMenuItem";
            this.yellowToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.yellowToolStripMenuItem.Text = "Yellow";
            this.yellowToolStripMenuItem.Click += new System.EventHandler(this.yellowToolStripMenuItem_Click);
            this.yellowToolStripMenuItem.MouseHover += new System.EventHandler(this.yellowToolStripMenuItem_MouseHover);
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.greenToolStripMenuItem.Text = "Green";
            this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
            this.greenToolStripMenuItem.MouseHover += new System.EventHandler(this.greenToolStripMenuItem_MouseHover);
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.blueToolStripMenuItem.Text = "Blue";
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            this.blueToolStripMenuItem.MouseHover += new System.EventHandler(this.blueToolStripMenuItem_MouseHover);
            // 
            // orangeToolStripMenuItem
            // 
            this.orangeToolStripMenuItem.Name = "orangeToolStripMenuItem";
            this.orangeToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.orangeToolStripMenuItem.Text = "Orange";
            this.orangeToolStripMenuItem.Click += new System.EventHandler(this.orangeToolStripMenuItem_Click);
            this.orangeToolStripMenuItem.MouseHover += new System.EventHandler(this.orangeToolStripMenuItem_MouseHover);
            // 
            // purpleToolStripMenuItem
            // 
            this.purpleToolStripMenuItem.Name = "purpleToolStripMenuItem";
            this.purpleToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.purpleToolStripMenuItem.Text = "Purple";
            this.purpleToolStripMenuItem.Click += new System.EventHandler(this.purpleToolStripMenuItem_Click);
            this.purpleToolStripMenuItem.MouseHover += new System.EventHandler(this.purpleToolStripMenuItem_MouseHover);
            // 
            // maroonToolStripMenuItem
            // 
            this.maroonToolStripMenuItem.Name = "maroonToolStripMenuItem";
            this.maroonToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.maroonToolStripMenuItem.Text = "Maroon";
            this.maroonToolStripMenuItem.Click += new System.EventHandler(this.maroonToolStripMenuItem_Click);
            // 
            // lightCoralToolStripMenuItem
            // 
            this.lightCoralToolStripMenuItem.Name = "lightCoralToolStripMenuItem";
            this.lightCoralToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.lightCoralToolStripMenuItem.Text = "Light Coral";
            this.lightCoralToolStripMenuItem.Click += new System.EventHandler(this.lightCoralToolStripMenuItem_Click);
            // 
            // chocolateToolStripMenuItem
            // 
            this.chocolateToolStripMenuItem.Name = "chocolateToolStripMenuItem";
            this.chocolateToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.chocolateToolStripMenuItem.Text = "Chocolate";
            this.chocolateToolStripMenuItem.Click += new System.EventHandler(this.chocolateToolStripMenuItem_Click);
            // 
            // goldToolStripMenuItem
            // 
            this.goldToolStripMenuItem.Name = "goldToolStripMenuItem";
            this.goldToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.goldToolStripMenuItem.Text = "Gold";
            this.goldToolStripMenuItem.Click += new System.EventHandler(this.goldToolStripMenuItem_Click);
            // 
            // yellowGreenToolStripMenuItem
            // 
            this.yellowGreenToolStripMenuItem.Name = "yellowGreenToolStripMenuItem";
            this.yellowGreenToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.yellowGreenToolStripMenuItem.Text = "Yellow Green";
            this.yellowGreenToolStripMenuItem.Click += new System.EventHandler(this.yellowGreenToolStripMenuItem_Click);
            // 
            // lawnGreenToolStripMenuItem
            // 
            this.lawnGreenToolStripMenuItem.Name = "lawnGreenToolStripMenuItem";
            this.lawnGreenToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.lawnGreenToolStripMenuItem.Text = "Lawn Green";
            this.lawnGreenToolStripMenuItem.Click += new System.EventHandler(this.lawnGreenToolStripMenuItem_Click);
            // 
            // aquaMarineToolStripMenuItem
            // 
            this.aquaMarineToolStripMenuItem.Name = "aquaMarineToolStripMenuItem";
            this.aquaMarineToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.aquaMarineToolStripMenuItem.Text = "Aqua Marine";
            this.aquaMarineToolStripMenuItem.Click += new System.EventHandler(this.aquaMarineToolStripMenuItem_Click);
            // 
            // lightSeaGreenToolStripMenuItem
            // 
            this.lightSeaGreenToolStripMenuItem.Name = "lightSeaGreenToolStripMenuItem";
            this.lightSeaGreenToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.lightSeaGreenToolStripMenuItem.Text = "Light Sea Green";
            this.lightSeaGreenToolStripMenuItem.Click += new System.EventHandler(this.lightSeaGreenToolStripMenuItem_Click);
            // 
            // cyanToolStripMenuItem
            // 
            this.cyanToolStripMenuItem.Name = "cyanToolStripMenuItem";
            this.cyanToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.cyanToolStripMenuItem.Text = "Cyan";
            this.cyanToolStripMenuItem.Click += new System.EventHandler(this.cyanToolStripMenuItem_Click);
            // 
            // DeepSkyBlueStripMenuItem
            // 
            this.DeepSkyBlueStripMenuItem.Name = "DeepSkyBlueStripMenuItem";
            this.DeepSkyBlueStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.DeepSkyBlueStripMenuItem.Text = "Deep Sky Blue";
            this.DeepSkyBlueStripMenuItem.Click += new System.EventHandler(this.DeepSkyBlueStripMenuItem_Click);
            // 
            // ViolettoolStripMenuItem
            // 
            this.ViolettoolStripMenuItem.Name = "ViolettoolStripMenuItem";
            this.ViolettoolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.ViolettoolStripMenuItem.Text = "Violet";
            this.ViolettoolStripMenuItem.Click += new System.EventHandler(this.ViolettoolStripMenuItem_Click);
            // 
            // MagentatoolStripMenuItem
            // 
            this.MagentatoolStripMenuItem.Name = "MagentatoolStripMenuItem";
            this.MagentatoolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.MagentatoolStripMenuItem.Text = "Magenta";
            this.MagentatoolStripMenuItem.Click += new System.EventHandler(this.MagentatoolStripMenuItem_Click);
            // 
            // HotPinktoolStripMenuItem1
            // 
            this.HotPinktoolStripMenuItem1.Name = "HotPinktoolStripMenuItem1";
            this.HotPinktoolStripMenuItem1.Size = new System.Drawing.Size(190, 26);
            this.HotPinktoolStripMenuItem1.Text = "Hot Pink";
            this.HotPinktoolStripMenuItem1.Click += new System.EventHandler(this.HotPinktoolStripMenuItem1_Click);
            // 
            // PinktoolStripMenuItem1
            // 
            this.PinktoolStripMenuItem1.Name = "PinktoolStripMenuItem1";
            this.PinktoolStripMenuItem1.Size = new System.Drawing.Size(190, 26);
            this.PinktoolStripMenuItem1.Text = "Pink";
            this.PinktoolStripMenuItem1.Click += new System.EventHandler(this.PinktoolStripMenuItem1_Click);
            // 
            // LightPinktoolStripMenuItem
            // 
            this.LightPinktoolStripMenuItem.Name = "LightPinktoolStripMenuItem";
            this.LightPinktoolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.LightPinktoolStripMenuItem.Text = "Light Pink";
            this.LightPinktoolStripMenuItem.Click += new System.EventHandler(this.LightPinktoolStripMenuItem_Click);
            // 
            // CrimsontoolStripMenuItem
            // 
            this.CrimsontoolStripMenuItem.Name = "CrimsontoolStripMenuItem";
            this.CrimsontoolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.CrimsontoolStripMenuItem.Text = "Crimson";
            this.CrimsontoolStripMenuItem.Click += new System.EventHandler(this.CrimsontoolStripMenuItem_Click);
            // 
            // speechToolStripMenuItem
            // 
            this.speechToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speedToolStripMenuItem,
            this.volumeToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.speechToolStripMenuItem.Name = "speechToolStripMenuItem";
            this.speechToolStripMenuItem.Size = new System.Drawing.Size(72, 25);
            this.speechToolStripMenuItem.Text = "Speech";
            this.speechToolStripMenuItem.MouseHover += new System.EventHandler(this.speechToolStripMenuItem_MouseHover);
            // 
            // speedToolStripMenuItem
            // 
            this.speedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slowerToolStripMenuItem,
            this.fatserToolStripMenuItem});
            this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
            this.speedToolStripMenuItem.Size = new System.Drawing.Size(136, 26);
            this.speedToolStripMenuItem.Text = "Speed";
            this.speedToolStripMenuItem.MouseHover += new System.EventHandler(this.speedToolStripMenuItem_MouseHover);
            // 
            // slowerToolStripMenuItem
            // 
            this.slowerToolStripMenuItem.Name = "slowerToolStripMenuItem";
            this.slowerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((((((((((((((((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.OemMinus) 
            | System.Windows.Forms.Keys.LButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.OemMinus) 
            | System.Windows.Forms.Keys.LButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17)));
            this.slowerToolStripMenuItem.ShowShortcutKeys = false;
            this.slowerToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.slowerToolStripMenuItem.Text = "Slower    Ctrl+Alt+-";
            this.slowerToolStripMenuItem.Click += new System.EventHandler(this.slowerToolStripMenuItem_Click);
            this.slowerToolStripMenuItem.MouseHover += new System.EventHandler(this.slowerToolStripMenuItem_MouseHover);
            // 
            // fatserToolStripMenuItem
            // 
            this.fatserToolStripMenuItem.Name = "fatserToolStripMenuItem";
            this.fatserToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((((((((((((((((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Oemplus) 
            | System.Windows.Forms.Keys.LButton) 
            | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Oemplus) 
            | System.Windows.Forms.Keys.LButton) 
            | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17)));
            this.fatserToolStripMenuItem.ShowShortcutKeys = false;
            this.fatserToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.fatserToolStripMenuItem.Text = "Fatser     Ctrl+Alt++";
            this.fatserToolStripMenuItem.Click += new System.EventHandler(this.fatserToolStripMenuItem_Click);
            this.fatserToolStripMenuItem.MouseHover += new System.EventHandler(this.fatserToolStripMenuItem_MouseHover);
            // 
            // volumeToolStripMenuItem
            // 
            this.volumeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quieterToolStripMenuItem,
            this.loderToolStripMenuItem});
            this.volumeToolStripMenuItem.Name = "volumeToolStripMenuItem";
            this.volumeToolStripMenuItem.Size = new System.Drawing.Size(136, 26);
            this.volumeToolStripMenuItem.Text = "Volume";
            this.volumeToolStripMenuItem.MouseHover += new System.EventHandler(this.volumeToolStripMenuItem_MouseHover);
            // 
            // quieterToolStripMenuItem
            // 
            this.quieterToolStripMenuItem.Name = "quieterToolStripMenuItem";
            this.quieterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.OemMinus) 
            | System.Windows.Forms.Keys.LButton) 
            | System.Windows.Forms.Keys.MButton)));
            this.quieterToolStripMenuItem.ShowShortcutKeys = false;
            this.quieterToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.quieterToolStripMenuItem.Text = "Quieter     Ctrl+Shift+-";
            this.quieterToolStripMenuItem.Click += new System.EventHandler(this.quieterToolStripMenuItem_Click);
            this.quieterToolStripMenuItem.MouseHover += new System.EventHandler(this.quieterToolStripMenuItem_MouseHover);
            // 
            // loderToolStripMenuItem
            // 
            this.loderToolStripMenuItem.Name = "loderToolStripMenuItem";
            this.loderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Oemplus)));
            this.loderToolStripMenuItem.ShowShortcutKeys = false;
            this.loderToolStripMenuItem.Size = new System.Drawing.Size(228, 26);
            this.loderToolStripMenuItem.Text = "Louder      Ctrl+Shift+-";
            this.loderToolStripMenuItem.Click += new System.EventHandler(this.loderToolStripMenuItem_Click);
            this.loderToolStripMenuItem.MouseHover += new System.EventHandler(this.loderToolStripMenuItem_MouseHover);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(136, 26);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            this.settingsToolStripMenuItem.MouseHover += new System.EventHandler(this.settingsToolStripMenuItem_MouseHover);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem,
            this.licenseInformationToolStripMenuItem,
            this.loginToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(54, 25);
            this.helpMenu.Text = "&Help";
            this.helpMenu.MouseHover += new System.EventHandler(this.helpMenu_MouseHover);
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(283, 26);
            this.contentsToolStripMenuItem.Text = "Shortcut commands";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            this.contentsToolStripMenuItem.MouseHover += new System.EventHandler(this.contentsToolStripMenuItem_MouseHover);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("indexToolStripMenuItem.Image")));
            this.indexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(283, 26);
            this.indexToolStripMenuItem.Text = "Register the program";
            this.indexToolStripMenuItem.Visible = false;
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            this.indexToolStripMenuItem.MouseHover += new System.EventHandler(this.indexToolStripMenuItem_MouseHover);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(280, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(283, 26);
            this.aboutToolStripMenuItem.Text = "&Contact us ... ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.aboutToolStripMenuItem.MouseHover += new System.EventHandler(this.aboutToolStripMenuItem_MouseHover);
            // 
            // licenseInformationToolStripMenuItem
            // 
            this.licenseInformationToolStripMenuItem.Name = "licenseInformationToolStripMenuItem";
            this.licenseInformationToolStripMenuItem.Size = new System.Drawing.Size(283, 26);
            this.licenseInformationToolStripMenuItem.Text = "Show OCR Log";
            this.licenseInformationToolStripMenuItem.Click += new System.EventHandler(this.licenseInformationToolStripMenuItem_Click);
            this.licenseInformationToolStripMenuItem.MouseHover += new System.EventHandler(this.licenseInformationToolStripMenuItem_MouseHover);
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Size = new System.Drawing.Size(283, 26);
            this.loginToolStripMenuItem.Text = "Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            this.loginToolStripMenuItem.MouseHover += new System.EventHandler(this.loginToolStripMenuItem_MouseHover);
            // 
            // loginToolStripMenuItem3
            // 
            this.loginToolStripMenuItem3.Name = "loginToolStripMenuItem3";
            this.loginToolStripMenuItem3.Size = new System.Drawing.Size(61, 25);
            this.loginToolStripMenuItem3.Text = "&Login";
            this.loginToolStripMenuItem3.Visible = false;
            this.loginToolStripMenuItem3.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(80, 70);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ScanToolStripButton,
            this.recognizetoolStripButton1,
            this.previousStripButton2,
            this.nextToolStripButton,
            this.zoomintoolStripButton,
            this.zoomputtoolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 29);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1244, 51);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.TabStop = true;
            this.toolStrip.Text = "ToolStrip";
            // 
            // ScanToolStripButton
            // 
            this.ScanToolStripButton.AutoSize = false;
            this.ScanToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ScanToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ScanToolStripButton.Enabled = false;
            this.ScanToolStripButton.Image = global::VelleTor.Properties.Resources.scanner_icon_ico_340138;
            this.ScanToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ScanToolStripButton.Name = "ScanToolStripButton";
            this.ScanToolStripButton.Size = new System.Drawing.Size(60, 50);
            this.ScanToolStripButton.Text = "scan";
            this.ScanToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ScanToolStripButton.Click += new System.EventHandler(this.scanToolStripButton_Click);
            this.ScanToolStripButton.MouseHover += new System.EventHandler(this.ScanToolStripButton_MouseHover);
            // 
            // recognizetoolStripButton1
            // 
            this.recognizetoolStripButton1.AutoSize = false;
            this.recognizetoolStripButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.recognizetoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.recognizetoolStripButton1.Image = global::VelleTor.Properties.Resources.magnifier_icon_flat1;
            this.recognizetoolStripButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.recognizetoolStripButton1.Name = "recognizetoolStripButton1";
            this.recognizetoolStripButton1.Size = new System.Drawing.Size(60, 50);
            this.recognizetoolStripButton1.Text = "recognize";
            this.recognizetoolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.recognizetoolStripButton1.Click += new System.EventHandler(this.recognizeToolStripButton_Click);
            this.recognizetoolStripButton1.MouseHover += new System.EventHandler(this.recognizetoolStripButton1_MouseHover);
            // 
            // previousStripButton2
            // 
            this.previousStripButton2.AutoSize = false;
            this.previousStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.previousStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.previousStripButton2.Image = global::VelleTor.Properties.Resources.previous;
            this.previousStripButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.previousStripButton2.Name = "previousStripButton2";
            this.previousStripButton2.Size = new System.Drawing.Size(60, 50);
            this.previousStripButton2.Text = "previous page";
            this.previousStripButton2.Click += new System.EventHandler(this.previousStripButton2_Click);
            this.previousStripButton2.MouseHover += new System.EventHandler(this.previousStripButton2_MouseHover);
            // 
            // nextToolStripButton
            // 
            this.nextToolStripButton.AutoSize = false;
            this.nextToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nextToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nextToolStripButton.Image = global::VelleTor.Properties.Resources.next_97239;
            this.nextToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.nextToolStripButton.Name = "nextToolStripButton";
            this.nextToolStripButton.Size = new System.Drawing.Size(60, 50);
            this.nextToolStripButton.Text = "next page";
            this.nextToolStripButton.Click += new System.EventHandler(this.nextToolStripButton_Click);
            this.nextToolStripButton.MouseHover += new System.EventHandler(this.nextToolStripButton_MouseHover);
            // 
            // zoomintoolStripButton
            // 
            this.zoomintoolStripButton.AutoSize = false;
            this.zoomintoolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zoomintoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomintoolStripButton.Image = global::VelleTor.Properties.Resources.zoomin;
            this.zoomintoolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zoomintoolStripButton.Name = "zoomintoolStripButton";
            this.zoomintoolStripButton.Size = new System.Drawing.Size(60, 50);
            this.zoomintoolStripButton.Text = "zoom in";
            this.zoomintoolStripButton.Click += new System.EventHandler(this.zoomintoolStripButton_Click);
            this.zoomintoolStripButton.MouseHover += new System.EventHandler(this.zoomintoolStripButton_MouseHover);
            // 
            // zoomputtoolStripButton
            // 
            this.zoomputtoolStripButton.AutoSize = false;
            this.zoomputtoolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zoomputtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomputtoolStripButton.Image = global::VelleTor.Properties.Resources.zoomout;
            this.zoomputtoolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zoomputtoolStripButton.Name = "zoomputtoolStripButton";
            this.zoomputtoolStripButton.Size = new System.Drawing.Size(60, 50);
            this.zoomputtoolStripButton.Text = "zoom out";
            this.zoomputtoolStripButton.Click += new System.EventHandler(this.zoomputtoolStripButton_Click);
            this.zoomputtoolStripButton.MouseHover += new System.EventHandler(this.zoomputtoolStripButton_MouseHover);
            // 
            // lstBoxPages
            // 
            this.lstBoxPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstBoxPages.BackColor = System.Drawing.SystemColors.Control;
            this.lstBoxPages.FormattingEnabled = true;
            this.lstBoxPages.Location = new System.Drawing.Point(12, 98);
            this.lstBoxPages.Name = "lstBoxPages";
            this.lstBoxPages.ScrollAlwaysVisible = true;
            this.lstBoxPages.Size = new System.Drawing.Size(121, 394);
            this.lstBoxPages.TabIndex = 3;
            this.lstBoxPages.SelectedIndexChanged += new System.EventHandler(this.lstBoxPages_SelectedIndexChanged);
            this.lstBoxPages.MouseHover += new System.EventHandler(this.lstBoxPages_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "List of Pages";
            // 
            // tmrRecogProcess
            // 
            this.tmrRecogProcess.Interval = 2000;
            this.tmrRecogProcess.Tick += new System.EventHandler(this.tmrRecogProcess_Tick);
            // 
            // backgroundWorkerRecog
            // 
            this.backgroundWorkerRecog.WorkerReportsProgress = true;
            this.backgroundWorkerRecog.WorkerSupportsCancellation = true;
            this.backgroundWorkerRecog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRecog_DoWork);
            this.backgroundWorkerRecog.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRecog_ProgressChanged);
            this.backgroundWorkerRecog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRecog_RunWorkerCompleted);
            // 
            // lblRecognizing
            // 
            this.lblRecognizing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecognizing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecognizing.Location = new System.Drawing.Point(561, 46);
            this.lblRecognizing.Name = "lblRecognizing";
            this.lblRecognizing.Size = new System.Drawing.Size(259, 21);
            this.lblRecognizing.TabIndex = 19;
            this.lblRecognizing.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRecognizing.Visible = false;
            // 
            // progressBarRecognize
            // 
            this.progressBarRecognize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarRecognize.ForeColor = System.Drawing.Color.Lime;
            this.progressBarRecognize.Location = new System.Drawing.Point(829, 44);
            this.progressBarRecognize.Name = "progressBarRecognize";
            this.progressBarRecognize.Size = new System.Drawing.Size(154, 23);
            this.progressBarRecognize.Step = 1;
            this.progressBarRecognize.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarRecognize.TabIndex = 26;
            this.progressBarRecognize.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tbControlCam);
            this.panel1.Location = new System.Drawing.Point(141, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1094, 394);
            this.panel1.TabIndex = 27;
            // 
            // tbControlCam
            // 
            this.tbControlCam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbControlCam.Controls.Add(this.tbPageLiveView);
            this.tbControlCam.Controls.Add(this.tabPageScannedImage);
            this.tbControlCam.Controls.Add(this.tabPageTextView);
            this.tbControlCam.Controls.Add(this.tabPageMagnification);
            this.tbControlCam.Location = new System.Drawing.Point(9, 5);
            this.tbControlCam.Name = "tbControlCam";
            this.tbControlCam.SelectedIndex = 0;
            this.tbControlCam.Size = new System.Drawing.Size(1082, 384);
            this.tbControlCam.TabIndex = 29;
            this.tbControlCam.MouseHover += new System.EventHandler(this.tbControlCam_MouseHover);
            // 
            // tbPageLiveView
            // 
            this.tbPageLiveView.Controls.Add(this.videoSourcePlayer1);
            this.tbPageLiveView.Location = new System.Drawing.Point(4, 22);
            this.tbPageLiveView.Name = "tbPageLiveView";
            this.tbPageLiveView.Padding = new System.Windows.Forms.Padding(3);
            this.tbPageLiveView.Size = new System.Drawing.Size(1074, 358);
            this.tbPageLiveView.TabIndex = 0;
            this.tbPageLiveView.Text = "Live View";
            this.tbPageLiveView.UseVisualStyleBackColor = true;
            // 
            // videoSourcePlayer1
            // 
            this.videoSourcePlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.videoSourcePlayer1.Location = new System.Drawing.Point(6, 6);
            this.videoSourcePlayer1.Name = "videoSourcePlayer1";
            this.videoSourcePlayer1.Size = new System.Drawing.Size(1062, 349);
            this.videoSourcePlayer1.TabIndex = 29;
            this.videoSourcePlayer1.Text = "videoSourcePlayer1";
            this.videoSourcePlayer1.VideoSource = null;
            // 
            // tabPageScannedImage
            // 
            this.tabPageScannedImage.AutoScroll = true;
            this.tabPageScannedImage.Controls.Add(this.pctBoxScanned);
            this.tabPageScannedImage.Location = new System.Drawing.Point(4, 22);
            this.tabPageScannedImage.Name = "tabPageScannedImage";
            this.tabPageScannedImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScannedImage.Size = new System.Drawing.Size(1074, 358);
            this.tabPageScannedImage.TabIndex = 1;
            this.tabPageScannedImage.Text = "Scanned Image";
            this.tabPageScannedImage.UseVisualStyleBackColor = true;
            // 
            // pctBoxScanned
            // 
            this.pctBoxScanned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctBoxScanned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctBoxScanned.Image = global::VelleTor.Properties.Resources.no_image_available;
            this.pctBoxScanned.Location = new System.Drawing.Point(3, 3);
            this.pctBoxScanned.Name = "pctBoxScanned";
            this.pctBoxScanned.Size = new System.Drawing.Size(1068, 352);
            this.pctBoxScanned.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBoxScanned.TabIndex = 0;
            this.pctBoxScanned.TabStop = false;
            this.pctBoxScanned.Click += new System.EventHandler(this.pctBoxScanned_Click);
            // 
            // tabPageTextView
            // 
            this.tabPageTextView.Controls.Add(this.panel2);
            this.tabPageTextView.Location = new System.Drawing.Point(4, 22);
            this.tabPageTextView.Name = "tabPageTextView";
            this.tabPageTextView.Size = new System.Drawing.Size(1074, 358);
            this.tabPageTextView.TabIndex = 2;
            this.tabPageTextView.Text = "Text View";
            this.tabPageTextView.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblRecognized);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1074, 358);
            this.panel2.TabIndex = 6;
            this.panel2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            // 
            // lblRecognized
            // 
            this.lblRecognized.AutoSize = true;
            this.lblRecognized.BackColor = System.Drawing.Color.Silver;
            this.lblRecognized.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRecognized.Enabled = false;
            this.lblRecognized.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecognized.ForeColor = System.Drawing.Color.Black;
            this.lblRecognized.Location = new System.Drawing.Point(0, 0);
            this.lblRecognized.Name = "lblRecognized";
            this.lblRecognized.Size = new System.Drawing.Size(0, 25);
            this.lblRecognized.TabIndex = 5;
            // 
            // tabPageMagnification
            // 
            this.tabPageMagnification.Controls.Add(this.panel3);
            this.tabPageMagnification.Location = new System.Drawing.Point(4, 22);
            this.tabPageMagnification.Name = "tabPageMagnification";
            this.tabPageMagnification.Size = new System.Drawing.Size(1074, 358);
            this.tabPageMagnification.TabIndex = 3;
            this.tabPageMagnification.Text = "Magnification";
            this.tabPageMagnification.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblHighlighted);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1074, 358);
            this.panel3.TabIndex = 9;
            // 
            // lblHighlighted
            // 
            this.lblHighlighted.AutoSize = true;
            this.lblHighlighted.BackColor = System.Drawing.Color.Silver;
            this.lblHighlighted.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHighlighted.Enabled = false;
            this.lblHighlighted.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighlighted.ForeColor = System.Drawing.Color.Black;
            this.lblHighlighted.Location = new System.Drawing.Point(0, 0);
            this.lblHighlighted.Name = "lblHighlighted";
            this.lblHighlighted.Size = new System.Drawing.Size(0, 25);
            this.lblHighlighted.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1178, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 9;
            // 
            // tmrSavingText
            // 
            this.tmrSavingText.Interval = 2000;
            this.tmrSavingText.Tick += new System.EventHandler(this.tmrSavingText_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // tmrFetchingfiles
            // 
            this.tmrFetchingfiles.Interval = 5000;
            this.tmrFetchingfiles.Tick += new System.EventHandler(this.tmrFetchingfiles_Tick);
            // 
            // tmrSavingTextSourceMaster
            // 
            this.tmrSavingTextSourceMaster.Interval = 2000;
            this.tmrSavingTextSourceMaster.Tick += new System.EventHandler(this.tmrSavingTextSourceMaster_Tick);
            // 
            // backgroundWorkerRecogSourceMaster
            // 
            this.backgroundWorkerRecogSourceMaster.WorkerReportsProgress = true;
            this.backgroundWorkerRecogSourceMaster.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRecogSourceMaster_DoWork);
            this.backgroundWorkerRecogSourceMaster.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRecogSourceMaster_ProgressChanged);
            this.backgroundWorkerRecogSourceMaster.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRecogSourceMaster_RunWorkerCompleted);
            // 
            // tmrRecogProcessSourceMaster
            // 
            this.tmrRecogProcessSourceMaster.Interval = 1000;
            this.tmrRecogProcessSourceMaster.Tick += new System.EventHandler(this.tmrRecogProcessSourceMaster_Tick);
            // 
            // tmrCallWorkerSourceMaster
            // 
            this.tmrCallWorkerSourceMaster.Interval = 8000;
            this.tmrCallWorkerSourceMaster.Tick += new System.EventHandler(this.tmrCallWorkerSourceMaster_Tick);
            // 
            // lblOCRPages
            // 
            this.lblOCRPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOCRPages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOCRPages.Location = new System.Drawing.Point(528, 8);
            this.lblOCRPages.Name = "lblOCRPages";
            this.lblOCRPages.Size = new System.Drawing.Size(259, 21);
            this.lblOCRPages.TabIndex = 28;
            this.lblOCRPages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tmrContinuePGCapt
            // 
            this.tmrContinuePGCapt.Interval = 5000;
            this.tmrContinuePGCapt.Tick += new System.EventHandler(this.tmrContinuePGCapt_Tick);
            // 
            // btnCancelRecog
            // 
            this.btnCancelRecog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelRecog.Location = new System.Drawing.Point(418, 45);
            this.btnCancelRecog.Name = "btnCancelRecog";
            this.btnCancelRecog.Size = new System.Drawing.Size(140, 23);
            this.btnCancelRecog.TabIndex = 29;
            this.btnCancelRecog.Text = "Cancel Recognition ";
            this.btnCancelRecog.UseVisualStyleBackColor = true;
            this.btnCancelRecog.Visible = false;
            this.btnCancelRecog.Click += new System.EventHandler(this.btnCancelRecog_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 494);
            this.Controls.Add(this.btnCancelRecog);
            this.Controls.Add(this.lblOCRPages);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstBoxPages);
            this.Controls.Add(this.progressBarRecognize);
            this.Controls.Add(this.lblRecognizing);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelleTor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tbControlCam.ResumeLayout(false);
            this.tbPageLiveView.ResumeLayout(false);
            this.tabPageScannedImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxScanned)).EndInit();
            this.tabPageTextView.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPageMagnification.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
