namespace FingerTID_Demo
{
    partial class Frm_FPPreview
    {
        private System.Windows.Forms.PictureBox picBxPeview;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblimage;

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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picBxPeview = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblimage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBxPeview)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Blue;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(39, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(130, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Confirm";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Red;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(203, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Re-scan";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picBxPeview
            // 
            this.picBxPeview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBxPeview.Location = new System.Drawing.Point(65, 106);
            this.picBxPeview.Name = "picBxPeview";
            this.picBxPeview.Size = new System.Drawing.Size(244, 286);
            this.picBxPeview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBxPeview.TabIndex = 0;
            this.picBxPeview.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(0, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(374, 27);
            this.label1.TabIndex = 3;
            this.label1.Text = "Master Fingerprint";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblimage
            // 
            this.lblimage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblimage.ForeColor = System.Drawing.Color.Blue;
            this.lblimage.Location = new System.Drawing.Point(65, 60);
            this.lblimage.Name = "lblimage";
            this.lblimage.Size = new System.Drawing.Size(244, 23);
            this.lblimage.TabIndex = 4;
            this.lblimage.Text = "label2";
            this.lblimage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm_FPPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(374, 491);
            this.Controls.Add(this.lblimage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.picBxPeview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(374, 491);
            this.MinimumSize = new System.Drawing.Size(374, 491);
            this.Name = "Frm_FPPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmFPPreview";
            ((System.ComponentModel.ISupportInitialize)(this.picBxPeview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
