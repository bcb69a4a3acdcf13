/*
 * Drives the About dialog through the Ui helper, then checks that a finger placed afterwards still
 * reaches the main window. Post opens the dialog without blocking the test, and Run reads its
 * labels on the program's thread. The test clicks Update and checks that the licence label and the
 * missing licence file stay as they were. A scan on the main window then gets its quality text and
 * image, and a no-match answer, because each Session starts without a database.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class AboutTests : Session
    {
        [Fact]
        public void AboutShowsLibraryInfoAndTheLicenceServerRefuses()
        {
            Start();
            // Post, not Run: the click opens a modal window, and its loop would hold Run until the
            // window closed.
            Ui.Post(() => Ui.Click(Main, "btnAboutApp"));
            Ui.WaitFor(() => global.frm_About != null && global.frm_About.Visible, "the About window");
            Frm_About about = global.frm_About;
            Ui.Run(() =>
            {
                // No window manager raises activation here, so it is raised by hand before the
                // labels are read.
                Ui.Activate(about);
                Assert.Equal("Version  1.0.0", about.lblVersion.Text);
                Assert.StartsWith("DLL info: Card reader stand-in", about.lblDLLInfo.Text);
                Assert.Equal("DLD info: No licence loaded", about.lblDLXInfo.Text);
                Assert.Equal("Program folder: " + Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), about.lblProgFolder.Text);

                about.btnUpdate.PerformClick();
                Assert.Equal("DLD info: No licence loaded", about.lblDLXInfo.Text);
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "RDNIDLib.DLD")));
                about.btnOK.PerformClick();
            });
            Ui.WaitFor(() => !about.Visible, "the About window closed");

            // Closed, About hands the finger events back to the main window.
            Ui.Messages.Clear();
            PlaceFinger(true);
            Ui.WaitFor(() => Ui.Messages.Count > 0, "the search's answer");
            Ui.Run(() =>
            {
                Assert.Matches(new Regex(@"^Current Fingerprint \d+ %$"), Main.txtRawFPCurr.Text);
                Assert.NotNull(Main.pbRawFPCurr.Image);
            });
            Assert.Equal(new[] { "This fingerprint does not matched" }, Ui.Messages);
        }
    }
}
