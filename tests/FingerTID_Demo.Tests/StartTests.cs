/*
 * Checks what Load does on a first start. It builds the reader list from the folders under Readers
 * and selects the first. It sets the quality box to 40%, names the scanner, and creates a database
 * holding the enrolment table. The first test then restarts the program over the database it left
 * behind. The second reads a card and checks that Clear Screen empties every field and picture.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class StartTests : Session
    {
        [Fact]
        public void StartOpensMainWindowWithReadersScannerAndDatabase()
        {
            Directory.CreateDirectory(Path.Combine(Readers, "Reader A"));
            Directory.CreateDirectory(Path.Combine(Readers, "Reader B"));
            Start();

            // Ui closes each box as it opens and keeps its text, so Load runs through and the
            // texts are kept in order.
            Assert.Equal(new[] { "RDNIDLib.DLD not found", " TDK Error Code -31 " }, Ui.Messages);
            Ui.Run(() =>
            {
                Assert.EndsWith(" V. 1.0.0", Main.Text);
                ComboBox readers = Ui.Field<ComboBox>(Main, "cBReaderList");
                Assert.Equal(new[] { "Reader A", "Reader B" }, readers.Items.Cast<string>());
                // The first folder is the selected reader.
                Assert.Equal("Reader A", global.ListSelectItem);
                Assert.Equal("40%", Main.cbofpQlty.Text);
            });
            Ui.WaitFor(() => Ui.Field<Label>(Main, "lblFPDevice").Text == "Fingerprint Scanner: DEV_FOLDER", "the scanner's name");
            // The only row of the sqlite_master name query is the enrolment table.
            Assert.Equal("FingerTIDDemo_Enroll", SQLite.GetDB_data("SELECT name FROM sqlite_master")[0][0]);

            // A database that is there is used as it is.
            SQLite.Add("FingerTIDDemo_Enroll", new byte[1][], "#" + Card, null);
            Assert.Equal(0, SQError.Code);
            // Stop closes the window and waits for the program's thread to end. Start then runs
            // Load again over the same file, which Session deletes only in its constructor and in
            // Dispose.
            Stop();
            Start();
            // The row added before the restart is still there.
            Assert.Single(SQLite.GetDB_data("SELECT * FROM FingerTIDDemo_Enroll"));
        }

        [Fact]
        public void ClearScreenEmptiesEveryFieldAndPicture()
        {
            InsertCard("R1", Card);
            Start();
            Ui.Run(() => Ui.Click(Main, "btnReadCard"));
            Ui.Run(() =>
            {
                Assert.NotEmpty(Main.txtAddress.Text);
                Ui.Click(Main, "btnClearScreen");
                foreach (TextBox text in new[] { Main.txtNID, Main.txtNameT, Main.txtNameE, Main.txtBDateT, Main.txtAddress, Main.txtGender, Main.txtIDateT, Main.txtXDateT, Main.txtIPlace, Main.txtINum })
                {
                    Assert.Equal("", text.Text);
                }
                // The current-scan box keeps its caption with no value after it.
                Assert.Equal("Current Fingerprint ", Main.txtRawFPCurr.Text);
                Assert.Null(Main.imgPhoto.Image);
                Assert.Null(Main.pbRawFPCurr.Image);
                Assert.Null(Main.pBRawFPfromDB.Image);
            });
        }
    }
}
