using System.Linq;
using System.Windows.Forms;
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
                var main = Ui.StartMain();
                Assert.True(GlobalVar.Activate);
                Assert.DoesNotContain(Ui.Shown, s => s.Contains("Some error occured"));
                Assert.False(GlobalVar.LoggedIn);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "RecognitionMenu").Enabled);
                Assert.Equal("Login", Ui.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").Text);
            });
        }
    }
}
