/*
 * Registers the card's person from start to finish. The registration form reads the card,
 * EnrolFinger scans the finger, and Apply stores a row and closes the form. The test then checks
 * the stored row column by column. Next it finds the person from the main window twice, once by
 * reading the card and once by placing the finger. A different print still does not match.
 */
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class RegistrationTests : Session
    {
        [Fact]
        public void RegisteredPersonIsFoundByCardAndByFinger()
        {
            InsertCard("R1", Card);
            Start();
            Ui.Post(() => Ui.Click(Main, "btnregister"));
            Ui.WaitFor(() => global.frm_Registration.Visible, "the registration");
            Frm_Registration registration = global.frm_Registration;
            Ui.Run(() =>
            {
                // Apply starts disabled, before any card is read.
                Assert.False(registration.btnApply.Enabled);
                registration.btnReadCard.PerformClick();
                Assert.Equal("1101700203451", registration.txtNID.Text);
                Assert.Equal("Mr. Somchai  Jaidee", registration.txtNameE.Text);
                Assert.NotNull(registration.imgPhoto.Image);
            });
            EnrolFinger(registration);
            Ui.Messages.Clear();
            Ui.Run(() => registration.btnApply.PerformClick());
            Ui.WaitFor(() => !registration.Visible, "the registration closed");
            Assert.Equal(new[] { "The person has been registered." }, Ui.Messages);

            object[][] rows = SQLite.GetDB_data("SELECT * FROM FingerTIDDemo_Enroll");
            Assert.Single(rows);
            // Column 1 is the card's last part, column 2 the NID, column 8 the English first name
            // and column 23 the expiry in its stored form.
            Assert.Equal("1234-56-78901234", rows[0][1]);
            Assert.Equal("1101700203451", rows[0][2]);
            Assert.Equal("Somchai", rows[0][8]);
            Assert.Equal("99999999", rows[0][23]);
            Assert.NotEmpty((byte[])rows[0][24]);
            // The stored template equals the one the enrolment dialog produced.
            Assert.Equal(Ui.Run(() => global.frm_FPEnroll.g_fingerTemp), rows[0][25]);
            // 4 header bytes plus 260 × 300 grey bytes, one for each pixel of the print
            // PlaceFinger draws.
            Assert.Equal(4 + 260 * 300, ((byte[])rows[0][26]).Length);
            LiftFinger();

            // Read Thai ID Card on a registered card: the stored record and fingerprint image.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                Ui.Click(Main, "btnReadCard");
                Assert.Equal("1101700203451", Main.txtNID.Text);
                Assert.Equal("ตลอดชีพ", Main.txtXDateT.Text);
                Assert.NotNull(Main.imgPhoto.Image);
                Assert.NotNull(Main.pBRawFPfromDB.Image);
                Ui.Click(Main, "btnClearScreen");
            });
            // No message box: the card is registered, so there is no not-registered box.
            Assert.Empty(Ui.Messages);

            // Back on the main window, the same finger identifies the person, another does not.
            PlaceFinger(true);
            // Identification fills the main window with the stored record.
            Ui.WaitFor(() => Main.txtNID.Text == "1101700203451", "the identified person");
            Ui.Run(() => Assert.NotNull(Main.pBRawFPfromDB.Image));
            Assert.Empty(Ui.Messages);
            LiftFinger();
            PlaceFinger(false);
            Ui.WaitFor(() => Ui.Messages.Count > 0, "the search's answer");
            Assert.Equal(new[] { "This fingerprint does not matched" }, Ui.Messages);
        }
    }
}
