namespace FingerTID_Demo
{
    partial class Frm_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtIPlace = new System.Windows.Forms.TextBox();
            this.txtINum = new System.Windows.Forms.TextBox();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.txtNameT = new System.Windows.Forms.TextBox();
            this.txtNID = new System.Windows.Forms.TextBox();
            this.txtNameE = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtXDateT = new System.Windows.Forms.TextBox();
            this.txtIDateT = new System.Windows.Forms.TextBox();
            this.txtBDateT = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.lblTName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblXDate = new System.Windows.Forms.Label();
            this.lblIDate = new System.Windows.Forms.Label();
            this.lblBDate = new System.Windows.Forms.Label();
            this.lblNID = new System.Windows.Forms.Label();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.cbofpQlty = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblFPDevice = new System.Windows.Forms.Label();
            this.lblSCardDevice = new System.Windows.Forms.Label();
            this.timer_NameDeviceBlink = new System.Windows.Forms.Timer(this.components);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClearScreen = new System.Windows.Forms.Button();
            this.btnAboutApp = new System.Windows.Forms.Button();
            this.btnregister = new System.Windows.Forms.Button();
            this.imgPhoto = new System.Windows.Forms.PictureBox();
            this.timer_Opendevice = new System.Windows.Forms.Timer(this.components);
            this.pbRawFPCurr = new System.Windows.Forms.PictureBox();
            this.pBRawFPfromDB = new System.Windows.Forms.PictureBox();
            this.txtRawFPfromDB = new System.Windows.Forms.TextBox();
            this.txtRawFPCurr = new System.Windows.Forms.TextBox();
            this.cBReaderList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRawFPCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBRawFPfromDB)).BeginInit();
            this.SuspendLayout();
            // 
            // txtIPlace
            // 
            this.txtIPlace.AcceptsReturn = true;
            this.txtIPlace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtIPlace.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtIPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtIPlace.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIPlace.Location = new System.Drawing.Point(78, 497);
            this.txtIPlace.MaxLength = 0;
            this.txtIPlace.Name = "txtIPlace";
            this.txtIPlace.ReadOnly = true;
            this.txtIPlace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIPlace.Size = new System.Drawing.Size(430, 26);
            this.txtIPlace.TabIndex = 91;
            this.txtIPlace.TabStop = false;
            // 
            // txtINum
            // 
            this.txtINum.AcceptsReturn = true;
            this.txtINum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtINum.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtINum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtINum.Location = new System.Drawing.Point(346, 210);
            this.txtINum.MaxLength = 0;
            this.txtINum.Name = "txtINum";
            this.txtINum.ReadOnly = true;
            this.txtINum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtINum.Size = new System.Drawing.Size(134, 20);
            this.txtINum.TabIndex = 80;
            this.txtINum.TabStop = false;
            this.txtINum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGender
            // 
            this.txtGender.AcceptsReturn = true;
            this.txtGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtGender.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtGender.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGender.Location = new System.Drawing.Point(78, 437);
            this.txtGender.MaxLength = 0;
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGender.Size = new System.Drawing.Size(116, 26);
            this.txtGender.TabIndex = 74;
            this.txtGender.TabStop = false;
            // 
            // txtNameT
            // 
            this.txtNameT.AcceptsReturn = true;
            this.txtNameT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNameT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtNameT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNameT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameT.Location = new System.Drawing.Point(78, 289);
            this.txtNameT.MaxLength = 0;
            this.txtNameT.Name = "txtNameT";
            this.txtNameT.ReadOnly = true;
            this.txtNameT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNameT.Size = new System.Drawing.Size(430, 26);
            this.txtNameT.TabIndex = 64;
            this.txtNameT.TabStop = false;
            // 
            // txtNID
            // 
            this.txtNID.AcceptsReturn = true;
            this.txtNID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtNID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNID.Location = new System.Drawing.Point(78, 260);
            this.txtNID.MaxLength = 0;
            this.txtNID.Name = "txtNID";
            this.txtNID.ReadOnly = true;
            this.txtNID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNID.Size = new System.Drawing.Size(430, 26);
            this.txtNID.TabIndex = 60;
            this.txtNID.TabStop = false;
            // 
            // txtNameE
            // 
            this.txtNameE.AcceptsReturn = true;
            this.txtNameE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNameE.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtNameE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNameE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNameE.Location = new System.Drawing.Point(78, 318);
            this.txtNameE.MaxLength = 0;
            this.txtNameE.Name = "txtNameE";
            this.txtNameE.ReadOnly = true;
            this.txtNameE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNameE.Size = new System.Drawing.Size(430, 26);
            this.txtNameE.TabIndex = 65;
            this.txtNameE.TabStop = false;
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAddress.Location = new System.Drawing.Point(78, 347);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAddress.Size = new System.Drawing.Size(430, 87);
            this.txtAddress.TabIndex = 62;
            this.txtAddress.TabStop = false;
            // 
            // txtXDateT
            // 
            this.txtXDateT.AcceptsReturn = true;
            this.txtXDateT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtXDateT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtXDateT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtXDateT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXDateT.Location = new System.Drawing.Point(394, 467);
            this.txtXDateT.MaxLength = 0;
            this.txtXDateT.Name = "txtXDateT";
            this.txtXDateT.ReadOnly = true;
            this.txtXDateT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtXDateT.Size = new System.Drawing.Size(113, 26);
            this.txtXDateT.TabIndex = 70;
            this.txtXDateT.TabStop = false;
            // 
            // txtIDateT
            // 
            this.txtIDateT.AcceptsReturn = true;
            this.txtIDateT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtIDateT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtIDateT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtIDateT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIDateT.Location = new System.Drawing.Point(238, 467);
            this.txtIDateT.MaxLength = 0;
            this.txtIDateT.Name = "txtIDateT";
            this.txtIDateT.ReadOnly = true;
            this.txtIDateT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIDateT.Size = new System.Drawing.Size(109, 26);
            this.txtIDateT.TabIndex = 68;
            this.txtIDateT.TabStop = false;
            // 
            // txtBDateT
            // 
            this.txtBDateT.AcceptsReturn = true;
            this.txtBDateT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtBDateT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtBDateT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtBDateT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBDateT.Location = new System.Drawing.Point(78, 467);
            this.txtBDateT.MaxLength = 0;
            this.txtBDateT.Name = "txtBDateT";
            this.txtBDateT.ReadOnly = true;
            this.txtBDateT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBDateT.Size = new System.Drawing.Size(116, 26);
            this.txtBDateT.TabIndex = 66;
            this.txtBDateT.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(25, 496);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(55, 26);
            this.Label2.TabIndex = 92;
            this.Label2.Text = "Place\r\nof Issue";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTName
            // 
            this.lblTName.BackColor = System.Drawing.Color.Transparent;
            this.lblTName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTName.Location = new System.Drawing.Point(14, 293);
            this.lblTName.Name = "lblTName";
            this.lblTName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTName.Size = new System.Drawing.Size(65, 17);
            this.lblTName.TabIndex = 63;
            this.lblTName.Text = "Name (Thai)";
            this.lblTName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAddress.Location = new System.Drawing.Point(34, 352);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAddress.Size = new System.Drawing.Size(45, 17);
            this.lblAddress.TabIndex = 61;
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGender
            // 
            this.lblGender.BackColor = System.Drawing.Color.Transparent;
            this.lblGender.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGender.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGender.Location = new System.Drawing.Point(37, 440);
            this.lblGender.Name = "lblGender";
            this.lblGender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGender.Size = new System.Drawing.Size(42, 19);
            this.lblGender.TabIndex = 75;
            this.lblGender.Text = "Gender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblXDate
            // 
            this.lblXDate.BackColor = System.Drawing.Color.Transparent;
            this.lblXDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblXDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXDate.Location = new System.Drawing.Point(348, 467);
            this.lblXDate.Name = "lblXDate";
            this.lblXDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXDate.Size = new System.Drawing.Size(47, 26);
            this.lblXDate.TabIndex = 71;
            this.lblXDate.Text = "Date\r\nof Expiry";
            this.lblXDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIDate
            // 
            this.lblIDate.BackColor = System.Drawing.Color.Transparent;
            this.lblIDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblIDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblIDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIDate.Location = new System.Drawing.Point(194, 467);
            this.lblIDate.Name = "lblIDate";
            this.lblIDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblIDate.Size = new System.Drawing.Size(45, 26);
            this.lblIDate.TabIndex = 69;
            this.lblIDate.Text = "Date\r\nof Issue";
            this.lblIDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBDate
            // 
            this.lblBDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBDate.Location = new System.Drawing.Point(32, 467);
            this.lblBDate.Name = "lblBDate";
            this.lblBDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBDate.Size = new System.Drawing.Size(48, 26);
            this.lblBDate.TabIndex = 67;
            this.lblBDate.Text = "Date\r\nof Birth";
            this.lblBDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNID
            // 
            this.lblNID.BackColor = System.Drawing.Color.Transparent;
            this.lblNID.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblNID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNID.Location = new System.Drawing.Point(14, 262);
            this.lblNID.Name = "lblNID";
            this.lblNID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNID.Size = new System.Drawing.Size(66, 20);
            this.lblNID.TabIndex = 59;
            this.lblNID.Text = "NID Number";
            this.lblNID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReadCard
            // 
            this.btnReadCard.BackColor = System.Drawing.Color.LightCyan;
            this.btnReadCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnReadCard.Image = global::FingerTID_Demo.Properties.Resources.ThaiCard_54x36;
            this.btnReadCard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReadCard.Location = new System.Drawing.Point(10, 602);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(168, 63);
            this.btnReadCard.TabIndex = 101;
            this.btnReadCard.Text = "Read Thai ID Card";
            this.btnReadCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReadCard.UseVisualStyleBackColor = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // cbofpQlty
            // 
            this.cbofpQlty.BackColor = System.Drawing.Color.LightCyan;
            this.cbofpQlty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbofpQlty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofpQlty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbofpQlty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbofpQlty.Items.AddRange(new object[] {
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.cbofpQlty.Location = new System.Drawing.Point(461, 9);
            this.cbofpQlty.Name = "cbofpQlty";
            this.cbofpQlty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbofpQlty.Size = new System.Drawing.Size(57, 21);
            this.cbofpQlty.TabIndex = 118;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(344, 164);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 56;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(330, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 58;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(155, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 57;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(313, 11);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(146, 19);
            this.Label4.TabIndex = 117;
            this.Label4.Text = "Min. Fingerprint Quality";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblFPDevice
            // 
            this.lblFPDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblFPDevice.ForeColor = System.Drawing.Color.Black;
            this.lblFPDevice.Location = new System.Drawing.Point(34, 8);
            this.lblFPDevice.Name = "lblFPDevice";
            this.lblFPDevice.Size = new System.Drawing.Size(275, 23);
            this.lblFPDevice.TabIndex = 125;
            this.lblFPDevice.Text = "Fingerprint Scanner:";
            this.lblFPDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSCardDevice
            // 
            this.lblSCardDevice.BackColor = System.Drawing.Color.Transparent;
            this.lblSCardDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblSCardDevice.Location = new System.Drawing.Point(17, 689);
            this.lblSCardDevice.Name = "lblSCardDevice";
            this.lblSCardDevice.Size = new System.Drawing.Size(496, 23);
            this.lblSCardDevice.TabIndex = 126;
            this.lblSCardDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.LightCyan;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnRefresh.Image = global::FingerTID_Demo.Properties.Resources.btnReflesh20x20;
            this.btnRefresh.Location = new System.Drawing.Point(7, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(26, 26);
            this.btnRefresh.TabIndex = 131;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClearScreen
            // 
            this.btnClearScreen.BackColor = System.Drawing.Color.LightCyan;
            this.btnClearScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearScreen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClearScreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearScreen.Image = global::FingerTID_Demo.Properties.Resources.ClearScreen_40x20;
            this.btnClearScreen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearScreen.Location = new System.Drawing.Point(182, 602);
            this.btnClearScreen.Name = "btnClearScreen";
            this.btnClearScreen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnClearScreen.Size = new System.Drawing.Size(121, 63);
            this.btnClearScreen.TabIndex = 129;
            this.btnClearScreen.Text = "Clear Screen";
            this.btnClearScreen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearScreen.UseVisualStyleBackColor = false;
            this.btnClearScreen.Click += new System.EventHandler(this.btnClearScreen_Click);
            // 
            // btnAboutApp
            // 
            this.btnAboutApp.BackColor = System.Drawing.Color.LightCyan;
            this.btnAboutApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAboutApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAboutApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnAboutApp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAboutApp.Image = global::FingerTID_Demo.Properties.Resources.Info_Blue_26x26;
            this.btnAboutApp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAboutApp.Location = new System.Drawing.Point(415, 602);
            this.btnAboutApp.Name = "btnAboutApp";
            this.btnAboutApp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAboutApp.Size = new System.Drawing.Size(100, 63);
            this.btnAboutApp.TabIndex = 107;
            this.btnAboutApp.Text = "About";
            this.btnAboutApp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAboutApp.UseVisualStyleBackColor = false;
            this.btnAboutApp.Click += new System.EventHandler(this.btnAboutApp_Click);
            // 
            // btnregister
            // 
            this.btnregister.BackColor = System.Drawing.Color.LightCyan;
            this.btnregister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnregister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnregister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnregister.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnregister.Image = global::FingerTID_Demo.Properties.Resources.Add20x20;
            this.btnregister.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnregister.Location = new System.Drawing.Point(304, 602);
            this.btnregister.Name = "btnregister";
            this.btnregister.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnregister.Size = new System.Drawing.Size(108, 63);
            this.btnregister.TabIndex = 105;
            this.btnregister.Text = "Register";
            this.btnregister.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnregister.UseVisualStyleBackColor = false;
            this.btnregister.Click += new System.EventHandler(this.btnregister_Click);
            // 
            // imgPhoto
            // 
            this.imgPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgPhoto.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.imgPhoto.Location = new System.Drawing.Point(349, 51);
            this.imgPhoto.Name = "imgPhoto";
            this.imgPhoto.Size = new System.Drawing.Size(129, 155);
            this.imgPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPhoto.TabIndex = 100;
            this.imgPhoto.TabStop = false;
            // 
            // timer_Opendevice
            // 
            this.timer_Opendevice.Enabled = true;
            this.timer_Opendevice.Interval = 500;
            this.timer_Opendevice.Tick += new System.EventHandler(this.timer_Opendevice_Tick);
            // 
            // pbRawFPCurr
            // 
            this.pbRawFPCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbRawFPCurr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbRawFPCurr.Location = new System.Drawing.Point(48, 51);
            this.pbRawFPCurr.Name = "pbRawFPCurr";
            this.pbRawFPCurr.Size = new System.Drawing.Size(129, 155);
            this.pbRawFPCurr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRawFPCurr.TabIndex = 133;
            this.pbRawFPCurr.TabStop = false;
            // 
            // pBRawFPfromDB
            // 
            this.pBRawFPfromDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBRawFPfromDB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pBRawFPfromDB.Location = new System.Drawing.Point(200, 51);
            this.pBRawFPfromDB.Name = "pBRawFPfromDB";
            this.pBRawFPfromDB.Size = new System.Drawing.Size(129, 155);
            this.pBRawFPfromDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBRawFPfromDB.TabIndex = 134;
            this.pBRawFPfromDB.TabStop = false;
            // 
            // txtRawFPfromDB
            // 
            this.txtRawFPfromDB.AcceptsReturn = true;
            this.txtRawFPfromDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtRawFPfromDB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtRawFPfromDB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRawFPfromDB.Location = new System.Drawing.Point(196, 210);
            this.txtRawFPfromDB.MaxLength = 0;
            this.txtRawFPfromDB.Name = "txtRawFPfromDB";
            this.txtRawFPfromDB.ReadOnly = true;
            this.txtRawFPfromDB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRawFPfromDB.Size = new System.Drawing.Size(134, 20);
            this.txtRawFPfromDB.TabIndex = 135;
            this.txtRawFPfromDB.TabStop = false;
            this.txtRawFPfromDB.Text = "Fingerprint From Database";
            this.txtRawFPfromDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRawFPCurr
            // 
            this.txtRawFPCurr.AcceptsReturn = true;
            this.txtRawFPCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtRawFPCurr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtRawFPCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRawFPCurr.Location = new System.Drawing.Point(44, 210);
            this.txtRawFPCurr.MaxLength = 0;
            this.txtRawFPCurr.Name = "txtRawFPCurr";
            this.txtRawFPCurr.ReadOnly = true;
            this.txtRawFPCurr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRawFPCurr.Size = new System.Drawing.Size(134, 20);
            this.txtRawFPCurr.TabIndex = 136;
            this.txtRawFPCurr.TabStop = false;
            this.txtRawFPCurr.Text = "Current Fingerprint";
            this.txtRawFPCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cBReaderList
            // 
            this.cBReaderList.BackColor = System.Drawing.Color.LightCyan;
            this.cBReaderList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cBReaderList.FormattingEnabled = true;
            this.cBReaderList.Location = new System.Drawing.Point(78, 531);
            this.cBReaderList.Name = "cBReaderList";
            this.cBReaderList.Size = new System.Drawing.Size(430, 24);
            this.cBReaderList.TabIndex = 137;
            this.cBReaderList.SelectedIndexChanged += new System.EventHandler(this.cBReaderList_SelectedIndexChanged);
            this.cBReaderList.Click += new System.EventHandler(this.cBReaderList_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(1, 323);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 138;
            this.label1.Text = "Name (English)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(5, 535);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(75, 17);
            this.label6.TabIndex = 171;
            this.label6.Text = "Reader";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(526, 673);
            this.Controls.Add(this.cBReaderList);
            this.Controls.Add(this.txtRawFPCurr);
            this.Controls.Add(this.txtRawFPfromDB);
            this.Controls.Add(this.pBRawFPfromDB);
            this.Controls.Add(this.pbRawFPCurr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClearScreen);
            this.Controls.Add(this.lblSCardDevice);
            this.Controls.Add(this.lblFPDevice);
            this.Controls.Add(this.cbofpQlty);
            this.Controls.Add(this.btnAboutApp);
            this.Controls.Add(this.btnregister);
            this.Controls.Add(this.txtIPlace);
            this.Controls.Add(this.txtINum);
            this.Controls.Add(this.txtGender);
            this.Controls.Add(this.txtNameT);
            this.Controls.Add(this.txtNID);
            this.Controls.Add(this.txtNameE);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtXDateT);
            this.Controls.Add(this.txtIDateT);
            this.Controls.Add(this.txtBDateT);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.lblXDate);
            this.Controls.Add(this.lblIDate);
            this.Controls.Add(this.lblBDate);
            this.Controls.Add(this.lblNID);
            this.Controls.Add(this.imgPhoto);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.lblTName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Label4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(542, 712);
            this.MinimumSize = new System.Drawing.Size(542, 712);
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.Activated += new System.EventHandler(this.Frm_Main_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Main_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRawFPCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBRawFPfromDB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtIPlace;
        public System.Windows.Forms.TextBox txtINum;
        public System.Windows.Forms.TextBox txtGender;
        public System.Windows.Forms.TextBox txtNameT;
        public System.Windows.Forms.TextBox txtNID;
        public System.Windows.Forms.TextBox txtNameE;
        public System.Windows.Forms.TextBox txtAddress;
        public System.Windows.Forms.TextBox txtXDateT;
        public System.Windows.Forms.TextBox txtIDateT;
        public System.Windows.Forms.TextBox txtBDateT;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label lblTName;
        public System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.Label lblGender;
        public System.Windows.Forms.Label lblXDate;
        public System.Windows.Forms.Label lblIDate;
        public System.Windows.Forms.Label lblBDate;
        public System.Windows.Forms.Label lblNID;
        public System.Windows.Forms.PictureBox imgPhoto;
        private System.Windows.Forms.Button btnReadCard;
        public System.Windows.Forms.ComboBox cbofpQlty;
        public System.Windows.Forms.Button btnAboutApp;
        public System.Windows.Forms.Button btnregister;
        
        public System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblFPDevice;
        private System.Windows.Forms.Label lblSCardDevice;
        public System.Windows.Forms.Button btnClearScreen;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Timer timer_NameDeviceBlink;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer_Opendevice;
        public System.Windows.Forms.PictureBox pbRawFPCurr;
        public System.Windows.Forms.PictureBox pBRawFPfromDB;
        public System.Windows.Forms.TextBox txtRawFPfromDB;
        public System.Windows.Forms.TextBox txtRawFPCurr;
        private System.Windows.Forms.ComboBox cBReaderList;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label6;
    }
}
