using System.Linq;
using System.Windows.Forms;
using VelleTor.Properties;
using Xunit;

namespace VelleTor.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainWindowLoadsLoggedOutWithRecognitionDisabled()
        {
            Ui.Run(() =>
            {
                // The stored id as shipped (it decrypts to 0), and an empty one, which can't be decrypted: both start
                // logged out with every setup step done.
                foreach (string userId in new[] { Settings.Default.UserID, "" })
                {
                    GlobalVar.Activate = false;
                    Ui.Shown.Clear();
                    Settings.Default.UserID = userId;
                    var main = Ui.StartMain();
                    Assert.True(GlobalVar.Activate);
                    Assert.DoesNotContain(Ui.Shown, s => s.Contains("Some error occured"));
                    Assert.False(GlobalVar.LoggedIn);
                    Assert.False(Ui.Get<ToolStripMenuItem>(main, "RecognitionMenu").Enabled);
                    Assert.Equal("Login", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
                    main.Dispose();
                }
            });
        }
    }
}
