/*
 * Main window of a demo that identifies people either by reading an ID card through RDDll or by
 * matching a live SecuGen fingerprint against templates stored in the SQLite table
 * FingerTIDDemo_Enroll, and shows the stored record beside it. Load opens the card library, lists
 * the readers, opens the scanner and registers this form's handle for finger events. It also
 * creates the database file if it is missing. Each finger event reaches WndProc and is routed by
 * global.FormActive. On the main screen it triggers an identify against all templates. On the
 * enrollment form it triggers a two-step master/verify capture driven by g_CountScan and guarded
 * by g_WaitLoop. State is shared with the other forms through the static global object, which
 * holds the image size, the active form and references to the other forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SecuGen.FDxSDKPro.Windows;
using System.Reflection;
using System.IO;
using System.Threading;


namespace FingerTID_Demo
{
    public partial class Frm_Main : Form
    {
        //--------Fingerprint-Area--------
        public SGFingerPrintManager g_FPM = null;
        /// <summary>
        /// One entry per device found by EnumerateBtn, in enumeration order; Opendevice reads entry
        /// 0 when it opens a device manually.
        /// </summary>
        private SGFPMDeviceList[] g_DevList;
        /// <summary>
        /// Device info buffer, replaced by Get and again on every timer1 tick.
        /// </summary>
        private SGFPMDeviceInfoParam pInfo;
        private string g_fingerNameT = null;
        /// <summary>
        /// Finger position that captureVerify adds to the registration form's list after a
        /// successful verify, unless that position is already listed.
        /// </summary>
        private int g_fingerPOS = 0;
        /// <summary>
        /// Enrollment step. 0 means the next finger event captures the master template and 1 means
        /// it captures the verify template. captureMaster sets it to 1 once the preview is
        /// accepted. captureVerify resets it to 0 on a match and leaves it at 1 on a mismatch.
        /// </summary>
        public int g_CountScan = 0;
        /// <summary>
        /// Last WParam of the finger message, stored as sent.
        /// </summary>
        private int fingeroFF = 0;
        private string g_DocType;
        /// <summary>
        /// Slot 0 holds the master template from captureMaster and slot 1 the verify template from
        /// captureVerify; captureVerify matches the two against each other.
        /// </summary>
        public byte[][] g_RegMin = new byte[3][];
        private byte[][] g_fpImage;

        /// <summary>
        /// Device labels in the form "DevName : DevID", plus a trailing "Auto Selection" entry when
        /// at least one device exists, so the list is either empty or one longer than the device
        /// count.
        /// </summary>
        private List<string> g_DeviceName = null;
        /// <summary>
        /// Template made from the live finger on the main screen. It is resized to the SDK's
        /// maximum template size on each capture and matched against every stored template.
        /// </summary>
        private byte[] m_VrfMin = null;
        public string UserType = null;
        /// <summary>
        /// Re-entry guard for enrollment capture. It is cleared while a capture is in progress
        /// because Application.DoEvents and the modal preview dialog can pump another finger
        /// message into WndProc. The capture handlers do nothing while it is false.
        /// </summary>
        private bool g_WaitLoop = true;
        private bool g_waitclosediagmbox = true;
        //--------------------------------
        //--------Card Reader-------------
        private object[] LastData;
        public int hContext;
        private DateTime datenow;
        /// <summary>
        /// True only while one of the message boxes in ReaderActions or WndProc is open.
        /// </summary>
        bool waitmessegebox = false;
        //--------------------------------
        private const string textPopup = "This fingerprint does not matched";
        //--------------------------------
        private int FPCount = 0;
        /// <summary>
        /// timer1_Tick shows label5 while this is above 1, the same way it shows label3 for
        /// FPCount.
        /// </summary>
        private int SMCCount = 0;
        /// <summary>
        /// ReaderActions runs its card read only when this is 0 and sets it to 2 at once;
        /// btnReadCard_Click resets it to 0 before each call.
        /// </summary>
        private int stateCount = 0;
        /// <summary>
        /// timer_Opendevice_Tick refreshes the scanner only while this is true, and clears it
        /// first, so each setting produces one refresh.
        /// </summary>
        private bool counttimer;

        private delegate void MyDelegates(object sender, EventArgs e);

        #region HashTable
        /// <summary>
        /// Positions of the '#'-separated fields that ReadCard splits. END equals 23, the number of
        /// fields in the 23-element arrays built from database rows, with Pid last at index 22.
        /// </summary>
        public enum NID_FIELD
        {
            NID_Number,
            TITLE_T,
            NAME_T,
            MIDNAME_T,
            SURNAME_T,
            TITLE_E,
            NAME_E,
            MIDNAME_E,
            SURNAME_E,
            HOME_NO,
            MOO,
            TROK,
            SOI,
            ROAD,
            TUMBON,
            AMPHOE,
            PROVINCE,
            GENDER,
            BIRTH_DATE,
            ISSUE_PLACE,
            ISSUE_DATE,
            EXPIRY_DATE,
            Pid,
            END
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Registers this instance in global.frm_Main before anything else. It then puts the string
        /// from getversion into both the window title and global.productversion.
        /// </summary>
        public Frm_Main()
        {
            InitializeComponent();
            global.frm_Main = this;
            this.Text = Application.ProductName + " V." + getversion();
            global.productversion = getversion();
        }
        private String getversion()
        {
            AssemblyName an = Assembly.GetExecutingAssembly().GetName();
            String V = "";
            V = V + " " + an.Version.Major.ToString() + "." + an.Version.Minor.ToString() + "." + an.Version.Build.ToString();
            if (an.Version.Revision != 0)
            {
                V = V + " RC" + an.Version.Revision.ToString();
            }
            return V;
        }
        /// <summary>
        /// Constructs one instance of each secondary form during Load; the local references go out
        /// of scope when the method ends.
        /// </summary>
        private void InitializeForm()
        {
            //-------------FORM----------------
            Form frm = new Frm_About();
            Form frm01 = new Frm_Registration();
            Frm_FPEnroll frm02 = new Frm_FPEnroll();
            Frm_FPPreview frm04 = new Frm_FPPreview();
        }
        /// <summary>
        /// Fills the reader combo from RDDll.getReaderListRD and selects the first reader, copying
        /// its text into global.ListSelectItem. Nothing is added when the list is null or its first
        /// entry is null. Items are appended, so a caller that refreshes must clear the combo
        /// first, as cBReaderList_Click does.
        /// </summary>
        private void ListCardReader()
        {
            global.readlist = RDDll.getReaderListRD();
            if (global.readlist != null)
            {
                if (global.readlist[0] != null)
                {
                    for (int i = 0; i < global.readlist.Length; i++)
                    {
                        cBReaderList.Items.Add(global.readlist[i]);
                    }
                    if (global.readlist.Length > 0)
                    {
                        cBReaderList.SelectedIndex = 0;
                        global.ListSelectItem = cBReaderList.SelectedItem.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Reads the inserted card through the reader selected in the combo, then looks up the
        /// card's NID number in FingerTIDDemo_Enroll. A registered person is shown from the stored
        /// row, with the stored photo and the stored raw fingerprint. An unregistered person is
        /// shown from the card data, followed by a warning box.
        /// </summary>
        protected void ReaderActions(string ReaderName)
        {
            if (global.gl_usertype == "Database not found")
            {
                waitmessegebox = true;
                MessageBox.Show("There is no database on your computer.", Application.ProductName);
                waitmessegebox = false;
            }
            else
            {
                // The database file must exist; without it the method does nothing.
                if (File.Exists(global.DB_Path))
                {
                    // Guard that lets only one read run per button press; stateCount stays at 2
                    // until btnReadCard_Click resets it.
                    if (stateCount == 0)
                    {
                        stateCount = 2;
                        datenow = DateTime.Now;
                        string datenows = datenow.ToString("yyyyMMdd");
                        string timenow = datenow.ToString(" H:mm:ss น.");
                        string data = "";
                        Image photo0 = null;
                        byte[] buffer = null;
                        byte[] img = null;
                        string[] dataarr = new string[23];
                        // Loads the NID library from the startup folder before a reader is
                        // selected.
                        RDDll.OpenNIDLib(Application.StartupPath + "\\RDNIDLib.DLD");

                        string[] FingerSelect;
                        object[][] objdata;
                        string readername = cBReaderList.GetItemText(cBReaderList.SelectedItem);
                        IntPtr readerhwnd = RDDll.selectReader(readername);
                        // The screen is cleared and disabled before the card check, so a failed
                        // read leaves it blank.
                        ClearScreen();
                        ScreenEnabled(false);
                        // Only a return of 0 counts as an inserted, readable card; any other code
                        // is shown as a TDK error and the screen is re-enabled.
                        int retcode = RDDll.isCardInsert();
                        if (retcode == 0)
                        {
                            data = RDDll.getNIDData();
                            buffer = RDDll.getNIDPicture();
                            // The card is disconnected and the reader released as soon as the data
                            // and photo are read, before the database lookup.
                            RDDll.disconnectCard();
                            RDDll.deselectReader();
                            ScreenEnabled(true);
                            // Field 0 of the '#'-separated card data is the NID number, which
                            // serves as the lookup key.
                            FingerSelect = data.Split('#');
                            // Single quotes in the key are doubled, so a value such as 12'3 ends
                            // up as '12''3' inside the SQL literal.
                            string SQLS = "SELECT * FROM FingerTIDDemo_Enroll WHERE nid_number = '" + FingerSelect[0].Replace("'", "''") + "'";
                            objdata = SQLite.GetDB_data(SQLS);
                            if (objdata != null)
                            {
                                int Rows = objdata.Length;
                                if (Rows != 0)
                                {
                                    // Database columns 2 to 23 fill fields 0 to 21, and column 1
                                    // fills field 22 (Pid). At i00 = 22 the slot first takes
                                    // column 24 and is then overwritten with column 1.
                                    for (int i00 = 0; i00 < 23; i00++)
                                    {
                                        dataarr[i00] = objdata[0][i00 + 2].ToString();
                                        if (i00 == 22)
                                        {
                                            dataarr[22] = objdata[0][1].ToString();
                                        }
                                    }
                                    // Column 24 holds the photo bytes, which are also kept in
                                    // global.NIDPhoto.
                                    img = objdata[0][24] as byte[];
                                    global.NIDPhoto = img;
                                }
                                else
                                {
                                    // No matching row: the card's own data and photo are shown and
                                    // the method ends without a database fingerprint image.
                                    ReadCard(data, buffer, "บัตรประจำตัวประชาชน");
                                    string text = "This person hasn't registered yet.";
                                    waitmessegebox = true;
                                    MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    waitmessegebox = false;
                                    return;
                                }
                            }
                            else
                            {
                                // A null result means the query failed; the screen was already
                                // re-enabled above.
                                MessageBox.Show("SQLite Error " + SQError.Massege, Application.ProductName);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("TDK Error " + retcode, Application.ProductName);
                            ScreenEnabled(true);
                            return;
                        }
                        // Only a found row reaches this point. The display is built from the
                        // stored row, not from the card data read above. Column 26 holds the raw
                        // fingerprint with the 4-byte size header that DrawImageFromDB expects.
                        ScreenEnabled(true);
                        Refresh();
                        ReadCard(string.Join("#", dataarr), img, "บัตรประจำตัวประชาชน");
                        pBRawFPfromDB.Image = (Image)DrawImageFromDB((byte[])objdata[0][26]);
                        LastData = objdata[0];
                        Console.Beep(5000, 200);
                        btnAboutApp.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Fills every identity field from a '#'-separated string indexed by NID_FIELD and shows
        /// the photo when bytes are given. It also stores the trimmed string plus a
        /// reference-document suffix in global.g_NIDData. The string needs at least 23 fields,
        /// because Pid at index 22 is read.
        /// </summary>
        public void ReadCard(String txtdata, Byte[] byteImage, String txtDocType)
        {
            // Lets pending UI messages run before the fields are written.
            Application.DoEvents();
            g_DocType = txtDocType;
            datenow = DateTime.Now;
            string datenows = datenow.ToString("yyyyMMdd");
            string timenow = datenow.ToString(" H:mm:ss น.");
            global.g_NIDData = txtdata.Trim() + "#หลักฐานอ้างอิง: " + txtDocType;
            string[] dataarray = txtdata.Split('#');
            txtNID.Text = dataarray[(int)NID_FIELD.NID_Number];
            string NamePrefixT = "";
            // A title equal to the Thai placeholder literal is left out of the name; any other
            // title is placed first, followed by one space.
            if (dataarray[(int)NID_FIELD.TITLE_T] != "ไม่ได้ระบุ")
            { NamePrefixT = dataarray[(int)NID_FIELD.TITLE_T] + " "; }
            // Name parts are always joined with single spaces, so an empty middle name leaves two
            // spaces between the first name and the surname.
            NamePrefixT = NamePrefixT + dataarray[(int)NID_FIELD.NAME_T] + " " + dataarray[(int)NID_FIELD.MIDNAME_T] + " " + dataarray[(int)NID_FIELD.SURNAME_T];
            string NamePrefixE = "";
            if (dataarray[(int)NID_FIELD.TITLE_E] != "ไม่ได้ระบุ")
            { NamePrefixE = dataarray[(int)NID_FIELD.TITLE_E] + " "; }
            NamePrefixE = NamePrefixE + dataarray[(int)NID_FIELD.NAME_E] + " " + dataarray[(int)NID_FIELD.MIDNAME_E] + " " + dataarray[(int)NID_FIELD.SURNAME_E];

            txtNameT.Text = NamePrefixT;
            txtNameE.Text = NamePrefixE;

            txtBDateT.Text = AutoFormat.DateToDisp(dataarray[(int)NID_FIELD.BIRTH_DATE]);

            txtAddress.Text = "";
            // Address parts are appended only when non-empty. House number, sub-district and
            // district get two trailing spaces and the others get one. The province is appended
            // with all of its spaces removed.
            if (dataarray[(int)NID_FIELD.HOME_NO].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.HOME_NO] + "  "; }
            if (dataarray[(int)NID_FIELD.MOO].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.MOO] + " "; }
            if (dataarray[(int)NID_FIELD.TROK].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.TROK] + " "; }
            if (dataarray[(int)NID_FIELD.SOI].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.SOI] + " "; }
            if (dataarray[(int)NID_FIELD.ROAD].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.ROAD] + " "; }
            if (dataarray[(int)NID_FIELD.TUMBON].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.TUMBON] + "  "; }
            if (dataarray[(int)NID_FIELD.AMPHOE].Length > 0) { txtAddress.Text += dataarray[(int)NID_FIELD.AMPHOE] + "  "; }
            if (dataarray[(int)NID_FIELD.PROVINCE].Length > 0) txtAddress.Text += dataarray[(int)NID_FIELD.PROVINCE].Replace(" ", "");
            // Gender codes "1" and "2" map to the two Thai words; any other value is shown as it
            // stands.
            if (dataarray[(int)NID_FIELD.GENDER] == "1") txtGender.Text = "ชาย";
            else if (dataarray[(int)NID_FIELD.GENDER] == "2") txtGender.Text = "หญิง";
            else txtGender.Text = dataarray[(int)NID_FIELD.GENDER];

            txtIDateT.Text = AutoFormat.DateToDisp(dataarray[(int)NID_FIELD.ISSUE_DATE]);
            txtXDateT.Text = AutoFormat.DateToDisp(dataarray[(int)NID_FIELD.EXPIRY_DATE]);
            // The check runs on the text after DateToDisp formatting; when that text is the
            // eight-nines value, a Thai suffix is appended.
            if (txtXDateT.Text == "99999999")
                txtXDateT.Text = "99999999 ตลอดชีพ";

            txtIPlace.Text = dataarray[(int)NID_FIELD.ISSUE_PLACE].Trim();
            // An empty Pid leaves txtINum unchanged; both callers in this form run ClearScreen
            // first, which empties it.
            if (dataarray[(int)NID_FIELD.Pid] != "")
            {
                txtINum.Text = dataarray[(int)NID_FIELD.Pid];
            }
            // Null or empty photo bytes leave the picture box as it was.
            if (byteImage != null && byteImage.Length != 0)
            {
                Image photo = Bitmap.FromStream(new MemoryStream(byteImage));
                imgPhoto.Image = photo;
            }
        }
        #endregion

        #region SecuGenControl
        /// <summary>
        /// Enumerates the connected scanners into g_DevList and g_DeviceName. Opendevice relies on
        /// both being current, so refreshfingerprint calls this before every reopen.
        /// </summary>
        private void EnumerateBtn()
        {
            g_DeviceName = new List<string>();

            int iError = g_FPM.EnumerateDevice();
            g_DevList = new SGFPMDeviceList[g_FPM.NumberOfDevice];
            string sDevName;

            for (int i = 0; i < g_FPM.NumberOfDevice; i++)
            {
                g_DevList[i] = new SGFPMDeviceList();
                g_FPM.GetEnumDeviceInfo(i, g_DevList[i]);
                sDevName = g_DevList[i].DevName.ToString() + " : " + g_DevList[i].DevID.ToString();
                g_DeviceName.Add(sDevName);
            }

            if (g_DeviceName.Count > 0)
            {
                sDevName = "Auto Selection";
                g_DeviceName.Add(sDevName);
            }
        }
        /// <summary>
        /// Opens a scanner when enumeration found one. With no devices it records "None" and sets
        /// global.DeviceFPNotFound. Otherwise it initialises the SDK for the chosen device, opens
        /// it, and on success reads the image size through Get.
        /// </summary>
        public void Opendevice()
        {
            if (g_FPM.NumberOfDevice == 0)
            {
                global.fpdevice = "None";
                global.DeviceFPNotFound = true;
                if (g_waitclosediagmbox == true)
                {
                    g_waitclosediagmbox = false;
                }
            }
            else
            {
                int iError;
                SGFPMDeviceName devName;
                int devID;

                // Auto-detect is used only when the name list holds exactly one entry; otherwise
                // entry 0 of g_DevList is opened and its name stored in global.fpdevice.
                int iIndex = g_DeviceName.Count;
                int iSelect = 0;
                if (iIndex == iSelect + 1)
                {   // AutoDetect
                    devName = SGFPMDeviceName.DEV_AUTO;
                    devID = (int)SGFPMPortAddr.AUTO_DETECT;
                }
                else
                {   // Manual
                    devName = g_DevList[iSelect].DevName;
                    global.fpdevice = devName.ToString();
                    devID = g_DevList[iSelect].DevID;
                }

                iError = 0; /* SGFDxErrorCode.SGFDX_ERROR_NONE */
                // Init selects the device type and OpenDevice opens the port. Only the result of
                // OpenDevice decides whether Get runs, and DeviceFPNotFound is cleared whatever
                // that result is.
                iError = g_FPM.Init(devName);
                iError = g_FPM.OpenDevice(devID);
                global.DeviceFPNotFound = false;
                if (iError == 0)
                {
                    Get();
                }
            }
        }

        /// <summary>
        /// Stores the device image width and height in global, which size every capture buffer and
        /// the bitmap built by DrawImageFromDV, and stores the serial number as text.
        /// </summary>
        private void Get()
        {
            pInfo = new SGFPMDeviceInfoParam();
            int iError = g_FPM.GetDeviceInfo(pInfo);
            if (iError == (int)SGFPMError.ERROR_NONE)
            {
                global.bitmapWidth = pInfo.ImageWidth;
                global.bitmapHeight = pInfo.ImageHeight;
                global.DeviceSN = RDDll.ByteToString(pInfo.DeviceSN);
            }
        }
        #endregion




        //--------------------------------
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            //--------Fingerprint-------------
            const int WM_SECUGEN_AUTOONLIVE_FP = 0x8100;


            // 0x8100 is the message the SDK posts to the handle registered with EnableAutoOnEvent.
            // WParam 1 starts a capture; WParam 0 re-enables the screen and resets the scanner
            // label colour.
            if (message.Msg == (WM_SECUGEN_AUTOONLIVE_FP))
            {
                if (message.WParam.ToInt32() == 1)
                {
                    if (global.gl_usertype == "Database not found")
                    {
                        waitmessegebox = true;
                        MessageBox.Show("There is no database on your computer.", Application.ProductName);
                        waitmessegebox = false;
                        return;
                    }
                    lblFPDevice.ForeColor = System.Drawing.Color.Green;
                    Application.DoEvents();
                    // global.FormActive routes the same finger event: the main screen identifies
                    // the finger, and the enrollment form captures a master or verify image. Any
                    // other value only changes the label colour.
                    if (global.FormActive == "Frm_Main") { AutoCapturemetthod_main(); }
                    if (global.FormActive == "Frm_FPEnroll") { AutoCapturemetthod_Enroll(); }
                }
                if (message.WParam.ToInt32() == 0)
                {
                    ScreenEnabled(true);
                    lblFPDevice.ForeColor = System.Drawing.Color.Black;
                }
                //---------------
                fingeroFF = message.WParam.ToInt32();
            }
            // base.WndProc still runs for every message, including the finger message handled
            // above.
            base.WndProc(ref message);
        }

        //-----FP-scanning-----

        private void AutoCapturemetthod_main()
        {
            #region Capturemetthod_main
            // Identifies the finger on the scanner. It captures an image and shows it with its
            // quality. When the capture succeeded and the quality reaches the combo's minimum, it
            // makes a template and matches it against every stored template, stopping at the first
            // match.
            bool liveCaptureSuccess = false;
            int iError;
            // One byte per pixel, width times height as stored by Get; for example, 260 by 300
            // gives 78000 bytes.
            byte[] buffer = new byte[global.bitmapWidth * global.bitmapHeight];
            int intImageQuality = 0;

            //-----------read FP---------------
            iError = g_FPM.GetImage(buffer);
            byte[] primgdata = new byte[buffer.Length];
            Array.Copy(buffer, primgdata, buffer.Length);
            //---------------
            ClearScreen();
            // The image is drawn even when GetImage reported an error.
            pbRawFPCurr.Image = (Image)DrawImageFromDV(primgdata);

            //--------Fingerprint-------------
            g_FPM.GetImageQuality(global.bitmapWidth, global.bitmapHeight, buffer, ref intImageQuality);
            txtRawFPCurr.Text = string.Format("Current Fingerprint {0} %", intImageQuality);
            //--------------------------------

            if (iError == (int)SGFPMError.ERROR_NONE)
            {
                //------------
                string qfp = cbofpQlty.GetItemText(cbofpQlty.SelectedItem);
                // The combo text loses its '%', so "40%" becomes 40, which is the default that
                // Load sets through index 6. A lower quality returns silently and the form waits
                // for the next finger event.
                int intfpquality = int.Parse(qfp.Replace("%", ""));
                if (intImageQuality < intfpquality)
                {
                    return;
                }

                //----------
                int intMaxTemplateSize = 0;
                g_FPM.GetMaxTemplateSize(ref intMaxTemplateSize);
                m_VrfMin = new byte[intMaxTemplateSize];

                iError = g_FPM.CreateTemplate(null, primgdata, m_VrfMin);

                //---Fingerprint-in-database---
                object[][] FPdataindb;
                // Reads every enrolled row; the loop bound comes from SQLite.sq_Rows after this
                // query.
                FPdataindb = SQLite.GetDB_data("SELECT * FROM FingerTIDDemo_Enroll");
                long Rows = SQLite.sq_Rows; // Number Rows return
                int Columns = SQLite.sq_Fields; // Number Columns return
                int Fieldcount = 44;


                #region FP-Live
                bool bMatched = false;
                bool waitmsgbox = false;
                SGFPMSecurityLevel secLevel;

                secLevel = SGFPMSecurityLevel.NORMAL;

                for (long i = 0; i < Rows; i++)
                {
                    // Rows with a null template in column 25 are skipped.
                    if ((FPdataindb[i][25].GetType()).ToString() != "System.DBNull")
                    {
                        byte[] file_DB_FP = ((byte[])FPdataindb[i][25]);
                        // Uses the NORMAL security level, with the stored template as the first
                        // argument and the live one as the second.
                        iError = g_FPM.MatchTemplate(((byte[])FPdataindb[i][25]), m_VrfMin, secLevel, ref bMatched);
                        if (bMatched)
                        {
                            #region FPVerify
                            // Builds the same 23-field layout as ReaderActions: columns 2 to 23,
                            // then column 1 as Pid.
                            object[] objdata = new object[23];
                            objdata[0] = FPdataindb[i][25];
                            for (int i100 = 0; i100 < 23; i100++)
                            {
                                objdata[i100] = FPdataindb[i][i100 + 2].ToString();
                                if (i100 == 22)
                                {
                                    objdata[i100] = FPdataindb[i][1].ToString();
                                }
                            }

                            string dataarr = string.Join("#", objdata);
                            Byte[] buffer2 = null;

                            // Photo column 24 may be null or a byte array; any other type also
                            // leaves buffer2 null, so no photo is shown.
                            if ((FPdataindb[i][24].GetType()).ToString() == "System.DBNull")
                            {
                                buffer2 = null;
                            }
                            else if ((FPdataindb[i][24].GetType()).ToString() == "System.Byte[]")
                            {
                                buffer2 = ((byte[])FPdataindb[i][24]);
                            }
                            Console.Beep(3500, 200);
                            ReadCard(dataarr, buffer2, "สแกนลายนิ้วมือ");
                            pBRawFPfromDB.Image = (Image)DrawImageFromDB((byte[])FPdataindb[i][26]);
                            // Clears global.SendClick and keeps the matched row in LastData before
                            // returning.
                            global.SendClick = false;
                            LastData = FPdataindb[i];
                            return;
                            #endregion
                        }
                    }
                    if (waitmsgbox)
                    {
                        waitmsgbox = false;
                    }
                }
                //---No-FP-verify---

                Console.Beep(1000, 100);
                Console.Beep(37, 50);
                Console.Beep(900, 200);
                Console.Beep(3000, 50);
                Console.Beep(3000, 50);
                Console.Beep(3000, 50);

                // No match. While the modal box is open, the finger event is registered with
                // handle 0, and after the box closes it is registered again with this form's
                // handle. global.EnableAutoOn follows each change.
                typeof(SGFingerPrintManager).InvokeMember("EnableAutoOnEvent",
                    BindingFlags.InvokeMethod, null, g_FPM,
                    new object[] { true, 0 });
                global.EnableAutoOn = false;
                MessageBox.Show(textPopup, Application.ProductName);
                typeof(SGFingerPrintManager).InvokeMember("EnableAutoOnEvent",
                    BindingFlags.InvokeMethod, null, g_FPM,
                    new object[] { true, (int)Handle });
                global.EnableAutoOn = true;

                lblFPDevice.ForeColor = System.Drawing.Color.Black;
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Runs the capture for the current enrollment step when no capture is in progress. It
        /// refreshes the enrollment form only when no step handler ran.
        /// </summary>
        public void AutoCapturemetthod_Enroll()
        {
            if (g_WaitLoop == true)
            {
                //--------CURRENT-COUNT------------------------
                switch (g_CountScan)
                {
                    case 0: captureMaster(); return;
                    case 1: captureVerify(); return;
                }
                //--------------------------------------------
            }
            global.frm_FPEnroll.Refresh();
        }

        //-----------
        private void captureMaster()
        {
            // Captures the master image for the enrollment form. A low quality, or error code 57
            // or 62, discards the attempt and waits for the next finger event. An accepted image
            // becomes template slot 0 and goes to the preview dialog. OK there advances
            // g_CountScan to 1; Cancel clears the enrollment form's image and keeps the step at 0.
            if (g_WaitLoop == true)
            {
                global.frm_FPEnroll.Label1.Text = "Place your finger for the Master.";
                SGFPMSecurityLevel secLevel = SGFPMSecurityLevel.LOW;
                int iError, timeOutValue = 5000;
                int imageHeight = global.bitmapHeight;
                int imageWidth = global.bitmapWidth;
                Byte[] img = new Byte[(imageWidth * imageHeight) + 4];
                byte[] buffer = new Byte[(imageWidth) * (imageHeight)];

                // Cleared before the capture; see g_WaitLoop.
                g_WaitLoop = false;
                // The 50 is the fixed threshold. It is copied before GetImageQuality overwrites
                // intImageQuality with the measured value.
                int intImageQuality = 50;
                int RealintQualityThreshold = intImageQuality;

                Application.DoEvents();
                iError = g_FPM.GetImage(buffer);
                g_FPM.GetImageQuality(global.bitmapWidth, global.bitmapHeight, buffer, ref intImageQuality);
                global.frm_FPEnroll.lbl_fpAreaRatio.Text = "Area Ratio: " + intImageQuality + "%";

                // img uses the stored raw format: width and height as big-endian 16-bit values,
                // followed by the pixels. A width of 260 gives the bytes 0x01 and 0x04.
                // DrawImageFromDB reads the same header.
                img[0] = (Byte)((global.bitmapWidth & 0xff00) >> 8);
                img[1] = (Byte)(global.bitmapWidth & 0x00ff);
                img[2] = (Byte)((global.bitmapHeight & 0xff00) >> 8);
                img[3] = (Byte)(global.bitmapHeight & 0x00ff);
                Array.Copy(buffer, 0, img, 4, buffer.Length);


                if (iError == (int)SGFPMError.ERROR_NONE)
                {
                    global.frm_FPEnroll.DrawImage(buffer);
                    Application.DoEvents();

                    // Below 50: pause 400 ms, clear the preview and leave the step unchanged.
                    if (intImageQuality < RealintQualityThreshold)
                    {
                        Thread.Sleep(400);
                        global.frm_FPEnroll.pictureBox1.Image = null;
                        g_WaitLoop = true;
                        return;
                    }
                    else
                    {
                        g_WaitLoop = true;
                        Console.Beep(3500, 100);
                        global.frm_FPEnroll.btnOK.Visible = false;

                        SGFPMFingerInfo fpinfo = new SGFPMFingerInfo();

                        fpinfo.FingerNumber = (SGFPMFingerPosition)0;
                        fpinfo.ViewNumber = 1;

                        int intMaxTemplateSize = 0;
                        g_FPM.GetMaxTemplateSize(ref intMaxTemplateSize);
                        byte[] temp = new byte[intMaxTemplateSize];
                        // Finger position 0 and view 1 are fixed for every enrollment template.
                        iError = g_FPM.CreateTemplate(fpinfo, buffer, temp);

                        g_RegMin[0] = temp;
                        global.frm_FPEnroll.DrawImage(buffer);
                        Application.DoEvents();

                        global.frm_FPEnroll.label3.ForeColor = System.Drawing.Color.Black;
                        global.frm_FPEnroll.label4.ForeColor = System.Drawing.Color.Black;
                        global.frm_FPEnroll.pictureBox4.Image = null;
                        //--------------

                        g_FPM.GetImageQuality(global.bitmapWidth, global.bitmapHeight, img, ref intImageQuality);

                        // Uses the shared global preview form; if anything in this block throws, a
                        // new preview form is shown with the same handling. g_WaitLoop stays false
                        // while the modal dialog is open.
                        try
                        {
                            g_WaitLoop = false;
                            Frm_FPPreview frm = global.frm_FPPreview;
                            frm.DrawImage(img, intImageQuality);
                            DialogResult result = frm.ShowDialog();
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                global.frm_FPEnroll.g_fpImage[0] = img;
                                g_WaitLoop = true;
                                g_CountScan = 1;
                            }
                            else if (result == System.Windows.Forms.DialogResult.Cancel) //reset
                            {
                                global.frm_FPEnroll.pictureBox1.Image = null;
                                global.frm_FPEnroll.g_fpImage[0] = null;
                                global.frm_FPEnroll.lbl_fpAreaRatio.Text = "";
                                g_WaitLoop = true;
                                g_CountScan = 0;
                                return;
                            }
                        }
                        catch
                        {
                            g_WaitLoop = false;
                            Frm_FPPreview frm = new Frm_FPPreview();
                            frm.DrawImage(img, intImageQuality);
                            DialogResult result = frm.ShowDialog();
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                global.frm_FPEnroll.g_fpImage[0] = img;
                                g_WaitLoop = true;
                                g_CountScan = 1;
                            }
                            else if (result == System.Windows.Forms.DialogResult.Cancel) //reset
                            {
                                global.frm_FPEnroll.pictureBox1.Image = null;
                                global.frm_FPEnroll.g_fpImage[0] = null;
                                g_WaitLoop = true;
                                g_CountScan = 0;
                                return;
                            }
                        }

                        // When enrollment was opened from the registration form, any template
                        // already stored at global.FINGPOS is copied to FPtempBackup before it can
                        // be replaced.
                        if (global.frm_FPEnroll.formCaller == "Frm_Registration")
                        {
                            if (global.frm_Registration.g_FPTemPlate[global.FINGPOS] != null)
                            {
                                global.frm_Registration.FPtempBackup = global.frm_Registration.g_FPTemPlate[global.FINGPOS];
                            }
                        }
                        // Marks the master step as done and points the enrollment form at the
                        // verify step.
                        global.frm_FPEnroll.pictureBox3.Image = Properties.Resources.Check_true;
                        global.frm_FPEnroll.label3.ForeColor = System.Drawing.Color.Green;
                        global.frm_FPEnroll.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));

                        Application.DoEvents();

                        global.frm_FPEnroll.Label1.Text = string.Format("Place your finger for verifying.", g_fingerNameT);
                        global.frm_FPEnroll.pictureBox4.Image = Properties.Resources.shift_right;
                        global.frm_FPEnroll.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));

                    }
                }
                else if (iError == 57 || iError == 62)
                {
                    // Error codes 57 and 62 count as a retry: pause, clear the preview and wait
                    // for the next finger.
                    Thread.Sleep(400);
                    global.frm_FPEnroll.pictureBox1.Image = null;
                    global.frm_FPEnroll.lbl_fpAreaRatio.Text = "";
                    g_WaitLoop = true;
                    return;
                }
                else
                {
                    // Any other error is shown with its code, and the step is kept.
                    MessageBox.Show("FDx Error " + iError, this.ProductName);
                    global.frm_FPEnroll.lbl_fpAreaRatio.Text = "";
                    g_WaitLoop = true;
                }
            }
            global.frm_FPEnroll.Refresh();
        }
        //-----Verify-----
        private void captureVerify()
        {
            // Second enrollment step. It captures again with the same threshold of 50 and the same
            // header layout, makes template slot 1 and matches it against slot 0 at NORMAL level.
            // A match finishes enrollment: slot 0 goes to the enrollment form, finger events are
            // switched off and the step returns to 0. A mismatch keeps the step at 1, so the next
            // finger is compared with the same master.
            if (g_WaitLoop == true)
            {
                #region captureVerify
                global.frm_FPEnroll.Label1.Text = "Place your finger for verifying.";
                int iError, timeOutValue = 5000;
                int imageHeight = global.bitmapHeight;
                int imageWidth = global.bitmapWidth;
                Byte[] img = new Byte[(imageWidth * imageHeight) + 4];
                byte[] buffer = new Byte[(imageWidth) * (imageHeight)];
                int intImageQuality = 50;
                int RealintQualityThreshold = intImageQuality;
                g_WaitLoop = false;
                Application.DoEvents();
                iError = g_FPM.GetImage(buffer);
                g_FPM.GetImageQuality(global.bitmapWidth, global.bitmapHeight, buffer, ref intImageQuality);
                global.frm_FPEnroll.lbl_fpAreaRatio.Text = "Area Ratio: " + intImageQuality + "%";
                img[0] = (Byte)((global.bitmapWidth & 0xff00) >> 8);
                img[1] = (Byte)(global.bitmapWidth & 0x00ff);
                img[2] = (Byte)((global.bitmapHeight & 0xff00) >> 8);
                img[3] = (Byte)(global.bitmapHeight & 0x00ff);
                Array.Copy(buffer, 0, img, 4, buffer.Length);

                if (iError == (int)SGFPMError.ERROR_NONE)
                {
                    global.frm_FPEnroll.DrawImage(buffer);
                    Application.DoEvents();

                    if (intImageQuality < RealintQualityThreshold)
                    {
                        g_WaitLoop = true;
                        Thread.Sleep(400);
                        global.frm_FPEnroll.pictureBox1.Image = null;
                        return;
                    }
                    else
                    {
                        g_WaitLoop = true;
                        Console.Beep(3500, 100);
                        global.frm_FPEnroll.btnOK.Visible = false;

                        SGFPMFingerInfo fpinfo = new SGFPMFingerInfo();

                        fpinfo.FingerNumber = (SGFPMFingerPosition)0;
                        fpinfo.ViewNumber = 1;

                        int intMaxTemplateSize = 0;
                        g_FPM.GetMaxTemplateSize(ref intMaxTemplateSize);
                        byte[] temp = new byte[intMaxTemplateSize];
                        iError = g_FPM.CreateTemplate(fpinfo, buffer, temp);
                        g_RegMin[1] = temp;
                        global.frm_FPEnroll.DrawImage(buffer);
                        Application.DoEvents();

                        global.frm_FPEnroll.label3.ForeColor = System.Drawing.Color.Black;
                        global.frm_FPEnroll.label4.ForeColor = System.Drawing.Color.Black;

                        g_FPM.GetImageQuality(global.bitmapWidth, global.bitmapHeight, img, ref intImageQuality);
                        if (global.frm_FPEnroll.formCaller == "Frm_Registration")
                        {
                            if (global.frm_Registration.g_FPTemPlate[global.FINGPOS] != null)
                            {
                                global.frm_Registration.FPtempBackup = global.frm_Registration.g_FPTemPlate[global.FINGPOS];
                            }
                        }
                        global.frm_FPEnroll.pictureBox3.Image = Properties.Resources.Check_true;
                        global.frm_FPEnroll.label3.ForeColor = System.Drawing.Color.Green;
                        global.frm_FPEnroll.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                        Application.DoEvents();

                        global.frm_FPEnroll.Label1.Text = string.Format("Place your finger For Verify", g_fingerNameT);
                        global.frm_FPEnroll.pictureBox4.Image = Properties.Resources.shift_right;
                        global.frm_FPEnroll.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));

                        bool bMatched = false;
                        SGFPMSecurityLevel secLevel;

                        secLevel = SGFPMSecurityLevel.NORMAL;

                        // The master template is the first argument and the new capture the
                        // second.
                        g_FPM.MatchTemplate(g_RegMin[0], g_RegMin[1], secLevel, ref bMatched);
                        if (bMatched)
                        {
                            global.frm_FPEnroll.btnOK.Visible = true;
                            global.frm_FPEnroll.Label1.Text = "Successful finger scanning.";
                            global.frm_FPEnroll.label4.ForeColor = System.Drawing.Color.Green;
                            global.frm_FPEnroll.pictureBox4.Image = Properties.Resources.Check_true;
                            global.frm_FPEnroll.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));

                            // Only the master template is handed back as the enrolled finger.
                            global.frm_FPEnroll.g_fingerTemp = g_RegMin[0];
                            // Finger events are switched off here and not re-armed.
                            // Frm_Main_Activated registers them again when this form becomes
                            // active while global.EnableAutoOn is false.
                            int done = (int)g_FPM.EnableAutoOnEvent(false, 0);
                            global.EnableAutoOn = false;
                            g_CountScan = 0;

                            int[] countaddfp = new int[0];
                            int count = 0;
                            if (global.frm_FPEnroll.formCaller == "Frm_Registration")
                            {
                                countaddfp = global.frm_Registration.g_CountAddFP;
                                count = global.frm_Registration.g_count;
                                if (global.frm_Registration.btnApply.Enabled == false)
                                {
                                    global.frm_Registration.btnApply.Enabled = true;
                                }
                            }
                            bool waitforsave = true;
                            // countaddfp is the registration form's own array, so the write below
                            // lands in that array. A finger position already listed is not added
                            // again, and g_count is not advanced. Other callers have no array, so
                            // nothing is written.
                            foreach (var item in countaddfp)
                            {
                                if (item == g_fingerPOS)
                                {
                                    waitforsave = false;
                                }
                            }
                            if (waitforsave && global.frm_FPEnroll.formCaller == "Frm_Registration")
                            {
                                countaddfp[count] = g_fingerPOS;
                                global.frm_Registration.g_count++;
                            }

                            return;

                        }
                        else
                        {
                            Console.Beep(3500, 100);
                            global.frm_FPEnroll.Label1.Text = "Fingerprint not matched, try again.";
                            global.frm_FPEnroll.pictureBox3.Image = Properties.Resources.Check_true;
                            global.frm_FPEnroll.pictureBox4.Image = Properties.Resources.Check_False;
                            global.frm_FPEnroll.label4.ForeColor = System.Drawing.Color.Red;
                            Application.DoEvents();

                            global.frm_FPEnroll.Label1.Text = string.Format("Place your finger for verifying.", g_fingerNameT);
                            global.frm_FPEnroll.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                            g_CountScan = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // On a capture error, the buffer is drawn before the error code is examined.
                    global.frm_FPEnroll.DrawImage(buffer);
                    if (iError == 57 || iError == 62)
                    {
                        Thread.Sleep(400);
                        global.frm_FPEnroll.pictureBox1.Image = null;
                        g_WaitLoop = true;
                        global.frm_FPEnroll.lbl_fpAreaRatio.Text = "";
                        return;
                    }
                    else
                    {
                        MessageBox.Show("FDx Error Code " + iError + "\r\nRelease try again.", this.ProductName);
                        global.frm_FPEnroll.pictureBox1.Image = null;
                        global.frm_FPEnroll.lbl_fpAreaRatio.Text = "";
                        g_WaitLoop = true;
                    }
                }
                #endregion
            }
            global.frm_FPEnroll.Refresh();
        }
        //-------DrawImage-------
        public Bitmap DrawImageFromDV(byte[] imgData)
        {
            // Turns a raw device buffer into a grey bitmap of global.bitmapWidth by
            // global.bitmapHeight. The byte at y*width + x becomes pixel (x, y) with equal red,
            // green and blue; with width 260, pixel (3, 2) reads byte 523. The buffer must hold at
            // least width times height bytes.
            int color;
            Bitmap bitmap = new Bitmap(global.bitmapWidth, global.bitmapHeight);
            System.Int32 aaa = imgData.Length;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    color = (int)imgData[y * bitmap.Width + x];
                    bitmap.SetPixel(x, y, Color.FromArgb(color, color, color));
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Draws an image saved in the header format written by captureMaster and captureVerify, as
        /// read from database column 26.
        /// </summary>
        public Bitmap DrawImageFromDB(byte[] imgData)
        {
            int color;
            // Width and height are big-endian 16-bit values in bytes 0 to 3, so the bytes 0x01 and
            // 0x04 give 260. The pixels that follow are copied out and drawn the same way as in
            // DrawImageFromDV, so the array must hold at least 4 + width*height bytes.
            int bitmapWidth = (int)(imgData[0] << 8) + (int)imgData[1];
            int bitmapHeight = (int)(imgData[2] << 8) + (int)imgData[3];

            Bitmap bitmap = new Bitmap(bitmapWidth, bitmapHeight);
            System.Int32 aaa = imgData.Length;
            byte[] imgData2 = new Byte[(bitmapWidth * bitmapHeight)];
            Array.Copy(imgData, 4, imgData2, 0, imgData2.Length);

            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    color = (int)imgData2[y * bitmap.Width + x];
                    bitmap.SetPixel(x, y, Color.FromArgb(color, color, color));
                }
            }

            return bitmap;
        }
        //-----------------------------
        protected void ClearScreen()
        {
            // Empties every identity field and all three images and resets the fingerprint
            // caption, then pumps messages so the blank screen is painted before the caller
            // continues.
            txtRawFPCurr.Text = "Current Fingerprint ";
            txtNID.Text = "";
            txtNameT.Text = "";
            txtNameE.Text = "";
            txtBDateT.Text = "";
            txtAddress.Text = "";
            txtGender.Text = "";
            txtIDateT.Text = "";
            txtXDateT.Text = "";
            txtIPlace.Text = "";
            txtINum.Text = "";
            imgPhoto.Image = null;
            pbRawFPCurr.Image = null;
            pBRawFPfromDB.Image = null;
            Application.DoEvents();
        }
        //----------
        protected void ScreenEnabled(bool Enabled)
        {
            // Enables or disables all the controls listed here together; cbofpQlty, label3 and
            // label5 are not among them.
            txtRawFPfromDB.Enabled = Enabled;
            pBRawFPfromDB.Enabled = Enabled;
            txtRawFPCurr.Enabled = Enabled;
            pbRawFPCurr.Enabled = Enabled;
            label1.Enabled = Enabled;
            label6.Enabled = Enabled;
            cBReaderList.Enabled = Enabled;



            imgPhoto.Enabled = Enabled;
            txtIPlace.Enabled = Enabled;
            txtINum.Enabled = Enabled;
            txtGender.Enabled = Enabled;
            txtNameT.Enabled = Enabled;
            txtNID.Enabled = Enabled;
            txtNameE.Enabled = Enabled;
            txtAddress.Enabled = Enabled;
            txtXDateT.Enabled = Enabled;
            txtIDateT.Enabled = Enabled;
            txtBDateT.Enabled = Enabled;

            lblTName.Enabled = Enabled;
            lblAddress.Enabled = Enabled;
            lblGender.Enabled = Enabled;
            lblXDate.Enabled = Enabled;
            lblIDate.Enabled = Enabled;
            lblBDate.Enabled = Enabled;
            lblNID.Enabled = Enabled;

            lblFPDevice.Enabled = Enabled;
            lblSCardDevice.Enabled = Enabled;

            btnReadCard.Enabled = Enabled;
            button2.Enabled = Enabled;
            Label2.Enabled = Enabled;
            Label4.Enabled = Enabled;
            btnregister.Enabled = Enabled;
            btnClearScreen.Enabled = Enabled;
            btnRefresh.Enabled = Enabled;
            btnAboutApp.Enabled = Enabled;
        }
        //------------------
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // Startup order: load the NID library, construct the secondary forms, list the card
            // readers and set the quality to index 6 ("40%"). It then creates and opens the
            // scanner, registers finger events to this handle and starts timer1. Last, it opens
            // the database or creates it.
            string RDdll = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\RDNIDLib.DLD";
            // A missing library file is reported, but loading is still attempted, and a nonzero
            // return code is shown.
            if (!File.Exists(RDdll))
            {
                MessageBox.Show("RDNIDLib.DLD not found", Application.ProductName);
            }
            Version V = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            int openstatus = RDDll.OpenNIDLib(RDdll);
            if (openstatus != 0)
            {
                string errorlog = string.Format(" TDK Error Code {0} ", openstatus);
                MessageBox.Show(errorlog, Application.ProductName);
            }
            InitializeForm();
            ListCardReader();
            global.FormActive = this.Name;
            cbofpQlty.SelectedIndex = 6;

            //----------FP-initial-------------
            g_FPM = new SGFingerPrintManager();
            g_fpImage = new byte[3][];
            EnumerateBtn();
            Opendevice();

            //Auto control--
            if (global.AutoReadername == null) global.AutoReadername = "none";
            // EnableAutoOnEvent is called through reflection with this form's handle; WndProc then
            // receives the 0x8100 finger messages.
            int done = (int)typeof(SGFingerPrintManager).InvokeMember("EnableAutoOnEvent",
                BindingFlags.InvokeMethod, null, g_FPM,
                new object[] { true, (int)Handle });
            timer1.Enabled = true;
            global.EnableAutoOn = true;
            //-----------database---------
            string sDBPath = Application.StartupPath + "\\FingerTIDDemo_db.db";
            global.DB_Path = sDBPath;
            // An existing file is only opened; otherwise the file is created with the single
            // FingerTIDDemo_Enroll table.
            if (File.Exists(sDBPath))
            {
                SQLite.setpath(sDBPath);
                return;
            }
            else
            {
                //generate database
                SQCreate.SQDatabase(sDBPath);//Sqlite database

                string[] createTablesName = new[]
                {
                    "FingerTIDDemo_Enroll"
                };
                SQLite.setpath(sDBPath);
                foreach (var tn in createTablesName)
                {
                    SQCreate.SQTables(tn);
                }
                return;
            }
        }
        //--------------------------------------
        private void Frm_Main_Activated(object sender, EventArgs e)
        {
            // Marks the main screen as the target for finger events and registers this form's
            // handle again if another form switched events off.
            global.FormActive = this.Name;
            if (global.EnableAutoOn == false)
            {
                int done = (int)typeof(SGFingerPrintManager).InvokeMember("EnableAutoOnEvent",
                               BindingFlags.InvokeMethod, null, g_FPM,
                               new object[] { true, (int)Handle });
                global.EnableAutoOn = true;
            }
        }

        private void Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // timer1 is stopped before the device is closed, because each tick queries device
            // info.
            timer1.Enabled = false;
            //----------FP-device-close----
            g_FPM.CloseDevice();

            string closeReason = e.CloseReason.ToString();
            // Exits the whole application, not just this form. Exit closes this form again, with
            // ApplicationExitCall as the reason, and is not called a second time then.
            if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        /// <summary>
        /// Each click rebuilds the reader list from a fresh enumeration, so readers attached since
        /// the last click appear; the selection returns to the first reader.
        /// </summary>
        private void cBReaderList_Click(object sender, EventArgs e)
        {
            cBReaderList.ResetText();
            cBReaderList.Items.Clear();
            ListCardReader();
        }

        private void cBReaderList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps global.ListSelectItem in step with the combo.
            global.ListSelectItem = cBReaderList.GetItemText(cBReaderList.SelectedItem);
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Resetting stateCount lets ReaderActions perform its read again.
            stateCount = 0;
            ReaderActions(global.ListSelectItem);
        }

        private void btnClearScreen_Click(object sender, EventArgs e)
        {
            ClearScreen();
        }

        private void btnregister_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the shared registration form. If it is null, or anything in the try block
                // throws, a new registration form is created and shown instead.
                Form frm = global.frm_Registration;
                if (frm == null)
                {
                    throw new Exception("Object Registration is Null");
                }
                Frm_Registration frmR = (Frm_Registration)frm;
                frmR.PaintScreen(null, null, 2);
                frmR.ShowDialog();
            }
            catch
            {
                Frm_Registration frmR = new Frm_Registration();
                frmR.PaintScreen(null, null, 2);
                frmR.ShowDialog();
            }
            // Registers finger events for this form again if global.EnableAutoOn was left false
            // while the dialog was open.
            Frm_Main_Activated(this, EventArgs.Empty);
        }

        private void btnAboutApp_Click(object sender, EventArgs e)
        {
            Form frmabout = global.frm_About;
            // Shows the shared about form modally, then restores finger events the same way as
            // after registration.
            frmabout.ShowDialog();
            Frm_Main_Activated(this, EventArgs.Empty);
        }

        public void btnRefresh_Click(object sender, EventArgs e)
        {
            refreshfingerprint();
            // Also enables timer_Opendevice, whose tick refreshes again only when counttimer is
            // true.
            timer_Opendevice.Enabled = true;
        }
        public void refreshfingerprint()
        {
            //--- EnableAutoOnEvent=false
            int done = (int)g_FPM.EnableAutoOnEvent(true, 0);
            global.EnableAutoOn = false;

            g_FPM.CloseDevice();
            timer1.Enabled = true;

            g_FPM = new SGFingerPrintManager();
            g_fpImage = new byte[3][];
            EnumerateBtn();
            Opendevice();

            //--- EnableAutoOnEvent=true
            done = (int)g_FPM.EnableAutoOnEvent(true, (int)Handle);
            global.EnableAutoOn = true;
        }

        private void timer_Opendevice_Tick(object sender, EventArgs e)
        {
            if (counttimer == true)
            {
                counttimer = false;
                refreshfingerprint();
            }

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            //----Can't-find-FP-and-Card-device-----
            if (FPCount > 1) label3.Visible = true; else label3.Visible = false;
            if (SMCCount > 1) label5.Visible = true; else label5.Visible = false;

            //----info-----
            pInfo = new SGFPMDeviceInfoParam();
            // Device info is queried on every tick, every 500 ms by the designer setting; the
            // label shows global.fpdevice as set by Opendevice.
            int iError = g_FPM.GetDeviceInfo(pInfo);
            lblFPDevice.Text = "Fingerprint Scanner: " + global.fpdevice;
        }
    }
}
