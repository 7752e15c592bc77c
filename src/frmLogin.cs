/*
 * Login dialog that checks both fields, asks the velletor service for a user id and, on success,
 * sets GlobalVar.LoggedIn and UserID, saves the encrypted id in user settings and closes with OK.
 * Opened while already logged in, Load clears those same values instead.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace VelleTor
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // Opened while logged in, the form logs out and closes at once; the caller reads
                // GlobalVar.LoggedIn afterwards.
                if (GlobalVar.LoggedIn)
                {
                    GlobalVar.LoggedIn = false;
                    GlobalVar.UserID = 0;
                    // Zero is encrypted the same way a real id is, so the saved setting holds user
                    // 0.
                    Properties.Settings.Default.UserID = StringCipher.Encrypt("0");
                    Properties.Settings.Default.Save();
                    this.Close();
                    return;
                }
                txtUserName.Focus();
            }
            catch (Exception ex)
            {
                lblMsg.Text = "some error occured!";
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The user name is trimmed both here and in the login call, but the password is
                // sent exactly as typed.
                if (txtUserName.Text.Trim() == "")
                {
                    lblMsg.Text = "please enter user name!";
                    txtUserName.Focus();
                    return;
                }
                if (txtPassword.Text == "")
                {
                    lblMsg.Text = "please enter password!";
                    txtPassword.Focus();
                    return;
                }

                velletor.velletor objVelleTor = new velletor.velletor();
                int id = objVelleTor.Login(txtUserName.Text.Trim(), txtPassword.Text);
                // Any id of zero or below, such as 0 or -1, counts as a failed login; only the
                // password is cleared, so the typed user name stays.
                if (id <= 0)
                {
                    lblMsg.Text = "invalid user name or password!";
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }

                GlobalVar.LoggedIn = true;
                GlobalVar.UserID = id;
                // Stored encrypted, so the next start is logged in (Form1_Load).
                Properties.Settings.Default.UserID = StringCipher.Encrypt(id.ToString());
                Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (WebException ex)
            {
                lblMsg.Text = "can not connect to the server, please try again!";
            }
            catch (Exception ex)
            {
                lblMsg.Text = "some error occured!";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves GlobalVar and the saved settings untouched.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
