/*
 * Walks the enrolment dialog, opened over the registration, through its steps. A first scan opens
 * a preview. Cancel there discards it; OK keeps it as the master and sets Main.g_CountScan to 1
 * for the verify step. A different print is then rejected while the master is kept. The same print
 * again makes OK visible, and OK hands the template to the registration form. Scans arrive through
 * the scanner's polling, so every step waits with Ui.WaitFor.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class EnrolmentTests : Session
    {
        [Fact]
        public void MasterPreviewAndVerifyEnrolTheFinger()
        {
            Start();
            Frm_FPEnroll enroll = OpenEnrolment();
            List<string> instructions = new List<string>();
            // Every text Label1 takes is recorded, so the check below finds the mismatch
            // instruction even if the label has changed again since.
            Ui.Run(() => enroll.Label1.TextChanged += (s, e) => instructions.Add(enroll.Label1.Text));

            // Re-scan in the preview goes back to the master step.
            PlaceFinger(true);
            Ui.WaitFor(() => global.frm_FPPreview.Visible, "the preview");
            Ui.Run(() =>
            {
                Assert.Matches(@"^Area Ratio: \d+%$", enroll.lbl_fpAreaRatio.Text);
                Assert.NotNull(enroll.pictureBox1.Image);
                Ui.Click(global.frm_FPPreview, "btnCancel");
            });
            Ui.WaitFor(() => !global.frm_FPPreview.Visible, "the preview closed");
            // Cancel leaves no master image and the scan count at 0.
            Ui.Run(() => Assert.Null(enroll.g_fpImage[0]));
            Assert.Equal(0, Main.g_CountScan);
            LiftFinger();

            ScanMasterAndConfirm();
            byte[] master = Ui.Run(() => enroll.g_fpImage[0]);
            // The image header is width 260 (bytes 1, 4) and height 300 (bytes 1, 44), big-endian,
            // which is the size PlaceFinger draws.
            Assert.Equal(new byte[] { 1, 4, 1, 44 }, new[] { master[0], master[1], master[2], master[3] });

            // Another finger: not matched, and the master is kept for the next verify scan.
            PlaceFinger(false);
            Ui.WaitFor(() => enroll.label4.ForeColor == Color.Red, "the mismatch");
            Assert.Contains("Fingerprint not matched, try again.", instructions);
            Ui.Run(() =>
            {
                // The master is the same array, not just equal bytes, and no template is made from
                // a mismatch.
                Assert.Same(master, enroll.g_fpImage[0]);
                Assert.Null(enroll.g_fingerTemp);
                Assert.False(enroll.btnOK.Visible);
            });
            // The failed verify does not move the count back to the master step.
            Assert.Equal(1, Main.g_CountScan);
            LiftFinger();

            PlaceFinger(true);
            Ui.WaitFor(() => enroll.btnOK.Visible, "the OK button");
            Ui.Run(() =>
            {
                Assert.Equal("Successful finger scanning.", enroll.Label1.Text);
                Assert.NotNull(enroll.g_fingerTemp);
                Assert.Same(master, enroll.g_fpImage[0]);
                enroll.btnOK.PerformClick();
            });
            Ui.WaitFor(() => !enroll.Visible, "the enrolment closed");
            // OK hands over the very template object, not a copy.
            Ui.Run(() => Assert.Same(enroll.g_fingerTemp, global.frm_Registration.g_FPTemPlate[0]));
        }
    }
}
