namespace FingerTID_Demo
{
    partial class Frm_Registration
    {
        public System.Windows.Forms.PictureBox imgPhoto;
        public System.Windows.Forms.Label lblNID;
        public System.Windows.Forms.TextBox txtNID;
        public System.Windows.Forms.Label lblTName;
        public System.Windows.Forms.TextBox txtNameT;
        public System.Windows.Forms.Label lblEName;
        public System.Windows.Forms.TextBox txtNameE;
        public System.Windows.Forms.Button btnReadCard;
        public System.Windows.Forms.Button btnScanFP;
        public System.Windows.Forms.Button btnApply;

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

        private void InitializeComponent()
        {
            this.imgPhoto = new System.Windows.Forms.PictureBox();
            this.lblNID = new System.Windows.Forms.Label();
            this.txtNID = new System.Windows.Forms.TextBox();
            this.lblTName = new System.Windows.Forms.Label();
            this.txtNameT = new System.Windows.Forms.TextBox();
            this.lblEName = new System.Windows.Forms.Label();
            this.txtNameE = new System.Windows.Forms.TextBox();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.btnScanFP = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // imgPhoto
            // 
            this.imgPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgPhoto.Location = new System.Drawing.Point(349, 12);
            this.imgPhoto.Name = "imgPhoto";
            this.imgPhoto.Size = new System.Drawing.Size(129, 155);
            this.imgPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPhoto.TabIndex = 0;
            this.imgPhoto.TabStop = false;
            // 
            // lblNID
            // 
            this.lblNID.Location = new System.Drawing.Point(6, 182);
            this.lblNID.Name = "lblNID";
            this.lblNID.Size = new System.Drawing.Size(70, 20);
            this.lblNID.TabIndex = 1;
            this.lblNID.Text = "NID Number";
            this.lblNID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNID
            // 
            this.txtNID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNID.Location = new System.Drawing.Point(78, 180);
            this.txtNID.Name = "txtNID";
            this.txtNID.ReadOnly = true;
            this.txtNID.Size = new System.Drawing.Size(400, 26);
            this.txtNID.TabIndex = 2;
            this.txtNID.TabStop = false;
            // 
            // lblTName
            // 
            this.lblTName.Location = new System.Drawing.Point(6, 211);
            this.lblTName.Name = "lblTName";
            this.lblTName.Size = new System.Drawing.Size(70, 20);
            this.lblTName.TabIndex = 3;
            this.lblTName.Text = "Name (TH)";
            this.lblTName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNameT
            // 
            this.txtNameT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNameT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNameT.Location = new System.Drawing.Point(78, 209);
            this.txtNameT.Name = "txtNameT";
            this.txtNameT.ReadOnly = true;
            this.txtNameT.Size = new System.Drawing.Size(400, 26);
            this.txtNameT.TabIndex = 4;
            this.txtNameT.TabStop = false;
            // 
            // lblEName
            // 
            this.lblEName.Location = new System.Drawing.Point(6, 240);
            this.lblEName.Name = "lblEName";
            this.lblEName.Size = new System.Drawing.Size(70, 20);
            this.lblEName.TabIndex = 5;
            this.lblEName.Text = "Name (EN)";
            this.lblEName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNameE
            // 
            this.txtNameE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.txtNameE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtNameE.Location = new System.Drawing.Point(78, 238);
            this.txtNameE.Name = "txtNameE";
            this.txtNameE.ReadOnly = true;
            this.txtNameE.Size = new System.Drawing.Size(400, 26);
            this.txtNameE.TabIndex = 6;
            this.txtNameE.TabStop = false;
            // 
            // btnReadCard
            // 
            this.btnReadCard.BackColor = System.Drawing.Color.LightCyan;
            this.btnReadCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnReadCard.Image = global::FingerTID_Demo.Properties.Resources.ThaiCard_54x36;
            this.btnReadCard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReadCard.Location = new System.Drawing.Point(10, 280);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(150, 63);
            this.btnReadCard.TabIndex = 7;
            this.btnReadCard.Text = "Read card";
            this.btnReadCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReadCard.UseVisualStyleBackColor = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnScanFP
            // 
            this.btnScanFP.BackColor = System.Drawing.Color.LightCyan;
            this.btnScanFP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScanFP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnScanFP.Location = new System.Drawing.Point(169, 280);
            this.btnScanFP.Name = "btnScanFP";
            this.btnScanFP.Size = new System.Drawing.Size(150, 63);
            this.btnScanFP.TabIndex = 8;
            this.btnScanFP.Text = "Scan fingerprint";
            this.btnScanFP.UseVisualStyleBackColor = false;
            this.btnScanFP.Click += new System.EventHandler(this.btnScanFP_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.LightCyan;
            this.btnApply.Enabled = false;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnApply.Location = new System.Drawing.Point(328, 280);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(150, 63);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // Frm_Registration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(490, 355);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnScanFP);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.txtNameE);
            this.Controls.Add(this.lblEName);
            this.Controls.Add(this.txtNameT);
            this.Controls.Add(this.lblTName);
            this.Controls.Add(this.txtNID);
            this.Controls.Add(this.lblNID);
            this.Controls.Add(this.imgPhoto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Registration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registration";
            this.Activated += new System.EventHandler(this.Frm_Registration_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.imgPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
