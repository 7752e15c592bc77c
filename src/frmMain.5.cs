/*
 * Lets the user pick a video capture device and resolution, then connects that device as the
 * scanner, checks frames for motion and shows the blocking message dialogs. ShowCameraScannerList
 * lists the devices and sizes, opens a selection dialog and passes the chosen name and width to
 * CheckScannerConnected. CheckScannerConnected starts videoSourcePlayer1 on the matched device.
 * That player is then read by IsMotion through _detector. The fields _videoDevices,
 * _selectedDevice and videoSource1 are overwritten by both methods, so the last device handled is
 * the one left in them.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using AForge.Controls;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using VelleTor.Properties;

namespace VelleTor
{
    public partial class frmMain : Form
    {
        #region set scanning device ****************************************************************
        private void setCameraScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowCameraScannerList();
        }
        /// <summary>
        /// Builds two parallel lists for the dialog: CameraNames[i] and AllResolution[i] (a
        /// List&lt;string&gt;) describe the i-th device. The dialog's two indexes are read against
        /// these lists.
        /// </summary>
        public void ShowCameraScannerList()
        {
            try
            {
                List<string> CameraNames = new List<string>();
                ArrayList AllResolution = new ArrayList();

                _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                foreach (FilterInfo VideoCaptureDevice in _videoDevices)
                {
                    CameraNames.Add(VideoCaptureDevice.Name);

                    // A VideoCaptureDevice is created for every device only to read its
                    // capabilities. When the loop ends, videoSource1 and _selectedDevice refer to
                    // the last device listed.
                    _selectedDevice = VideoCaptureDevice.MonikerString;
                    videoSource1 = new AForge.Video.DirectShow.VideoCaptureDevice(_selectedDevice);

                    List<string> resolutioninfo = new List<string>();

                    //Get Resolution info for each source (Camera)
                    for (int j = 0; j < videoSource1.VideoCapabilities.Length; j++)
                    {
                        // Only frame sizes up to 2048 pixels wide are offered. A device with no
                        // such size still gets an entry, an empty list, so the indexes stay
                        // aligned.
                        if (videoSource1.VideoCapabilities[j].FrameSize.Width <= 2048)
                        {
                            // The text format matters: the width is parsed back from this string
                            // after selection.
                            resolutioninfo.Add("WIDTH - " + videoSource1.VideoCapabilities[j].FrameSize.Width + " * HEIGHT - " + videoSource1.VideoCapabilities[j].FrameSize.Height);
                        }
                    }
                    AllResolution.Add(resolutioninfo);
                }
                
                //Open Form to Select Camera Source
                frmSelectCameraSource frmcs = new frmSelectCameraSource(CameraNames, AllResolution);
                frmcs.ShowDialog();

                // -1 stands for "nothing chosen". It stays -1 when the dialog is not closed with
                // OK, which skips the connection step below.
                int CameraSourceIndex = -1;
                int CameraResolutionIndex = -1;
                if (frmcs.DialogResult == DialogResult.OK)
                {
                    CameraSourceIndex = frmcs.CameraSourceIndex;
                    CameraResolutionIndex = frmcs.CameraResolutionIndex;
                    scannerTimer = frmcs.CameraCaptureTimer;
                    Settings.Default.ScannerTimer = scannerTimer;
                    Settings.Default.Save();
                    // The capture timer setting is in seconds and the timer interval in
                    // milliseconds, so a setting of 5 gives 5000.
                    tmrContinuePGCapt.Interval = (scannerTimer * 1000);
                    frmcs.Dispose();
                    frmcs = null;
                }
                else
                {
                    frmcs.Dispose();
                    frmcs = null;
                }

                //Source selected, set the scanner
                if (CameraSourceIndex != -1)
                {
                    string DVName = CameraNames[CameraSourceIndex];
                    // Recovers the width from the chosen entry. "WIDTH - 640 * HEIGHT - 480"
                    // splits on '*' into "WIDTH - 640 ", and removing the prefix and trimming
                    // leaves 640. Only the width is passed on and stored.
                    int iW = Convert.ToInt32(((List<string>)AllResolution[CameraSourceIndex])[CameraResolutionIndex].Split('*')[0].Replace("WIDTH - ", "").Trim());

                    //Set the Scanning device with resoulation
                    bool scannerStatus = CheckScannerConnected(DVName, iW);
                    // Menu items, the scanner type and the saved device settings change only when
                    // a device was matched and started.
                    if (scannerStatus == true)
                    {
                        ScanSingleToolStripMenuItem.Enabled = true;
                        contScanStripMenuItem.Enabled = true;
                        ScanToolStripButton.Enabled = true;
                        ScanSourceToolStripMenuItem.Enabled = false;
                        GlobalVar.ScannerType = "CameraScanner";
                        Settings.Default.ScannerType = "CameraScanner";
                        Settings.Default.Save();

                        Settings.Default.CamScandeviceName = CameraNames[CameraSourceIndex];
                        Settings.Default.Save();
                        Settings.Default.CamScandeviceResolutionW = iW;
                        Settings.Default.Save();
                    }
                }
            }
            catch (Exception)
            {
                // E.g. OK with no resolution chosen: the scanner is not set.
                ShowMessageForm("Some error occured!");
            }
        }
        /// <summary>
        /// Re-lists the devices and takes the first whose name equals or contains DVName. A partial
        /// match lets a stored name still find a device whose full name is longer. On success it
        /// returns true with isScannerConnected set; in every other case it returns false.
        /// </summary>
        public bool CheckScannerConnected(string DVName, int DVResolutionW)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                // With no devices, the user is told by voice and by dialog before returning.
                if (_videoDevices.Count == 0)
                {
                    isScannerConnected = false;
                    this.Cursor = Cursors.Default;
                    this.PlayInterfaceVoice("please plug in the scanner");
                    this.showMsgBox("please plug in the scanner");
                    return false;
                }
                // j counts along with the foreach so the matched entry can be indexed for its
                // MonikerString.
                int j = 0;
                foreach (object VideoCaptureDevices in _videoDevices)
                {
                    string deviceName = ((FilterInfo) VideoCaptureDevices).Name;
                    if (deviceName == DVName || deviceName.Contains(DVName))
                    {
                        _selectedDevice = _videoDevices[j].MonikerString;
                        videoSource1 = new VideoCaptureDevice(_selectedDevice);

                        //Set Resolution info for each source (Camera)
                        for (int j2 = 0; j2 < videoSource1.VideoCapabilities.Length; j2++)
                        {
                            // The first capability with exactly the stored width is used. If none
                            // matches, VideoResolution is not set here.
                            if (videoSource1.VideoCapabilities[j2].FrameSize.Width == DVResolutionW)
                            {
                                videoSource1.VideoResolution = videoSource1.VideoCapabilities[j2];
                                break;
                            }
                        }
                        
                        //Start the Video source; a camera already playing is stopped first
                        this.Cursor = Cursors.WaitCursor;
                        // The player is stopped before its source is replaced.
                        videoSourcePlayer1.Stop();
                        videoSourcePlayer1.VideoSource = videoSource1;
                        videoSourcePlayer1.Start();
                        // Both pauses run on the calling thread, holding it for about three
                        // seconds in total while the wait cursor shows.
                        System.Threading.Thread.Sleep(1000);

                        isScannerConnected = true;

                        this.PlayInterfaceVoice("Horizon Scanner is ready");
                        this.showMsgBox("Horizon Scanner is ready");

                        //Switch to statistics to CamScane display
                        this.tbControlCam.SelectedIndex = 0;
                        System.Threading.Thread.Sleep(2000);

                        this.Cursor = Cursors.Default;

                        return true;
                    }

                    j++;
                }
                // Reached when devices exist but none matches the name; only the dialog is shown,
                // with no voice prompt.
                isScannerConnected = false;
                this.Cursor = Cursors.Default;
                this.showMsgBox("please plug in the scanner");
                return false;

            }
            catch (Exception)
            {
                isScannerConnected = false;
                this.Cursor = Cursors.Default;
                this.showMsgBox("please plug in the scanner");
                return false;
            }
        }
        /// <summary>
        /// Returns true when the current frame shows motion. A missing detector or any error also
        /// counts as motion, so callers never wait on a failed check.
        /// </summary>
        public bool IsMotion()
        {
            try
            {
                if (_detector == null)
                {
                    return true;
                }

                // The frame is a copy of the player's, so it is released once looked at.
                System.Drawing.Bitmap frame = videoSourcePlayer1.GetCurrentVideoFrame();
                double curAlarmLevel = _detector.ProcessFrame(frame);
                frame.Dispose();
                // The detector's alarm level must exceed 0.03 to count as motion. Motion also
                // clears TurnPageMotionFlag.
                if (curAlarmLevel > 0.03)
                {
                    TurnPageMotionFlag = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }

        }
        #endregion Scan  ********************

        /// <summary>
        /// Shows a modal message. "Turn the page" and messages containing " Scanned -" act as a
        /// continue or stop prompt for continuous capture, while any other text is a plain notice.
        /// Errors are swallowed.
        /// </summary>
        public void showMsgBox(string msg)
        {
            try
            {
                if (msg == "Turn the page" || msg.Contains(" Scanned -"))
                {
                    msgbox = new frmMessagebox(msg);
                    msgbox.ShowDialog();
                    if (msgbox.DialogResult == DialogResult.OK)
                    {
                        if (GlobalVar.ScannerType == "CameraScanner")
                        {
                            tbControlCam.SelectedIndex = 0;
                        }
                        msgbox.Dispose();
                        msgbox = null;

                        //Resume continuous page capture after the page was turned
                        if (GlobalVar.ScannerType == "CameraScanner" && capturemode == "continuepage" && msg == "Turn the page" && CancelContinueScanflag == false)
                        {
                            tmrContinuePGCapt.Enabled = true;
                        }
                    }
                    else
                    {
                        // Any result other than OK ends continuous capture: the timer stops and
                        // CancelContinueScanflag blocks it from restarting.
                        tmrContinuePGCapt.Enabled = false;
                        CancelContinueScanflag = true;
                        tbControlCam.SelectedIndex = 0;
                        msgbox.Dispose();
                        msgbox = null;
                        this.PlayInterfaceVoice("Multiple capture disabled");
                        // This text matches neither prompt condition, so the nested call takes the
                        // plain branch and does not recurse further.
                        this.showMsgBox("Multiple capture disabled");
                    }
                }
                else
                {
                    msgbox = new frmMessagebox(msg);
                    msgbox.ShowDialog();
                    msgbox.Close();
                    msgbox.Dispose();
                    msgbox = null;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
