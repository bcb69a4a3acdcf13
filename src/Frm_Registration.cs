using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace FingerTID_Demo
{
    /// <summary>
    /// Registers a person: the card's data and photo and one enrolled fingerprint become one row of
    /// FingerTIDDemo_Enroll.
    /// </summary>
    public partial class Frm_Registration : Form
    {
        /// <summary>
        /// Enrolled templates by finger position (global.FINGPOS); SQLite.Add stores [0].
        /// </summary>
        public byte[][] g_FPTemPlate = new byte[1][];
        public byte[] FPtempBackup;
        public int[] g_CountAddFP = new int[1];
        public int g_count = 0;
        /// <summary>
        /// The card's '#'-separated record in NID_FIELD order and its photo, null until a card is
        /// read.
        /// </summary>
        private string g_NIDData;
        private byte[] g_NIDPhoto;

        public Frm_Registration()
        {
            InitializeComponent();

            // Registers this form in global, as the other forms do.
            global.frm_Registration = this;
        }

        /// <summary>
        /// Paints the card's data and photo. With no data in ViewMode.Add a new registration starts:
        /// the fields, the enrolled fingerprint and Apply are cleared.
        /// </summary>
        public void PaintScreen(string NIDData, byte[] NIDPhoto, int mode)
        {
            g_NIDData = NIDData;
            g_NIDPhoto = NIDPhoto;
            txtNID.Text = "";
            txtNameT.Text = "";
            txtNameE.Text = "";
            imgPhoto.Image = null;
            if (NIDData == null && mode == ViewMode.Add)
            {
                g_FPTemPlate = new byte[1][];
                g_CountAddFP = new int[1];
                g_count = 0;
                FPtempBackup = null;
                global.byteRawImgFP[0] = null;
                btnApply.Enabled = false;
            }
            if (NIDData != null)
            {
                string[] dataarray = NIDData.Split('#');
                txtNID.Text = dataarray[(int)Frm_Main.NID_FIELD.NID_Number];
                txtNameT.Text = string.Join(" ", dataarray, (int)Frm_Main.NID_FIELD.TITLE_T, 4);
                txtNameE.Text = string.Join(" ", dataarray, (int)Frm_Main.NID_FIELD.TITLE_E, 4);
            }
            if (NIDPhoto != null && NIDPhoto.Length != 0)
            {
                imgPhoto.Image = Bitmap.FromStream(new MemoryStream(NIDPhoto));
            }
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Reads from the reader chosen on the main window, as Frm_Main.ReaderActions does.
            RDDll.selectReader(global.ListSelectItem ?? "");
            int retcode = RDDll.isCardInsert();
            if (retcode != 0)
            {
                MessageBox.Show("TDK Error " + retcode, Application.ProductName);
                return;
            }
            string data = RDDll.getNIDData();
            byte[] photo = RDDll.getNIDPicture();
            RDDll.disconnectCard();
            RDDll.deselectReader();
            PaintScreen(data, photo, ViewMode.Add);
        }

        private void btnScanFP_Click(object sender, EventArgs e)
        {
            Frm_FPEnroll frm = global.frm_FPEnroll;
            frm.formCaller = this.Name;
            frm.ShowDialog();
            Frm_Registration_Activated(this, EventArgs.Empty);
            // g_fingerTemp is set only when the verify scan matched the master.
            if (frm.g_fingerTemp != null)
            {
                g_FPTemPlate[global.FINGPOS] = frm.g_fingerTemp;
                global.byteRawImgFP[0] = frm.g_fpImage[0];
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Add's layout: field 0 unused, field 1 the issue number, fields 2 to 23 the card's
            // NID_Number to EXPIRY_DATE. With no card read, Add reports its own error.
            string record = null;
            if (g_NIDData != null)
            {
                string[] dataarray = g_NIDData.Split('#');
                record = "#" + dataarray[(int)Frm_Main.NID_FIELD.Pid] + "#" + string.Join("#", dataarray, 0, (int)Frm_Main.NID_FIELD.Pid);
            }
            SQLite.Add("FingerTIDDemo_Enroll", g_FPTemPlate, record, g_NIDPhoto);
            if (SQError.Code == 0)
            {
                MessageBox.Show("The person has been registered.", Application.ProductName);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("SQLite Error " + SQError.Massege, Application.ProductName);
            }
        }

        private void Frm_Registration_Activated(object sender, EventArgs e)
        {
            // Finger events reach the enrolment only while Frm_FPEnroll is the active form.
            global.FormActive = this.Name;
        }
    }
}
