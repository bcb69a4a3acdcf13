using System;
using System.Windows.Forms;


namespace FingerTID_Demo
{
    /// <summary>
    /// Fingerprint enrolment dialog. Frm_Main.captureMaster and captureVerify drive it while it is
    /// the active form; the caller takes g_fingerTemp and g_fpImage[0] when it closes.
    /// </summary>
    public partial class Frm_FPEnroll : Form
    {
        /// <summary>
        /// [0] receives the accepted master image with its 4-byte size header.
        /// </summary>
        public byte[][] g_fpImage = new byte[1][];
        /// <summary>
        /// Set only by a verify scan that matches the master.
        /// </summary>
        public byte[] g_fingerTemp;
        public string formCaller;

        public Frm_FPEnroll()
        {
            InitializeComponent();

            // Registers this dialog in global, as Frm_FPPreview does.
            global.frm_FPEnroll = this;
        }

        /// <summary>
        /// Shows width x height grey bytes from the scanner in pictureBox1.
        /// </summary>
        public void DrawImage(byte[] imgData)
        {
            pictureBox1.Image = global.frm_Main.DrawImageFromDV(imgData);
        }

        private void Frm_FPEnroll_Load(object sender, EventArgs e)
        {
            // Each opening starts a fresh enrolment at the master scan.
            global.frm_Main.g_CountScan = 0;
            g_fingerTemp = null;
            g_fpImage[0] = null;
            pictureBox1.Image = null;
            pictureBox3.Image = null;
            pictureBox4.Image = null;
            lbl_fpAreaRatio.Text = "";
            Label1.Text = "Place your finger for the Master.";
            btnOK.Visible = false;
            Frm_FPEnroll_Activated(sender, e);
        }

        private void Frm_FPEnroll_Activated(object sender, EventArgs e)
        {
            global.FormActive = this.Name;
            // A finished enrolment switches auto-on events off; as in Frm_Main_Activated, they are
            // pointed at the main window again, which hands them to this form.
            if (global.EnableAutoOn == false)
            {
                global.frm_Main.g_FPM.EnableAutoOnEvent(true, (int)global.frm_Main.Handle);
                global.EnableAutoOn = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
