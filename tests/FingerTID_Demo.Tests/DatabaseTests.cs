/*
 * Tests the SQLite layer directly, without starting the program. Each instance creates a uniquely
 * named database file in the temp folder, points SQLite at it and creates the enrolment table;
 * Dispose deletes the file. Add takes a template array, a '#'-separated record and a photo, and
 * reads the fingerprint image from global.byteRawImgFP[0]. GetDB_data returns rows as object
 * arrays. After each call the result is read from SQError.Code. The file also covers AutoFormat's
 * date conversion and the way Frm_Main turns a stored fingerprint image into a bitmap.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps each test's database apart from the others and from the
        /// program's own file.
        /// </summary>
        readonly string db = Path.Combine(Path.GetTempPath(), "fingertid-" + Guid.NewGuid().ToString("N") + ".db");

        public DatabaseTests()
        {
            // The order matters: the file is created, SQLite is pointed at it, and only then is
            // the table created in it.
            SQCreate.SQDatabase(db);
            SQLite.setpath(db);
            SQCreate.SQTables("FingerTIDDemo_Enroll");
        }

        public void Dispose()
        {
            // byteRawImgFP is global, so the image this test set is cleared before the next test.
            global.byteRawImgFP[0] = null;
            File.Delete(db);
        }

        [Fact]
        public void AddThenGetDbDataGivesBackEveryColumn()
        {
            // Connections open before the calls, to compare with the count at the end.
            long open = SQLiteConnection.OpenCount - SQLiteConnection.CloseCount;
            // The table list is sized by its own count, not by the last query's.
            Assert.Empty(SQLite.GetDB_data("SELECT * FROM FingerTIDDemo_Enroll"));
            SQLite.Show_Table();
            Assert.Equal(0, SQError.Code);

            string[] card = Session.Card.Split('#');
            // The record is '#', then the card's last part, then its first 22 parts. Column 1
            // therefore holds card[22], and columns 2 to 23 hold card[0] to card[21].
            string record = "#" + card[22] + "#" + string.Join("#", card, 0, 22);
            byte[] photo = { 5, 6, 7 }, template = { 1, 2, 3, 4 }, image = { 0, 1, 0, 1, 9 };
            global.byteRawImgFP[0] = image;
            SQLite.Add("FingerTIDDemo_Enroll", new[] { template }, record, photo);
            Assert.Equal(0, SQError.Code);
            // No template array: nothing is stored, not even the last call's template.
            SQLite.Add("FingerTIDDemo_Enroll", null, record, photo);
            Assert.Equal(-3, SQError.Code);
            // No template: the row is stored with a NULL template, which identification skips.
            SQLite.Add("FingerTIDDemo_Enroll", new byte[1][], record, photo);

            object[][] rows = SQLite.GetDB_data("SELECT * FROM FingerTIDDemo_Enroll");
            Assert.Equal(2, rows.Length);
            // 27 columns: id, the 23 record parts, photo, template and fingerprint image.
            Assert.Equal(27, rows[0].Length);
            Assert.Equal(1L, rows[0][0]);
            Assert.Equal(card[22], rows[0][1]);
            for (int i = 0; i < 22; i++)
            {
                Assert.Equal(card[i], rows[0][i + 2]);
            }
            Assert.Equal(photo, rows[0][24]);
            Assert.Equal(template, rows[0][25]);
            Assert.Equal(image, rows[0][26]);
            // The second row came from a one-element array holding null.
            Assert.Equal(DBNull.Value, rows[1][25]);
            // Every connection these calls opened is closed again.
            Assert.Equal(open, SQLiteConnection.OpenCount - SQLiteConnection.CloseCount);
        }

        [Fact]
        public void ErrorsSetTheirCodes()
        {
            // The record has three parts instead of 23. The code is -6, not the -3 that a null
            // template array gives elsewhere, so the short record wins.
            SQLite.Add("FingerTIDDemo_Enroll", null, "#only#three", null);
            Assert.Equal(-6, SQError.Code);

            // A failing query returns null instead of rows, and SQError.Massege carries a message
            // naming the table.
            Assert.Null(SQLite.GetDB_data("SELECT * FROM no_such_table"));
            Assert.Equal(-4, SQError.Code);
            Assert.Contains("no_such_table", SQError.Massege);
        }

        [Fact]
        public void DatesShowTheLifelongSentinelAndEmptyAsDash()
        {
            // 99999999 and the lifelong text map to each other, empty becomes '-', and any other
            // date passes through unchanged both ways.
            Assert.Equal("ตลอดชีพ", AutoFormat.DateToDisp("99999999"));
            Assert.Equal("-", AutoFormat.DateToDisp(""));
            Assert.Equal("25600101", AutoFormat.DateToDisp("25600101"));
            Assert.Equal("99999999", AutoFormat.DateToDB("ตลอดชีพ"));
            Assert.Equal("-", AutoFormat.DateToDB(""));
            Assert.Equal("25600101", AutoFormat.DateToDB("25600101"));
        }

        [Fact]
        public void StoredFingerprintImageIsSizedByItsHeader()
        {
            // Width 3 and height 2, big-endian, then the grey bytes row by row.
            byte[] stored = { 0, 3, 0, 2, 10, 20, 30, 40, 50, 60 };
            // Pixel (x, y) is byte 4 + y × width + x, and its grey value fills R, G and B. So (2,
            // 1) is byte 4 + 3 + 2 = 9, value 60, and (2, 0) is byte 6, value 30.
            Bitmap bitmap = new Frm_Main().DrawImageFromDB(stored);
            Assert.Equal(new Size(3, 2), bitmap.Size);
            Assert.Equal(Color.FromArgb(60, 60, 60).ToArgb(), bitmap.GetPixel(2, 1).ToArgb());
            Assert.Equal(Color.FromArgb(30, 30, 30).ToArgb(), bitmap.GetPixel(2, 0).ToArgb());
        }
    }
}
