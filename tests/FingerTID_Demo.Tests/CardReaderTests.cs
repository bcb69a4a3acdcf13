/*
 * Reads cards that the tests write as files. Each reader is a folder under Readers holding
 * card.txt (a '#'-separated record like Session.Card) and photo.jpg. The first test clicks Read on
 * an empty reader folder and then on one with a card in it. It checks the message and the fields
 * filled from the record. The second adds a reader after start and checks two things: clicking the
 * reader list rebuilds it, and the chosen reader is the one read.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class CardReaderTests : Session
    {
        [Fact]
        public void ReadCardShowsAnUnregisteredCardOrTheMissingCardCode()
        {
            // A reader folder with no card.txt; the expected message is the code the test's name
            // gives for a missing card.
            Directory.CreateDirectory(Path.Combine(Readers, "R1"));
            Start();
            Ui.Messages.Clear();
            // Run is enough here: Ui closes message boxes as they open, so the click returns.
            Ui.Run(() => Ui.Click(Main, "btnReadCard"));
            Assert.Equal(new[] { "TDK Error -16" }, Ui.Messages);

            InsertCard("R1", Card);
            Ui.Messages.Clear();
            Ui.Run(() => Ui.Click(Main, "btnReadCard"));
            Assert.Equal(new[] { "This person hasn't registered yet." }, Ui.Messages);
            Ui.Run(() =>
            {
                // Fields come from parts of Session.Card. The NID is part 0 and the INum is the
                // last part. Each name is title, first, middle and last joined by spaces, so the
                // empty middle name leaves a double space.
                Assert.Equal("1101700203451", Main.txtNID.Text);
                Assert.Equal("นาย สมชาย  ใจดี", Main.txtNameT.Text);
                Assert.Equal("Mr. Somchai  Jaidee", Main.txtNameE.Text);
                Assert.Equal("ชาย", Main.txtGender.Text);
                Assert.Equal("ตลอดชีพ", Main.txtXDateT.Text);
                Assert.Equal("1234-56-78901234", Main.txtINum.Text);
                Assert.NotNull(Main.imgPhoto.Image);
            });
        }

        [Fact]
        public void ReaderListIsRebuiltOnClickAndTheChoiceIsRead()
        {
            InsertCard("R1", Card);
            Start();
            // R2 is created after Start, so it can only be in the list if the click below rebuilds
            // the list. Its card differs from R1's only in the NID.
            InsertCard("R2", Card.Replace("1101700203451", "3100600112233"));
            Ui.Run(() =>
            {
                ComboBox readers = Ui.Field<ComboBox>(Main, "cBReaderList");
                // OnClick is protected, so reflection raises the Click event that the program
                // handles.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(readers, new object[] { System.EventArgs.Empty });
                Assert.Equal(new[] { "R1", "R2" }, readers.Items.Cast<string>());
                readers.SelectedIndex = 1;
                Ui.Messages.Clear();
                Ui.Click(Main, "btnReadCard");
                Assert.Equal(new[] { "This person hasn't registered yet." }, Ui.Messages);
                // The NID is R2's, so the selected item decides which reader is read.
                Assert.Equal("3100600112233", Main.txtNID.Text);
            });
        }
    }
}
